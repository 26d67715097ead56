/*
 * Emulates one projector's command endpoint. Every incoming command goes through
 * OnCommandReceived, which first stores the carried value when the command is a data packet, then
 * always builds a reply from the stored field, so a set is confirmed by echoing what it left
 * behind. Connect takes identity, MAC and lamp details from a ProjectorInformation after
 * ResetDefaults has restored picture, geometry, 3D and blending settings; version strings and
 * network values already held are kept. The public properties read and write the same fields as
 * the command handler, so local code and a remote client share one state. Changes to power,
 * shutter and lamp mode are always pushed through UpdateProjectorStatus.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.TitanLED3D
{
    using System;
    using System.Drawing;

    using DRATEREX.Projector;
	using DRATEREX.Projector.Warp;

    /// <summary>
    /// Holds every setting as a private field and exposes it three ways: through the command
    /// switch, through interface properties for gamut and warp clients, and through plain
    /// properties. Because all three touch the same fields, a value set over the link is
    /// immediately visible to property readers, and the reverse.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector, IWarpProjector
    {
		/// <summary>
		/// Cap on how many parsed values an MCGDData set copies into _mcgdData. The reply always
		/// formats exactly eight entries, so this must equal the length of the array allocated in
		/// the constructor and in ResetDefaults.
		/// </summary>
		const int MCGD_TABLE_SIZE = 8;
		/// <summary>
		/// Length of each of the two TCGD tables. It caps the copy on a set, and only an incoming
		/// list of exactly this many values gets the pair swap before storing. The reply always
		/// formats indices 0 to 13.
		/// </summary>
		const int TCGD_TABLE_SIZE = 14;

		#region Fields

        /// <summary>
        /// Enum-valued settings, each written by its command and echoed back either as its integer
        /// value or as a text token looked up by that integer. Until ResetDefaults runs, each holds
        /// its enum's zero value, because the constructor does not assign them.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Written and echoed by the ComponentSyncType command and exposed through the
        /// ComponentSyncType property.
        /// </summary>
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Backs the Latency command and the Latency property; no member named DisplayMode reads
        /// it.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private SizePosScope _sizePosScope;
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
        /// Written by the Gamut command as a plain integer cast, and reset to Gamut.Peak by
        /// ResetDefaults.
        /// </summary>
        private Gamut _gamutTable;
		private LumaSharpness _ltiLevel;
		private ChromaSharpness _ctiLevel;
		private RecursiveNR _trnrLevel;
		private MosquitoNR _mnrLevel;
		private VerticalMode _verticalMode;

		/// <summary>
		/// Warp routing and slot state; WarpSlot is reset to Off by ResetDefaults, but WarpInput is
		/// left alone.
		/// </summary>
		private WarpInput _warpInput;
		private WarpSlot _warpSlot;

		/// <summary>
		/// Lamp stages are written only by the LampNStatus data commands and are read-only as
		/// properties. ResetDefaults sets all four to LampStage.Off.
		/// </summary>
		private LampStage _lamp1Stage;
		private LampStage _lamp2Stage;
		private LampStage _lamp3Stage;
		private LampStage _lamp4Stage;

		/// <summary>
		/// Set only in Connect from ProjectorInformation.ModelID. A later ModelName command changes
		/// _modelName but never this value.
		/// </summary>
		private ModelType _modelID;
		/// <summary>
		/// Version and board strings. The constructor seeds them, and incoming commands may
		/// overwrite them. ResetDefaults only replaces nulls with empty strings, so values received
		/// before a reconnect are still reported afterwards.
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
        /// Lamp serials and hours are held as text and echoed back unparsed. Connect fills only as
        /// many lamps as LampCount says, for counts 1, 2 or 4.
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
		/// Network addresses as text. The constructor seeds them and ResetDefaults never touches
		/// them; _lanIP is also what ConnectionIP reports.
		/// </summary>
		private string _controlIP;
		private string _controlSubnet;
		private string _lanIP;
		private string _lanSubnet;

        /// <summary>
        /// Mutable Point structs held in fields, so the command handler can assign X or Y on its
        /// own: each coordinate has its own command. The public properties can only swap in a whole
        /// Point.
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
		/// Plain integer settings echoed back as numbers. ResetDefaults sets them to 0, except that
		/// both PIP positions go to 50.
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
		/// Reported telemetry. The temperatures start at 21 and 33, and the InLetTemp and DMDTemp
		/// data commands overwrite them by parsing text. Lamp starts are seeded in Connect, but
		/// only after ResetDefaults has zeroed them.
		/// </summary>
		private int _inletTemp;
		private int _dmdTemp;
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
		/// Both array dimensions start at 1, describing a single unit, while the set indices start
		/// at 0.
		/// </summary>
		private int _arrayWidth;
		private int _arrayHeight;
		private int _arrayHSet;
		private int _arrayVSet;
		/// <summary>
		/// Both sizes are 0 from the constructor and become 100 once ResetDefaults runs.
		/// </summary>
		private int _horzSize;
		private int _vertSize;
		/// <summary>
		/// Blanking edges, IR address and compensation are not touched by ResetDefaults, so they
		/// keep the last value sent.
		/// </summary>
		private int _blankingT;
		private int _blankingB;
		private int _blankingL;
		private int _blankingR;
		private int _irAddress;
		private int _compensation;

		/// <summary>
		/// Changed only by the Power command or property. ResetDefaults leaves it as it was, so a
		/// reconnect keeps the previous power state.
		/// </summary>
		private bool _power;
		private bool _ccsEnabled;
		private bool _pictureMute;
        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
		/// <summary>
		/// _identify, _freeze, _enableBlanking and _conditioning are not reset by ResetDefaults.
		/// </summary>
		private bool _identify;
		private bool _freeze;
		private bool _segmentation;
		private bool _sizeposEnable;
		private bool _sizePosAspectLock;
		private bool _enableBlanking;
		private bool _conditioning;

		/// <summary>
		/// DHCP flags for the two interfaces; neither is reset by ResetDefaults.
		/// </summary>
		private bool _controlDHCP;
		private bool _lanDHCP;

		/// <summary>
		/// Warp freeze and overlay flags, written by their data commands and echoed as booleans;
		/// ResetDefaults leaves both alone.
		/// </summary>
		private bool _warpFreeze;
		private bool _warpOverlay;

        /// <summary>
        /// Gamut tables allocated once and filled in place with Array.Copy. The properties hand out
        /// these same array objects, and ResetDefaults reallocates them only when they are null, so
        /// their contents survive a reset.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;

        /// <summary>
        /// Attached to every reply packet. It is null until Connect copies the MAC from
        /// ProjectorInformation.
        /// </summary>
        private string _mac;

        #endregion       

        #region	Constructors

        /// <summary>
        /// Seeds only the identity, network and telemetry values. It does not call ResetDefaults,
        /// so enum settings stay at their zero values until Connect runs it.
        /// </summary>
        public ProjectorHost()
        {
            _modelName = String.Empty;
            // Reported by the version queries until a client sends its own strings for these
            // commands.
            _swVersion = "Version 49.43 sp6";
            _fwVersion = "D";
            _romVersion = "3";
            _lensVersion = "MR_NXP_E09";
            _boardID = "20";
            _seqVersion = "0.01(5120)";

			// Starting addresses. Both masks have 24 bits set, and DHCP starts off because the
			// bool fields default to false.
			_lanIP = "192.168.0.100";
			_lanSubnet = "255.255.255.0";
			_controlIP = "192.168.0.102";
			_controlSubnet = "255.255.255.0";

			// Starting readings, returned by the InLetTemp and DMDTemp queries until a data
			// command replaces them.
			_inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
			// A 1 by 1 array means a single unit. These values are repeated in ResetDefaults.
			_arrayWidth = 1;
			_arrayHeight = 1;
			// The PIP position starts at 50 on each axis, matching the value ResetDefaults
			// restores.
			_pipHposition = 50;
			_pipVposition = 50;

            _power = false;

            // The literal 8 equals MCGD_TABLE_SIZE. All three arrays must exist before any
            // MCGDData or TCGD command arrives, because the handler copies into them without a
            // null check.
            _mcgdData = new float[8];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }		

		#endregion

        #region IReonVXWarpProjector Implementation

		/// <summary>
		/// Always reports warping as on. The setter discards its value so that the interface stays
		/// satisfied.
		/// </summary>
		public bool WarpEnabled
		{
			get { return true; }
			set {}
		}
		/// <summary>
		/// The processor, connection type and port are fixed answers and do not depend on any
		/// setting.
		/// </summary>
		public WarpProcessor Processor
		{
			get { return WarpProcessor.ReonVX; }
		}
		public WarpConnectionType ConnectionType
		{
			get { return WarpConnectionType.TcpIP; }
		}
		/// <summary>
		/// Reads _lanIP directly, so a LanIP command or a LanIP property set also changes the
		/// address reported here.
		/// </summary>
		public string ConnectionIP
		{
			get { return _lanIP; }
		}
		public int ConnectionPort
		{
			// Fixed port, unaffected by any command.
			get { return 30000; }
		}
		/// <summary>
		/// Serial port is irrelevant because the connection type is TcpIP. It returns an empty
		/// string, and the setter discards its value.
		/// </summary>
		public string ComPort
		{
			get { return String.Empty; }
			set {}
		}
		/// <summary>
		/// Always true, so callers that check for overlay support will also use the WarpOverlay
		/// flag.
		/// </summary>
		public bool SupportsOverlay
		{
			get { return true; }
		}

		/// <summary>
		/// Read-only; changes only when an InLetTemp data packet is parsed, or when ResetDefaults
		/// puts back 21.
		/// </summary>
		public int InletTemp
		{
			get { return _inletTemp; }
		}
		/// <summary>
		/// Read-only; changes only through a DMDTemp data packet, or when ResetDefaults puts back
		/// 33.
		/// </summary>
		public int DmdTemp
		{
			get { return _dmdTemp; }
		}
		/// <summary>
		/// The version and board properties are read-only here; only the matching data commands can
		/// replace their strings.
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
		/// Replaces the whole point. The command handler instead updates X and Y separately through
		/// EdgeBlendBLUX1 and EdgeBlendBLUY1.
		/// </summary>
		public Point EdgeBlendBluReducedTLXY1
		{
			get { return _edgeBlendBluReducedTLXY1; }
			set { _edgeBlendBluReducedTLXY1 = value; }
		}

		/// <summary>
		/// Second corner, settable in one step here or per axis through EdgeBlendBLUX2 and
		/// EdgeBlendBLUY2.
		/// </summary>
		public Point EdgeBlendBluReducedTRXY2
		{
			get { return _edgeBlendBluReducedTRXY2; }
			set { _edgeBlendBluReducedTRXY2 = value; }
		}

		/// <summary>
		/// Third corner, settable in one step here or per axis through EdgeBlendBLUX3 and
		/// EdgeBlendBLUY3.
		/// </summary>
		public Point EdgeBlendBluReducedBLXY3
		{
			get { return _edgeBlendBluReducedBLXY3; }
			set { _edgeBlendBluReducedBLXY3 = value; }
		}

		/// <summary>
		/// Fourth corner, settable in one step here or per axis through EdgeBlendBLUX4 and
		/// EdgeBlendBLUY4.
		/// </summary>
		public Point EdgeBlendBluReducedBRXY4
		{
			get { return _edgeBlendBluReducedBRXY4; }
			set { _edgeBlendBluReducedBRXY4 = value; }
		}

		/// <summary>
		/// The four edge-blend widths are plain stored integers with no range check; they are
		/// echoed exactly as set, and ResetDefaults zeroes them.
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
		/// The Blu values mirror the EdgeBlendBLU commands one to one. The MiddleL and MiddleR
		/// properties map to the _edgeBlendBluML and _edgeBlendBluMR fields.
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
		/// Stored as sent and echoed as a boolean; ResetDefaults clears it.
		/// </summary>
		public bool Segmentation
		{
			get { return _segmentation; }
			set { _segmentation = value; }
		}
		
		/// <summary>
		/// Array dimensions are not checked against the HSet and VSet indices, so any combination
		/// is stored.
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
		/// Property name and field name differ: this exposes _displayMode.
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
        /// The PIP, system and sharpness enums below are stored exactly as given; the command path
        /// casts incoming integers to these enums without checking their range.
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

		/// <summary>
		/// The PIP offsets are integers echoed unchanged; 50 is the value both the constructor and
		/// ResetDefaults restore.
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
		
		/// <summary>
		/// VGA sampling and phase are stored as sent. AutoVGA commands only produce an empty reply
		/// and do not change them.
		/// </summary>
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
		/// Backed by a bool, while the CCSEnabled command carries it as the integers 1 and 0.
		/// </summary>
		public bool CcsEnabled
		{
			get { return _ccsEnabled; }
			set { _ccsEnabled = value; }
		}

		/// <summary>
		/// Read-only; only the Lamp1Status data command changes this.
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
		/// Size and position settings. ResetDefaults turns the feature off, sets the scope to
		/// Global and turns the aspect lock on.
		/// </summary>
		public bool SizePositionEnable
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
        /// ResetDefaults clears this flag, but it leaves the four blanking edges as they were.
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
		/// Stored and echoed without a range check; ResetDefaults never changes it.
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
		
		/// <summary>
		/// Plain integer that ResetDefaults never resets, unlike CompensationMode, whose reply is a
		/// text token.
		/// </summary>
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
		/// The VerticalMode command turns a text token into this enum and turns it back into a
		/// token when it replies.
		/// </summary>
		public VerticalMode VerticalMode
		{
			get { return _verticalMode; }
			set { _verticalMode = value; }
		}

		/// <summary>
		/// Network settings are stored as given, with no address validation, and do not change how
		/// this host actually listens.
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

		public string LanIP
		{
			get { return _lanIP; }
			set { _lanIP = value; }
		}
		
		public string LanSubnet
		{
			get { return _lanSubnet; }
			set { _lanSubnet = value; }
		}

		public bool LanDHCP
		{
			get { return _lanDHCP; }
			set { _lanDHCP = value; }
		}

		/// <summary>
		/// WarpSlot is reset to Off by ResetDefaults; WarpInput, WarpOverlay and WarpFreeze are
		/// not.
		/// </summary>
		public WarpSlot WarpSlot
		{
			get { return _warpSlot; }
			set { _warpSlot = value; }
		}

		public WarpInput WarpInput
		{
			get { return _warpInput; }
			set { _warpInput = value; }
		}

		public bool WarpOverlay
		{
			get { return _warpOverlay; }
			set { _warpOverlay = value; }
		}

		public bool WarpFreeze
		{
			get { return _warpFreeze; }
			set { _warpFreeze = value; }
		}

		#endregion

		#region ReonVXProjector Implementation

		/// <summary>
		/// Runs in two passes over the same command. The first pass stores a value only for data
		/// packets; the second always fills e.Response. A set therefore gets a reply that echoes
		/// what was stored, and a plain query gets the current value. The base handler runs last,
		/// with the reply already in place.
		/// </summary>
		protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
		{
			// Only a data packet carries a value to store. Queries skip this whole block and go
			// straight to the reply switch.
			if(e.Command.IsDataPacket)
			{
				switch(e.Command.Command)
				{
					// Shutter, Power and LampMode all pass the full current triple to
					// UpdateProjectorStatus, so the reported status always reflects all three
					// fields together.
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
					// The input number is stored with no range check and echoed as given.
					case ProjectorCommand.Input:	
						_input = e.Command.GetIntegerValue();
						break;
					// The projector sends the test pattern as its integer code, which is cast to the enum.
					case ProjectorCommand.TestPattern:	
						_testPattern = (TestPattern) e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Brightness:	
						_brightness = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Contrast:		
						_contrast = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Gamma:			
						_degammaTable = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Hue:			
						_hue = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Saturation:	
						_saturation = e.Command.GetIntegerValue();
						break;
					// Integer commands are cast straight to their enum. C# allows any integer in
					// such a cast, so a number with no named member is still stored and later
					// echoed unchanged.
					case ProjectorCommand.BlackLevelOffset:	
						_blackLevelOffset = (BlackLevelOffset) e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Sharpness:		
						_sharpness = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ColorTemp:		
						_colorTemp = (ColorTemp) e.Command.GetIntegerValue();
						break;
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
					case ProjectorCommand.AspectRatio:	
						_aspectRatio = (AspectRatio) e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HPosition:		
						_horzPosition = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VPosition:		
						_vertPosition = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.GeometryEngine: 
						_geometryEngine = (GeometryEngine) e.Command.GetIntegerValue();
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
					// Each corner coordinate has its own command. Assigning .X or .Y works here
					// because the target is a struct field; the same assignment through a Corner4
					// property would not compile.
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
					case ProjectorCommand.Rotation:		
						_rotation = e.Command.GetIntegerValue();
						break;
					// Stored from a plain integer, while WarpInput below is decoded from a text
					// token.
					case ProjectorCommand.WarpSlot:
						_warpSlot = (WarpSlot) e.Command.GetIntegerValue();
						break;
					// Enable3D is only stored and echoed; nothing else in this class reads
					// _3dEnable.
					case ProjectorCommand.Enable3D:
						_3dEnable = e.Command.GetBoolValue();
						break;						
					case ProjectorCommand.FrameMultiplier3D:	
						_3dFrameMultiplier = (FrameMultiplier3D) e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Format3D:	
						// Format3D arrives as a token but is answered from a fixed local list, so
						// the token list and the reply list must agree in order.
						_3dFormat =	(Format3D) e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
						break;
					case ProjectorCommand.DarkTime3D:	
						_3dDarkTime =	(DarkTime3D) e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SynchOffset3D:	
						_3dSynchOffset =	e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SynchPolarity3D:	
						// The set path decodes with GetParameterValues, from which the reply looks
						// up its text.
						_3dSynchPolarity = (SynchPolarity3D) e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
						break;
					case ProjectorCommand.Dominance3D:	
						_3dDominance = (Dominance3D) e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
						break;
					case ProjectorCommand.LampPower:	
						_lampPower = e.Command.GetIntegerValue();
						break;
					// Lamp hours are kept as the raw text sent, not parsed, and are echoed back
					// exactly as received.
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
					// Starts counts are overwritten by these sets, but Connect reseeds them from
					// the lamp count on the next connection.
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
					case ProjectorCommand.Orientation:	
						_orientation = (Orientation) e.Command.GetIntegerValue();
						break;
				    case ProjectorCommand.DviBoostEq:
				        _dviBoostEq = e.Command.GetBoolValue();
				        break;
				    case ProjectorCommand.DigitalColorSpace:
						_digitalColorSpace = (DigitalColorSpace) e.Command.GetIntegerValue();
						break;
				    case ProjectorCommand.DigitalRange:
						_digitalRange = (DigitalRange) e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DviPort:
						_dviPort = (DviPort) e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ComponentColorSpace:
						_componentColorSpace = (ComponentColorSpace) e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ComponentSyncType:
						_componentMode = (ComponentSyncType) e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Stream3GSDI:
						_3gsdiStream = (Stream3GSDI) e.Command.GetIntegerValue();
						break;
					// A set here overwrites the reported version until another set arrives.
					// ResetDefaults keeps it, because it only fills nulls.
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
					// Changes only the reported name. _modelID, taken from ProjectorInformation,
					// stays the same.
					case ProjectorCommand.ModelName:
						_modelName = e.Command.GetStringValue();
						break;
					case ProjectorCommand.Serial:
						_serialNo = e.Command.GetStringValue();
						break;
                    case ProjectorCommand.RedDmd:
                        _redDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.GreenDmd:
                        _greenDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.BlueDmd:
                        _blueDMD = e.Command.GetBoolValue();
                        break;
                    // GetFloatValues splits on commas. At most eight values are copied, and extra
                    // ones are dropped. For example, five values fill slots 0 to 4, while slots 5
                    // to 7 keep their earlier contents (zero after construction).
                    case ProjectorCommand.MCGDData:
                        var mcgd = e.Command.GetFloatValues(',');
                        Array.Copy(mcgd, _mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                        break;
                    // For a 14-value list, positions 6 and 7 swap with 12 and 13 before storing.
                    // If the sent values have 0.30 at index 6 and 0.64 at index 12, _tcgd1Data[6]
                    // holds 0.64 and _tcgd1Data[12] holds 0.30. The reply swaps them back.
                    case ProjectorCommand.TCGD1Data:
                        var tcgd1 = e.Command.GetFloatValues(',');
						if (tcgd1.Length == TCGD_TABLE_SIZE)
						{
							float temp12 = tcgd1[12];
							float temp13 = tcgd1[13];
							tcgd1[12] = tcgd1[6];
							tcgd1[13] = tcgd1[7];
							tcgd1[6] = temp12;
							tcgd1[7] = temp13;
						}
                        // A list of any other length skips the swap and is copied as far as it
                        // goes, up to fourteen values. Unfilled slots keep their previous
                        // contents.
                        Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                        break;
                    // Same storage rule as TCGD1Data, applied to the second table.
                    case ProjectorCommand.TCGD2Data:
                        var tcgd2 = e.Command.GetFloatValues(',');
						if (tcgd2.Length == TCGD_TABLE_SIZE)
						{
							float temp12 = tcgd2[12];
							float temp13 = tcgd2[13];
							tcgd2[12] = tcgd2[6];
							tcgd2[13] = tcgd2[7];
							tcgd2[6] = temp12;
							tcgd2[7] = temp13;
						}
                        Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.Gamut:
                        _gamutTable = (Gamut) e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern = (FormatterPattern) e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                        break;
                    case ProjectorCommand.Indentify:
                        _identify = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue();
                        break;
					// The temperature arrives as text and only the part before the first '?' is
					// parsed. For "27?", Split gives "27", which is stored as 27.
					// Text without a '?' is parsed whole, and non-digits make int.Parse throw.
					case ProjectorCommand.InLetTemp: {
						String resp = e.Command.GetStringValue();
						_inletTemp = int.Parse(resp.Split('?')[0]);
						break;
					}
					// Same parsing rule as InLetTemp: "41?" stores 41.
					case ProjectorCommand.DMDTemp: {
						String resp = e.Command.GetStringValue();
						_dmdTemp = int.Parse(resp.Split('?')[0]);
						break;
					}

					// Edge-blend widths are stored as sent, with no check against the array size
					// or against each other.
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
					// Each reduced-area coordinate has its own command, so a corner point can be
					// half-updated between the X and Y sets.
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

					case ProjectorCommand.EdgeBlendBlending: 
						_edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
						break;

					// Stored and echoed as a boolean with no further effect in this class.
					case ProjectorCommand.Segmentation:	 	
						_segmentation = e.Command.GetBoolValue();
						break;

					// Array size and position indices are stored independently; a position outside
					// the stated size is accepted.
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

					case ProjectorCommand.VGASamples:	 	
						_vgaSamples = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VGAPhase:		 	
						_vgaPhase = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Overscan:		 	
						_overScan = (Overscan) e.Command.GetIntegerValue();
						break;
					// The PIP enums are cast from integers, and their replies go back as the same
					// integers.
					case ProjectorCommand.PipInput		:	 	
						_pipInput = (PipInput) e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.PipMode		:	 	
						_pipMode = (PipMode) e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.PipSize		:	 	
						_pipSize = (PipSize) e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.PipPosition:		 
						_pipPosition = (PipPosition) e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.PipHPosition:	 
						_pipHposition = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.PipVPosition:	 
						_pipVposition = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SystemConfig:	 
						_systemConfig = (SystemConfig) e.Command.GetIntegerValue();
						break;

					case ProjectorCommand.Detail:	 
						_detail = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.LumaSharpness:	 	
						_ltiLevel = (LumaSharpness) e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ChromaSharpness:	 	
						_ctiLevel = (ChromaSharpness) e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.RecursiveNR:	 	
						_trnrLevel = (RecursiveNR) e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.MosquitoNR:	 	
						_mnrLevel = (MosquitoNR) e.Command.GetIntegerValue();
						break;

					// Only the integer 1 turns CCS on. Any other value, such as 2, stores false,
					// and a query then answers 0.
					case ProjectorCommand.CCSEnabled: 
						_ccsEnabled = e.Command.GetIntegerValue() == 1;
						break;

					case ProjectorCommand.Latency:	 	
						_displayMode = (Latency) e.Command.GetIntegerValue();
						break;

					case ProjectorCommand.SCurvePower:		 
						_scurvePower = e.Command.GetIntegerValue();
						break;
					// The only way lamp stages change; the LampNStage properties have no setters.
					case ProjectorCommand.Lamp1Status:	 	
						_lamp1Stage = (LampStage) e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp2Status:	 	
						_lamp2Stage = (LampStage) e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp3Status:	 	
						_lamp3Stage = (LampStage) e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp4Status:	 	
						_lamp4Stage = (LampStage) e.Command.GetIntegerValue();
						break;
					// Size and position flags and sizes are stored as given. Nothing here applies
					// them to the corner or keystone values.
					case ProjectorCommand.SizePosEnable:	 	
						_sizeposEnable = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.SizePosScope : 	
						_sizePosScope = (SizePosScope) e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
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

					case ProjectorCommand.IRAddress: 
						_irAddress = e.Command.GetIntegerValue();
						break;

					// Stored from the text token resolved through the same list the reply
					// looks its token up in.
					case ProjectorCommand.CompensationMode:	 	
						_compensationMode = (CompensationMode) e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
						break;

					case ProjectorCommand.Compensation: 
						_compensation = e.Command.GetIntegerValue();
						break;

					case ProjectorCommand.Conditioning:
						_conditioning = e.Command.GetBoolValue();
						break;

					// Decoded from a text token, like WarpInput, so the enum's order must follow
					// GetCommandValues for this command.
					case ProjectorCommand.VerticalMode:
						_verticalMode = (VerticalMode) e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
						break;

					// Addresses are stored as the raw text sent, with no format check.
					case ProjectorCommand.LanIP:				// IP Settings
						_lanIP = e.Command.GetStringValue();
						break;
					case ProjectorCommand.LanSubnet:				// Subnet Settings
						_lanSubnet = e.Command.GetStringValue();
						break;
					case ProjectorCommand.LanDHCP:				// IP DHCP Settings
						_lanDHCP = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.ControlIP:				// IP Settings
						_controlIP = e.Command.GetStringValue();
						break;
					case ProjectorCommand.ControlSubnet:				// Subnet Settings
						_controlSubnet = e.Command.GetStringValue();
						break;
					case ProjectorCommand.ControlDHCP:				// IP DHCP Settings
						_controlDHCP = e.Command.GetBoolValue();
						break;

					case ProjectorCommand.WarpInput:				// Sets Warp Input & Overlay Signal
						_warpInput = (WarpInput) e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
						break;
					case ProjectorCommand.WarpFreeze:				// Warp Freeze
						_warpFreeze = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.WarpOverlay:				// Warp Overlay
						_warpOverlay = e.Command.GetBoolValue();
						break;
				}
			}

			// Runs for every command, whether it was a set or a query. Each case wraps the current
			// field value in a new DataPacket tagged with _mac.
			switch (e.Command.Command)
			{
				case ProjectorCommand.Input:
					// Enum fields are sent as their integer values, so an unnamed value stored by
					// an earlier cast goes back unchanged.
					e.Response = new DataPacket(e.Command.Command, _input, _mac);
					break;
				case ProjectorCommand.TestPattern:
					e.Response = new DataPacket(e.Command.Command, (int) _testPattern, _mac);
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
					e.Response = new DataPacket(e.Command.Command, (int) _blackLevelOffset, _mac);
					break;
				case ProjectorCommand.Sharpness:     
					e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);
					break;
				case ProjectorCommand.ColorTemp:     
					e.Response = new DataPacket(e.Command.Command, (int) _colorTemp, _mac);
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
					e.Response = new DataPacket(e.Command.Command, (int) _aspectRatio, _mac);
					break;
				case ProjectorCommand.HPosition:     
					e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac);
					break;
				case ProjectorCommand.VPosition:     
					e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac);
					break;
				case ProjectorCommand.GeometryEngine:     
					e.Response = new DataPacket(e.Command.Command, (int) _geometryEngine, _mac);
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
					e.Response = new DataPacket(e.Command.Command, (int) _warpSlot, _mac);
					break;
				case ProjectorCommand.Enable3D:		
					e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
					break;
				case ProjectorCommand.FrameMultiplier3D:     
					e.Response = new DataPacket(e.Command.Command, (int) _3dFrameMultiplier, _mac);
					break;
				case ProjectorCommand.Format3D:     
					// Picks the reply text by the enum's integer value: a value of 2 is sent as
					// "fpack". Any value outside 0 to 4 makes the index throw.
					string[] format3DParameters = new string[] { "auto", "seq", "fpack", "tab", "sbs" };
					e.Response = new DataPacket(e.Command.Command, format3DParameters[(int) _3dFormat], _mac);
					break;
				case ProjectorCommand.DarkTime3D:     
					e.Response = new DataPacket(e.Command.Command, (int) _3dDarkTime, _mac);
					break;
				case ProjectorCommand.SynchOffset3D:     
					e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
					break;
				case ProjectorCommand.SynchPolarity3D:     
					// The reply is the text at the enum's integer index in the parameter list, not
					// the number itself.
					string[] syn3DPar = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
					e.Response = new DataPacket(e.Command.Command, syn3DPar[(int) _3dSynchPolarity], _mac);
					break;
				case ProjectorCommand.Dominance3D:     
					string[] dom3DPage = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
					e.Response = new DataPacket(e.Command.Command, dom3DPage[(int) _3dDominance], _mac);
					break;
				// A LampMode query also refreshes the status, unlike other queries, so the status
				// is republished even when nothing changed.
				case ProjectorCommand.LampMode:
					e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
					UpdateProjectorStatus(_power, _pictureMute, _lampMode);
					break;
				case ProjectorCommand.LampPower:     
					e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);
					break;
				case ProjectorCommand.Orientation:
					e.Response = new DataPacket(e.Command.Command, (int) _orientation, _mac);
					break;
			    case ProjectorCommand.DviBoostEq:
			        e.Response = new DataPacket(e.Command.Command, _dviBoostEq, _mac);
			        break;
			    case ProjectorCommand.DigitalColorSpace:
				    e.Response = new DataPacket(e.Command.Command, (int) _digitalColorSpace, _mac);
				    break;
		        case ProjectorCommand.DigitalRange:
			        e.Response = new DataPacket(e.Command.Command, (int) _digitalRange, _mac);
			        break;
				case ProjectorCommand.DviPort:     
					e.Response = new DataPacket(e.Command.Command, (int) _dviPort, _mac);
					break;
				case ProjectorCommand.ComponentColorSpace:
					e.Response = new DataPacket(e.Command.Command, (int) _componentColorSpace, _mac);
					break;
				case ProjectorCommand.ComponentSyncType:
					e.Response = new DataPacket(e.Command.Command, (int) _componentMode, _mac);
					break;
				case ProjectorCommand.Stream3GSDI:     
					e.Response = new DataPacket(e.Command.Command, (int) _3gsdiStream, _mac);
					break;
				// The shutter goes back as a bool, while power below goes back as lower-case text.
				case ProjectorCommand.Shutter:     
					e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
					break;
				case ProjectorCommand.Power:     
					// Converted to text, so the reply carries "true" or "false". Boolean.ToString
					// gives "True" or "False", and ToLowerInvariant lowers it without depending on
					// culture.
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
                    e.Response = new DataPacket(e.Command.Command, (int) _gamutTable, _mac);
				    break;
                case ProjectorCommand.FormatterPattern:
                    e.Response = new DataPacket(e.Command.Command, (int) _formatterPattern, _mac);
                    break;
                case ProjectorCommand.Indentify:
                    e.Response = new DataPacket(e.Command.Command, _identify, _mac);
                    break;
                case ProjectorCommand.Freeze:
                    e.Response = new DataPacket(e.Command.Command, _freeze, _mac);
                    break;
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
				// Temperatures are echoed as integers even though the set path receives them as
				// text ending in '?'.
				case ProjectorCommand.InLetTemp:
					e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac);
					break;
				case ProjectorCommand.DMDTemp:
					e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);
					break;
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
					e.Response = new DataPacket(e.Command.Command, (int) _edgeBlendBlending, _mac);
					break;
				
				case ProjectorCommand.Segmentation:
					e.Response = new DataPacket(e.Command.Command, _segmentation, _mac);
					break;
				
				case ProjectorCommand.ArrayHeight:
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
					e.Response = new DataPacket(e.Command.Command, (int) _overScan, _mac);
					break;
				case ProjectorCommand.PipInput:
					e.Response = new DataPacket(e.Command.Command, (int) _pipInput, _mac);
					break;
				case ProjectorCommand.PipMode:
					e.Response = new DataPacket(e.Command.Command, (int) _pipMode, _mac);
					break;
				case ProjectorCommand.PipSize:
					e.Response = new DataPacket(e.Command.Command, (int) _pipSize, _mac);
					break;
				case ProjectorCommand.PipPosition:
					e.Response = new DataPacket(e.Command.Command, (int) _pipPosition, _mac);
					break;
				case ProjectorCommand.PipHPosition:
					e.Response = new DataPacket(e.Command.Command,  _pipHposition, _mac);
					break;
				case ProjectorCommand.PipVPosition:
					e.Response = new DataPacket(e.Command.Command, _pipVposition, _mac);
					break;
				case ProjectorCommand.SystemConfig:
					e.Response = new DataPacket(e.Command.Command, (int) _systemConfig, _mac);
					break;

				case ProjectorCommand.Detail:
					e.Response = new DataPacket(e.Command.Command, _detail, _mac);
					break;
				case ProjectorCommand.LumaSharpness:
					e.Response = new DataPacket(e.Command.Command, (int) _ltiLevel, _mac);
					break;
				case ProjectorCommand.ChromaSharpness:
					e.Response = new DataPacket(e.Command.Command, (int) _ctiLevel, _mac);
					break;
				case ProjectorCommand.RecursiveNR:
					e.Response = new DataPacket(e.Command.Command, (int) _trnrLevel, _mac);
					break;
				case ProjectorCommand.MosquitoNR:
					e.Response = new DataPacket(e.Command.Command, (int) _mnrLevel, _mac);
					break;

				// Maps the bool back to the integer form the set path reads: true goes out as 1,
				// false as 0.
				case ProjectorCommand.CCSEnabled: 
					e.Response = new DataPacket(e.Command.Command, _ccsEnabled ? 1 : 0, _mac);
					break;

				case ProjectorCommand.Latency:	 	
					e.Response = new DataPacket(e.Command.Command, (int) _displayMode, _mac);
					break;

				case ProjectorCommand.SCurvePower:		 
					e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac);
					break;
				case ProjectorCommand.SizePosEnable:	 	
					e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac);
					break;
				case ProjectorCommand.SizePosScope : 	
					// Scope goes back as the text at its integer index in the command's value
					// list, so that list must hold at least as many entries as there are scope
					// values.
					string[] sizepospars = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, sizepospars[(int) _sizePosScope], _mac);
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
				case ProjectorCommand.BlankingEnable :	 	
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
					// Same token lookup as SizePosScope; the set path resolved the token
					// through the same list.
					string[] compmodepars = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, compmodepars[(int) _compensationMode], _mac);
					break;

				case ProjectorCommand.Compensation:

					e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
					break;

				case ProjectorCommand.Conditioning:
					e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
					break;

				case ProjectorCommand.VerticalMode:
					// Inverse of the GetEnumValue decode in the first pass, using the same value
					// list, so a token that was sent comes back identical.
					string[] vertModeParameters = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, vertModeParameters[(int) _verticalMode], _mac);
					break;
				case ProjectorCommand.Lamp1Status:
					e.Response = new DataPacket(e.Command.Command, (int) _lamp1Stage, _mac);
					break;
				case ProjectorCommand.Lamp2Status:
					e.Response = new DataPacket(e.Command.Command, (int) _lamp2Stage, _mac);
					break;
				case ProjectorCommand.Lamp3Status:
					e.Response = new DataPacket(e.Command.Command, (int) _lamp3Stage, _mac);
					break;
				case ProjectorCommand.Lamp4Status:
					e.Response = new DataPacket(e.Command.Command, (int) _lamp4Stage, _mac);
					break;
				case ProjectorCommand.LanIP:				// IP Settings
					e.Response = new DataPacket(e.Command.Command, _lanIP, _mac);
					break;
				case ProjectorCommand.LanSubnet:				// Subnet Settings
					e.Response = new DataPacket(e.Command.Command, _lanSubnet, _mac);
					break;
				case ProjectorCommand.LanDHCP:				// IP DHCP Settings
					e.Response = new DataPacket(e.Command.Command, _lanDHCP, _mac);
					break;
				case ProjectorCommand.ControlIP:				// IP Settings
					e.Response = new DataPacket(e.Command.Command, _controlIP, _mac);
					break;
				case ProjectorCommand.ControlSubnet:				// Subnet Settings
					e.Response = new DataPacket(e.Command.Command, _controlSubnet, _mac);
					break;
				case ProjectorCommand.ControlDHCP:				// IP DHCP Settings
					e.Response = new DataPacket(e.Command.Command, _controlDHCP, _mac);
					break;
				case ProjectorCommand.WarpInput:				// Sets Warp Input & Overlay Signal
						// Inverse of the decode in the first pass: the stored enum's integer picks
						// the token to send back.
						string[] warpInputParameters = ProjectorParameters.GetCommandValues(e.Command.Command);
						e.Response = new DataPacket(e.Command.Command, warpInputParameters[(int) _warpInput], _mac);
						break;
				case ProjectorCommand.WarpFreeze:				// Warp Freeze
					e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
					break;
				case ProjectorCommand.WarpOverlay:				// Warp Overlay
					e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
					break; 

				// Lens, nudge, calibration, AutoVGA and reset actions change no state here. They
				// get a reply with no value, only the command and MAC.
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
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				// UserData is not stored; the reply returns whatever value the command carried.
				case ProjectorCommand.UserData:
					e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
					break;
                case ProjectorCommand.MCGDData:
                    // Always formats all eight slots with three decimals, using the invariant
                    // culture, so the decimal separator is always a point. For example, 0.31274 is sent as
                    // "0.313", and untouched slots are sent as "0.000".
                    var mcgd = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", 
                        _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3],
                        _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                    e.Response = new DataPacket(e.Command.Command, mcgd, _mac);
                    break;
                case ProjectorCommand.TCGD1Data:
							// Reverses the swap made on store: slots 12 and 13 are sent at
							// positions 6 and 7, and slots 6 and 7 at positions 12 and 13. A
							// 14-value list sent in therefore comes back in its original order,
							// rounded to three decimals.
							var tcgd1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
								_tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[12], _tcgd1Data[13],
								_tcgd1Data[8], _tcgd1Data[9], _tcgd1Data[10], _tcgd1Data[11], _tcgd1Data[6], _tcgd1Data[7]);
                            e.Response = new DataPacket(e.Command.Command, tcgd1, _mac);
                    break;
                case ProjectorCommand.TCGD2Data:
							// Same reordering as TCGD1Data, so the second table also round-trips
							// in its original order.
							var tcgd2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
								_tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[12], _tcgd2Data[13],
								_tcgd2Data[8], _tcgd2Data[9], _tcgd2Data[10], _tcgd2Data[11], _tcgd2Data[6], _tcgd2Data[7]);
                            e.Response = new DataPacket(e.Command.Command, tcgd2, _mac);
                    break;
                // Any command without a case here gets the text "Unknown command" and the Invalid
                // error flag, even if the first pass stored a value for it.
                default:
					e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
					e.Response.SetPacketError(DataPacket.PacketError.Invalid);
					break;
			}

            // Called after e.Response is filled, so the base handler receives the completed reply.
            base.OnCommandReceived(sender, e);
		}

		/// <summary>
		/// Lets the base class open the connection, then rebuilds local state only if that
		/// succeeded. Identity is applied after ResetDefaults so that the reset cannot overwrite
		/// it.
		/// </summary>
		public override bool Connect(ProjectorInformation projectorInfo)
        {
            // Must run first, because IsConnected is checked right after it to decide whether to
            // seed any state.
            base.Connect(projectorInfo);

            if (IsConnected)
			{
				// Reset all varables
                ResetDefaults();

				// These values from ProjectorInformation replace whatever a previous connection or
				// earlier commands left behind.
				_mac = projectorInfo.MAC;
				// The enum member's name becomes the reported model name.
				_modelName = projectorInfo.ModelID.ToString();
				_modelID = projectorInfo.ModelID;
				_serialNo = projectorInfo.SerialNo;
                // Publishes the state right after the reset: power as before, shutter open and
                // lamp mode 0.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // A new Random is created on each connect, so each connection gets fresh lamp
                // serials.
                Random rnd = new Random();

				// Only lamp counts 1, 2 and 4 seed lamp data. Any other count leaves serials and
				// hours as ResetDefaults left them, and starts at 0.
				switch (projectorInfo.LampCount)
                {
                    case 1:
                        // Next(1111111, 9999999) always yields a seven-digit number, and Substring
                        // keeps its first six digits. For example, 5830472 gives "583047",
                        // producing "WXG1583047".
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "10";
                        _lamp1Starts = 11;
                        break;
                    case 2:
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "20";
                        _lamp2Hours = "20";
                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;
                    case 4:
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp3SerialNo = "WXG3" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp4SerialNo = "WXG4" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "40";
                        _lamp2Hours = "40";
                        _lamp3Hours = "40";
                        _lamp4Hours = "40";
                        _lamp1Starts = 41;
                        _lamp2Starts = 42;
                        _lamp3Starts = 43;
                        _lamp4Starts = 44;
                        break;
                }

                // Always true for this class, so the 3D board and firmware strings are set on
                // every successful connect.
                if (Is3DProjector)
				{
					_fwVersion3d = "F 3D";
					_boardID3d = "20 3D";
				}
			}

			// Returns IsConnected, so callers learn whether the connection worked.
			return IsConnected;
		}

		/// <summary>
		/// Restores picture, geometry, 3D, blending, PIP, lamp stage and lamp start values to fixed
		/// defaults. It leaves power, network, blanking edges, IR address, compensation, warp input
		/// and flags, version strings and gamut table contents as they were.
		/// </summary>
		public void ResetDefaults()
		{
            _3dFrameMultiplier = FrameMultiplier3D.X2;
            _formatterPattern = TitanLED3D.FormatterPattern.White;
            _blackLevelOffset = TitanLED3D.BlackLevelOffset.IRE;
            _digitalColorSpace = TitanLED3D.DigitalColorSpace.RGB;
            _digitalRange = TitanLED3D.DigitalRange.Full;
            _componentColorSpace = TitanLED3D.ComponentColorSpace.RGB;
            _componentMode = TitanLED3D.ComponentSyncType.ThreeWire;
            _3dSynchPolarity = TitanLED3D.SynchPolarity3D.Positive;
            _displayMode = TitanLED3D.Latency.LowLatency;
            _edgeBlendBlending = TitanLED3D.EdgeBlendBlending.Off;
            _3dDominance = TitanLED3D.Dominance3D.Left;
            _3dFormat = TitanLED3D.Format3D.Auto;
            _3dDarkTime = TitanLED3D.DarkTime3D.t0us;
            _geometryEngine = Warp.GeometryEngine.Off;
            _testPattern = TitanLED3D.TestPattern.GreyVBars;
            _colorTemp = TitanLED3D.ColorTemp.C5500K;
            _aspectRatio = TitanLED3D.AspectRatio.Source;
            _orientation = TitanLED3D.Orientation.DesktopFront;
            _dviPort = TitanLED3D.DviPort.Digital;
			_overScan = Overscan.P0;
		    _pipInput = TitanLED3D.PipInput.Composite1;
			_pipMode = TitanLED3D.PipMode.Off;
			_pipSize = TitanLED3D.PipSize.Small;
			_pipPosition = TitanLED3D.PipPosition.TopLeft;
			_systemConfig = TitanLED3D.SystemConfig.PIP;
			_3gsdiStream = TitanLED3D.Stream3GSDI.Stream1;
            _gamutTable = Gamut.Peak;
			_ltiLevel = LumaSharpness.Off;
			_ctiLevel = ChromaSharpness.Off;
			_trnrLevel = RecursiveNR.Off;
			_mnrLevel = MosquitoNR.Off;

			// Only nulls become empty strings; existing text, including the constructor's version
			// values, is kept. This ensures that string replies never carry null.
			if (_swVersion == null)	_swVersion = String.Empty;
			if (_fwVersion == null)	_fwVersion = String.Empty;
			if (_fwVersion3d == null)	_fwVersion3d = String.Empty;
			if (_romVersion == null)	_romVersion = String.Empty;
            if (_lensVersion == null) _lensVersion = String.Empty;
			if (_boardID == null)	_boardID = String.Empty;
			if (_boardID3d == null)	_boardID3d = String.Empty;
			if (_seqVersion == null)	_seqVersion = String.Empty;
			if (_modelName == null)	_modelName = String.Empty;
			if (_serialNo == null)	_serialNo = String.Empty;
			if (_lamp1SerialNo == null)	_lamp1SerialNo = String.Empty;
			if (_lamp2SerialNo == null)	_lamp2SerialNo = String.Empty;
			if (_lamp3SerialNo == null)	_lamp3SerialNo = String.Empty;
			if (_lamp4SerialNo == null)	_lamp4SerialNo = String.Empty;
			if (_lamp1Hours == null)	_lamp1Hours = String.Empty;
			if (_lamp2Hours == null)	_lamp2Hours = String.Empty;
			if (_lamp3Hours == null)	_lamp3Hours = String.Empty;
			if (_lamp4Hours == null)	_lamp4Hours = String.Empty;

			// Point.Empty is (0, 0), so every corner and reduced-area coordinate query answers 0
			// after a reset.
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
			_degammaTable = 0;
			_hue= 0;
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
			// PIP offsets return to 50, not 0, matching the constructor.
			_pipHposition = 50;
			_pipVposition = 50;
			_detail = 0;
			_scurvePower = 0;

			_warpSlot = WarpSlot.Off;
			_inletTemp = 21;
			_dmdTemp = 33;
			_lampPower = 100;
			// Lamp starts are zeroed here; Connect then seeds them again from the lamp count.
			_lamp1Starts = 0;
			_lamp2Starts = 0;
			_lamp3Starts = 0;
			_lamp4Starts = 0;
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
			// The array returns to a single 1 by 1 unit at index 0.
			_arrayWidth = 1;
			_arrayHeight = 1;
			_arrayHSet = 0;
			_arrayVSet = 0;

            _ccsEnabled = false;
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three colour channels start enabled, unlike the other boolean settings, which
            // start cleared.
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
			// Aspect lock starts on, and both sizes return to 100.
			_sizePosAspectLock = true;
			_horzSize = 100;
			_vertSize = 100;

            // Arrays are allocated only when null, and their existing contents are not cleared.
            if (_mcgdData == null)      _mcgdData = new float[8];
            if (_tcgd1Data == null)     _tcgd1Data = new float[TCGD_TABLE_SIZE];
            if (_tcgd2Data == null)     _tcgd2Data = new float[TCGD_TABLE_SIZE];
		}

		/// <summary>
		/// Always true, which makes Connect set the 3D firmware and board identifiers.
		/// </summary>
		public override bool Is3DProjector
		{
			get { return true; }
		}

		public override string ModelName
		{
			get { return _modelName; }
		}

		public override ModelType ModelID
		{
			get { return _modelID; }
		}

		public override string SerialNo
		{
			get { return _serialNo; }
		}

		/// <summary>
		/// Publishes status only when the value actually changes, so setting the same value twice
		/// triggers no UpdateProjectorStatus call.
		/// </summary>
		public override bool Shutter
		{
			get
			{ 
				return _pictureMute; 
			}
			set
			{
				if (value != _pictureMute)
				{
					_pictureMute = value;
					UpdateProjectorStatus(_power, _pictureMute, _lampMode);
				}
			}
		}

		/// <summary>
		/// Same change-only rule as Shutter. The Power command path, by contrast, updates status on
		/// every data packet.
		/// </summary>
		public override bool Power
		{
			get
			{ 
				return _power; 
			}
			set
			{
				if (value != _power)
				{
					_power = value;
					UpdateProjectorStatus(_power, _pictureMute, _lampMode);
				}
			}
		}

        /// <summary>
        /// Setting the current value again does nothing; a new value republishes the status triple.
        /// </summary>
        public int LampMode
        {
            get
            { 
                return _lampMode; 
            }
            set
            {
                if (value != _lampMode)
                {
                    _lampMode = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }
		
		/// <summary>
		/// Property name kept as declared; it reads and writes _3dFrameMultiplier.
		/// </summary>
		public FrameMultiplier3D FrameMult1iplier3D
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
		/// Stored with no range check; the Input command path writes the same field.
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

        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Lamp serial properties are read-only. They change through Connect or the LampNSerial
        /// data commands.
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
		/// Returns a copy of the Point struct. Changing .X on the returned value would not change
		/// the stored corner, so assign a whole Point instead.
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

        /// <summary>
        /// Exposes _degammaTable, the same field the Gamma command reads and writes.
        /// </summary>
        public int Gamma
        {
            get { return _degammaTable; }
            set { _degammaTable = value; }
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

        public GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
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

        public int LampPower
        {
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary>
        /// Hours are returned as the stored text, such as "20" after Connect with two lamps.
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
        /// The value Connect seeded, or the last Lamp1Starts set; 0 after a reset with an
        /// unsupported lamp count.
        /// </summary>
        public int Lamp1Starts
        {
            get { return _lamp1Starts; }
        }

        public int Lamp2Starts
        {
            get { return _lamp2Starts; }
        }

        public int Lamp3Starts
        {
            get { return _lamp3Starts; }
        }

        public int Lamp4Starts
        {
            get { return _lamp4Starts; }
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
        /// Fixed at two, matching the two TCGD tables this class keeps.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }

        /// <summary>
        /// Returns the stored array itself. Writes through it change the table that the next
        /// MCGDData reply formats.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Returns the stored array in its internal order, where slots 6 and 7 hold the values that
        /// were sent at 12 and 13.
        /// </summary>
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }

        /// <summary>
        /// Returns the second table's live array, in the same swapped internal order as Tcgd1Data.
        /// </summary>
        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }

		#endregion
	}
}
