/*
 * Emulates a projector on the control link by keeping every setting in private fields.
 * OnCommandReceived handles each incoming packet in two steps: a packet that carries data first
 * writes its value into state, and then a reply for the same command is built from that state. As
 * a result, a Set is echoed with the value just stored, and a Get reports whatever was last set or
 * defaulted. Connect joins the base host, restores defaults, copies identity from the supplied
 * ProjectorInformation, pushes power, shutter and lamp-mode status to the base, and generates lamp
 * details. The public properties read and write the same fields directly; only the Power, Shutter
 * and LampMode setters notify the base.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using DRATEREX.Projector.Model.Insight4K3D240;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Insight4K3D240
{
	/// <summary>
	/// Sealed host for this model that also exposes its colour tables through IGamutData. All state
	/// is per instance. Every reply packet carries the MAC address captured in Connect, so replies
	/// built before Connect carry a null MAC.
	/// </summary>
	public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData
	{
        #region Private Constants
        /// <summary>
        /// Number of floats in the CSC matrix. A CSCMatrix Set must supply at least this many
        /// values, because Array.Copy is asked for exactly twelve. A CSCMatrix Get always formats
        /// all twelve.
        /// </summary>
        private const int CSC_TABLE_SIZE            = 12;
        /// <summary>
        /// Capacity of the MCGD table. Incoming lists are clipped to it: a Set of ten values stores
        /// the first eight, and a Set of five replaces only entries 0 to 4.
        /// </summary>
        private const int MCGD_TABLE_SIZE           = 8;
        /// <summary>
        /// Capacity of each TCGD table. Only an incoming list of exactly this length has its pair
        /// at positions 12-13 exchanged with its pair at 6-7 before it is stored.
        /// </summary>
        private const int TCGD_TABLE_SIZE           = 14;
        /// <summary>
        /// Columns per time-of-day preset row, in the order global, red, green, blue, IR. This
        /// matches the five values of a TODSetting command and the column indices used by the
        /// TODPresetN cases.
        /// </summary>
        private const int TOD_TABLE_SIZE            = 5; // Colour and IR */
        /// <summary>
        /// Rows in _todData, one per TODPreset1 to TODPreset10 command, so preset N is stored in
        /// row N-1.
        /// </summary>
        private const int TOD_PRESETS               = 10;
        #endregion

        #region Private Fields
        /// <summary>
        /// Power, picture mute and lamp mode are the three values passed together to
        /// UpdateProjectorStatus. The other flags below are only stored and echoed. ResetDefaults
        /// does not touch _power, so the power state outlives a reconnect.
        /// </summary>
        private bool                _power;
        /// <summary>
        /// Backs both the Shutter command and the Shutter property; true means the picture is
        /// muted. ResetDefaults sets it back to false.
        /// </summary>
        private bool                _pictureMute;
        /// <summary>
        /// Stored as a bool but carried on the wire as an integer. A CCSEnabled Set of 1 gives true
        /// and any other number gives false; a Get sends 1 or 0.
        /// </summary>
        private bool                _ccsEnabled;
        private bool                _dviBoostEq;
        private bool                _3dEnable;
        private bool                _redDMD;
        private bool                _greenDMD;
        private bool                _blueDMD;
        /// <summary>
        /// _identify and _freeze have no public property. They can be changed only through the
        /// Indentify and Freeze commands, and ResetDefaults leaves them as they were.
        /// </summary>
        private bool                _identify;
        private bool                _freeze;
        private bool                _segmentation;
        private bool                _sizeposEnable;
        private bool                _sizePosAspectLock;
        /// <summary>
        /// ResetDefaults does not clear this flag, so the blanking-enable state from an earlier
        /// session survives a reconnect. The margins and the coordinate string are kept separately.
        /// </summary>
        private bool                _enableBlanking;
        /// <summary>
        /// Also untouched by ResetDefaults, like the two DHCP flags that follow.
        /// </summary>
        private bool                _conditioning;
        /// <summary>
        /// Both DHCP flags are only stored; changing them does not alter the IP or subnet strings
        /// that Gets report.
        /// </summary>
        private bool                _controlDHCP;
        private bool                _lanDHCP;
        private bool                _scalerEnabled;
        private bool                _3dSyncOutEnable;
        private bool                _3dSyncInEnable;

        /// <summary>
        /// Selected input as a plain integer. The protocol value is stored and returned unchanged,
        /// with no range check.
        /// </summary>
        private int                 _input;
        /// <summary>
        /// Lamp mode integer. Besides being echoed, it is passed to UpdateProjectorStatus both when
        /// it is set and every time it is queried.
        /// </summary>
        private int                 _lampMode;
        private int                 _3dSynchOffset;
        /// <summary>
        /// Picture adjustments from here to _blueGain are raw integers copied from Set packets.
        /// ResetDefaults returns them to zero, except _gamma, which it sets to 10.
        /// </summary>
        private int                 _brightness;
        private int                 _contrast;
        private int                 _gamma;
        private int                 _hue;
        private int                 _saturation;
        private int                 _sharpness;
        private int                 _redLift;
        private int                 _greenLift;
        private int                 _blueLift;
        private int                 _redGain;
        private int                 _greenGain;
        private int                 _blueGain;
        /// <summary>
        /// Image position and geometry corrections as raw integers, each set and reported by its
        /// own command and reset to zero.
        /// </summary>
        private int                 _horzPosition;
        private int                 _vertPosition;
        private int                 _horzKeystone;
        private int                 _vertKeystone;
        private int                 _pinBarrel;
        private int                 _rotation;
        /// <summary>
        /// VGA sampling values, stored as sent. The AutoVGA command only acknowledges and does not
        /// change them.
        /// </summary>
        private int                 _vgaSamples;
        private int                 _vgaPhase;
        /// <summary>
        /// Picture-in-picture offsets. The constructor and ResetDefaults both start them at 50.
        /// </summary>
        private int                 _pipHposition;
        private int                 _pipVposition;
        private int                 _detail;
        private int                 _scurvePower;

        /// <summary>
        /// Temperatures are read-only through the properties. An InLetTemp or DMDTemp Set parses
        /// them from text, and ResetDefaults restores 21 and 33.
        /// </summary>
        private int                 _inletTemp;
        private int                 _dmdTemp;
        /// <summary>
        /// Lamp power starts at 100 and resets to 100. The four start counters are reset to zero
        /// and then filled by Connect according to the lamp count.
        /// </summary>
        private int                 _lampPower;
        private int                 _lamp1Starts;
        private int                 _lamp2Starts;
        private int                 _lamp3Starts;
        private int                 _lamp4Starts;

        /// <summary>
        /// Plain edge-blend widths, one per side, each set and reported by its own command and
        /// reset to zero.
        /// </summary>
        private int                 _edgeBlendT;
        private int                 _edgeBlendB;
        private int                 _edgeBlendL;
        private int                 _edgeBlendR;

        /// <summary>
        /// Per-region values for the BLU edge-blend commands, one field per command, all reset to
        /// zero by ResetDefaults.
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
        /// The array size defaults to 1 by 1, while the H and V set indices default to 0.
        /// </summary>
        private int                 _arrayWidth;
        private int                 _arrayHeight;
        private int                 _arrayHSet;
        private int                 _arrayVSet;

        /// <summary>
        /// Size-position sizes. ResetDefaults sets both to 100, together with aspect lock on and
        /// scope Global.
        /// </summary>
        private int                 _horzSize;
        private int                 _vertSize;

        /// <summary>
        /// Blanking margins per side. They are separate from _blankingCoords, which holds the
        /// coordinates as one string; setting one does not change the other.
        /// </summary>
        private int                 _blankingT;
        private int                 _blankingB;
        private int                 _blankingL;
        private int                 _blankingR;

        /// <summary>
        /// _irAddress and _compensation are stored and echoed but left untouched by ResetDefaults.
        /// </summary>
        private int                 _irAddress;
        private int                 _compensation;

        /// <summary>
        /// Current time-of-day values. TODSetting writes all five at once, and every TODPresetN
        /// set copies them into its own row of _todData.
        /// </summary>
        private int                 _todGlobal;
        private int                 _todRed;
        private int                 _todGreen;
        private int                 _todBlue;
        private int                 _todIR;

        /// <summary>
        /// Model identity is filled by Connect from ProjectorInformation after ResetDefaults has
        /// run, so the values from the connection are the ones that remain.
        /// </summary>
        private ModelType           _modelID;
        /// <summary>
        /// Version strings. Values set in the constructor survive ResetDefaults, which replaces
        /// only null strings with empty text. Each string can be overwritten by its matching Set
        /// command.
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
        /// Lamp serials and hours are kept as strings. Connect generates them only for lamp counts
        /// 1, 2 and 4. A lamp it does not fill keeps its earlier value, or empty text if it was
        /// never set.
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
        /// MAC address written into every outgoing DataPacket. It is assigned in Connect and is
        /// null before that.
        /// </summary>
        private string              _mac;

        /// <summary>
        /// Network strings are stored exactly as received, with no address validation, and
        /// ResetDefaults does not reset them.
        /// </summary>
        private string              _controlIP;
        private string              _controlSubnet;
        private string              _lanIP;
        private string              _lanSubnet;

        /// <summary>
        /// Scaler coordinates as one comma-separated string, returned verbatim. ResetDefaults gives
        /// it default text only while it is null.
        /// </summary>
        private string              _scalerCoords;
        private string              _videoSoftwareVersion; // e.g. "DEV30.00(1)+"
        private string              _videoBoardId; // e.g. "ICP60 Rev D (2B)"

        /// <summary>
        /// Blanking coordinates string, defaulted in the same null-only way as _scalerCoords.
        /// </summary>
        private string              _blankingCoords;

        /// <summary>
        /// Most enums below are set by casting the integer from the packet and reported by casting
        /// back to int. Because C# allows any integer in an enum, a number with no named member
        /// still round-trips unchanged.
        /// </summary>
        private FrameMultiplier3D   _3dFrameMultiplier;
        private FormatterPattern    _formatterPattern;
        private BlackLevelOffset    _blackLevelOffset;
        private DigitalColorSpace   _digitalColorSpace;
        private DigitalRange        _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        private ComponentSyncType   _componentMode;

        /// <summary>
        /// The two 3D sync polarities travel as text. They are parsed through GetEnumValue with the
        /// parameter-value list and reported as values[(int)polarity], so the enum order must match
        /// the order of that list.
        /// </summary>
        private SynchPolarity3D     _3dSyncOutPolarity;
        private SynchPolarity3D     _3dSyncInPolarity;

        /// <summary>
        /// Backs both the Latency command and the Latency property, and is reset to LowLatency.
        /// </summary>
        private Latency             _displayMode;

        /// <summary>
        /// Edge-blend blending mode as an integer-cast enum, reset to Off.
        /// </summary>
        private EdgeBlendBlending   _edgeBlendBlending;

        /// <summary>
        /// SizePosScope is set resolved through the same list and CompensationMode from an integer;
        /// both are reported as text, chosen from the command-value list by their numeric value.
        /// </summary>
        private SizePosScope        _sizePosScope;
        private CompensationMode    _compensationMode;

        /// <summary>
        /// The four-corner points are fields, so each X or Y can be assigned in place. Point is a
        /// struct, and going through a property would only give back a copy.
        /// </summary>
        private Point               _4cornerUL;
        private Point               _4cornerUR;
        private Point               _4cornerLL;
        private Point               _4cornerLR;

        /// <summary>
        /// Reduced-region BLU points. The X1 to Y4 commands address them one coordinate at a time;
        /// ResetDefaults clears them to Point.Empty.
        /// </summary>
        private Point              _edgeBlendBluReducedTLXY1;
        private Point              _edgeBlendBluReducedTRXY2;
        private Point              _edgeBlendBluReducedBLXY3;
        private Point              _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// 3D dominance, format and dark time. Format and dominance are reported as text taken from
        /// the parameter list; dark time is a plain integer reset to 0.
        /// </summary>
        private Dominance3D         _3dDominance;
        private Format3D            _3dFormat;
        private int                 _3dDarkTime;

        /// <summary>
        /// Geometry engine mode, stored as the integer from the packet cast to the enum, and reset
        /// to Off.
        /// </summary>
        private DRATEREX.Projector.Warp.GeometryEngine _geometryEngine;
        /// <summary>
        /// The test pattern, set and reported as its integer value.
        /// </summary>
        private TestPattern         _testPattern;

        /// <summary>
        /// Colour temperature through _3gsdiStream are integer-cast enums that ResetDefaults sets
        /// to fixed members.
        /// </summary>
        private ColorTemp           _colorTemp;
        private AspectRatio         _aspectRatio;
        private Orientation         _orientation;
        private DviPort             _dviPort;
        private Overscan            _overScan;
        private PipInput            _pipInput;
        private PipMode             _pipMode;
        private PipSize             _pipSize;
        private PipPosition         _pipPosition;
        private SystemConfig        _systemConfig;
        private Stream3GSDI         _3gsdiStream;
        /// <summary>
        /// Selected gamut table, stored as an integer-cast enum and reset to Peak.
        /// </summary>
        private Gamut               _gamutTable;

        /// <summary>
        /// Sharpness and noise-reduction levels as integer-cast enums, all reset to Off.
        /// </summary>
        private LumaSharpness       _ltiLevel;
        private ChromaSharpness     _ctiLevel;
        private RecursiveNR         _trnrLevel;
        private MosquitoNR          _mnrLevel;

        /// <summary>
        /// Vertical mode is parsed from text and reported as text through the same command-value
        /// list, so its enum order must match that list.
        /// </summary>
        private VerticalMode        _verticalMode;

        /// <summary>
        /// Lamp stages are read-only through the properties. They are set by the Lamp1Status to
        /// Lamp4Status commands and reset to Off.
        /// </summary>
        private LampStage           _lamp1Stage;
        private LampStage           _lamp2Stage;
        private LampStage           _lamp3Stage;
        private LampStage           _lamp4Stage;

        /// <summary>
        /// Twelve-float colour-space conversion matrix. It is allocated once in the constructor and
        /// then overwritten in place, and CscMatrix returns this same array.
        /// </summary>
        private float[]             _cscMatrix;

        /// <summary>
        /// Eight-float MCGD table. A Set can replace just a leading part of it.
        /// </summary>
        private float[]             _mcgdData;

        /// <summary>
        /// Two fourteen-float TCGD tables, one for the TCGD1Data command and one for TCGD2Data.
        /// </summary>
        private float[]             _tcgd1Data;
        private float[]             _tcgd2Data;
        /// <summary>
        /// Ten preset rows of five integers each. A row is written only when its TODPresetN set arrives,
        /// and then always from the current TOD fields.
        /// </summary>
        private int[,]              _todData;
        #endregion

        #region Constructor
        /// <summary>
        /// Gives a new host its initial version strings, network addresses, temperatures and
        /// tables. Connect later calls ResetDefaults, which keeps these strings because they are no
        /// longer null.
        /// </summary>
        public ProjectorHost()
		{
            // The model name starts empty, so ModelName returns empty text rather than null before
            // Connect.
            _modelName = String.Empty;

            // Version Info
            _swVersion          = "Version 49.43 sp6";
            // Version strings set here survive ResetDefaults. Only a matching Set command or a new
            // instance changes them.
            _fwVersion          = "D";
            _romVersion         = "3";
            _lensVersion        = "MR_NXP_E09";
            _boardID            = "20";
            _seqVersion         = "0.01(5120)";

            // Network Settings
            _lanIP              = "192.168.0.100";
            // Network addresses are not part of ResetDefaults, so these are the values reported
            // until a Set replaces them.
            _lanSubnet          = "255.255.255.0";
            _controlIP          = "192.168.0.102";
            _controlSubnet      = "255.255.255.0";

            // Status
            _inletTemp          = 21;
            // These temperature and lamp-power values are the same ones ResetDefaults writes, so
            // Get replies match before and after Connect.
            _dmdTemp            = 33;
            _lampPower          = 100;
            // A 1 by 1 array, also restored by ResetDefaults.
            _arrayWidth         = 1;
            _arrayHeight        = 1;
            _pipHposition       = 50;
            _pipVposition       = 50;
            // Power starts off. ResetDefaults leaves it alone, so a later reconnect keeps the last
            // power state.
            _power              = false;

            // Tables are sized from the constants. ResetDefaults allocates only when a table is
            // null, so these arrays, and any reference the properties hand out, stay the same
            // object for the life of the host.
            _cscMatrix          = new float[CSC_TABLE_SIZE];
            _mcgdData           = new float[MCGD_TABLE_SIZE];
            _tcgd1Data          = new float[TCGD_TABLE_SIZE];
            _tcgd2Data          = new float[TCGD_TABLE_SIZE];
            // Rows are presets and columns are the five TOD components; every entry starts at
            // zero.
            _todData            = new int[TOD_PRESETS, TOD_TABLE_SIZE];
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Fixed answer for this model. Connect reads it to decide whether to fill the 3D firmware
        /// and board strings.
        /// </summary>
        public override bool Is3DProjector
        {
            get { return false; }
        }

        /// <summary>
        /// Empty until Connect runs or a ModelName Set arrives.
        /// </summary>
        public override string ModelName
        {
            get { return _modelName; }
        }

        /// <summary>
        /// Set only in Connect from ProjectorInformation; no command changes it.
        /// </summary>
        public override ModelType ModelID
        {
            get { return _modelID; }
        }

        /// <summary>
        /// Filled by Connect and replaceable through the Serial command.
        /// </summary>
        public override string SerialNo
        {
            get { return _serialNo; }
        }

        /// <summary>
        /// Local control of the picture mute that the Shutter command also drives.
        /// </summary>
        public override bool Shutter
        {
            get { return _pictureMute; }
            set
            {
                // Only a real change notifies the base, so assigning the current value sends no
                // status update. The command path, by contrast, updates on every Shutter Set.
                if (value != _pictureMute)
                {
                    _pictureMute = value;
                    UpdateProjectorStatus( _power, _pictureMute, _lampMode );
                }
            }
        }

        /// <summary>
        /// Same pattern as Shutter: a local assignment that notifies the base only when the value
        /// changes.
        /// </summary>
        public override bool Power
        {
            get { return _power; }
            set
            {
                if (value != _power)
                {
                    _power = value;
                    UpdateProjectorStatus( _power, _pictureMute, _lampMode );
                }
            }
        }

        /// <summary>
        /// Lamp mode as seen locally. Like Power and Shutter, a change is reported to the base with
        /// all three status values together.
        /// </summary>
        public int LampMode
        {
            get { return _lampMode; }
            set
            {
                if (value != _lampMode)
                {
                    _lampMode = value;
                    UpdateProjectorStatus( _power, _pictureMute, _lampMode );
                }
            }
        }
        
        /// <summary>
        /// 3D frame multiplier, written here or by the FrameMultiplier3D command, and reset to X1.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }

        /// <summary>
        /// 3D sync offset in protocol units, reset to 0.
        /// </summary>
        public int SynchOffset3D
        {
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        /// <summary>
        /// Reset to White. The command path stores the raw integer cast to the enum.
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            get { return _formatterPattern; }
            set { _formatterPattern = value; }
        }

        /// <summary>
        /// Reset to IRE and set from a cast integer.
        /// </summary>
        public BlackLevelOffset BlackLevelOffset
        {
            get { return _blackLevelOffset; }
            set { _blackLevelOffset = value; }
        }

        /// <summary>
        /// Reset to RGB; the DigitalColorSpace command carries it as an integer.
        /// </summary>
        public DigitalColorSpace DigitalColorSpace
        {
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }

        /// <summary>
        /// Reset to Full; carried as an integer.
        /// </summary>
        public DigitalRange DigitalRange
        {
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }

        /// <summary>
        /// Reset to RGB; carried as an integer.
        /// </summary>
        public ComponentColorSpace ComponentColorSpace
        {
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }

        /// <summary>
        /// Backed by _componentMode and reset to ThreeWire.
        /// </summary>
        public ComponentSyncType ComponentSyncType
        {
            get { return _componentMode; }
            set { _componentMode = value; }
        }

        /// <summary>
        /// 3D sync-out enable, reset to false.
        /// </summary>
        public bool SyncOutEnable3D
        {
            get { return _3dSyncOutEnable; }
            set { _3dSyncOutEnable = value; }
        }

        /// <summary>
        /// Reported over the protocol as text from the parameter list, using this value as the
        /// index.
        /// </summary>
        public SynchPolarity3D SyncOutPolarity3D
        {
            get { return _3dSyncOutPolarity; }
            set { _3dSyncOutPolarity = value; }
        }

        /// <summary>
        /// 3D sync-in enable, reset to false.
        /// </summary>
        public bool SyncInEnable3D
        {
            get { return _3dSyncInEnable; }
            set { _3dSyncInEnable = value; }
        }

        /// <summary>
        /// Reported the same way as the sync-out polarity, through the parameter-value list.
        /// </summary>
        public SynchPolarity3D SyncInPolarity3D
        {
            get { return _3dSyncInPolarity; }
            set { _3dSyncInPolarity = value; }
        }

        /// <summary>
        /// Reset to Left. A Dominance3D Get sends the text found at this value's position in the
        /// parameter list.
        /// </summary>
        public Dominance3D Dominance3D
        {
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        /// <summary>
        /// Reset to Auto. Set and Get both go through the Format3D parameter-value list.
        /// </summary>
        public Format3D Format3D
        {
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }
        
        /// <summary>
        /// Dark time as a plain integer, reset to 0.
        /// </summary>
        public int DarkTime3D
        {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        /// <summary>
        /// Raw input number, reset to 0.
        /// </summary>
        public int Input
        {
            get { return _input; }
            set { _input = value; }
        }

        /// <summary>
        /// Reset to GreyVBars.
        /// </summary>
        public TestPattern TestPattern
        {
            get { return _testPattern; }
            set { _testPattern = value; }
        }

        /// <summary>
        /// Reset to C5500K.
        /// </summary>
        public ColorTemp ColorTemp
        {
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

        /// <summary>
        /// Reset to Source.
        /// </summary>
        public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        /// <summary>
        /// Reset to DesktopFront.
        /// </summary>
        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; }
        }

        /// <summary>
        /// Reset to Digital.
        /// </summary>
        public DviPort DviPort
        {
            get { return _dviPort; }
            set { _dviPort = value; }
        }

        /// <summary>
        /// Reset to Stream1.
        /// </summary>
        public Stream3GSDI Stream3GSDI
        {
            get { return _3gsdiStream; }
            set { _3gsdiStream = value; }
        }

        /// <summary>
        /// Reset to Peak.
        /// </summary>
        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Read-only. The value comes from Connect's generated serial or from a Lamp1Serial Set.
        /// </summary>
        public string Lamp1SerialNo
        {
            get { return _lamp1SerialNo; }
        }

        /// <summary>
        /// Read-only. Generated by Connect only when there are two or four lamps.
        /// </summary>
        public string Lamp2SerialNo
        {
            get { return _lamp2SerialNo; }
        }

        /// <summary>
        /// Read-only. Generated by Connect only when there are four lamps.
        /// </summary>
        public string Lamp3SerialNo
        {
            get { return _lamp3SerialNo; }
        }

        /// <summary>
        /// Read-only. Generated by Connect only when there are four lamps.
        /// </summary>
        public string Lamp4SerialNo
        {
            get { return _lamp4SerialNo; }
        }

        /// <summary>
        /// Sets both coordinates of the upper-left corner at once. The protocol sets X and Y
        /// separately, so a Corner4ULX Get after this setter returns the new X.
        /// </summary>
        public Point Corner4UL
        {
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        /// <summary>
        /// Whole-point access to the upper-right corner, sharing the field that the Corner4URX and
        /// Corner4URY commands update.
        /// </summary>
        public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

        /// <summary>
        /// Whole-point access to the lower-left corner.
        /// </summary>
        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

        /// <summary>
        /// Whole-point access to the lower-right corner.
        /// </summary>
        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        /// <summary>
        /// Raw brightness integer shared with the Brightness command, with no range check on either
        /// path.
        /// </summary>
        public int Brightness
        {
            get { return _brightness; }
            set { _brightness = value; }
        }

        /// <summary>
        /// Raw contrast integer, reset to 0.
        /// </summary>
        public int Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        /// <summary>
        /// Raw gamma integer; ResetDefaults sets it to 10, unlike the other picture values.
        /// </summary>
        public int Gamma
        {
            get { return _gamma; }
            set { _gamma = value; }
        }

        /// <summary>
        /// Raw hue integer, reset to 0.
        /// </summary>
        public int Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }

        /// <summary>
        /// Raw saturation integer, reset to 0.
        /// </summary>
        public int Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }

        /// <summary>
        /// Raw sharpness integer, reset to 0.
        /// </summary>
        public int Sharpness
        {
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        /// <summary>
        /// Per-colour lift and gain values are raw integers, each reset to 0.
        /// </summary>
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
        /// Image position in protocol units, reset to 0.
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

        /// <summary>
        /// Geometry engine selection, reset to Off.
        /// </summary>
        public DRATEREX.Projector.Warp.GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        /// <summary>
        /// Keystone and pin-barrel corrections as raw integers, reset to 0.
        /// </summary>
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

        /// <summary>
        /// Rotation as a raw integer, reset to 0.
        /// </summary>
        public int Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Lamp power, reset to 100 and otherwise changed only by this setter or a LampPower Set.
        /// </summary>
        public int LampPower
        {
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary>
        /// Hours are kept as text. Connect writes "10", "20" or "40" depending on lamp count, and
        /// Lamp1Hours Sets replace them verbatim.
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
        /// Start counts are read-only here. Connect fills them per lamp count after ResetDefaults
        /// has zeroed them.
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

        /// <summary>
        /// DVI boost equaliser flag, reset to false.
        /// </summary>
        public bool DviBoostEq
        {
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }

        /// <summary>
        /// 3D enable flag, reset to false.
        /// </summary>
        public bool Enable3D
        {
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }

        /// <summary>
        /// The DMD enables reset to true, unlike the other flags, which reset to false.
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
        /// Returns the stored array itself, so writing one of its elements changes what the next
        /// CSCMatrix Get reports.
        /// </summary>
        public float[] CscMatrix
        {
            get { return _cscMatrix; }
        }

        /// <summary>
        /// Fixed at one regardless of what the TCGD tables hold.
        /// </summary>
        public int TcgdCount
        {
            get { return 1; }
        }

        /// <summary>
        /// Returns the live MCGD table, not a copy.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Returns the live first TCGD table, holding values in the order they were stored after
        /// any exchange on Set.
        /// </summary>
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }

        /// <summary>
        /// Returns the live second TCGD table.
        /// </summary>
        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }

        /// <summary>
        /// Inlet temperature as last parsed or reset, in the same units the protocol sends.
        /// </summary>
        public int InletTemp
        {
            get { return _inletTemp; }
        }

        /// <summary>
        /// DMD temperature as last parsed or reset.
        /// </summary>
        public int DmdTemp
        {
            get { return _dmdTemp; }
        }

        /// <summary>
        /// Version getters have no setters. Their strings change only through the matching protocol
        /// Set commands.
        /// </summary>
        public string SoftwareVersion
        {
            get { return _swVersion; }
        }

        public string FirmwareVersion
        {
            get { return _fwVersion; }
        }

        /// <summary>
        /// Empty after ResetDefaults unless a FirmwareVersion3D Set supplied it, or Connect filled
        /// it for a 3D model.
        /// </summary>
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

        /// <summary>
        /// Same rule as FirmwareVersion3D, filled only by a BoardID3D Set or by Connect for a 3D
        /// model.
        /// </summary>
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
        /// Reduced-region points, each also reachable one coordinate at a time through the
        /// EdgeBlendBLUX and EdgeBlendBLUY commands.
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
        /// Edge-blend widths per side, reset to 0.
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
        /// BLU edge-blend region values, reset to 0.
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
        /// Backed by _edgeBlendBluML, which is set by the EdgeBlendBLUMiddleLeft command.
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
        /// Segmentation flag, reset to false.
        /// </summary>
        public bool Segmentation
        {
            get { return _segmentation; }
            set { _segmentation = value; }
        }

        /// <summary>
        /// Array height, reset to 1.
        /// </summary>
        public int ArrayHeight
        {
            get { return _arrayHeight; }
            set { _arrayHeight = value; }
        }

        /// <summary>
        /// Array width, reset to 1.
        /// </summary>
        public int ArrayWidth
        {
            get { return _arrayWidth; }
            set { _arrayWidth = value; }
        }

        /// <summary>
        /// Array set indices, reset to 0.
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
        /// Named Latency but backed by _displayMode; the Latency command uses the same field.
        /// </summary>
        public Latency Latency
        {
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        /// <summary>
        /// Edge-blend blending mode, reset to Off.
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending
        {
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }

        /// <summary>
        /// Overscan, reset to P0.
        /// </summary>
        public Overscan OverScan
        {
            get { return _overScan; }
            set { _overScan = value; }
        }

        /// <summary>
        /// Picture-in-picture settings, reset to Composite1, Off, Small and TopLeft respectively.
        /// </summary>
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
        /// PIP offsets, reset to 50.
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

        /// <summary>
        /// System configuration, reset to PIP.
        /// </summary>
        public SystemConfig SystemConfig
        {
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }

        /// <summary>
        /// Sharpness and noise-reduction levels, all reset to Off.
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

        /// <summary>
        /// VGA samples and phase, reset to 0.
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

        /// <summary>
        /// Detail and S-curve power as raw integers, reset to 0.
        /// </summary>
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
        /// The protocol carries this flag as 1 or 0, and only 1 turns it on.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// Lamp stages are read-only here and change only through the LampNStatus commands or
        /// ResetDefaults.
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
        /// Size-position settings are reset to disabled, Global scope, aspect lock on and 100
        /// percent sizes.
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
        /// Blanking enable and margins; the enable flag is not reset, but the margins keep whatever
        /// was last set.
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
        /// Current TOD value. Changing it here changes what the next TODPresetN set copies into
        /// its row.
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

        /// <summary>
        /// IR address, kept across ResetDefaults.
        /// </summary>
        public int IrAddress
        {
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary>
        /// Compensation mode. Its Get reply is text chosen from the command-value list by this
        /// value.
        /// </summary>
        public CompensationMode CompensationMode
        {
            get { return _compensationMode; }
            set { _compensationMode = value; }
        }

        /// <summary>
        /// Compensation amount, kept across ResetDefaults.
        /// </summary>
        public int Compensation
        {
            get { return _compensation; }
            set { _compensation = value; }
        }

        /// <summary>
        /// Conditioning flag, kept across ResetDefaults.
        /// </summary>
        public bool Conditioning
        {
            get { return _conditioning; }
            set { _conditioning = value; }
        }

        /// <summary>
        /// Vertical mode, read and reported through the command-value list.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary>
        /// Network strings are not validated. A value written here is sent back verbatim on the
        /// matching Get.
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
        /// Scaler enable flag, reset to false.
        /// </summary>
        public bool ScalerEnabled
        {
            get { return _scalerEnabled; }
            set { _scalerEnabled = value; }
        }

        /// <summary>
        /// Raw coordinate string, defaulted only while null.
        /// </summary>
        public string ScalerCoordinates
        {
            get { return _scalerCoords; }
            set { _scalerCoords = value; }
        }

        /// <summary>
        /// Defaulted only while null and otherwise stored verbatim from a VideoSoftwareVersion Set.
        /// </summary>
        public string VideoSoftwareVersion
        {
            get { return _videoSoftwareVersion; }
            set { _videoSoftwareVersion = value; }
        }

        /// <summary>
        /// Defaulted only while null and otherwise stored verbatim from a VideoBoardId Set.
        /// </summary>
        public string VideoBoardId
        {
            get { return _videoBoardId; }
            set { _videoBoardId = value; }
        }

        /// <summary>
        /// Raw blanking coordinate string, defaulted only while null.
        /// </summary>
        public string BlankingCoordinates
        {
            get { return _blankingCoords; }
            set { _blankingCoords = value; }
        }
        #endregion

        #region Base Class Overrides
        /// <summary>
        /// Handles every packet in two passes. Packets carrying data update state in the first
        /// switch; the second switch then builds e.Response for the same command from the updated
        /// state; finally the base handler receives the event with the reply attached. For example,
        /// a Brightness Set of 25 stores 25 and replies with 25, while a Brightness Get skips the
        /// first switch and replies with the stored value.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // Look for special commands (excludes Get)
            if (e.Command.IsDataPacket)
            {
                // Commands absent from this switch still reach the reply switch. A Set that stores
                // nothing, such as a TODPreset, is therefore answered from current state, and an
                // unknown one is answered as invalid.
                switch (e.Command.Command)
                {
                    // Unlike the Shutter property, the command path calls UpdateProjectorStatus
                    // even when the value has not changed.
                    case ProjectorCommand.Shutter:
                        _pictureMute = e.Command.GetBoolValue();
                        UpdateProjectorStatus( _power, _pictureMute, _lampMode );
                        break;
                    // Power follows the same rule: every Power Set pushes status to the base.
                    case ProjectorCommand.Power:
                        _power = e.Command.GetBoolValue();
                        UpdateProjectorStatus( _power, _pictureMute, _lampMode );
                        break;

                    // LampMode Sets push status here and again in the reply switch.
                    case ProjectorCommand.LampMode:
                        _lampMode = e.Command.GetIntegerValue();
                        UpdateProjectorStatus( _power, _pictureMute, _lampMode );
                        break;

                    // Input is stored as sent, with no range check.
                    case ProjectorCommand.Input:
                        _input = e.Command.GetIntegerValue();
                        break;
                    // The test pattern arrives as its integer code, and the reply sends the
                    // integer value.
                    case ProjectorCommand.TestPattern:
                        _testPattern = (TestPattern)e.Command.GetIntegerValue();
                        break;

                    // Picture settings are copied as integers with no range check, so out-of-range
                    // values are stored and echoed exactly as sent.
                    case ProjectorCommand.Brightness:
                        _brightness = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Contrast:
                        _contrast = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Gamma:
                        _gamma = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Hue:
                        _hue = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Saturation:
                        _saturation = e.Command.GetIntegerValue();
                        break;
                    // Cast from an integer; a number with no named BlackLevelOffset member is
                    // still kept and echoed.
                    case ProjectorCommand.BlackLevelOffset:
                        _blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Sharpness:
                        _sharpness = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorTemp:
                        _colorTemp = (ColorTemp)e.Command.GetIntegerValue();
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
                        _aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
                        break;
                    // Position values are copied directly from the packet.
                    case ProjectorCommand.HPosition:
                        _horzPosition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VPosition:
                        _vertPosition = e.Command.GetIntegerValue();
                        break;
                    // The scaler enable and both coordinate strings are stored verbatim.
                    case ProjectorCommand.ScalerEnabled:
                        _scalerEnabled = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.ScalerCoordinates:
                        _scalerCoords = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.BlankingCoordinates:
                        _blankingCoords = e.Command.GetStringValue();
                        break;
                    // The packet's integer becomes the geometry engine mode by a direct cast.
                    case ProjectorCommand.GeometryEngine:
                        _geometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)e.Command.GetIntegerValue();
                        break;
                    // Keystone and pin-barrel values are copied without checks.
                    case ProjectorCommand.HKeyStone:
                        _horzKeystone = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VKeyStone:
                        _vertKeystone = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PinBarrel:
                        _pinBarrel = e.Command.GetIntegerValue();
                        break;
                    // Each corner coordinate is its own command and updates one member of the
                    // stored Point in place, leaving the other unchanged. For example, Corner4ULX
                    // 12 followed by Corner4ULY 7 leaves _4cornerUL at (12, 7).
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
                    // Rotation is stored as a raw integer.
                    case ProjectorCommand.Rotation:
                        _rotation = e.Command.GetIntegerValue();
                        break;
                    // 3D enable is read as a boolean value.
                    case ProjectorCommand.Enable3D:
                        _3dEnable = e.Command.GetBoolValue();
                        break;
                    // The format is parsed from text with the same parameter-value list the reply
                    // indexes, so a Set and a later Get exchange the same text.
                    case ProjectorCommand.Format3D:
                        _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
                        break;
                    // The frame multiplier is a cast integer.
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = e.Command.GetIntegerValue();
                        break;
                    // Offset and sync-enable values are stored as sent.
                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SyncOutEnabled3D:
                        _3dSyncOutEnable = e.Command.GetBoolValue();
                        break;
                    // Polarities are parsed from text through the parameter-value list and cast to
                    // SynchPolarity3D.
                    case ProjectorCommand.SyncOutPolarity3D:
                        _3dSyncOutPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D));
                        break;
                    case ProjectorCommand.SyncInEnabled3D:
                        _3dSyncInEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SyncInPolarity3D:
                        _3dSyncInPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D));
                        break;
                    // Dominance is parsed with the parameter-value list and cast directly to
                    // Dominance3D.
                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                        break;
                    // Lamp power is stored as sent, replacing the reset value of 100.
                    case ProjectorCommand.LampPower:
                        _lampPower = e.Command.GetIntegerValue();
                        break;
                    // Lamp hours are stored as text, so a Set of "1234" comes back as "1234"
                    // without being parsed as a number.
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
                    // Start counts arrive as integers and overwrite the values Connect generated.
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
                    // Lamp serials are replaced verbatim, overriding the generated ones.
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
                    // Orientation is a cast integer.
                    case ProjectorCommand.Orientation:
                        _orientation = (Orientation)e.Command.GetIntegerValue();
                        break;
                    // DVI boost equaliser is read as a boolean value.
                    case ProjectorCommand.DviBoostEq:
                        _dviBoostEq = e.Command.GetBoolValue();
                        break;
                    // The colour-space, range, port, sync-type and stream settings are all integer
                    // casts, echoed back as integers.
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
                    case ProjectorCommand.Stream3GSDI:
                        _3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue();
                        break;
                    // Version and identity strings can be written over the protocol, so a Set
                    // changes what the matching property and later Gets report.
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
                    // Overrides the name taken from ModelID at Connect, but leaves ModelID itself
                    // unchanged.
                    case ProjectorCommand.ModelName:
                        _modelName = e.Command.GetStringValue();
                        break;
                    // Replaces the serial number copied in at Connect.
                    case ProjectorCommand.Serial:
                        _serialNo = e.Command.GetStringValue();
                        break;
                    // DMD enables are read as boolean values.
                    case ProjectorCommand.RedDmd:
                        _redDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.GreenDmd:
                        _greenDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.BlueDmd:
                        _blueDMD = e.Command.GetBoolValue();
                        break;
                    // Copies exactly twelve floats from the comma-separated list. A shorter list
                    // makes Array.Copy throw ArgumentException, and values past the twelfth are
                    // ignored.
                    case ProjectorCommand.CSCMatrix:
                        Array.Copy(e.Command.GetFloatValues(','), _cscMatrix, CSC_TABLE_SIZE);
                        break;
                    case ProjectorCommand.TODSetting:
                    {
                        // Needs at least five integers, in the order global, red, green, blue, IR.
                        // Fewer raise IndexOutOfRangeException before any field after the last
                        // good one is written; extra values are ignored.
                        int[] todData = e.Command.GetIntegerValues(',');
                        _todGlobal = todData[0];
                        _todRed = todData[1];
                        _todGreen = todData[2];
                        _todBlue = todData[3];
                        _todIR = todData[4];
                        break;
                    }
                    // MCGD values may come in any count.
                    case ProjectorCommand.MCGDData:
                    {
                        float[] mcgdValues = e.Command.GetFloatValues(',');
                        // Math.Min keeps the copy within both arrays. Three values replace entries
                        // 0 to 2 and leave 3 to 7 as they were; twelve values store only the first
                        // eight.
                        Array.Copy(mcgdValues, _mcgdData, Math.Min(mcgdValues.Length, MCGD_TABLE_SIZE));
                        break;
                    }
                    // First TCGD table.
                    case ProjectorCommand.TCGD1Data:
                    {
                        float[] tcgdValues = e.Command.GetFloatValues(',');
                        // HACK: HW doesn't send back data in same order as sent
                        if (tcgdValues.Length == TCGD_TABLE_SIZE)
                        {
                            // With a fourteen-value list, the pair at 12-13 trades places with the
                            // pair at 6-7. For example, incoming v0 to v13 are stored as v0 to v5,
                            // v12, v13, v8 to v11, v6, v7.
                            float tmp1 = tcgdValues[12];
                            float tmp2 = tcgdValues[13];
                            tcgdValues[12] = tcgdValues[6];
                            tcgdValues[13] = tcgdValues[7];
                            tcgdValues[6] = tmp1;
                            tcgdValues[7] = tmp2;
                        }

                        // Lists of any other length skip the exchange and are clipped to fourteen.
                        // A ten-value list fills entries 0 to 9 in the order received and leaves
                        // 10 to 13 as they were.
                        Array.Copy(tcgdValues, _tcgd1Data, Math.Min(tcgdValues.Length, TCGD_TABLE_SIZE));
                        break;
                    }
                    // Same handling as TCGD1Data, applied to the second table.
                    case ProjectorCommand.TCGD2Data:
                    {
                        float[] tcgdValues = e.Command.GetFloatValues(',');
                        // HACK: HW doesn't send back data in same order as sent
                        if (tcgdValues.Length == TCGD_TABLE_SIZE)
                        {
                            float tmp1 = tcgdValues[12];
                            float tmp2 = tcgdValues[13];
                            tcgdValues[12] = tcgdValues[6];
                            tcgdValues[13] = tcgdValues[7];
                            tcgdValues[6] = tmp1;
                            tcgdValues[7] = tmp2;
                        }

                        Array.Copy(tcgdValues, _tcgd2Data, Math.Min(tcgdValues.Length, TCGD_TABLE_SIZE));
                        break;
                    }
                    // The gamut selection is a cast integer.
                    case ProjectorCommand.Gamut:
                        _gamutTable = (Gamut)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern = (FormatterPattern)e.Command.GetIntegerValue();
                        break;
                    // The identify and freeze flags are stored here and reported by the reply
                    // switch; nothing else reads them.
                    case ProjectorCommand.Indentify:
                        _identify = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue();
                        break;
                    // The temperature arrives as text, and only the part before the first
                    // DataPacket.STX is parsed. A value whose STX sits at index 2 and whose first
                    // two characters are "21" therefore gives 21.
                    case ProjectorCommand.InLetTemp:
                    {
                        String data = e.Command.GetStringValue();
                        // If no STX is present, IndexOf returns -1 and Substring throws
                        // ArgumentOutOfRangeException. Non-digit text before the STX makes
                        // Int32.Parse throw FormatException.
                        _inletTemp = Int32.Parse(data.Substring(0, data.IndexOf(DataPacket.STX)));
                        break;
                    }
                    // DMD temperature uses the same text-before-STX parsing and the same failure
                    // cases.
                    case ProjectorCommand.DMDTemp:
                    {
                        String data = e.Command.GetStringValue();
                        _dmdTemp = Int32.Parse(data.Substring(0, data.IndexOf(DataPacket.STX)));
                       break;
                    }
                    // Each edge-blend side has its own command and field.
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

                    // BLU region values are copied as integers, one command per field.
                    case ProjectorCommand.EdgeBlendBLUBottom:
                        _edgeBlendBluB= e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        _edgeBlendBluBL= e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        _edgeBlendBluBR= e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        _edgeBlendBluUnblended= e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                        _edgeBlendBluML= e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                        _edgeBlendBluMR = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTop:
                        _edgeBlendBluT = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        _edgeBlendBluTL= e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        _edgeBlendBluTR= e.Command.GetIntegerValue();
                        break;
                    // Reduced-region points are updated one coordinate at a time, in place on the
                    // Point fields, as with the four-corner commands.
                    case ProjectorCommand.EdgeBlendBLUX1:
                        _edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY1:
                        _edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX2:
                        _edgeBlendBluReducedTRXY2.X= e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY2:
                        _edgeBlendBluReducedTRXY2.Y= e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX3:
                        _edgeBlendBluReducedBLXY3.X= e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY3:
                        _edgeBlendBluReducedBLXY3.Y= e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX4:
                        _edgeBlendBluReducedBRXY4.X= e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY4:
                        _edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue();
                        break;
                    // Blending mode is a cast integer.
                    case ProjectorCommand.EdgeBlendBlending:
                        _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                        break;
                    // Segmentation is read as a boolean value.
                    case ProjectorCommand.Segmentation:
                        _segmentation = e.Command.GetBoolValue();
                        break;
                    // Array dimensions and set indices are stored with no check that the indices
                    // fall inside the array.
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
                    // VGA values are stored as sent.
                    case ProjectorCommand.VGASamples:
                        _vgaSamples = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Command.GetIntegerValue();
                        break;
                    // Overscan is a cast integer.
                    case ProjectorCommand.Overscan:
                        _overScan = (Overscan)e.Command.GetIntegerValue();
                        break;
                    // PIP enums are cast from integers, and the offsets are copied directly.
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
                    // System configuration is a cast integer.
                    case ProjectorCommand.SystemConfig:
                        _systemConfig = (SystemConfig)e.Command.GetIntegerValue();
                        break;
                    // Detail is stored as a raw integer.
                    case ProjectorCommand.Detail:
                        _detail = e.Command.GetIntegerValue();
                        break;
                    // Sharpness and noise-reduction levels are cast integers.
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
                    // Only the integer 1 enables CCS; 0, 2 or any other number stores false.
                    case ProjectorCommand.CCSEnabled:
                        _ccsEnabled = e.Command.GetIntegerValue() == 1;
                        break;
                    // Latency is stored in _displayMode.
                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Command.GetIntegerValue();
                        break;
                    // S-curve power is stored as sent.
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Command.GetIntegerValue();
                        break;
                    // Lamp stages are cast integers, so any number is accepted.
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
                    // The size-position enable and aspect lock are boolean values, while the scope
                    // arrives as text from the command-value list.
                    case ProjectorCommand.SizePosEnable:
                        _sizeposEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SizePosScope:
                        _sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
                        break;
                    case ProjectorCommand.SizePosAspectLock:
                        _sizePosAspectLock = e.Command.GetBoolValue();
                        break;
                    // Sizes are copied without checks.
                    case ProjectorCommand.HSize:
                        _horzSize = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VSize:
                        _vertSize = e.Command.GetIntegerValue();
                        break;
                    // The blanking flag and margins are stored as sent, independently of
                    // _blankingCoords.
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
                    // The IR address is stored as a raw integer.
                    case ProjectorCommand.IRAddress:
                        _irAddress = e.Command.GetIntegerValue();
                        break;
                    // Set here as an integer but reported as text from the command-value list.
                    case ProjectorCommand.CompensationMode:
                        _compensationMode = (CompensationMode)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Compensation:
                        _compensation = e.Command.GetIntegerValue();
                        break;
                    // Conditioning is read as a boolean value.
                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Command.GetBoolValue();
                        break;
                    // Vertical mode is parsed from text and reported as text through the same
                    // command-value list.
                    case ProjectorCommand.VerticalMode:
                        _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;
                    // Network values are stored verbatim and do not affect how the emulator itself
                    // is reached.
                    case ProjectorCommand.LanIP:
                        _lanIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.ControlIP:
                        _controlIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlSubnet:
                        _controlSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlDHCP:
                        _controlDHCP = e.Command.GetBoolValue();
                        break;
                    // Video version strings replace any default given by ResetDefaults.
                    case ProjectorCommand.VideoSoftwareVersion:
                        _videoSoftwareVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.VideoBoardId:
                        _videoBoardId = e.Command.GetStringValue();
                        break;
                }
            }

            // Runs for both Set and Get packets. Each case builds the reply from current state,
            // which for a Set already holds the new value.
            switch (e.Command.Command)
            {
                // Input is sent as its stored integer.
                case ProjectorCommand.Input:
                    e.Response = new DataPacket(e.Command.Command, _input, _mac);
                    break;
                // Sent as the enum's integer value, the form the Set side reads.
                case ProjectorCommand.TestPattern:
                    e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
                    break;

                // Picture values are sent as their stored integers.
                case ProjectorCommand.Brightness:
                    e.Response = new DataPacket(e.Command.Command, _brightness, _mac);
                    break;
                case ProjectorCommand.Contrast:
                    e.Response = new DataPacket(e.Command.Command, _contrast, _mac);
                    break;
                case ProjectorCommand.Gamma:
                    e.Response = new DataPacket(e.Command.Command, _gamma, _mac);
                    break;
                case ProjectorCommand.Hue:
                    e.Response = new DataPacket(e.Command.Command, _hue, _mac);
                    break;
                case ProjectorCommand.Saturation:
                    e.Response = new DataPacket(e.Command.Command, _saturation, _mac);
                    break;
                // Enum settings are sent as their numeric value.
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
                // The scaler flag and the coordinate strings are returned exactly as stored.
                case ProjectorCommand.ScalerEnabled:
                    e.Response = new DataPacket(e.Command.Command, _scalerEnabled, _mac);
                    break;
                case ProjectorCommand.ScalerCoordinates:
                    e.Response = new DataPacket(e.Command.Command, _scalerCoords, _mac);
                    break;
                case ProjectorCommand.BlankingCoordinates:
                    e.Response = new DataPacket(e.Command.Command, _blankingCoords, _mac);
                    break;
                // Geometry values go out as integers.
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
                // Each corner coordinate is reported separately from its Point field.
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
                // 3D enable is sent with the boolean overload.
                case ProjectorCommand.Enable3D:
                    e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
                    break;
                // The reply text is looked up by the enum's numeric value, so the Format3D members
                // must keep the same order as the parameter list. A value past the end of the list
                // throws IndexOutOfRangeException.
                case ProjectorCommand.Format3D:
                {
                    String[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                    e.Response = new DataPacket(e.Command.Command, values[(int)_3dFormat], _mac);
                    break;
                }
                case ProjectorCommand.FrameMultiplier3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
                    break;
                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, _3dDarkTime, _mac);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
                    break;
                case ProjectorCommand.SyncOutEnabled3D:
                    e.Response = new DataPacket(e.Command.Command, _3dSyncOutEnable, _mac);
                    break;
                // Polarity text is taken from the parameter list at the enum's position.
                case ProjectorCommand.SyncOutPolarity3D:
                {
                    String[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D);
                    e.Response = new DataPacket(e.Command.Command, values[(int)_3dSyncOutPolarity], _mac);
                    break;
                }
                case ProjectorCommand.SyncInEnabled3D:
                    e.Response = new DataPacket(e.Command.Command, _3dSyncInEnable, _mac);
                    break;
                case ProjectorCommand.SyncInPolarity3D:
                {
                    String[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D);
                    e.Response = new DataPacket(e.Command.Command, values[(int)_3dSyncInPolarity], _mac);
                    break;
                }
                // Dominance text is taken from the parameter list at the enum's position.
                case ProjectorCommand.Dominance3D:
                {
                    String[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    e.Response = new DataPacket(e.Command.Command, values[(int)_3dDominance], _mac);
                    break;
                }
                // Every LampMode packet, Set or Get, ends by pushing current status. A Set
                // therefore notifies the base twice: once in the first switch and once here.
                case ProjectorCommand.LampMode:
                    // This needs to be done for get commands, as screen_load sends get command
                    // with 2 when disabling hdr
                    e.Response = new DataPacket( e.Command.Command, _lampMode, _mac );
                    UpdateProjectorStatus( _power, _pictureMute, _lampMode );
                    break;
                // Lamp power is sent as an integer.
                case ProjectorCommand.LampPower:
                    e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);
                    break;
                // Orientation and the input-format enums below are sent as integers.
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
                // Shutter replies use the boolean overload, while Power, below, sends text.
                case ProjectorCommand.Shutter:
                    e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
                    break;
                // Power is sent as lower-case text: bool.ToString gives "True" or "False", and
                // ToLowerInvariant turns that into "true" or "false".
                case ProjectorCommand.Power:
                    e.Response = new DataPacket(e.Command.Command, _power.ToString().ToLowerInvariant(), _mac);
                    break;
                // DMD enables are sent with the boolean overload.
                case ProjectorCommand.RedDmd:
                    e.Response = new DataPacket(e.Command.Command, _redDMD, _mac);
                    break;
                case ProjectorCommand.GreenDmd:
                    e.Response = new DataPacket(e.Command.Command, _greenDMD, _mac);
                    break;
                case ProjectorCommand.BlueDmd:
                    e.Response = new DataPacket(e.Command.Command, _blueDMD, _mac);
                    break;
                // Gamut and formatter pattern go out as integers.
                case ProjectorCommand.Gamut:
                    e.Response = new DataPacket(e.Command.Command, (int)_gamutTable, _mac);
                    break;
                case ProjectorCommand.FormatterPattern:
                    e.Response = new DataPacket(e.Command.Command, (int)_formatterPattern, _mac);
                    break;
                // Identify and freeze report whatever the last Set stored, false if none.
                case ProjectorCommand.Indentify:
                    e.Response = new DataPacket(e.Command.Command, _identify, _mac);
                    break;
                case ProjectorCommand.Freeze:
                    e.Response = new DataPacket(e.Command.Command, _freeze, _mac);
                    break;
                // Version strings are sent as stored. ResetDefaults turns any null ones into empty
                // text when Connect runs.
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
                // The model name is the ModelID text from Connect unless a ModelName Set replaced
                // it.
                case ProjectorCommand.ModelName:
                    e.Response = new DataPacket(e.Command.Command, _modelName, _mac);
                    break;
                case ProjectorCommand.Serial:
                    e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);
                    break;
                // Lamp serials are the generated or last-set strings.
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
                // Lamp hours are sent as stored text.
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
                // Start counts are sent as integers.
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
                // Temperature replies send the integer, while the Set path expects text with an
                // STX after the number.
                case ProjectorCommand.InLetTemp:
                    e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac);
                    break;
                case ProjectorCommand.DMDTemp:
                    e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);
                    break;
                // Edge-blend widths are sent as integers.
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

                // BLU region values are sent one field per command.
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
                
                // Reduced-region coordinates are read from their Point fields.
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
                   
               // Blending mode is sent as its numeric value.
               case ProjectorCommand.EdgeBlendBlending:
                   e.Response = new DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac);
                   break;
               
               // Segmentation is sent with the boolean overload.
               case ProjectorCommand.Segmentation:
                   e.Response = new DataPacket(e.Command.Command, _segmentation, _mac);
                   break;

               // Array size and set indices are sent as integers.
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

               // VGA values are sent as integers.
               case ProjectorCommand.VGASamples:
                   e.Response = new DataPacket(e.Command.Command, _vgaSamples, _mac);
                   break;

                case ProjectorCommand.VGAPhase:
                    e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac);
                    break;
                // Overscan and PIP enums are sent as their numeric values.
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
                // PIP offsets are sent as integers.
                case ProjectorCommand.PipHPosition:
                    e.Response = new DataPacket(e.Command.Command, _pipHposition, _mac);
                    break;
                case ProjectorCommand.PipVPosition:
                    e.Response = new DataPacket(e.Command.Command, _pipVposition, _mac);
                    break;
                // System configuration is sent as its numeric value.
                case ProjectorCommand.SystemConfig:
                    e.Response = new DataPacket(e.Command.Command, (int)_systemConfig, _mac);
                    break;
                // Detail is sent as an integer.
                case ProjectorCommand.Detail:
                    e.Response = new DataPacket(e.Command.Command, _detail, _mac);
                    break;
                // Sharpness and noise-reduction levels are sent as numeric values.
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
                // Converts the flag back to the 1 or 0 that the Set path accepts.
                case ProjectorCommand.CCSEnabled:
                    e.Response = new DataPacket(e.Command.Command, _ccsEnabled ? 1 : 0, _mac);
                    break;
                // Latency is read from _displayMode.
                case ProjectorCommand.Latency:
                    e.Response = new DataPacket(e.Command.Command, (int)_displayMode, _mac);
                    break;
                // S-curve power is sent as an integer.
                case ProjectorCommand.SCurvePower:
                    e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac);
                    break;
                // Size-position enable is sent with the boolean overload.
                case ProjectorCommand.SizePosEnable:
                    e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac);
                    break;
                // Scope is reported as the text at index (int)_sizePosScope in the command-value
                // list. Global, the reset value, is sent as whichever text sits at that position.
                case ProjectorCommand.SizePosScope:
                {
                    String[] values = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, values[(int)_sizePosScope], _mac);
                    break;
                }
                // Aspect lock is sent with the boolean overload.
                case ProjectorCommand.SizePosAspectLock:
                    e.Response = new DataPacket(e.Command.Command, _sizePosAspectLock, _mac);
                    break;
                // Sizes are sent as integers.
                case ProjectorCommand.HSize:
                    e.Response = new DataPacket(e.Command.Command, _horzSize, _mac);
                    break;
                case ProjectorCommand.VSize:
                    e.Response = new DataPacket(e.Command.Command, _vertSize, _mac);
                    break;
                // Blanking flag and margins are sent as stored.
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
                // The IR address is sent as an integer.
                case ProjectorCommand.IRAddress:
                    e.Response = new DataPacket(e.Command.Command, _irAddress, _mac);
                    break;
                // The mode is turned into text by indexing the command-value list. An integer
                // beyond the list that came in through the Set path throws
                // IndexOutOfRangeException here.
                case ProjectorCommand.CompensationMode:
                {
                    String[] values = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, values[(int)_compensationMode], _mac);
                    break;
                }
                // Compensation is sent as an integer.
                case ProjectorCommand.Compensation:
                {
                    e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    break;
                }
                // Conditioning is sent with the boolean overload.
                case ProjectorCommand.Conditioning:
                    e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    break;
                // Vertical mode text is looked up by enum position in the same list the Set path
                // parsed with.
                case ProjectorCommand.VerticalMode:
                {
                    String[] values = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, values[(int)_verticalMode], _mac);
                    break;
                }
                // Lamp stages are sent as numeric values.
                case ProjectorCommand.Lamp1Status:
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
                // Network strings and DHCP flags are sent as stored.
                case ProjectorCommand.LanIP:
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
                // All five TOD components go out as one comma-separated string. With global 100
                // and the others 50, 50, 50 and 0, the text is "100,50,50,50,0".
                case ProjectorCommand.TODSetting:
                {
                    // G format on an int gives plain digits, with a leading minus sign for
                    // negative values.
                    String todData = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                                                   _todGlobal, _todRed, _todGreen, _todBlue, _todIR);
                    e.Response = new DataPacket(e.Command.Command, todData, _mac);
                    break;
                }
                // A Set copies the current TOD values into row 0, so the preset holds the live
                // TOD state of that moment. A Get replies with that row; any other packet gets a
                // reply with no value.
                case ProjectorCommand.TODPreset1:
                {
                    // The row index is the preset number minus one, and the columns follow the
                    // TOD_TABLE_SIZE order.
                    // IsGetData decides the shape of the reply: a Get carries the five values, and
                    // anything else is only acknowledged.
                    if (e.Command.IsGetData)
                    {   
                        String todData = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                                                    _todData[0, 0], _todData[0, 1], _todData[0, 2],
                                                    _todData[0, 3], _todData[0, 4]);
                        e.Response = new DataPacket(e.Command.Command, todData, _mac);
                    }
                    else
                    {
                        _todData[0, 0] = _todGlobal;
                        _todData[0, 1] = _todRed;
                        _todData[0, 2] = _todGreen;
                        _todData[0, 3] = _todBlue;
                        _todData[0, 4] = _todIR;
                        // The two-argument DataPacket builds a reply with no value.
                        e.Response = new DataPacket(e.Command.Command, _mac);   
                    }
                    break;                         
                }
                // Same as TODPreset1, using row 1.
                case ProjectorCommand.TODPreset2:
                {
                    if (e.Command.IsGetData)
                    {
                        String todData = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                                                    _todData[1, 0], _todData[1, 1], _todData[1, 2],
                                                    _todData[1, 3], _todData[1, 4]);
                        e.Response = new DataPacket(e.Command.Command, todData, _mac);
                    }
                    else
                    {
                        _todData[1, 0] = _todGlobal;
                        _todData[1, 1] = _todRed;
                        _todData[1, 2] = _todGreen;
                        _todData[1, 3] = _todBlue;
                        _todData[1, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);   
                    }
                    break;
                }
                // Same as TODPreset1, using row 2.
                case ProjectorCommand.TODPreset3:
                {
                    if (e.Command.IsGetData)
                    {
                        String todData = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                                                    _todData[2, 0], _todData[2, 1], _todData[2, 2],
                                                    _todData[2, 3], _todData[2, 4]);
                        e.Response = new DataPacket(e.Command.Command, todData, _mac);
                    }
                    else
                    {
                        _todData[2, 0] = _todGlobal;
                        _todData[2, 1] = _todRed;
                        _todData[2, 2] = _todGreen;
                        _todData[2, 3] = _todBlue;
                        _todData[2, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);   
                    }
                    break;
                }
                // Same as TODPreset1, using row 3.
                case ProjectorCommand.TODPreset4:
                {
                    if (e.Command.IsGetData)
                    {
                        String todData = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                                                    _todData[3, 0], _todData[3, 1], _todData[3, 2],
                                                    _todData[3, 3], _todData[3, 4]);
                        e.Response = new DataPacket(e.Command.Command, todData, _mac);
                    }
                    else
                    {
                        _todData[3, 0] = _todGlobal;
                        _todData[3, 1] = _todRed;
                        _todData[3, 2] = _todGreen;
                        _todData[3, 3] = _todBlue;
                        _todData[3, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);   
                    }
                    break; 
                }
                // Same as TODPreset1, using row 4.
                case ProjectorCommand.TODPreset5:
                {
                    if (e.Command.IsGetData)
                    {
                        String todData = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                                                    _todData[4, 0], _todData[4, 1], _todData[4, 2],
                                                    _todData[4, 3], _todData[4, 4]);
                        e.Response = new DataPacket(e.Command.Command, todData, _mac);
                    }
                    else
                    {
                        _todData[4, 0] = _todGlobal;
                        _todData[4, 1] = _todRed;
                        _todData[4, 2] = _todGreen;
                        _todData[4, 3] = _todBlue;
                        _todData[4, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);   
                    }
                    break;     
                }
                // Same as TODPreset1, using row 5.
                case ProjectorCommand.TODPreset6:
                {
                    if (e.Command.IsGetData)
                    {
                        String todData = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                                                    _todData[5, 0], _todData[5, 1], _todData[5, 2],
                                                    _todData[5, 3], _todData[5, 4]);
                        e.Response = new DataPacket(e.Command.Command, todData, _mac);
                    }
                    else
                    {
                        _todData[5, 0] = _todGlobal;
                        _todData[5, 1] = _todRed;
                        _todData[5, 2] = _todGreen;
                        _todData[5, 3] = _todBlue;
                        _todData[5, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);   
                    }
                    break;
                }
                // Same as TODPreset1, using row 6.
                case ProjectorCommand.TODPreset7:
                {
                    if (e.Command.IsGetData)
                    {
                        String todData = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                                                    _todData[6, 0], _todData[6, 1], _todData[6, 2],
                                                    _todData[6, 3], _todData[6, 4]);
                        e.Response = new DataPacket(e.Command.Command, todData, _mac);
                    }
                    else
                    {
                        _todData[6, 0] = _todGlobal;
                        _todData[6, 1] = _todRed;
                        _todData[6, 2] = _todGreen;
                        _todData[6, 3] = _todBlue;
                        _todData[6, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);   
                    }
                    break;
                }
                // Same as TODPreset1, using row 7.
                case ProjectorCommand.TODPreset8:
                {
                    if (e.Command.IsGetData)
                    {
                        String todData = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                                                    _todData[7, 0], _todData[7, 1], _todData[7, 2],
                                                    _todData[7, 3], _todData[7, 4]);
                        e.Response = new DataPacket(e.Command.Command, todData, _mac);
                    }
                    else
                    {
                        _todData[7, 0] = _todGlobal;
                        _todData[7, 1] = _todRed;
                        _todData[7, 2] = _todGreen;
                        _todData[7, 3] = _todBlue;
                        _todData[7, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);   
                    }
                    break;
                }
                // Same as TODPreset1, using row 8.
                case ProjectorCommand.TODPreset9:
                {
                    if (e.Command.IsGetData)
                    {
                        String todData = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                                                    _todData[8, 0], _todData[8, 1], _todData[8, 2],
                                                    _todData[8, 3], _todData[8, 4]);
                        e.Response = new DataPacket(e.Command.Command, todData, _mac);
                    }
                    else
                    {
                        _todData[8, 0] = _todGlobal;
                        _todData[8, 1] = _todRed;
                        _todData[8, 2] = _todGreen;
                        _todData[8, 3] = _todBlue;
                        _todData[8, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);   
                    }
                    break;
                }
                // Same as TODPreset1, using row 9, the last row of _todData.
                case ProjectorCommand.TODPreset10:
                {
                    if (e.Command.IsGetData)
                    {
                        String todData = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                                                    _todData[9, 0], _todData[9, 1], _todData[9, 2],
                                                    _todData[9, 3], _todData[9, 4]);
                        e.Response = new DataPacket(e.Command.Command, todData, _mac);
                    }
                    else
                    {
                        _todData[9, 0] = _todGlobal;
                        _todData[9, 1] = _todRed;
                        _todData[9, 2] = _todGreen;
                        _todData[9, 3] = _todBlue;
                        _todData[9, 4] = _todIR;
                        e.Response = new DataPacket(e.Command.Command, _mac);   
                    }
                    break;
                }
                // User data is not stored. The reply echoes the value carried by the incoming
                // packet.
                case ProjectorCommand.UserData:
                {
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;
                }
                // Formats all twelve matrix entries with four decimals, joined by commas. For
                // example, 1 becomes "1.0000" and -0.25 becomes "-0.2500".
                case ProjectorCommand.CSCMatrix:
                {
                    String dataStr = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4}," +
                                                   "{6:F4},{7:F4},{8:F4},{9:F4},{10:F4},{11:F4}",
                                                   _cscMatrix[0], _cscMatrix[1], _cscMatrix[2],
                                                   _cscMatrix[3], _cscMatrix[4], _cscMatrix[5],
                                                   _cscMatrix[6], _cscMatrix[7], _cscMatrix[8],
                                                   _cscMatrix[9], _cscMatrix[10], _cscMatrix[11]);
                    e.Response = new DataPacket(e.Command.Command, dataStr, _mac);
                    break;
                }
                // Formats the eight MCGD entries with three decimals, so 0.5 is sent as "0.500".
                case ProjectorCommand.MCGDData:
                {
                    String dataStr = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                                   _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3],
                                                   _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                    e.Response = new DataPacket(e.Command.Command, dataStr, _mac);
                    break;
                }
                // Formats entries 0 to 7 of the first TCGD table with three decimals, reading them
                // as stored, after any exchange made on Set.
                case ProjectorCommand.TCGD1Data:
                {
                    String dataStr = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                                   _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3],
                                                   _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                    e.Response = new DataPacket(e.Command.Command, dataStr, _mac);
                    break;
                }
                // Same formatting as TCGD1Data, applied to the second table.
                case ProjectorCommand.TCGD2Data:
                {
                    String dataStr = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                                   _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3],
                                                   _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                    e.Response = new DataPacket(e.Command.Command, dataStr, _mac);
                    break;
                }
                // Video version and board strings are sent as stored or defaulted.
                case ProjectorCommand.VideoSoftwareVersion:
                    e.Response = new DataPacket( e.Command.Command, _videoSoftwareVersion, _mac );
                    break;
                case ProjectorCommand.VideoBoardId:
                    e.Response = new DataPacket( e.Command.Command, _videoBoardId, _mac );
                    break;

                // Lens, focus, nudge, calibration, auto-VGA and factory-reset commands change no
                // state. They are acknowledged with a reply that has no value.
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
	            
                // Anything else gets a reply with the text "Unknown command", marked Invalid.
                // Every path through this switch therefore assigns e.Response.
                default:
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }
            
            // Called last, so the base handler sees the event with state already updated and the
            // reply in place.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Connects through the base. If the base then reports a connection, it rebuilds state for
        /// the new session: defaults, identity from projectorInfo, a status push, and lamp details
        /// generated by lamp count. The method returns whether IsConnected became true.
        /// </summary>
        public override bool Connect(DRATEREX.Projector.ProjectorInformation projectorInfo)
        {
            base.Connect(projectorInfo);
            if (IsConnected)
            {
                // ResetDefaults runs before the identity fields are written, so the values copied
                // from projectorInfo are the ones that stay.
                ResetDefaults();
                _mac            = projectorInfo.MAC;
                // ModelName becomes the enum member's name as given by ModelID.ToString(), so
                // renaming that member changes the reported name.
                _modelName      = projectorInfo.ModelID.ToString();
                _modelID        = projectorInfo.ModelID;
                _serialNo       = projectorInfo.SerialNo;

                // Status is pushed after the reset, so the base sees mute false, lamp mode 0 and
                // the power state kept from before the reset.
                UpdateProjectorStatus( _power, _pictureMute, _lampMode );

                // One Random per Connect supplies the serial digits for every lamp in this
                // session.
                Random random = new Random();
                
                // Only counts 1, 2 and 4 are handled. Any other count leaves serials and hours as
                // they were, and starts at the zero that ResetDefaults set.
                switch (projectorInfo.LampCount)
                {
                    case 1:
                        // Next(1111111, 9999999) yields a seven-digit number below 9999999, and
                        // Substring(0, 6) keeps its first six digits. For example, 4821937 gives
                        // "482193", which is appended to the prefix.
                        _lamp1SerialNo      = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        // Hours and starts are fixed per lamp count so that each configuration can
                        // be told apart: one lamp reports 10 hours and 11 starts.
                        _lamp1Hours         = "10";
                        _lamp1Starts        = 11;
                        break;
                    case 2:
                        _lamp1SerialNo      = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo      = "WXG2" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        // Two lamps report 20 hours each, with 21 and 22 starts.
                        _lamp1Hours         = "20";
                        _lamp2Hours         = "20";
                        _lamp1Starts        = 21;
                        _lamp2Starts        = 22;
                        break;
                    case 4:
                        _lamp1SerialNo      = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo      = "WXG2" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp3SerialNo      = "WXG3" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp4SerialNo      = "WXG4" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        // Four lamps report 40 hours each, with starts 41 to 44.
                        _lamp1Hours         = "40";
                        _lamp2Hours         = "40";
                        _lamp3Hours         = "40";
                        _lamp4Hours         = "40";
                        _lamp1Starts        = 41;
                        _lamp2Starts        = 42;
                        _lamp3Starts        = 43;
                        _lamp4Starts        = 44;
                        break;
                }

                // The 3D board and firmware strings are filled only when Is3DProjector is true.
                // Otherwise they keep their earlier values, which are empty after ResetDefaults if
                // never set.
                if(Is3DProjector)
                {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }

            return IsConnected;
        }

        #endregion

        /// <summary>
        /// Restores emulated settings to a known state. Enums and most numbers are forced to fixed
        /// values, while strings and tables are filled only where null, so existing versions,
        /// serials and table contents survive. Power, network settings, TOD values and presets,
        /// identify, freeze, blanking enable, conditioning, IR address, compensation and the DHCP
        /// flags are left alone. Connect calls it before writing identity fields.
        /// </summary>
        public void ResetDefaults()
        {
            // Each enum setting returns to a named member, so enum Gets after a reset send that
            // member's number or list text.
            _3dFrameMultiplier = FrameMultiplier3D.X1;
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
            _geometryEngine = DRATEREX.Projector.Warp.GeometryEngine.Off;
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

            // Null strings become empty text so that replies and properties carry a string.
            // Non-null strings, including the constructor's defaults, are kept.
            if (_swVersion == null) _swVersion = String.Empty;
            if (_fwVersion == null) _fwVersion = String.Empty;
            if (_fwVersion3d == null) _fwVersion3d = String.Empty;
            if (_romVersion == null) _romVersion = String.Empty;
            if (_lensVersion == null) _lensVersion = String.Empty;
            if (_boardID == null) _boardID = String.Empty;
            if (_boardID3d == null) _boardID3d = String.Empty;
            if (_seqVersion == null) _seqVersion = String.Empty;
            if (_modelName == null) _modelName = String.Empty;
            if (_serialNo == null) _serialNo = String.Empty;
            if (_lamp1SerialNo == null) _lamp1SerialNo = String.Empty;
            if (_lamp2SerialNo == null) _lamp2SerialNo = String.Empty;
            if (_lamp3SerialNo == null) _lamp3SerialNo = String.Empty;
            if (_lamp4SerialNo == null) _lamp4SerialNo = String.Empty;
            if (_lamp1Hours == null) _lamp1Hours = String.Empty;
            if (_lamp2Hours == null) _lamp2Hours = String.Empty;
            if (_lamp3Hours == null) _lamp3Hours = String.Empty;
            if (_lamp4Hours == null) _lamp4Hours = String.Empty;
            // The coordinate strings and video identifiers get their default text only while still
            // null, so a value set over the protocol stays.
            if (_scalerCoords == null) _scalerCoords = "0,0,4095,2159";
            if (_videoSoftwareVersion == null) _videoSoftwareVersion = "DEV30.00(1)+";
            if (_videoBoardId == null) _videoBoardId = "ICP60 Rev D (2B)";
            if (_blankingCoords == null) _blankingCoords = "0,0,4095,2159";
            
            // Point.Empty is (0, 0), so both coordinates of every corner are cleared.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;

            // The BLU reduced-region points are cleared to (0, 0) the same way.
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Numeric settings return to zero, except gamma 10, PIP offsets 50, temperatures 21
            // and 33, and lamp power 100.
            _input = 0;
            _lampMode = 0;
            _3dSynchOffset = 0;
            _brightness = 0;
            _contrast = 0;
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
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // Lamp starts are zeroed here; Connect then assigns per-lamp values for counts 1, 2
            // and 4.
            _lamp1Starts = 0;
            _lamp2Starts = 0;
            _lamp3Starts = 0;
            _lamp4Starts = 0;

            // Edge-blend widths and BLU region values all return to zero.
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

            // The array returns to 1 by 1 at position 0, 0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            // Flags return to false, except the three DMD enables below.
            _ccsEnabled = false;
	        _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three colour DMD enables start on.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;
            _scalerEnabled = false;
            // Every lamp stage returns to Off, whatever the lamp count.
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;

            // Size-position resets to disabled, Global scope, aspect lock on and 100 for both
            // sizes.
            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;

            // Tables are allocated only when null. Existing arrays keep their contents and
            // identity, so a reset does not clear CSC, MCGD or TCGD values.
            if(_cscMatrix == null) _cscMatrix = new float[CSC_TABLE_SIZE];
            if(_mcgdData == null) _mcgdData = new float[MCGD_TABLE_SIZE];
            if(_tcgd1Data == null) _tcgd1Data = new float[TCGD_TABLE_SIZE];
            if(_tcgd2Data == null) _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }
    }
}
