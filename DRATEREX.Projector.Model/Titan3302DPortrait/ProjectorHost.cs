/*
 * Simulates one projector model as a store of settings that a control connection reads and writes
 * through commands. Every setting lives in a private field. OnCommandReceived first applies a data
 * packet's value to the matching field. Then, for any packet, it builds a reply from that field's
 * current value, so a set is answered with the stored result and a query with what is already
 * held. Connect must run before replies carry a MAC and identity: it calls ResetDefaults, copies
 * the projector details and fills in lamp serials, hours and starts. The typed properties share
 * these fields, and the warp members expose the LAN address held in _lanIP.
 */
using DRATEREX.Projector.Warp;
using System;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Titan3302DPortrait
{
    /// <summary>
    /// Projector host for the Mirage-V based projectors with Portrait 4Xi imager.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector
    {
        /// <summary>
        /// Enum-valued settings. Each is stored by casting the incoming integer, or through
        /// GetEnumValue for the commands sent as words. For the reply it is cast back to int, or
        /// its integer value is used as an index into a word list. The constructor sets none of
        /// them, so they hold their zero values until ResetDefaults gives most of them defaults.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        private FormatterPattern  _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// _displayMode holds the Latency setting. The Latency command and the Latency property
        /// both read and write it.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private SizePosScope _sizePosScope;
        /// <summary>
        /// _compensationMode is not touched by ResetDefaults, so it keeps whatever a command or the
        /// property last stored, even across reconnects.
        /// </summary>
        private CompensationMode _compensationMode;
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
        /// _gamutTable backs both the Gamut command and the GamutTable property, and ResetDefaults
        /// sets it to Peak.
        /// </summary>
        private Gamut _gamutTable;
        /// <summary>
        /// _ltiLevel, _ctiLevel, _trnrLevel and _mnrLevel back the LumaSharpness, ChromaSharpness,
        /// RecursiveNR and MosquitoNR commands in that order. All four reset to Off.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        /// <summary>
        /// _verticalMode and _warpInput both arrive as words and are replied as words from the same
        /// command-word list. Like _compensationMode, ResetDefaults leaves them alone.
        /// </summary>
        private VerticalMode _verticalMode;
        private WarpInput _warpInput;
        /// <summary>
        /// _warpSlot travels as a plain integer in both directions and resets to Off.
        /// </summary>
        private WarpSlot _warpSlot;

        /// <summary>
        /// There are always four lamp stage slots, whatever the lamp count reported on connect. The
        /// LampNStatus commands set them, they are replied as integers, and ResetDefaults sets all
        /// four to Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        /// <summary>
        /// _modelID is copied from ProjectorInformation in Connect and is zero until then. No
        /// command writes it, unlike the model name text.
        /// </summary>
        private ModelType _modelID;
        /// <summary>
        /// Version and identity strings. The constructor fills some with fixed sample text.
        /// ResetDefaults replaces only the ones that are still null, with string.Empty, so
        /// constructor values and text set by earlier commands survive a reset.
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
        /// <summary>
        /// Lamp serials and hours are strings, so any text a command sends is stored and echoed
        /// unchanged. Connect fills as many lamps as the reported count and leaves the others as
        /// they were.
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
        /// Network settings are stored as the text received, with no parsing. _lanIP also supplies
        /// ConnectionIP for the warp processor, so a LanIP command changes the address reported for
        /// warp traffic.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;

        /// <summary>
        /// Corner and reduced blend points are System.Drawing.Point structs. Separate commands set
        /// the X and Y of each. Because these are fields, not properties, a statement such as
        /// _4cornerUL.X = value changes the stored point in place.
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
        /// Integer settings, each stored and replied exactly as received. No case checks a range,
        /// so out-of-range or negative values are kept and sent back unchanged.
        /// </summary>
        private int _input;
        private int _lampMode;
        private int _3dSynchOffset;
        private int _brightness;
        private int _contrast;
        private int _degammaTable;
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
        /// _inletTemp and _dmdTemp are parsed from string values that carry a unit suffix. The
        /// constructor and ResetDefaults both seed them with 21 and 33, so a query before any set
        /// returns those numbers.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// _lampPower starts at 100 in both the constructor and ResetDefaults, unlike most integers
        /// here, which reset to zero.
        /// </summary>
        private int _lampPower;
        private int _lamp1Starts;
        private int _lamp2Starts;
        private int _lamp3Starts;
        private int _lamp4Starts;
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
        /// _arrayWidth and _arrayHeight default to 1, so an unconfigured host reports a 1 by 1
        /// array with zero offsets.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        /// <summary>
        /// ResetDefaults sets _horzSize and _vertSize to 100, but the constructor leaves them at
        /// zero, so they read 0 until the first Connect.
        /// </summary>
        private int _horzSize;
        private int _vertSize;
        /// <summary>
        /// The blanking edges, _irAddress and _compensation are never reset. They hold zero until a
        /// command or property sets them and keep that value across reconnects.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _irAddress;
        private int _compensation;

        /// <summary>
        /// Boolean settings. _power and _pictureMute, together with _lampMode, are the three values
        /// passed to UpdateProjectorStatus whenever one of them is set.
        /// </summary>
        private bool _power;
        private bool _ccsEnabled;
        private bool _pictureMute;
        private bool _dviBoostEq;
        private bool _3dEnable;
        /// <summary>
        /// ResetDefaults sets the three DMD flags to true. _identify, _freeze, _enableBlanking,
        /// _conditioning, the two DHCP flags and the warp flags are never reset.
        /// </summary>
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

        /// <summary>
        /// Gamma calibration tables. The constructor allocates each at its fixed size, and every
        /// update uses Array.Copy into it, so the array objects stay the same. McgdData and the
        /// Tcgd properties return these same arrays.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;

        /// <summary>
        /// _mac is null until Connect copies projectorInfo.MAC. Every reply is built with it,
        /// including the unknown-command reply.
        /// </summary>
        private string _mac;

        /// <summary>
        /// Entry counts for the MCGD and TCGD tables. The reply format strings in OnCommandReceived
        /// hard-code 8 and 14 fields to match, so a change here also needs those strings changed.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;

        #region IReonVXWarpProjector Members

        /// <summary>
        /// Indicates whether warp mesh is enabled on the projector.
        /// </summary>
        public bool WarpEnabled { get { return true; } set { } }

        /// <summary>
        /// Gets the processor type used by the warp mesh.
        /// </summary>
        public WarpProcessor Processor                 { get { return WarpProcessor.ReonVX; } }

        /// <summary>
        /// Gets the connection type to the projector.
        /// </summary>
        public WarpConnectionType ConnectionType       { get { return WarpConnectionType.TcpIP; } }

        /// <summary>
        /// Gets the IP address of the projector to be used
        /// when communicating with the warp mesh processor.
        /// </summary>
        public string ConnectionIP                      
        { 
            // Reads _lanIP on every call, so it returns whichever value was written last: the
            // constructor default, a LanIP command or the LanIP property.
            get 
            {
                return _lanIP;
            }
        }
        
        /// <summary>
        /// Gets the port number of the projector to be used
        /// when communicating with the warp mesh processor. The proper
        /// port number is typically one port above the port number used
        /// to communicate with the projector.
        /// </summary>
        public int ConnectionPort
        {
            // A fixed port that neither Connect nor any command changes, unlike ConnectionIP,
            // which follows _lanIP.
            get 
            {
                return 30000;
            }
        }

        /// <summary>
        /// Gets the name of port to be used used when communicating
        /// with the warp mesh processor.
        /// </summary>
        public string ComPort                          { get { return string.Empty; } set { } }

        /// <summary>
        /// Indicates whether the processor supports overlay mode.
        /// </summary>
        public bool SupportsOverlay                    { get { return true; } }

        #endregion

        #region Host Interface Implementation

        // This constructor is assuming to be called for retrieving
        // projector defaults.
        public ProjectorHost() :
            base()
        {
            // The constructor seeds only identity text, network text and a few readings. The enum
            // settings keep their zero values until ResetDefaults runs from Connect. _modelName
            // starts empty and is replaced by the model ID's text when the host connects.
            _modelName      = string.Empty;
            // These version strings survive ResetDefaults, which only fills nulls. Version queries
            // therefore return them unless a matching command overwrites them.
            _swVersion      = "Version 49.43 sp6";
            _fwVersion      = "D";
            _romVersion     = "3";
            _lensVersion    = "MR_NXP_E09";
            _boardID        = "20";

            // _fwVersion3d and _boardID3d are left null here. ResetDefaults turns them into empty
            // strings, and Connect sets them only when Is3DProjector is true.
            _seqVersion     = "0.01(5120)";

            // This needs be set to the LAN addresses used by the warp processor.
            _lanIP = "192.168.0.100";
            // The LAN subnet pairs with _lanIP above. LanIP and LanSubnet commands, or the
            // matching properties, can replace both later.
            _lanSubnet = "255.255.255.0";

            // This needs to be set to the Control Lan settings
            _controlIP     = "192.168.0.102";
            // The control network text is stored for replies only. Nothing in this class uses it
            // to choose where traffic goes.
            _controlSubnet = "255.255.255.0";
            // The readings and lamp power get non-zero starting values here, and ResetDefaults
            // writes the same values again, so they read the same before and after a connect.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // The array size of 1 by 1 and PIP positions of 50 match what ResetDefaults sets, so
            // these answers do not change when Connect resets the host.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _pipHposition = 50;
            _pipVposition = 50;

            // _power starts false, so the status passed on the first connect reports the projector
            // off.
            _power = false;
            // The tables are allocated here at their fixed sizes. ResetDefaults' null checks
            // therefore never replace them, and every later Array.Copy writes into these arrays.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        /// <summary>
        /// This method is called whenever a packet has been received from the projector.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DRATEREX.Projector.ConnectionDataEventArgs"/> instance containing the event data.</param>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // Handles one incoming packet in two passes: the first applies a new value, the second
            // builds the reply. e.Response is set before base.OnCommandReceived runs, so the base
            // handler receives the finished reply.
            ProjectorCommand command;

            // Only respond to data packets as this
            // is just a projector simulator.
            if (e.Command.IsDataPacket)
            {
                // The same command value selects the reply case below. Every command handled in
                // this switch therefore needs a reply case too, or it is stored and then answered
                // as unknown.
                command = e.Command.Command;
                switch (command)
                {
                    // Shutter, Power and LampMode are the three inputs to UpdateProjectorStatus.
                    // Each of these cases refreshes the status right after storing its value, even
                    // when the value has not changed, unlike the property setters.
                    case ProjectorCommand.Shutter:
                        _pictureMute = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;
                    case ProjectorCommand.Power:
                        _power = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;
                    case ProjectorCommand.LampMode:
                        _lampMode = e.Command.GetIntegerValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;
                    // Input is kept as a raw integer, not an enum, and is echoed as given.
                    case ProjectorCommand.Input:
                        _input = e.Command.GetIntegerValue();
                        break;
                    // TestPattern arrives as its integer code, which is cast to TestPattern. The
                    // reply sends the enum back as an integer.
                    case ProjectorCommand.TestPattern:
                        _testPattern = (TestPattern)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Brightness:
                        _brightness = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Contrast:
                        _contrast = e.Command.GetIntegerValue();
                        break;
                    // The Gamma command stores into _degammaTable, which the Gamma property also
                    // reads.
                    case ProjectorCommand.Gamma:
                        _degammaTable = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Hue:
                        _hue = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Saturation:
                        _saturation = e.Command.GetIntegerValue();
                        break;
                    // Enum settings sent as integers are cast without any check. An integer
                    // outside the enum's named values is still stored and is sent back as that
                    // number.
                    case ProjectorCommand.BlackLevelOffset:
                        _blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Sharpness:
                        _sharpness = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorTemp:
                        _colorTemp = (ColorTemp)e.Command.GetIntegerValue();
                        break;
                    // Each lift and gain value is independent per colour. No case clamps them or
                    // links one to another.
                    case ProjectorCommand.RedLift:
                        _redLift = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.GreenLift:
                        _greenLift = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlueLift:
                        _blueLift = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.RedGain:
                        _redGain = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.GreenGain:
                        _greenGain = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlueGain:
                        _blueGain = e.Command.GetIntegerValue();
                        break;
                    // AspectRatio is stored from an integer and replied as the same integer.
                    case ProjectorCommand.AspectRatio:
                        _aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HPosition:
                        _horzPosition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VPosition:
                        _vertPosition = e.Command.GetIntegerValue();
                        break;
                    // GeometryEngine is stored as an enum, but setting it has no effect on the
                    // keystone, pin-barrel or corner values stored alongside it.
                    case ProjectorCommand.GeometryEngine:
                        _geometryEngine = (GeometryEngine)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HKeyStone:
                        _horzKeystone = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VKeyStone:
                        _vertKeystone = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PinBarrel:
                        _pinBarrel = e.Command.GetIntegerValue();
                        break;
                    // Each corner coordinate has its own command, so setting all four corners
                    // takes eight packets. Each packet writes one member of the Point field in
                    // place.
                    case ProjectorCommand.Corner4ULX:
                        _4cornerUL.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4ULY:
                        _4cornerUL.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4URX:
                        _4cornerUR.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4URY:
                        _4cornerUR.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LLX:
                        _4cornerLL.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LLY:
                        _4cornerLL.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LRX:
                        _4cornerLR.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LRY:
                        _4cornerLR.Y = e.Command.GetIntegerValue();
                        break;
                    // Rotation is a plain integer with no wrap-around or range check.
                    case ProjectorCommand.Rotation:
                        _rotation = e.Command.GetIntegerValue();
                        break;
                    // WarpSlot is cast from an integer here, while WarpInput further down is
                    // matched as a word.
                    case ProjectorCommand.WarpSlot:
                        _warpSlot = (WarpSlot)e.Command.GetIntegerValue();
                        break;
                    // Enable3D and the other 3D settings are stored even though Is3DProjector is
                    // false for this class. Nothing here rejects them.
                    case ProjectorCommand.Enable3D:
                        _3dEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        break;
                    // Format3D arrives as a word matched against the command-word list. Its reply,
                    // however, indexes a fixed local list of five words, so the enum's integer
                    // values must line up with that list.
                    case ProjectorCommand.Format3D:
                        _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
                        break;
                    // The 3D sync offset is stored as a signed integer with no limits.
                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Command.GetIntegerValue();
                        break;
                    // SynchPolarity3D and Dominance3D arrive as words matched against the
                    // command-word list. Their replies take the word at the same index from the
                    // parameter-word list.
                    case ProjectorCommand.SynchPolarity3D:
                        _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D));
                        break;
                    // LampPower is kept as an integer. There is no check that it stays a
                    // percentage.
                    case ProjectorCommand.LampPower:
                        _lampPower = e.Command.GetIntegerValue();
                        break;
                    // Lamp hours are strings, so any text is accepted and echoed. The starts
                    // counts below are integers.
                    case ProjectorCommand.Lamp1Hours:
                        _lamp1Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Hours:
                        _lamp2Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Hours:
                        _lamp3Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Hours:
                        _lamp4Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp1Starts:
                        _lamp1Starts = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp2Starts:
                        _lamp2Starts = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp3Starts:
                        _lamp3Starts = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp4Starts:
                        _lamp4Starts = e.Command.GetIntegerValue();
                        break;
                    // A serial command overwrites the random serial Connect assigned. The last
                    // write wins until the next Connect draws new serials.
                    case ProjectorCommand.Lamp1Serial:
                        _lamp1SerialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Serial:
                        _lamp2SerialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Serial:
                        _lamp3SerialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Serial:
                        _lamp4SerialNo = e.Command.GetStringValue();
                        break;
                    // Orientation and the DVI and component settings below are plain integer casts
                    // stored for later replies.
                    case ProjectorCommand.Orientation:
                        _orientation = (Orientation)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DviBoostEq:
                        _dviBoostEq = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.DigitalColorSpace:
                        _digitalColorSpace = (DigitalColorSpace)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalRange:
                        _digitalRange = (DigitalRange)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DviPort:
                        _dviPort = (DviPort)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ComponentColorSpace:
                        _componentColorSpace = (ComponentColorSpace)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ComponentSyncType:
                        _componentMode = (ComponentSyncType)e.Command.GetIntegerValue();
                        break;
                    // Stream3GSDI is stored from an integer and resets to Stream1.
                    case ProjectorCommand.Stream3GSDI:
                        _3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue();
                        break;
                    // Identity and version strings can be rewritten by command. The properties
                    // that expose them have no setters, so after construction these commands are
                    // the only way to change them.
                    case ProjectorCommand.SoftwareVersion:
                        _swVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.BoardID:
                        _boardID = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion:
                        _fwVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FactoryROMVersion:
                        _romVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LensVersion:
                        _lensVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.BoardID3D:
                        _boardID3d = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion3D:
                        _fwVersion3d = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.SequenceVersion:
                        _seqVersion = e.Command.GetStringValue();
                        break;
                    // A ModelName command replaces the text Connect took from the model ID.
                    // _modelID itself does not change.
                    case ProjectorCommand.ModelName:
                        _modelName = e.Command.GetStringValue();
                        break;
                    // Serial likewise replaces the number Connect copied from
                    // ProjectorInformation, and SerialNo then returns the new text.
                    case ProjectorCommand.Serial:
                        _serialNo = e.Command.GetStringValue();
                        break;
                    // Each DMD flag is independent. Reset turns all three on.
                    case ProjectorCommand.RedDmd:
                        _redDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.GreenDmd:
                        _greenDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.BlueDmd:
                        _blueDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.MCGDData:
                        // This is in response to a projector calibrate gamma command and it is sent
                        // before any TCGD data.
                        float[] data = e.Command.GetFloatValues(',');
                        // Array.Copy copies at most MCGD_TABLE_SIZE entries into the existing
                        // table. A list of 10 keeps its first 8. A list of 5 overwrites entries 0
                        // to 4 and leaves entries 5 to 7 as they were.
                        Array.Copy(data, _mcgdData, Math.Min(data.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data:
                        // This is in response to a projector calibrate gamma command and it is sent
                        // after an MCGD table is set.
                        float[] distributeData1 = e.Command.GetFloatValues(',');

                        // Modification to reorder the offset/gain on channels M and B
                        if (distributeData1.Length == TCGD_TABLE_SIZE)
                        {
                            // Only a full 14-entry table is reordered, by swapping entries 6 and 7
                            // with 12 and 13. Input t0..t13 is stored as t0..t5, t12, t13,
                            // t8..t11, t6, t7. The reply further down applies the same swap again,
                            // so a query returns the list in the order it was sent.
                            float d1 = distributeData1[12];
                            float d2 = distributeData1[13];

                            distributeData1[12] = distributeData1[6];
                            distributeData1[13] = distributeData1[7];
                            distributeData1[6]  = d1;
                            distributeData1[7]  = d2;
                        }

                        // The copy is capped at TCGD_TABLE_SIZE. A shorter list skips the swap and
                        // fills only the leading entries, so the remaining entries keep their
                        // earlier values.
                        Array.Copy(distributeData1, _tcgd1Data, Math.Min(distributeData1.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD2Data:
                        // This is in response to a projector calibrate gamma command and it is sent
                        // after a TCGD table 1 is set.
                        float[] distributeData2 = e.Command.GetFloatValues(',');

                        // Modification to reorder the offset/gain on channels M and B
                        if (distributeData2.Length == TCGD_TABLE_SIZE)
                        {
                            // Table 2 gets the same swap of entries 6 and 7 with 12 and 13, so
                            // both tables share one storage order and one reply order.
                            float d1 = distributeData2[12];
                            float d2 = distributeData2[13];

                            distributeData2[12] = distributeData2[6];
                            distributeData2[13] = distributeData2[7];
                            distributeData2[6]  = d1;
                            distributeData2[7]  = d2;
                        }

                        // The same cap applies: a longer list keeps its first 14 values, and a
                        // shorter one leaves the tail untouched.
                        Array.Copy(distributeData2, _tcgd2Data, Math.Min(distributeData2.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.Gamut:
                        _gamutTable = (Gamut)e.Command.GetIntegerValue();
                        break;
                    // FormatterPattern arrives as a word matched against the command-word list,
                    // but its reply sends the enum's integer value.
                    case ProjectorCommand.FormatterPattern:
                        // Test pattern on DP2K formatter
                        _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                        break;
                    // Indentify only sets _identify, and the reply echoes the flag. Nothing else
                    // in the host reacts to it.
                    case ProjectorCommand.Indentify:
                        _identify = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.InLetTemp:
                        // first retrieve value discard the "?C" then convert to integer
                        var inletTemp = e.Command.GetStringValue();
                        // The text before the first '?' is parsed. "21?C" gives "21", so 21 is
                        // stored. Without a '?', the whole text is parsed. A non-numeric prefix
                        // makes int.Parse throw.
                        _inletTemp = int.Parse(inletTemp.Split('?')[0]);
                        break;
                    case ProjectorCommand.DMDTemp:
                        // first retrieve value discard the "?C" then convert to integer
                        var dmdTemp = e.Command.GetStringValue();
                        // The DMD temperature follows the same rule. Its reply sends only the
                        // stored integer, so a query does not return the suffix that was sent.
                        _dmdTemp = int.Parse(dmdTemp.Split('?')[0]);
                        break;
                    // The four plain edge blend widths are independent integers, reset to zero.
                    case ProjectorCommand.EdgeBlendLeft:
                        _edgeBlendL = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendTop:
                        _edgeBlendT = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendRight:
                        _edgeBlendR = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBottom:
                        _edgeBlendB = e.Command.GetIntegerValue();
                        break;
                    // Each blue-only blend region has its own command and field, with no
                    // relationship enforced between regions.
                    case ProjectorCommand.EdgeBlendBLUBottom:
                        _edgeBlendBluB = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        _edgeBlendBluBL = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        _edgeBlendBluBR = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        _edgeBlendBluUnblended = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                        _edgeBlendBluML = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                        _edgeBlendBluMR = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTop:
                        _edgeBlendBluT = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        _edgeBlendBluTL = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        _edgeBlendBluTR = e.Command.GetIntegerValue();
                        break;
                    // The four reduced points take X and Y from separately numbered commands,
                    // X1/Y1 through X4/Y4. Each command writes one member of the matching Point
                    // field.
                    case ProjectorCommand.EdgeBlendBLUX1:
                        _edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY1:
                        _edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX2:
                        _edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY2:
                        _edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX3:
                        _edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY3:
                        _edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX4:
                        _edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY4:
                        _edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue();
                        break;
                    // EdgeBlendBlending resets to Off. It does not clear the widths stored above.
                    case ProjectorCommand.EdgeBlendBlending:
                        _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                        break;
                    // Segmentation is a flag stored on its own. Changing it does not change the
                    // array size or offsets.
                    case ProjectorCommand.Segmentation:
                        _segmentation = e.Command.GetBoolValue();
                        break;
                    // ArrayHeight and ArrayWidth are stored without checks, so zero or negative
                    // sizes are accepted and echoed.
                    case ProjectorCommand.ArrayHeight:
                        _arrayHeight = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayWidth:
                        _arrayWidth = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayHSet:
                        _arrayHSet = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayVSet:
                        _arrayVSet = e.Command.GetIntegerValue();
                        break;
                    // The VGA samples and phase are raw integers with no link to any input
                    // setting.
                    case ProjectorCommand.VGASamples:
                        _vgaSamples = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Overscan:
                        _overScan = (Overscan)e.Command.GetIntegerValue();
                        break;
                    // The PIP input, mode, size and preset position are integer casts, while the
                    // PIP offsets below are plain integers reset to 50.
                    case ProjectorCommand.PipInput:
                        _pipInput = (PipInput)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipMode:
                        _pipMode = (PipMode)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipSize:
                        _pipSize = (PipSize)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipPosition:
                        _pipPosition = (PipPosition)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipHPosition:
                        _pipHposition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipVPosition:
                        _pipVposition = e.Command.GetIntegerValue();
                        break;
                    // SystemConfig resets to PIP, but setting it does not change the PIP mode
                    // stored separately.
                    case ProjectorCommand.SystemConfig:
                        _systemConfig = (SystemConfig)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Detail:
                        _detail = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LumaSharpness:
                        _ltiLevel = (LumaSharpness)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ChromaSharpness:
                        _ctiLevel = (ChromaSharpness)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.RecursiveNR:
                        _trnrLevel = (RecursiveNR)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.MosquitoNR:
                        _mnrLevel = (MosquitoNR)e.Command.GetIntegerValue();
                        break;
                    // CCSEnabled travels as an integer, and only exactly 1 turns it on, so 2 or -1
                    // store false. The reply converts the flag back to 1 or 0.
                    case ProjectorCommand.CCSEnabled:
                        _ccsEnabled = (e.Command.GetIntegerValue() == 1);
                        break;
                    // The Latency command fills _displayMode.
                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Command.GetIntegerValue();
                        break;
                    // The lamp stage fields have no property setters. These commands and
                    // ResetDefaults are the only code that changes them.
                    case ProjectorCommand.Lamp1Status:
                        _lamp1Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp2Status:
                        _lamp2Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp3Status:
                        _lamp3Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp4Status:
                        _lamp4Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SizePosEnable:
                        _sizeposEnable = e.Command.GetBoolValue();
                        break;
                    // SizePosScope arrives as a command word and is replied as the command word at
                    // that index.
                    case ProjectorCommand.SizePosScope:
                        _sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
                        break;
                    case ProjectorCommand.SizePosAspectLock:
                        _sizePosAspectLock = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.HSize:
                        _horzSize = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VSize:
                        _vertSize = e.Command.GetIntegerValue();
                        break;
                    // The blanking flag and edges are stored but are never cleared by
                    // ResetDefaults.
                    case ProjectorCommand.BlankingEnable:
                        _enableBlanking = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.BlankingTop:
                        _blankingT = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingBottom:
                        _blankingB = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingLeft:
                        _blankingL = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingRight:
                        _blankingR = e.Command.GetIntegerValue();
                        break;
                    // The IR address is stored as an integer with no range check.
                    case ProjectorCommand.IRAddress:
                        _irAddress = e.Command.GetIntegerValue();
                        break;
                    // CompensationMode arrives as a command word and is replied as the command word at
                    // that index. ResetDefaults does not touch it, so it keeps its value across
                    // reconnects.
                    case ProjectorCommand.CompensationMode:
                        _compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
                        break;
                    case ProjectorCommand.Compensation:
                        _compensation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Command.GetBoolValue();
                        break;
                    // VerticalMode is matched as a word and replied as a word from the same
                    // command-word list.
                    case ProjectorCommand.VerticalMode:
                        _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;
                    // This field is also ConnectionIP, so the write changes the warp connection
                    // address for later readers.
                    case ProjectorCommand.LanIP:
                        _lanIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Command.GetBoolValue();
                        break;
                    // The control network settings are stored text only. Changing them does not
                    // affect the connection this host runs on.
                    case ProjectorCommand.ControlIP:
                        _controlIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlSubnet:
                        _controlSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlDHCP:
                        _controlDHCP = e.Command.GetBoolValue();
                        break;
                    // WarpInput uses the command-word list in both directions, as VerticalMode
                    // does.
                    case ProjectorCommand.WarpInput:
                        _warpInput = (WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
                        break;
                    // The warp freeze and overlay flags are independent, and ResetDefaults does
                    // not touch them.
                    case ProjectorCommand.WarpFreeze:
                        _warpFreeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Command.GetBoolValue();
                        break;
                }
            }

            // Build the response command
            command = e.Command.Command;
            // The reply pass runs for every packet, data or not. A set is therefore acknowledged
            // with the value as stored after conversion, not the raw text sent: CCSEnabled sent as
            // 2 is answered with 0.
            switch (command)
            {
                case ProjectorCommand.Input:
                    e.Response = new DataPacket(e.Command.Command, _input, _mac);
                    break;
                case ProjectorCommand.TestPattern:
                    // Enum settings reply with their integer value unless the case maps that value
                    // to a word.
                    e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
                    break;
                case ProjectorCommand.Brightness:
                    e.Response = new DataPacket(e.Command.Command, _brightness, _mac);
                    break;
                case ProjectorCommand.Contrast:
                    e.Response = new DataPacket(e.Command.Command, _contrast, _mac);
                    break;
                case ProjectorCommand.Gamma:
                    e.Response = new DataPacket(e.Command.Command, _degammaTable, _mac);
                    break;
                case ProjectorCommand.Hue:
                    e.Response = new DataPacket(e.Command.Command, _hue, _mac);
                    break;
                case ProjectorCommand.Saturation:
                    e.Response = new DataPacket(e.Command.Command, _saturation, _mac);
                    break;
                case ProjectorCommand.BlackLevelOffset:
                    e.Response = new DataPacket(e.Command.Command, (int)_blackLevelOffset, _mac);
                    break;
                case ProjectorCommand.Sharpness:
                    e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);
                    break;
                case ProjectorCommand.ColorTemp:
                    e.Response = new DataPacket(e.Command.Command, (int)_colorTemp, _mac);
                    break;
                case ProjectorCommand.RedLift:
                    e.Response = new DataPacket(e.Command.Command, _redLift, _mac);
                    break;
                case ProjectorCommand.GreenLift:
                    e.Response = new DataPacket(e.Command.Command, _greenLift, _mac);
                    break;
                case ProjectorCommand.BlueLift:
                    e.Response = new DataPacket(e.Command.Command, _blueLift, _mac);
                    break;
                case ProjectorCommand.RedGain:
                    e.Response = new DataPacket(e.Command.Command, _redGain, _mac);
                    break;
                case ProjectorCommand.GreenGain:
                    e.Response = new DataPacket(e.Command.Command, _greenGain, _mac);
                    break;
                case ProjectorCommand.BlueGain:
                    e.Response = new DataPacket(e.Command.Command, _blueGain, _mac);
                    break;
                case ProjectorCommand.AspectRatio:
                    e.Response = new DataPacket(e.Command.Command, (int)_aspectRatio, _mac);
                    break;
                case ProjectorCommand.HPosition:
                    e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac);
                    break;
                case ProjectorCommand.VPosition:
                    e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac);
                    break;
                case ProjectorCommand.GeometryEngine:
                    e.Response = new DataPacket(e.Command.Command, (int)_geometryEngine, _mac);
                    break;
                case ProjectorCommand.HKeyStone:
                    e.Response = new DataPacket(e.Command.Command, _horzKeystone, _mac);
                    break;
                case ProjectorCommand.VKeyStone:
                    e.Response = new DataPacket(e.Command.Command, _vertKeystone, _mac);
                    break;
                case ProjectorCommand.PinBarrel:
                    e.Response = new DataPacket(e.Command.Command, _pinBarrel, _mac);
                    break;
                case ProjectorCommand.Corner4ULX:
                    e.Response = new DataPacket(e.Command.Command, _4cornerUL.X, _mac);
                    break;
                case ProjectorCommand.Corner4ULY:
                    e.Response = new DataPacket(e.Command.Command, _4cornerUL.Y, _mac);
                    break;
                case ProjectorCommand.Corner4URX:
                    e.Response = new DataPacket(e.Command.Command, _4cornerUR.X, _mac);
                    break;
                case ProjectorCommand.Corner4URY:
                    e.Response = new DataPacket(e.Command.Command, _4cornerUR.Y, _mac);
                    break;
                case ProjectorCommand.Corner4LLX:
                    e.Response = new DataPacket(e.Command.Command, _4cornerLL.X, _mac);
                    break;
                case ProjectorCommand.Corner4LLY:
                    e.Response = new DataPacket(e.Command.Command, _4cornerLL.Y, _mac);
                    break;
                case ProjectorCommand.Corner4LRX:
                    e.Response = new DataPacket(e.Command.Command, _4cornerLR.X, _mac);
                    break;
                case ProjectorCommand.Corner4LRY:
                    e.Response = new DataPacket(e.Command.Command, _4cornerLR.Y, _mac);
                    break;
                case ProjectorCommand.Rotation:
                    e.Response = new DataPacket(e.Command.Command, _rotation, _mac);
                    break;
                case ProjectorCommand.WarpSlot:
                    e.Response = new DataPacket(e.Command.Command, (int)_warpSlot, _mac);
                    break;
                case ProjectorCommand.Enable3D:
                    e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
                    break;
                case ProjectorCommand.Format3D:
                    string[] f3dValue = new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                    // The reply word is the entry of this fixed list at the enum's integer value.
                    e.Response = new DataPacket(e.Command.Command, f3dValue[(int)_3dFormat], _mac);
                    break;
                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
                    break;
                case ProjectorCommand.SynchPolarity3D:
                    // Unlike the cases that use GetCommandValues, SynchPolarity3D and Dominance3D
                    // reply with GetParameterValues, so the received word and the returned word
                    // come from different lists.
                    string[] spValue = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                    e.Response = new DataPacket(e.Command.Command, spValue[(int)_3dSynchPolarity], _mac);
                    break;
                case ProjectorCommand.Dominance3D:
                    string[] dominanceValue = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    e.Response = new DataPacket(e.Command.Command, dominanceValue[(int)_3dDominance], _mac);
                    break;
                // LampMode is the only reply case that also refreshes the status. A plain query
                // passes power, shutter and lamp mode to UpdateProjectorStatus, and a data packet
                // triggers a second call for the same packet.
                case ProjectorCommand.LampMode:
                    e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                    break;
                case ProjectorCommand.LampPower:
                    e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);
                    break;
                case ProjectorCommand.Orientation:
                    e.Response = new DataPacket(e.Command.Command, (int)_orientation, _mac);
                    break;
                case ProjectorCommand.DviBoostEq:
                    e.Response = new DataPacket(e.Command.Command, _dviBoostEq, _mac);
                    break;
                case ProjectorCommand.DigitalColorSpace:
                    e.Response = new DataPacket(e.Command.Command, (int)_digitalColorSpace, _mac);
                    break;
                case ProjectorCommand.DigitalRange:
                    e.Response = new DataPacket(e.Command.Command, (int)_digitalRange, _mac);
                    break;
                case ProjectorCommand.DviPort:
                    e.Response = new DataPacket(e.Command.Command, (int)_dviPort, _mac);
                    break;
                case ProjectorCommand.ComponentColorSpace:
                    e.Response = new DataPacket(e.Command.Command, (int)_componentColorSpace, _mac);
                    break;
                case ProjectorCommand.ComponentSyncType:
                    e.Response = new DataPacket(e.Command.Command, (int)_componentMode, _mac);
                    break;
                case ProjectorCommand.Stream3GSDI:
                    e.Response = new DataPacket(e.Command.Command, (int)_3gsdiStream, _mac);
                    break;
                case ProjectorCommand.Shutter:
                    // Shutter replies with the bool overload, while Power below is sent as
                    // lower-case text.
                    e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
                    break;
                case ProjectorCommand.Power:
                    // bool.ToString gives "True" or "False", and ToLowerInvariant turns that into
                    // "true" or "false" whatever the current culture.
                    e.Response = new DataPacket(e.Command.Command, _power.ToString().ToLowerInvariant(), _mac);
                    break;
                case ProjectorCommand.RedDmd:
                    e.Response = new DataPacket(e.Command.Command, _redDMD, _mac);
                    break;
                case ProjectorCommand.GreenDmd:
                    e.Response = new DataPacket(e.Command.Command, _greenDMD, _mac);
                    break;
                case ProjectorCommand.BlueDmd:
                    e.Response = new DataPacket(e.Command.Command, _blueDMD, _mac);
                    break;
                case ProjectorCommand.Gamut:
                    e.Response = new DataPacket(e.Command.Command, (int)_gamutTable, _mac);
                    break;
                case ProjectorCommand.FormatterPattern:
                    e.Response = new DataPacket(e.Command.Command, (int)_formatterPattern, _mac);
                    break;
                case ProjectorCommand.Indentify:
                    e.Response = new DataPacket(e.Command.Command, _identify, _mac);
                    break;
                case ProjectorCommand.Freeze:
                    e.Response = new DataPacket(e.Command.Command, _freeze, _mac);
                    break;
                // Version and identity replies send the stored string, which is empty rather than
                // null after ResetDefaults for any field never set.
                case ProjectorCommand.SoftwareVersion:
                    e.Response = new DataPacket(e.Command.Command, _swVersion, _mac);
                    break;
                case ProjectorCommand.BoardID:
                    e.Response = new DataPacket(e.Command.Command, _boardID, _mac);
                    break;
                case ProjectorCommand.FirmwareVersion:
                    e.Response = new DataPacket(e.Command.Command, _fwVersion, _mac);
                    break;
                case ProjectorCommand.FactoryROMVersion:
                    e.Response = new DataPacket(e.Command.Command, _romVersion, _mac);
                    break;
                case ProjectorCommand.LensVersion:
                    e.Response = new DataPacket(e.Command.Command, _lensVersion, _mac);
                    break;
                case ProjectorCommand.BoardID3D:
                    e.Response = new DataPacket(e.Command.Command, _boardID3d, _mac);
                    break;
                case ProjectorCommand.FirmwareVersion3D:
                    e.Response = new DataPacket(e.Command.Command, _fwVersion3d, _mac);
                    break;
                case ProjectorCommand.SequenceVersion:
                    e.Response = new DataPacket(e.Command.Command, _seqVersion, _mac);
                    break;
                case ProjectorCommand.ModelName:
                    e.Response = new DataPacket(e.Command.Command, _modelName, _mac);
                    break;
                case ProjectorCommand.Serial:
                    e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);
                    break;
                // Lamp serials reply with whatever Connect or a later command stored. For lamps
                // beyond the reported count they stay empty after a first connect.
                case ProjectorCommand.Lamp1Serial:
                    e.Response = new DataPacket(e.Command.Command, _lamp1SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp2Serial:
                    e.Response = new DataPacket(e.Command.Command, _lamp2SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp3Serial:
                    e.Response = new DataPacket(e.Command.Command, _lamp3SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp4Serial:
                    e.Response = new DataPacket(e.Command.Command, _lamp4SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp1Hours:
                    e.Response = new DataPacket(e.Command.Command, _lamp1Hours, _mac);
                    break;
                case ProjectorCommand.Lamp2Hours:
                    e.Response = new DataPacket(e.Command.Command, _lamp2Hours, _mac);
                    break;
                case ProjectorCommand.Lamp3Hours:
                    e.Response = new DataPacket(e.Command.Command, _lamp3Hours, _mac);
                    break;
                case ProjectorCommand.Lamp4Hours:
                    e.Response = new DataPacket(e.Command.Command, _lamp4Hours, _mac);
                    break;
                case ProjectorCommand.Lamp1Starts:
                    e.Response = new DataPacket(e.Command.Command, _lamp1Starts, _mac);
                    break;
                case ProjectorCommand.Lamp2Starts:
                    e.Response = new DataPacket(e.Command.Command, _lamp2Starts, _mac);
                    break;
                case ProjectorCommand.Lamp3Starts:
                    e.Response = new DataPacket(e.Command.Command, _lamp3Starts, _mac);
                    break;
                case ProjectorCommand.Lamp4Starts:
                    e.Response = new DataPacket(e.Command.Command, _lamp4Starts, _mac);
                    break;
                case ProjectorCommand.InLetTemp:
                    // Temperatures reply as integers, so a value set as "21?C" is answered as 21.
                    e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac);
                    break;
                case ProjectorCommand.DMDTemp:
                    e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);
                    break;
                // The edge blend and blue-only region replies read straight from the fields that
                // the first pass writes, one field per command.
                case ProjectorCommand.EdgeBlendLeft:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendL, _mac);
                    break;
                case ProjectorCommand.EdgeBlendTop:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendT, _mac);
                    break;
                case ProjectorCommand.EdgeBlendRight:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendR, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBottom:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendB, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottom:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluB, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBL, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomRight:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBR, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUUnBlended:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluUnblended, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluML, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluMR, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTop:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluT, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopLeft:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTL, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopRight:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTR, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX1:
                    // Each reduced-point reply sends a single coordinate, matching the
                    // one-coordinate commands used to set it.
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.X, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY1:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.Y, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX2:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.X, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY2:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.Y, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX3:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.X, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY3:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.Y, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX4:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.X, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY4:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.Y, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBlending:
                    e.Response = new DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac);
                    break;
                case ProjectorCommand.Segmentation:
                    e.Response = new DataPacket(e.Command.Command, _segmentation, _mac);
                    break;
                case ProjectorCommand.ArrayHeight:
                    // The array replies return the stored numbers, including the 1 by 1 default
                    // after reset.
                    e.Response = new DataPacket(e.Command.Command, _arrayHeight, _mac);
                    break;
                case ProjectorCommand.ArrayWidth:
                    e.Response = new DataPacket(e.Command.Command, _arrayWidth, _mac);
                    break;
                case ProjectorCommand.ArrayHSet:
                    e.Response = new DataPacket(e.Command.Command, _arrayHSet, _mac);
                    break;
                case ProjectorCommand.ArrayVSet:
                    e.Response = new DataPacket(e.Command.Command, _arrayVSet, _mac);
                    break;
                case ProjectorCommand.VGASamples:
                    e.Response = new DataPacket(e.Command.Command, _vgaSamples, _mac);
                    break;
                case ProjectorCommand.VGAPhase:
                    e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac);
                    break;
                case ProjectorCommand.Overscan:
                    e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac);
                    break;
                case ProjectorCommand.PipInput:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipInput, _mac);
                    break;
                case ProjectorCommand.PipMode:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipMode, _mac);
                    break;
                case ProjectorCommand.PipSize:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipSize, _mac);
                    break;
                case ProjectorCommand.PipPosition:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipPosition, _mac);
                    break;
                case ProjectorCommand.PipHPosition:
                    // PIP offsets reply as plain integers, 50 after reset.
                    e.Response = new DataPacket(e.Command.Command, _pipHposition, _mac);
                    break;
                case ProjectorCommand.PipVPosition:
                    e.Response = new DataPacket(e.Command.Command, _pipVposition, _mac);
                    break;
                case ProjectorCommand.SystemConfig:
                    e.Response = new DataPacket(e.Command.Command, (int)_systemConfig, _mac);
                    break;
                case ProjectorCommand.Detail:
                    e.Response = new DataPacket(e.Command.Command, _detail, _mac);
                    break;
                case ProjectorCommand.LumaSharpness:
                    e.Response = new DataPacket(e.Command.Command, (int)_ltiLevel, _mac);
                    break;
                case ProjectorCommand.ChromaSharpness:
                    e.Response = new DataPacket(e.Command.Command, (int)_ctiLevel, _mac);
                    break;
                case ProjectorCommand.RecursiveNR:
                    e.Response = new DataPacket(e.Command.Command, (int)_trnrLevel, _mac);
                    break;
                case ProjectorCommand.MosquitoNR:
                    e.Response = new DataPacket(e.Command.Command, (int)_mnrLevel, _mac);
                    break;
                case ProjectorCommand.CCSEnabled:
                    // The flag is converted back to 1 or 0, the form the set command uses.
                    e.Response = new DataPacket(e.Command.Command, _ccsEnabled ? 1 : 0, _mac);
                    break;
                case ProjectorCommand.Latency:
                    // The Latency reply reads _displayMode.
                    e.Response = new DataPacket(e.Command.Command, (int)_displayMode, _mac);
                    break;
                case ProjectorCommand.SCurvePower:
                    e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac);
                    break;
                case ProjectorCommand.SizePosEnable:
                    e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac);
                    break;
                case ProjectorCommand.SizePosScope:
                    // The enum's integer value indexes the command-word list, the same list that
                    // GetEnumValue-based cases match incoming words against.
                    string[] sizeposResult = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, sizeposResult[(int)_sizePosScope], _mac);
                    break;
                case ProjectorCommand.SizePosAspectLock:
                    e.Response = new DataPacket(e.Command.Command, _sizePosAspectLock, _mac);
                    break;
                case ProjectorCommand.HSize:
                    e.Response = new DataPacket(e.Command.Command, _horzSize, _mac);
                    break;
                case ProjectorCommand.VSize:
                    e.Response = new DataPacket(e.Command.Command, _vertSize, _mac);
                    break;
                case ProjectorCommand.BlankingEnable:
                    e.Response = new DataPacket(e.Command.Command, _enableBlanking, _mac);
                    break;
                case ProjectorCommand.BlankingTop:
                    e.Response = new DataPacket(e.Command.Command, _blankingT, _mac);
                    break;
                case ProjectorCommand.BlankingBottom:
                    e.Response = new DataPacket(e.Command.Command, _blankingB, _mac);
                    break;
                case ProjectorCommand.BlankingLeft:
                    e.Response = new DataPacket(e.Command.Command, _blankingL, _mac);
                    break;
                case ProjectorCommand.BlankingRight:
                    e.Response = new DataPacket(e.Command.Command, _blankingR, _mac);
                    break;
                case ProjectorCommand.IRAddress:
                    e.Response = new DataPacket(e.Command.Command, _irAddress, _mac);
                    break;
                case ProjectorCommand.CompensationMode:
                    string[] compResult = ProjectorParameters.GetCommandValues(e.Command.Command);
                    // CompensationMode is replied as a word even though it was set from an
                    // integer.
                    e.Response = new DataPacket(e.Command.Command, compResult[(int)_compensationMode], _mac);
                    break;
                case ProjectorCommand.Compensation:
                    e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    break;
                case ProjectorCommand.Conditioning:
                    e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    break;
                case ProjectorCommand.VerticalMode:
                    string[] verticalResult = ProjectorParameters.GetCommandValues(e.Command.Command);
                    // VerticalMode replies with the word at its enum index, so the word sent in is
                    // answered with the same word.
                    e.Response = new DataPacket(e.Command.Command, verticalResult[(int)_verticalMode], _mac);
                    break;
                case ProjectorCommand.Lamp1Status:
                    // Lamp stages reply as integers, Off after reset.
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp1Stage, _mac);
                    break;
                case ProjectorCommand.Lamp2Status:
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp2Stage, _mac);
                    break;
                case ProjectorCommand.Lamp3Status:
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp3Stage, _mac);
                    break;
                case ProjectorCommand.Lamp4Status:
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp4Stage, _mac);
                    break;
                case ProjectorCommand.LanIP:
                    // LanIP replies with the same field that ConnectionIP reports.
                    e.Response = new DataPacket(e.Command.Command, _lanIP, _mac);
                    break;
                case ProjectorCommand.LanSubnet:
                    e.Response = new DataPacket(e.Command.Command, _lanSubnet, _mac);
                    break;
                case ProjectorCommand.LanDHCP:
                    e.Response = new DataPacket(e.Command.Command, _lanDHCP, _mac);
                    break;
                case ProjectorCommand.ControlIP:
                    e.Response = new DataPacket(e.Command.Command, _controlIP, _mac);
                    break;
                case ProjectorCommand.ControlSubnet:
                    e.Response = new DataPacket(e.Command.Command, _controlSubnet, _mac);
                    break;
                case ProjectorCommand.ControlDHCP:
                    e.Response = new DataPacket(e.Command.Command, _controlDHCP, _mac);
                    break;
                case ProjectorCommand.WarpInput:
                    string[] warpInput = ProjectorParameters.GetCommandValues(e.Command.Command);
                    // WarpInput replies with the command word at its index, as VerticalMode does.
                    e.Response = new DataPacket(e.Command.Command, warpInput[(int)_warpInput], _mac);
                    break;
                case ProjectorCommand.WarpFreeze:
                    e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
                    break;
                case ProjectorCommand.WarpOverlay:
                    e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
                    break;

                // Activity Commands. No response required just a continue acknowledge.
                case ProjectorCommand.ZoomIn:
                case ProjectorCommand.ZoomOut:
                case ProjectorCommand.FocusNear:
                case ProjectorCommand.FocusFar:
                case ProjectorCommand.NudgeUp:
                case ProjectorCommand.NudgeDown:
                case ProjectorCommand.NudgeLeft:
                case ProjectorCommand.NudgeRight:
                case ProjectorCommand.LensUp:
                case ProjectorCommand.LensDown:
                case ProjectorCommand.LensLeft:
                case ProjectorCommand.LensRight:
                case ProjectorCommand.LensStop:
                case ProjectorCommand.LensCentre:
                case ProjectorCommand.CalibrateZoom:
                case ProjectorCommand.CalibrateFocus:
                case ProjectorCommand.LensSave:
                case ProjectorCommand.LensRecall:
                case ProjectorCommand.AutoVGA:
                case ProjectorCommand.FactoryReset:
                    // These action commands store nothing, and the reply carries only the command
                    // and MAC with no value. FactoryReset is answered the same way and does not
                    // call ResetDefaults.
                    e.Response = new DataPacket(e.Command.Command,_mac);
                    break;

                // This is a user data command and is just echoed back.
                case ProjectorCommand.UserData:
                    // UserData is not stored. The reply echoes e.Command.Value from this packet,
                    // so each query gets back only what it sent.
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;

                case ProjectorCommand.MCGDData:
                    // This is in response to a projector calibrate gamma command and it is sent
                    // before any TCGD data.
                    string g1 = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                            "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                            _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3],
                            _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);

                    // Each entry is written with three decimals, so 0.5 becomes "0.500", and a
                    // full reply has eight comma-separated fields. F3 uses the invariant
                    // culture's number format.
                    e.Response = new DataPacket(e.Command.Command, g1, _mac);
                    break;
                case ProjectorCommand.TCGD1Data:
                    // This is in response to a projector calibrate gamma command and it is sent
                    // after an MCGD table is set.
                    string g2 = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}" ,
                        _tcgd1Data[ 0], _tcgd1Data[ 1], _tcgd1Data[ 2], _tcgd1Data[ 3], _tcgd1Data[ 4], 
                        _tcgd1Data[ 5], _tcgd1Data[12], _tcgd1Data[13], _tcgd1Data[ 8], _tcgd1Data[ 9],
                        _tcgd1Data[10], _tcgd1Data[11], _tcgd1Data[ 6], _tcgd1Data[ 7]);

                    // Stored entries 12 and 13 go to positions 6 and 7, and entries 6 and 7 go to
                    // 12 and 13. This undoes the swap made on receipt, so a table sent as t0..t13
                    // is answered as t0..t13.
                    e.Response = new DataPacket(e.Command.Command, g2, _mac);
                    break;
                case ProjectorCommand.TCGD2Data:
                    // This is in response to a projector calibrate gamma command and it is sent
                    // after a TCGD table 1 is set.
                    string g3 = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                        _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4],
                        _tcgd2Data[5], _tcgd2Data[12], _tcgd2Data[13], _tcgd2Data[8], _tcgd2Data[9],
                        _tcgd2Data[10], _tcgd2Data[11], _tcgd2Data[6], _tcgd2Data[7]);

                    // Table 2 is written with the same reordering, so its reply also matches the
                    // order in which it was sent.
                    e.Response = new DataPacket(e.Command.Command, g3, _mac);
                    break;

                // Default response if unknown command.
                default:
                    // Any command without a reply case gets this text marked Invalid. A new
                    // command therefore needs a case in both switches to be stored and answered.
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }

            // Called last, so the base handler sees the finished e.Response.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// This is calling to indicate that the simulated projector should connect.
        /// </summary>
        /// <param name="projectorInfo">This is projector information object with
        /// projector IP, MAC, model ID, and serial number information.</param>
        /// <returns>Returns true if the simulated projector connected without error.</returns>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            // The base call decides IsConnected. When it fails, nothing below runs and the stored
            // state is left as it was. The method returns IsConnected.
            base.Connect(projectorInfo);
            if(IsConnected)
            {
                // We know the projector type now
                // reset defaults here, rather than in constructor
                // in order to use values in derived post-alignment
                // constructor calls.
                ResetDefaults();
                // _mac is copied after ResetDefaults, which does not touch it. From here on, every
                // reply carries this MAC.
                _mac = projectorInfo.MAC;
                // _modelName becomes the enum name of the model ID, replacing the empty
                // constructor value, and the ModelName reply returns this text.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;
                // Passes the state after the reset. _pictureMute and _lampMode are now false and
                // 0, while _power keeps its earlier value because ResetDefaults does not change
                // it.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // The lamp switch runs after ResetDefaults, so the starts counts it sets are not
                // zeroed again.
                Random rnd  = new Random();
                // assign random lamp serial numbers
                switch (projectorInfo.LampCount)
                {
                    // rnd.Next(1111111, 9999999) yields a seven-digit number below 9999999, and
                    // Substring(0,6) keeps its first six digits. For example, 4827391 gives
                    // "WXG1482739". Hours and starts are fixed values chosen by lamp count.
                    case 1:
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0,6);
                        _lamp1Hours    = "10";
                        _lamp1Starts   = 11;
                        break;
                    case 2:
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0,6);
                        _lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0,6);
                        _lamp1Hours    = "20";
                        _lamp2Hours    = "20";
                        _lamp1Starts   = 21;
                        _lamp2Starts   = 22;
                        break;
                    // Only counts 1, 2 and 4 are handled. Any other count leaves every lamp serial
                    // and hours string as it was before this connect, empty on a first connect,
                    // and all starts at zero.
                    case 4:
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0,6);
                        _lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0,6);
                        _lamp3SerialNo = "WXG3" + rnd.Next(1111111, 9999999).ToString().Substring(0,6);
                        _lamp4SerialNo = "WXG4" + rnd.Next(1111111, 9999999).ToString().Substring(0,6);
                        _lamp1Hours    = "40";
                        _lamp2Hours    = "40";
                        _lamp3Hours    = "40";
                        _lamp4Hours    = "40";
                        _lamp1Starts   = 41;
                        _lamp2Starts   = 42;
                        _lamp3Starts   = 43;
                        _lamp4Starts   = 44;
                        break;
                }

                // Is3DProjector is false in this sealed class, so this branch does not run here.
                // The 3D strings stay as ResetDefaults or earlier commands left them.
                if (Is3DProjector)
                {
                    _fwVersion3d = "F 3D";
                    _boardID3d   = "20 3D";
                }
            }
            return IsConnected;
        }

        #endregion

        /// <summary>
        /// Sets all shadow variables to defaults
        /// </summary>
        public void ResetDefaults()
        {
            // Restores defaults, but not for every field. _power, the network and DHCP settings,
            // _mac, _modelID, compensation, vertical mode, warp input and flags, IR address,
            // blanking, identify, freeze and conditioning keep their values. The gamma tables keep
            // their contents. Connect calls this on every successful connection.
            _3dFrameMultiplier     = FrameMultiplier3D.X2;
            _formatterPattern      = FormatterPattern.White;
            _blackLevelOffset      = BlackLevelOffset.IRE;
            _digitalColorSpace     = DigitalColorSpace.RGB;
            _digitalRange          = DigitalRange.Full;
            _componentColorSpace   = ComponentColorSpace.RGB;
            _componentMode         = ComponentSyncType.ThreeWire;
            _3dSynchPolarity       = SynchPolarity3D.Positive;
            _displayMode           = Latency.LowLatency;
            _edgeBlendBlending     = EdgeBlendBlending.Off;
            _3dDominance           = Dominance3D.Left;
            // Format3D resets to Auto, and its reply word comes from the fixed list in
            // OnCommandReceived.
            _3dFormat              = Format3D.Auto;
            _3dDarkTime            = DarkTime3D.t0us;
            _geometryEngine        = GeometryEngine.Off;
            _testPattern           = TestPattern.GreyVBars;
            _colorTemp             = ColorTemp.C5500K;
            _aspectRatio           = AspectRatio.Source;
            _orientation           = Orientation.DesktopFront;
            _dviPort               = DviPort.Digital;
            _overScan              = Overscan.P0;
            _pipInput              = PipInput.Composite1;
            _pipMode               = PipMode.Off;
            _pipSize               = PipSize.Small;
            _pipPosition           = PipPosition.TopLeft;
            _systemConfig          = SystemConfig.PIP;
            _3gsdiStream           = Stream3GSDI.Stream1;
            _gamutTable            = Gamut.Peak;
            _ltiLevel              = LumaSharpness.Off;
            _ctiLevel              = ChromaSharpness.Off;
            _trnrLevel             = RecursiveNR.Off;
            _mnrLevel              = MosquitoNR.Off;

            // String fields are replaced only when null, so text from the constructor or an
            // earlier command is kept. Fields that were never set, such as the 3D ones, still get
            // a non-null value for replies.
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

            // Point.Empty is (0, 0), so every corner and reduced blend point returns to the
            // origin.
            _4cornerUL             = Point.Empty;
            _4cornerUR             = Point.Empty;
            _4cornerLL             = Point.Empty;
            _4cornerLR             = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Picture and geometry numbers all return to zero, with no model-specific midpoints.
            _input                 = 0;
            _lampMode              = 0;
            _3dSynchOffset         = 0;
            _brightness            = 0;
            _contrast              = 0;
            _degammaTable          = 0;
            _hue                   = 0;
            _saturation            = 0;
            _sharpness             = 0;
            _redLift               = 0;
            _greenLift             = 0;
            _blueLift              = 0;
            _redGain               = 0;
            _greenGain             = 0;
            _blueGain              = 0;
            _horzPosition          = 0;
            _vertPosition          = 0;
            _horzKeystone          = 0;
            _vertKeystone          = 0;
            _pinBarrel             = 0;
            _rotation              = 0;
            _vgaSamples            = 0;
            _vgaPhase              = 0;
            // PIP offsets go to 50, matching the constructor, rather than zero.
            _pipHposition          = 50;
            _pipVposition          = 50;
            _detail                = 0;
            _scurvePower           = 0;
            // The warp slot resets here, but warp input, freeze and overlay do not.
            _warpSlot              = WarpSlot.Off;

            // Readings return to the constructor's values, so temperatures set by command are lost
            // on reconnect.
            _inletTemp             = 21;
            _dmdTemp               = 33;
            _lampPower             = 100;
            // Starts go to zero here, and Connect then sets them for the reported lamp count.
            _lamp1Starts           = 0;
            _lamp2Starts           = 0;
            _lamp3Starts           = 0;
            _lamp4Starts           = 0;
            _edgeBlendT            = 0;
            _edgeBlendB            = 0;
            _edgeBlendL            = 0;
            _edgeBlendR            = 0;
            _edgeBlendBluT         = 0;
            _edgeBlendBluTL        = 0;
            _edgeBlendBluTR        = 0;
            _edgeBlendBluB         = 0;
            _edgeBlendBluBL        = 0;
            _edgeBlendBluBR        = 0;
            _edgeBlendBluUnblended = 0;
            _edgeBlendBluML        = 0;
            _edgeBlendBluMR        = 0;
            // The array resets to 1 by 1 with zero offsets.
            _arrayWidth            = 1;
            _arrayHeight           = 1;
            _arrayHSet             = 0;
            _arrayVSet             = 0;
            _ccsEnabled            = false;
            _pictureMute           = false;
            _dviBoostEq            = false;
            _3dEnable              = false;
            // The colour DMD flags reset to true, while the other flags in this block reset to
            // false.
            _redDMD                = true;
            _greenDMD              = true;
            _blueDMD               = true;
            _segmentation          = false;
            // All four lamp stages go to Off whatever the lamp count.
            _lamp1Stage            = LampStage.Off;
            _lamp2Stage            = LampStage.Off;
            _lamp3Stage            = LampStage.Off;
            _lamp4Stage            = LampStage.Off;
            _sizeposEnable         = false;
            _sizePosScope          = SizePosScope.Global;
            // Aspect lock resets to true and both sizes to 100, while size-position itself is off.
            _sizePosAspectLock     = true;
            _horzSize              = 100;
            _vertSize              = 100;

            // The constructor already allocated the tables, so these checks only allocate when a
            // field is null. Existing contents are not cleared.
            if (_mcgdData == null)
                _mcgdData = new float[MCGD_TABLE_SIZE];
            if (_tcgd1Data == null)
                _tcgd1Data = new float[TCGD_TABLE_SIZE];
            if (_tcgd2Data == null)
                _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        /// <summary>
        /// Indicates whether the simulated projector is a 3D projector.
        /// </summary>
        /// <value><c>true</c> if 3D projector; otherwise, <c>false</c>.</value>
        public override bool Is3DProjector
        {
            // Fixed false. Connect checks it before setting the 3D firmware and board strings.
            get { return false; }
        }

        /// <summary>
        /// Gets the name of the projector model.
        /// </summary>
        /// <value>The name of the model.</value>
        public override string ModelName
        {
            // Empty until Connect, then the model ID's text unless a ModelName command replaced
            // it.
            get { return _modelName; }
        }

        /// <summary>
        /// Gets the ID of the projector model.
        /// </summary>
        /// <value>The id of the model.</value>
        public override ModelType ModelID
        {
            // Zero until Connect copies ProjectorInformation.ModelID. No command changes it.
            get { return _modelID; }
        }

        /// <summary>
        /// Gets the serial no of the projector.
        /// </summary>
        /// <value>The serial no.</value>
        public override string SerialNo
        {
            // Returns what Connect copied, or the text of a later Serial command.
            get { return _serialNo; }
        }        

        /// <summary>
        /// Indicates whether picture mute is enabled on the projector.
        /// </summary>
        public override bool Shutter
        {
            get { return _pictureMute; }
            set
            {
                // The setter reports a change only when the value differs, so assigning the
                // current value makes no UpdateProjectorStatus call. The Shutter command calls it
                // on every set.
                if (value != _pictureMute)
                {
                    _pictureMute = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Indicates whether projector is powered-on.
        /// </summary>
        public override bool  Power
        {
            get { return _power; }
            set
            {
                // Same rule as Shutter: the status is refreshed only when the power state actually
                // changes.
                if (value != _power)
                {
                    _power = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Gets or sets the projector lamp mode i.e. single/dual lamp mode.
        /// </summary>
        public int LampMode
        {
            get { return _lampMode; }
            set
            {
                // Same rule as Power and Shutter. The LampMode command path and its reply, by
                // contrast, refresh the status every time.
                if (value != _lampMode)
                {
                    _lampMode = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }


        /// <summary>
        /// This sets/gets the 3D Frame rate multiplier.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            // Shares _3dFrameMultiplier with the FrameMultiplier3D command, so a value set here is
            // what the next query replies. It resets to X2.
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }

        /// <summary>
        /// This sets/gets the processor 3D synchronization offset.
        /// </summary>
        public int SynchOffset3D
        {
            // Shares the field with the SynchOffset3D command. It resets to 0.
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        /// <summary>
        /// This sets/gets the test pattern used by the DP2K projector formatter. 
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            // Replies send this as an integer even though the command sets it from a word. It
            // resets to White.
            get { return _formatterPattern; }
            set { _formatterPattern = value; }
        }

        /// <summary>
        /// Gets / sets projector blacklevel offset
        /// </summary>
        public BlackLevelOffset BlackLevelOffset
        {
            // The BlackLevelOffset command writes the same field from an integer. It resets to
            // IRE.
            get { return _blackLevelOffset; }
            set { _blackLevelOffset = value; }
        }

        /// <summary>
        /// Gets / sets projector DVI color space
        /// </summary>
        public DigitalColorSpace DigitalColorSpace
        {
            // Resets to RGB. The command casts an integer into this field.
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }

        /// <summary>
        /// Gets / sets projector DVI range
        /// </summary>
        public DigitalRange DigitalRange
        {
            // Resets to Full.
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }

        /// <summary>
        /// Gets / sets projector Component color space
        /// </summary>
        public ComponentColorSpace ComponentColorSpace
        {
            // Resets to RGB, independent of the digital colour space.
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }

        /// <summary>
        /// Gets / sets the component sync type
        /// </summary>
        public ComponentSyncType ComponentSyncType
        {
            // Backed by _componentMode, which the ComponentSyncType command also writes. It resets
            // to ThreeWire.
            get { return _componentMode; }
            set { _componentMode = value; }
        }

        /// <summary>
        /// This sets/gets the processor 3D synchronization polarity.
        /// </summary>
        public SynchPolarity3D SynchPolarity3D
        {
            // Its integer value indexes the parameter-word list when replying. It resets to
            // Positive.
            get { return _3dSynchPolarity; }
            set { _3dSynchPolarity = value; }
        }

        /// <summary>
        /// This sets/gets the 3D synchronization dominance.
        /// </summary>
        public Dominance3D Dominance3D
        {
            // Replied as a word from the parameter-word list. It resets to Left.
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        /// <summary>
        /// This sets/gets the processor 3D format type.
        /// </summary>
        public Format3D Format3D
        {
            // The reply word is taken from a fixed list in OnCommandReceived by this value. It
            // resets to Auto.
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        /// <summary>
        /// This sets/gets the processor 3D dark time.
        /// </summary>
        public DarkTime3D DarkTime3D
        {
            // Resets to t0us and is replied as an integer.
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        /// <summary>
        /// This sets/gets projector input.
        /// </summary>
        public int Input
        {
            // Zero after a reset, with no check against the inputs the model has.
            get { return _input; }
            set { _input = value; }
        }

        /// <summary>
        /// Sets / gets the projector test pattern
        /// </summary>
        public TestPattern TestPattern
        {
            // Resets to GreyVBars. The command matches words, while the reply sends an integer.
            get { return _testPattern; }
            set { _testPattern = value; }
        }

        /// <summary>
        /// This sets/gets the projector color temprature selection.
        /// </summary>
        public ColorTemp ColorTemp
        {
            // Resets to C5500K and does not affect the lift and gain values.
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

        /// <summary>
        /// This sets/gets the projector screen aspect ratio.
        /// </summary>
        public AspectRatio AspectRatio
        {
            // Resets to Source.
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        /// <summary>
        /// This sets/gets the projector orientation mode.
        /// </summary>
        public Orientation Orientation
        {
            // Resets to DesktopFront.
            get { return _orientation; }
            set { _orientation = value; }
        }

        /// <summary>
        /// This sets/gets the projector DVI port to use for input signal.
        /// </summary>
        public DviPort DviPort
        {
            // Resets to Digital.
            get { return _dviPort; }
            set { _dviPort = value; }
        }

        /// <summary>
        /// This sets/gets the projector quad HDSDI stream.
        /// </summary>
        public Stream3GSDI Stream3GSDI
        {
            // Resets to Stream1.
            get { return _3gsdiStream; }
            set { _3gsdiStream = value; }
        }

        /// <summary>
        /// This sets/gets the projector gamut table to use.
        /// </summary>
        public Gamut GamutTable
        {
            // Backs the Gamut command and resets to Peak.
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// This gets the projector lamp 1 serial number.
        /// </summary>
        public string Lamp1SerialNo
        {
            // No setter. Connect assigns a random value for lamp counts 1, 2 and 4, and a
            // Lamp1Serial command can replace it.
            get { return _lamp1SerialNo; }
        }

        /// <summary>
        /// This gets the projector lamp 2 serial number.
        /// </summary>
        public string Lamp2SerialNo
        {
            // Set by Connect only when the lamp count is 2 or 4.
            get { return _lamp2SerialNo; }
        }

        /// <summary>
        /// This gets the projector lamp 3 serial number.
        /// </summary>
        public string Lamp3SerialNo
        {
            // Set by Connect only when the lamp count is 4, and empty otherwise on a first
            // connect.
            get { return _lamp3SerialNo; }
        }

        /// <summary>
        /// This gets the projector lamp 4 serial number.
        /// </summary>
        public string Lamp4SerialNo
        {
            // Set by Connect only when the lamp count is 4.
            get { return _lamp4SerialNo; }
        }

        /// <summary>
        /// This sets / gets the 4 corner adjustment upper left corner.
        /// </summary>
        public Point Corner4UL
        {
            // Point is a struct, so callers must assign a whole Point here. The corner commands
            // instead write single coordinates into the field.
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        /// <summary>
        /// This sets / gets the 4 corner adjustment upper right corner.
        /// </summary>
        public Point Corner4UR
        {
            // Origin after a reset, like the other three corners.
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

        /// <summary>
        /// This sets / gets the 4 corner adjustment lower left corner.
        /// </summary>
        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

        /// <summary>
        /// This sets / gets the 4 corner adjustment lower right corner.
        /// </summary>
        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        /// <summary>
        /// This sets/gets the projector brightness setting value.
        /// </summary>
        public int Brightness
        {
            // Brightness and the picture values below are plain integers, zero after a reset, with
            // no range check.
            get { return _brightness; }
            set { _brightness = value; }
        }

        /// <summary>
        /// This sets/gets the projector contrast setting value.
        /// </summary>
        public int Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        /// <summary>
        /// This sets/gets degama table value.
        /// </summary>
        public int Gamma
        {
            // Reads _degammaTable, the field the Gamma command writes.
            get { return _degammaTable; }
            set { _degammaTable = value; }
        }

        /// <summary>
        /// This sets/gets the projector hue setting value.
        /// </summary>
        public int Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }

        /// <summary>
        /// This sets/gets the projector saturation setting value.
        /// </summary>
        public int Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }

        /// <summary>
        /// This sets/gets the projector sharpness setting value.
        /// </summary>
        public int Sharpness
        {
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        /// <summary>
        /// This sets/gets the projector red color lift value.
        /// </summary>
        public int RedLift
        {
            // Lift and gain are six independent fields, all zero after a reset.
            get { return _redLift; }
            set { _redLift = value; }
        }

        /// <summary>
        /// This sets/gets the projector green color lift value.
        /// </summary>
        public int GreenLift
        {
            get { return _greenLift; }
            set { _greenLift = value; }
        }

        /// <summary>
        /// This sets/gets the projector blue color lift value.
        /// </summary>
        public int BlueLift
        {
            get { return _blueLift; }
            set { _blueLift = value; }
        }

        /// <summary>
        /// This sets/gets the projector red color gain value.
        /// </summary>
        public int RedGain
        {
            get { return _redGain; }
            set { _redGain = value; }
        }

        /// <summary>
        /// This sets/gets the projector green color gain value.
        /// </summary>
        public int GreenGain
        {
            get { return _greenGain; }
            set { _greenGain = value; }
        }

        /// <summary>
        /// This sets/gets the projector blue color gain value.
        /// </summary>
        public int BlueGain
        {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        /// <summary>
        /// This sets/gets the horizontal position value on gemoetry correction.
        /// </summary>
        public int HorzPosition
        {
            // The position values are zero after a reset and are stored independently of the
            // geometry engine setting.
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }

        /// <summary>
        /// This sets/gets the vertical position value on geometry correction.
        /// </summary>
        public int VertPosition
        {
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }

        /// <summary>
        /// Gets or sets the projector geometric correction engine.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            // Resets to Off.
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        /// <summary>
        /// This sets/gets the horizontal keystone setting value on geometry correction.
        /// </summary>
        public int HorzKeystone
        {
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }

        /// <summary>
        /// This sets/gets the vertical keystone setting value on geometry correction.
        /// </summary>
        public int VertKeystone
        {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }

        /// <summary>
        /// This sets/gets the pincushion/barrel setting value on geometry correction.
        /// </summary>
        public int PinBarrel
        {
            get { return _pinBarrel; }
            set { _pinBarrel = value; }
        }

        /// <summary>
        /// This sets/gets the rotation correction setting value on geometry correction.
        /// </summary>
        public int Rotation
        {
            // Zero after a reset. No wrap-around is applied.
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// This sets/gets the projector lamp power setting percentage value.
        /// </summary>
        public int LampPower
        {
            // 100 after a reset and in the constructor.
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary>
        /// This gets the projector lamp 1 hours value.
        /// </summary>
        public string Lamp1Hours
        {
            // Set to "10", "20" or "40" by Connect according to lamp count. Text from a Lamp1Hours
            // command is kept as it is.
            get { return _lamp1Hours; }
        }

        /// <summary>
        /// This gets the projector lamp 2 hours value.
        /// </summary>
        public string Lamp2Hours
        {
            // "20" or "40" after Connect for lamp counts 2 and 4.
            get { return _lamp2Hours; }
        }

        /// <summary>
        /// This gets the projector lamp 3 hours value.
        /// </summary>
        public string Lamp3Hours
        {
            // "40" after Connect only for a lamp count of 4.
            get { return _lamp3Hours; }
        }

        /// <summary>
        /// This gets the projector lamp 4 hours value.
        /// </summary>
        public string Lamp4Hours
        {
            get { return _lamp4Hours; }
        }

        /// <summary>
        /// This gets the projector lamp 1 starts value.
        /// </summary>
        public int Lamp1Starts
        {
            // 11, 21 or 41 after Connect for lamp counts 1, 2 and 4, and zero for any other count.
            get { return _lamp1Starts; }
        }

        /// <summary>
        /// This gets the projector lamp 2 starts value.
        /// </summary>
        public int Lamp2Starts
        {
            // 22 or 42 after Connect for lamp counts 2 and 4.
            get { return _lamp2Starts; }
        }

        /// <summary>
        /// This gets the projector lamp 3 starts value.
        /// </summary>
        public int Lamp3Starts
        {
            // 43 after Connect only for a lamp count of 4.
            get { return _lamp3Starts; }
        }

        /// <summary>
        /// This gets the projector lamp 4 starts value.
        /// </summary>
        public int Lamp4Starts
        {
            // 44 after Connect only for a lamp count of 4.
            get { return _lamp4Starts; }
        }

        /// <summary>
        /// This sets/gets the projector DVI boost equalization value (true/false).
        /// </summary>
        public bool DviBoostEq
        {
            // False after a reset.
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }

        /// <summary>
        /// This sets/gets the projector 3D enable state value (true/false).
        /// </summary>
        public bool Enable3D
        {
            // Stored even though Is3DProjector is false for this class. It resets to false.
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }

        /// <summary>
        /// This sets/gets the red DMD enable state value (true/false).
        /// </summary>
        public bool RedDMD
        {
            // True after a reset, like the green and blue flags.
            get { return _redDMD; }
            set { _redDMD = value; }
        }

        /// <summary>
        /// This sets/gets the green DMD enable state value (true/false).
        /// </summary>
        public bool GreenDMD
        {
            get { return _greenDMD; }
            set { _greenDMD = value; }
        }

        /// <summary>
        /// This sets/gets the blue DMD enable state value (true/false).
        /// </summary>
        public bool BlueDMD
        {
            get { return _blueDMD; }
            set { _blueDMD = value; }
        }

        /// <summary>
        /// This gets the projector gamut TCGD table count.
        /// </summary>
        public int TcgdCount
        {
            // Fixed at 2, matching the two TCGD tables this class keeps.
            get { return 2; }
        }

        /// <summary>
        /// This gets the MCGD data array.
        /// </summary>
        public float[] McgdData
        {
            // Returns the live array, not a copy, so a caller that writes into it changes what the
            // next MCGDData reply sends.
            get { return _mcgdData; }
        }

        /// <summary>
        /// This gets the TCGD table one data array.
        /// </summary>
        public float[] Tcgd1Data
        {
            // Entries are in storage order: for a full table, entries 6 and 7 are swapped with 12
            // and 13 relative to the order on the wire.
            get { return _tcgd1Data; }
        }

        /// <summary>
        /// This gets the TCGD table two data array.
        /// </summary>
        public float[] Tcgd2Data
        {
            // Same storage order as table 1.
            get { return _tcgd2Data; }
        }

        /// <summary>
        /// This gets the projector inlet temperature reading.
        /// </summary>
        public int InletTemp
        {
            // Only the integer part of the last set value. The unit suffix is not kept.
            get { return _inletTemp; }
        }

        /// <summary>
        /// This gets the project DMD temperature reading.
        /// </summary>
        public int DmdTemp
        {
            // Integer only, 33 after a reset.
            get { return _dmdTemp; }
        }

        /// <summary>
        /// This gets the projector software version string.
        /// </summary>
        public string SoftwareVersion
        {
            // Starts with the constructor's sample text. There is no setter, so only a
            // SoftwareVersion command changes it.
            get { return _swVersion; }
        }

        /// <summary>
        /// This gets the projector firmware version string.
        /// </summary>
        public string FirmwareVersion
        {
            get { return _fwVersion; }
        }

        /// <summary>
        /// This gets the 3d projector firmware version string.
        /// </summary>
        public string FirmwareVersion3D
        {
            // Empty after a reset for this class, since the 3D branch in Connect does not run.
            get { return _fwVersion3d; }
        }

        /// <summary>
        /// This gets the projector ROM version string.
        /// </summary>
        public string ROMVersion
        {
            get { return _romVersion; }
        }

        /// <summary>
        /// This gets the projector board id string.
        /// </summary>
        public string BoardID
        {
            // Starts with the constructor's value, and a BoardID command can replace it.
            get { return _boardID; }
        }

        /// <summary>
        /// This gets the 3d projector board id string.
        /// </summary>
        public string BoardID3D
        {
            // Empty after a reset unless a BoardID3D command set it.
            get { return _boardID3d; }
        }

        /// <summary>
        /// This gets the projector lens version string.
        /// </summary>
        public string LensVersion
        {
            // Starts with the constructor's value.
            get { return _lensVersion; }
        }

        /// <summary>
        /// This gets the projector sequence version string.
        /// </summary>
        public string SequenceVersion
        {
            // Starts with the constructor's value and survives resets.
            get { return _seqVersion; }
        }

        /// <summary>
        /// This sets/gets the projector blue-only edge blend reduced upper left point.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            // Reduced blend point 1. The EdgeBlendBLUX1 and EdgeBlendBLUY1 commands write its X
            // and Y separately.
            get { return _edgeBlendBluReducedTLXY1; }
            set { _edgeBlendBluReducedTLXY1 = value; }
        }

        /// <summary>
        /// This sets/gets the projector blue-only edge blend reduced upper right point.
        /// </summary>
        public Point EdgeBlendBluReducedTRXY2
        {
            // Point 2, written by the X2 and Y2 commands.
            get { return _edgeBlendBluReducedTRXY2; }
            set { _edgeBlendBluReducedTRXY2 = value; }
        }

        /// <summary>
        /// This sets/gets the projector blue-only edge blend reduced lower left point.
        /// </summary>
        public Point EdgeBlendBluReducedBLXY3
        {
            // Point 3, written by the X3 and Y3 commands.
            get { return _edgeBlendBluReducedBLXY3; }
            set { _edgeBlendBluReducedBLXY3 = value; }
        }

        /// <summary>
        /// This sets/gets the projector blue-only edge blend reduced lower right point.
        /// </summary>
        public Point EdgeBlendBluReducedBRXY4
        {
            // Point 4, written by the X4 and Y4 commands.
            get { return _edgeBlendBluReducedBRXY4; }
            set { _edgeBlendBluReducedBRXY4 = value; }
        }

        /// <summary>
        /// This sets/gets the projector edge blend top setting value.
        /// </summary>
        public int EdgeBlendT
        {
            // The plain edge blend widths are zero after a reset.
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }

        /// <summary>
        /// This sets/gets the projector edge blend bottom setting value.
        /// </summary>
        public int EdgeBlendB
        {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }

        /// <summary>
        /// This sets/gets the projector edge blend left setting value.
        /// </summary>
        public int EdgeBlendL
        {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }

        /// <summary>
        /// This sets/gets the projector edge blend right setting value.
        /// </summary>
        public int EdgeBlendR
        {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }

        /// <summary>
        /// This sets/gets the projector blue-only edge blend top setting value.
        /// </summary>
        public int EdgeBlendBluT
        {
            // The blue-only region values are zero after a reset and are not linked to the plain
            // widths.
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }

        /// <summary>
        /// This sets/gets the projector blue-only edge blend top left setting value.
        /// </summary>
        public int EdgeBlendBluTL
        {
            get { return _edgeBlendBluTL; }
            set { _edgeBlendBluTL = value; }
        }

        /// <summary>
        /// This sets/gets the projector blue-only edge blend top right setting value.
        /// </summary>
        public int EdgeBlendBluTR
        {
            get { return _edgeBlendBluTR; }
            set { _edgeBlendBluTR = value; }
        }

        /// <summary>
        /// This sets/gets the projector blue-only edge blend bottom setting value.
        /// </summary>
        public int EdgeBlendBluB
        {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }

        /// <summary>
        /// This sets/gets the projector blue-only edge blend bottom left setting value.
        /// </summary>
        public int EdgeBlendBluBL
        {
            get { return _edgeBlendBluBL; }
            set { _edgeBlendBluBL = value; }
        }

        /// <summary>
        /// This sets/gets the projector blue-only edge blend bottom right setting value.
        /// </summary>
        public int EdgeBlendBluBR
        {
            get { return _edgeBlendBluBR; }
            set { _edgeBlendBluBR = value; }
        }

        /// <summary>
        /// This sets/gets the projector blue-only edge blend unblended setting value.
        /// </summary>
        public int EdgeBlendBluUnblended
        {
            // Backs the EdgeBlendBLUUnBlended command.
            get { return _edgeBlendBluUnblended; }
            set { _edgeBlendBluUnblended = value; }
        }

        /// <summary>
        /// This sets/gets the projector blue-only edge blend middle left setting value.
        /// </summary>
        public int EdgeBlendBluMiddleL
        {
            // Backs _edgeBlendBluML and the EdgeBlendBLUMiddleLeft command.
            get { return _edgeBlendBluML; }
            set { _edgeBlendBluML = value; }
        }

        /// <summary>
        /// This sets/gets the projector blue-only edge blend middle right setting value.
        /// </summary>
        public int EdgeBlendBluMiddleR
        {
            // Backs _edgeBlendBluMR and the EdgeBlendBLUMiddleRight command.
            get { return _edgeBlendBluMR; }
            set { _edgeBlendBluMR = value; }
        }

        /// <summary>
        /// This sets/gets the projector 4K segmentation enable state value (true/false).
        /// </summary>
        public bool Segmentation
        {
            // False after a reset, and independent of the array size.
            get { return _segmentation; }
            set { _segmentation = value; }
        }

        /// <summary>
        /// This sets/gets the projector 4K array height value.
        /// </summary>
        public int ArrayHeight
        {
            // 1 after a reset, with no check against zero.
            get { return _arrayHeight; }
            set { _arrayHeight = value; }
        }

        /// <summary>
        /// This sets/gets the projector 4K array width value.
        /// </summary>
        public int ArrayWidth
        {
            // 1 after a reset.
            get { return _arrayWidth; }
            set { _arrayWidth = value; }
        }

        /// <summary>
        /// This sets/gets the projector 4K array horizontal offset value.
        /// </summary>
        public int ArrayHSet
        {
            // Zero after a reset.
            get { return _arrayHSet; }
            set { _arrayHSet = value; }
        }

        /// <summary>
        /// This sets/gets the projector 4K array horizontal vertical offset value.
        /// </summary>
        public int ArrayVSet
        {
            get { return _arrayVSet; }
            set { _arrayVSet = value; }
        }

        /// <summary>
        /// This sets/gets the projector display mode valie.
        /// </summary>
        public Latency Latency
        {
            // The Latency property and command both use _displayMode, which resets to LowLatency.
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        /// <summary>
        /// This sets/gets the edge blend blending value.
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending
        {
            // Resets to Off.
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }

        /// <summary>
        /// This sets/gets the screen overscan mode value.
        /// </summary>
        public Overscan OverScan
        {
            // Resets to P0.
            get { return _overScan; }
            set { _overScan = value; }
        }

        /// <summary>
        /// This sets/gets the PIP input source value.
        /// </summary>
        public PipInput PipInput
        {
            // Resets to Composite1.
            get { return _pipInput; }
            set { _pipInput = value; }
        }

        /// <summary>
        /// This sets/gets the PIP mode.
        /// </summary>
        public PipMode PipMode
        {
            // Resets to Off.
            get { return _pipMode; }
            set { _pipMode = value; }
        }

        /// <summary>
        /// This sets/gets the PIP size.
        /// </summary>
        public PipSize PipSize
        {
            // Resets to Small.
            get { return _pipSize; }
            set { _pipSize = value; }
        }

        /// <summary>
        /// This sets/gets the PIP position setting.
        /// </summary>
        public PipPosition PipPosition
        {
            // Resets to TopLeft.
            get { return _pipPosition; }
            set { _pipPosition = value; }
        }

        /// <summary>
        /// This sets/gets the PIP horizontal position setting value.
        /// </summary>
        public int PipHposition
        {
            // 50 after a reset and in the constructor.
            get { return _pipHposition; }
            set { _pipHposition = value; }
        }

        /// <summary>
        /// This sets/gets the PIP vertical position setting value.
        /// </summary>
        public int PipVposition
        {
            get { return _pipVposition; }
            set { _pipVposition = value; }
        }

        /// <summary>
        /// This sets/gets the projector system configuration mode value.
        /// </summary>
        public SystemConfig SystemConfig
        {
            // Resets to PIP.
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }

        /// <summary>
        /// This sets/gets the projector luma sharpness level value.
        /// </summary>
        public LumaSharpness LtiLevel
        {
            // Backs the LumaSharpness command and resets to Off.
            get { return _ltiLevel;  }
            set { _ltiLevel = value; }
        }

        /// <summary>
        /// This sets/gets the projector chroma sharpness level value.
        /// </summary>
        public ChromaSharpness CtiLevel
        {
            // Backs the ChromaSharpness command.
            get { return _ctiLevel;  }
            set { _ctiLevel = value; }
        }

        /// <summary>
        /// This sets/gets the projector recursive noise reduction level value.
        /// </summary>
        public RecursiveNR TrnrLevel
        {
            // Backs the RecursiveNR command.
            get { return _trnrLevel;  }
            set { _trnrLevel = value; }
        }

        /// <summary>
        /// This sets/gets the projector mosquito noise reduction level value.
        /// </summary>
        public MosquitoNR MnrLevel
        {
            // Backs the MosquitoNR command.
            get { return _mnrLevel;  }
            set { _mnrLevel = value; }
        }

        /// <summary>
        /// This sets/gets the VGA samples setting value.
        /// </summary>
        public int VGASamples
        {
            // Zero after a reset.
            get { return _vgaSamples; }
            set { _vgaSamples = value; }
        }

        /// <summary>
        /// This sets/gets the VGA phase setting value.
        /// </summary>
        public int VGAPhase
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        /// <summary>
        /// This sets/gets the detail setting value.
        /// </summary>
        public int Detail
        {
            // Zero after a reset.
            get { return _detail; }
            set { _detail = value; }
        }

        /// <summary>
        /// This sets/gets the S curve brightness setting value.
        /// </summary>
        public int ScurvePower
        {
            // Zero after a reset.
            get { return _scurvePower; }
            set { _scurvePower = value; }
        }

        /// <summary>
        /// This sets/gets the CCS enable state value (true/false).
        /// </summary>
        public bool CcsEnabled
        {
            // The command sends this as 1 or 0, while here it is a plain bool. It resets to false.
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// This gets the projector lamp 1 stage value.
        /// </summary>
        public LampStage Lamp1Stage
        {
            // Read-only. Only the Lamp1Status command and ResetDefaults change it.
            get { return _lamp1Stage; }
        }

        /// <summary>
        /// This gets the projector lamp 2 stage value.
        /// </summary>
        public LampStage Lamp2Stage
        {
            get { return _lamp2Stage; }
        }

        /// <summary>
        /// This gets the projector lamp 3 stage value.
        /// </summary>
        public LampStage Lamp3Stage
        {
            get { return _lamp3Stage; }
        }

        /// <summary>
        /// This gets the projector lamp 4 stage value.
        /// </summary>
        public LampStage Lamp4Stage
        {
            get { return _lamp4Stage; }
        }

        /// <summary>
        /// This gets the projector size position setting.
        /// </summary>
        public bool SizePositionEnable
        {
            // False after a reset.
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }

        /// <summary>
        /// This gets the projector size position scope value.
        /// </summary>
        public SizePosScope SizePositionScope
        {
            // Replied as the command word at this enum's integer value. It resets to Global.
            get { return _sizePosScope; }
            set { _sizePosScope = value; }
        }

        /// <summary>
        /// This gets the projector size position setting.
        /// </summary>
        public bool SizePositionAspectLock
        {
            // True after a reset.
            get { return _sizePosAspectLock; }
            set { _sizePosAspectLock = value; }
        }

        /// <summary>
        /// This gets the projector blanking setting.
        /// </summary>
        public bool EnableBlanking
        {
            // Not touched by ResetDefaults.
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }

        /// <summary>
        /// This gets the projector horizontal size setting.
        /// </summary>
        public int HorzSize
        {
            // 100 after a reset, but zero before the first Connect.
            get { return _horzSize; }
            set { _horzSize = value; }
        }

        /// <summary>
        /// This gets the projector vertical size setting.
        /// </summary>
        public int VertSize
        {
            get { return _vertSize; }
            set { _vertSize = value; }
        }

        /// <summary>
        /// This gets the projector blanking top setting.
        /// </summary>
        public int BlankingT
        {
            // The blanking edges are never reset, so they keep their values across reconnects.
            get { return _blankingT; }
            set { _blankingT = value; }
        }

        /// <summary>
        /// This gets the projector blanking bottom setting.
        /// </summary>
        public int BlankingB
        {
            get { return _blankingB; }
            set { _blankingB = value; }
        }

        /// <summary>
        /// This gets the projector blanking left setting.
        /// </summary>
        public int BlankingL
        {
            get { return _blankingL; }
            set { _blankingL = value; }
        }

        /// <summary>
        /// This gets the projector blanking right setting.
        /// </summary>
        public int BlankingR
        {
            get { return _blankingR; }
            set { _blankingR = value; }
        }

        /// <summary>
        /// This gets the projector IR address setting.
        /// </summary>
        public int IrAddress
        {
            // Never reset.
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary>
        /// This gets the projector compensation mode setting.
        /// </summary>
        public CompensationMode CompensationMode
        {
            // Replied as a word. It is not reset.
            get { return _compensationMode; }
            set { _compensationMode = value; }
        }

        /// <summary>
        /// This gets the projector compensation setting.
        /// </summary>
        public int Compensation
        {
            // Never reset.
            get { return _compensation; }
            set { _compensation = value; }
        }

        /// <summary>
        /// This gets the projector conditioning setting.
        /// </summary>
        public bool Conditioning
        {
            // Never reset.
            get { return _conditioning; }
            set { _conditioning = value; }
        }

        /// <summary>
        /// This gets the projector vertical mode setting.
        /// </summary>
        public VerticalMode VerticalMode
        {
            // Replied as the command word at this index. It is not reset.
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary>
        /// This gets the projector Control Lan IP setting.
        /// </summary>
        public string ControlIP
        {
            // Stored text only, not used to reach the host.
            get { return _controlIP; }
            set { _controlIP = value; }
        }

        /// <summary>
        /// This gets the projector Control Lan Subnet setting.
        /// </summary>
        public string ControlSubnet
        {
            get { return _controlSubnet; }
            set { _controlSubnet = value; }
        }

        /// <summary>
        /// This gets the projector Control Lan DHCP setting.
        /// </summary>
        public bool ControlDHCP
        {
            // Never reset.
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }

        /// <summary>
        /// This gets the projector Lan IP setting.
        /// </summary>
        public string LanIP
        {
            get { return _lanIP; }
            set 
            { 
                // Writing here also changes ConnectionIP, since both read _lanIP.
                _lanIP = value;
            }
        }

        /// <summary>
        /// This gets the projector Lan Subnet setting.
        /// </summary>
        public string LanSubnet
        {
            // Stored text, paired with LanIP and not reset.
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        /// <summary>
        /// This gets the projector Lan DHCP setting.
        /// </summary>
        public bool LanDHCP
        {
            // Never reset.
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        /// <summary>
        /// Gets/Sets the currently active warp slot.
        /// </summary>
        public WarpSlot WarpSlot
        {
            // Resets to Off.
            get { return _warpSlot; }
            set { _warpSlot = value; }
        }

        /// <summary>
        /// Gets/Sets the warp input source.
        /// </summary>
        public WarpInput WarpInput
        {
            // Not reset, and replied as a word.
            get { return _warpInput; }
            set { _warpInput = value; }
        }

        /// <summary>
        /// Gets/Sets whether overlay is enabled.
        /// </summary>
        public bool WarpOverlay
        {
            // Not reset.
            get { return _warpOverlay; }
            set { _warpOverlay = value; }
        }

        /// <summary>
        /// Gets/Sets whether freeze is enabled.
        /// </summary>
        public bool WarpFreeze
        {
            // Not reset.
            get { return _warpFreeze; }
            set { _warpFreeze = value; }
        }
    }
}
