/*
 * Emulates a projector at the far end of a control connection. Each incoming command that carries
 * data is first written into a private field, and the command is then answered from that same
 * field, so a later query returns whatever was last sent. Connect runs ResetDefaults, copies
 * identity and MAC from the supplied projector information, and fills lamp serials, hours and
 * start counts according to the lamp count. Every response is a DataPacket carrying the stored
 * MAC, and commands with no matching case come back flagged invalid. Shutter, Power and LampMode
 * are the only values pushed through UpdateProjectorStatus; the other properties just read and
 * write their backing fields, and the gamut arrays are handed out as live references.
 */
using System;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KDualLaser
{
	/// <summary>
	/// Extends the base ProjectorHost, whose Connect, IsConnected, UpdateProjectorStatus and
	/// OnCommandReceived members are called or overridden here, and adds IGamutData. Every
	/// simulated setting lives in one plain field of this instance, so one object holds the
	/// complete state for one connection and is read and written from both the command handler and
	/// the public properties.
	/// </summary>
	public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData
	{
		#region Const

		/// <summary>
		/// Twelve floats per colour-space matrix. The CSCMatrix handler copies exactly this many
		/// values, so a command must supply at least twelve, and the query always formats all
		/// twelve entries of the array.
		/// </summary>
		const int CSC_TABLE_SIZE    = 12;
		/// <summary>
		/// Capacity of the MCGD table. Longer input is cut to eight values, shorter input only
		/// overwrites the leading entries, and the query always prints all eight.
		/// </summary>
		const int MCGD_TABLE_SIZE   = 8;
		/// <summary>
		/// Fourteen values per TCGD table. Only input of exactly this length gets elements 6 and 7
		/// swapped with 12 and 13 before storage, while queries print just the first eight stored
		/// values.
		/// </summary>
		const int TCGD_TABLE_SIZE   = 14;
		/// <summary>
		/// Columns of each TOD preset row, in the order TODSetting parses them: global, red, green,
		/// blue and IR.
		/// </summary>
		const int TOD_TABLE_SIZE    = 5;
		/// <summary>
		/// Number of rows in _todData, one row per TODPreset1 to TODPreset10 command; row n-1
		/// belongs to TODPresetn.
		/// </summary>
		const int TOD_PRESETS       = 10;

		#endregion // Const

		#region Fields

		private FrameMultiplier3D	_3dFrameMultiplier;
		private FormatterPattern	_formatterPattern;
		private BlackLevelOffset	_blackLevelOffset;
		private DigitalColorSpace	_digitalColorSpace;
		private DigitalRange		_digitalRange;
		private ComponentColorSpace	_componentColorSpace;
		/// <summary>
		/// Holds the ComponentSyncType setting, whatever the field name suggests; ResetDefaults
		/// sets it to ThreeWire and the ComponentSyncType property and command both use it.
		/// </summary>
		private ComponentSyncType 	_componentMode;
		private SynchPolarity3D 	_3dSyncOutPolarity;
		private SynchPolarity3D 	_3dSyncInPolarity;
		/// <summary>
		/// Backs the Latency command and the Latency property despite its name; ResetDefaults sets
		/// it to LowLatency.
		/// </summary>
		private	Latency				_displayMode;
		private EdgeBlendBlending	_edgeBlendBlending;
		private SizePosScope 		_sizePosScope;
		private CompensationMode	_compensationMode;
		private Dominance3D			_3dDominance;
		private Format3D			_3dFormat;
		/// <summary>
		/// Stored as the shared warp GeometryEngine enum, filled by casting the received integer,
		/// and answered as the same integer value.
		/// </summary>
		private DRATEREX.Projector.Warp.GeometryEngine	_geometryEngine;
		private TestPattern			_testPattern;
		private ColorTemp			_colorTemp;
		private AspectRatio			_aspectRatio;
		private Orientation			_orientation;
		private DviPort				_dviPort;
		private	Overscan			_overScan;
		private	PipInput			_pipInput;
		private PipMode				_pipMode;
		private PipSize				_pipSize;
		private	PipPosition			_pipPosition;
		private	SystemConfig		_systemConfig;
		private Stream3GSDI			_3gsdiStream;
		/// <summary>
		/// Selected gamut table, received and answered as an integer. It is separate from the float
		/// tables in _mcgdData, _tcgd1Data and _tcgd2Data, which have their own commands.
		/// </summary>
		private Gamut				_gamutTable;
		/// <summary>
		/// Backs LumaSharpness. Like _ctiLevel, _trnrLevel and _mnrLevel it is filled by casting
		/// the received integer to its enum, and C# accepts any integer in such a cast, so a number
		/// with no matching member is stored and echoed back as sent.
		/// </summary>
		private LumaSharpness		_ltiLevel;
		private ChromaSharpness		_ctiLevel;
		private RecursiveNR			_trnrLevel;
		private MosquitoNR			_mnrLevel;
		private VerticalMode		_verticalMode;
		/// <summary>
		/// Per-lamp stage values. Only the Lamp1Status to Lamp4Status commands change them, the
		/// LampNStage properties are read-only, and ResetDefaults puts all four back to Off.
		/// </summary>
		private LampStage			_lamp1Stage;
		private LampStage			_lamp2Stage;
		private LampStage			_lamp3Stage;
		private LampStage			_lamp4Stage;
		/// <summary>
		/// Copied from ProjectorInformation.ModelID in Connect and exposed through the ModelID
		/// override; no command changes it, while _modelName can be replaced by the ModelName
		/// command.
		/// </summary>
		private ModelType			_modelID;
		/// <summary>
		/// Version and board strings get their first values in the constructor, can be replaced by
		/// commands, and survive ResetDefaults because it only substitutes string.Empty for a null
		/// field.
		/// </summary>
		private string				_swVersion;
		private string				_fwVersion;
		private string				_fwVersion3d;
		private string				_romVersion;
		private string				_lensVersion;
		private string				_boardID;
		private string				_boardID3d;
		private string				_seqVersion;
		private string				_modelName;
		private string				_serialNo;
		/// <summary>
		/// Lamp serial numbers are generated in Connect for as many lamps as the lamp count covers;
		/// lamps beyond that count keep whatever was there before, which is string.Empty after the
		/// first reset.
		/// </summary>
		private string				_lamp1SerialNo;
		private string				_lamp2SerialNo;
		private string				_lamp3SerialNo;
		private string				_lamp4SerialNo;
		/// <summary>
		/// Lamp hours are kept as text and returned exactly as stored. Connect writes a fixed
		/// figure chosen by the lamp count, and the LampNHours commands replace it with any string.
		/// </summary>
		private string				_lamp1Hours;
		private string				_lamp2Hours;
		private string				_lamp3Hours;
		private string				_lamp4Hours;
		/// <summary>
		/// Network settings are plain strings with no address parsing. The constructor seeds them,
		/// ResetDefaults leaves them and the DHCP flags untouched, so they persist across
		/// reconnects.
		/// </summary>
		private string				_controlIP;
		private string				_controlSubnet;
		private string				_lanIP;
		private string				_lanSubnet;
		/// <summary>
		/// Comma-separated coordinate text stored and answered verbatim. The constructor leaves it
		/// null and the first ResetDefaults fills in the default text.
		/// </summary>
		private string				_scalerCoords;
		private string				_videoSoftwareVersion;
		private string				_videoBoardId;
		private string				_blankingCoords;
		/// <summary>
		/// Point is a struct field, so the Corner4 commands can assign X or Y directly on it. Each
		/// corner needs two commands to change both axes, and each command leaves the other axis
		/// alone.
		/// </summary>
		private Point				_4cornerUL;
		private Point				_4cornerUR;
		private Point				_4cornerLL;
		private Point				_4cornerLR;
		/// <summary>
		/// Same split X and Y handling as the corner points, driven by the EdgeBlendBLUX1 to
		/// EdgeBlendBLUY4 commands; ResetDefaults sets all four to Point.Empty.
		/// </summary>
		private Point				_edgeBlendBluReducedTLXY1;
		private Point				_edgeBlendBluReducedTRXY2;
		private Point				_edgeBlendBluReducedBLXY3;
		private Point				_edgeBlendBluReducedBRXY4;
		private int					_3dDarkTime;
		private int					_input;
		/// <summary>
		/// Integer lamp mode passed, together with _power and _pictureMute, to every
		/// UpdateProjectorStatus call; ResetDefaults sets it to 0.
		/// </summary>
		private int					_lampMode;
		private	int					_3dSynchOffset;
		private int					_brightness;
		private int					_contrast;
		private int					_gamma;
		private int					_hue;
		private int					_saturation;
		private int					_sharpness;
		private int					_redLift;
		private int					_greenLift;
		private int					_blueLift;
		private int					_redGain;
		private int					_greenGain;
		private int					_blueGain;
		private int					_horzPosition;
		private int					_vertPosition;
		private int					_horzKeystone;
		private int					_vertKeystone;
		private int					_pinBarrel;
		private int					_rotation;
		private int					_vgaSamples;
		private int					_vgaPhase;
		private int					_pipHposition;
		private int					_pipVposition;
		private int					_detail;
		private int					_scurvePower;
		/// <summary>
		/// Temperatures are parsed from the text before '?' in the InLetTemp and DMDTemp commands,
		/// answered as integers, and returned to 21 and 33 by every reset.
		/// </summary>
		private int					_inletTemp;
		private int					_dmdTemp;
		private int					_lampPower;
		private int					_lamp1Starts;
		private int					_lamp2Starts;
		private int					_lamp3Starts;
		private int					_lamp4Starts;
		private int					_edgeBlendT;
		private int					_edgeBlendB;
		private int					_edgeBlendL;
		private int					_edgeBlendR;
		private int					_edgeBlendBluT;
		private int					_edgeBlendBluTL;
		private int					_edgeBlendBluTR;
		private int					_edgeBlendBluB;
		private int					_edgeBlendBluBL;
		private int					_edgeBlendBluBR;
		private int					_edgeBlendBluUnblended;
		private int					_edgeBlendBluML;
		private int					_edgeBlendBluMR;
		/// <summary>
		/// Array size defaults to 1 by 1 in both the constructor and ResetDefaults, while
		/// _arrayHSet and _arrayVSet default to 0; none of these values is checked against the
		/// others.
		/// </summary>
		private int					_arrayWidth;
		private int					_arrayHeight;
		private int					_arrayHSet;
		private int					_arrayVSet;
		/// <summary>
		/// Size values reset to 100 while the position values beside them reset to 0.
		/// </summary>
		private int					_horzSize;
		private int					_vertSize;
		/// <summary>
		/// The blanking edges, like _enableBlanking, the IR address, the compensation value and the
		/// TOD values further down, are never touched by ResetDefaults, so they keep their last
		/// value across connections.
		/// </summary>
		private int					_blankingT;
		private int					_blankingB;
		private int					_blankingL;
		private int					_blankingR;
		private int					_irAddress;
		private int					_compensation;
		/// <summary>
		/// Current TOD values. TODSetting writes all five at once, the properties write them one at
		/// a time, and each TODPreset command copies them into its own row of _todData.
		/// </summary>
		private int					_todGlobal;
		private int					_todRed;
		private int					_todGreen;
		private int					_todBlue;
		private int					_todIR;
		/// <summary>
		/// ResetDefaults does not change this field, so the power state from before a reconnect is
		/// what Connect reports through UpdateProjectorStatus.
		/// </summary>
		private bool				_power;
		private bool				_ccsEnabled;
		/// <summary>
		/// Backs the Shutter command and property; it is the second argument of every
		/// UpdateProjectorStatus call.
		/// </summary>
		private bool				_pictureMute;
		private bool				_dviBoostEq;
		private bool				_3dEnable;
		private bool				_redDMD;
		private bool				_greenDMD;
		private bool				_blueDMD;
		private	bool				_identify;
		private	bool				_freeze;
		private bool				_segmentation;
		private bool				_sizeposEnable;
		private bool				_sizePosAspectLock;
		private bool				_enableBlanking;
		private bool				_conditioning;
		private bool				_controlDHCP;
		private bool				_lanDHCP;
		private bool 				_scalerEnabled;
		private	bool				_3dSyncOutEnable;
		private bool 				_3dSyncInEnable;
		/// <summary>
		/// Fixed-length float tables allocated in the constructor. ResetDefaults only reallocates a
		/// null one, so stored values survive a reset, and the properties hand out these same array
		/// instances.
		/// </summary>
		private float[]				_cscMatrix;
		private float[]				_mcgdData;
		private float[]				_tcgd1Data;
		private float[]				_tcgd2Data;
		/// <summary>
		/// Ten rows by five columns of int, all zero until a TODPreset command copies the current
		/// TOD values into its row.
		/// </summary>
		private int[,]				_todData;
		/// <summary>
		/// Null until Connect stores ProjectorInformation.MAC; every response packet built by
		/// OnCommandReceived is given this value.
		/// </summary>
		private string				_mac;

		#endregion // Fields

		#region Constructors

		/// <summary>
		/// Seeds version strings, network addresses, temperatures, lamp power, array size and PIP
		/// position, and allocates all gamut arrays. Every other field keeps its type default until
		/// ResetDefaults runs inside Connect.
		/// </summary>
		public ProjectorHost()
			: base()
		{
			// Initial values
			_modelName			= string.Empty;
			_swVersion  		= "Version 49.43 sp6";
			_fwVersion  		= "D";
			_romVersion  		= "3";
			_lensVersion		= "MR_NXP_E09";
			_boardID    		= "20";
			_seqVersion			= "0.01(5120)";
			_lanIP				= "192.168.0.100";
			_lanSubnet			= "255.255.255.0";
			_controlIP			= "192.168.0.102";
			_controlSubnet		= "255.255.255.0";

			// These three values match what ResetDefaults later assigns, so a fresh instance and a
			// reset one report the same temperatures and lamp power.
			_inletTemp			= 21;
			_dmdTemp			= 33;
			_lampPower  		= 100;

			_arrayWidth			= 1;
			_arrayHeight		= 1;
			_pipHposition		= 50;
			_pipVposition		= 50;
			_power				= false;

			// Each array is sized from its constant, so the query formatters, which read fixed
			// positions 0 to 11 or 0 to 7, always stay inside the array.
			_cscMatrix			= new float[CSC_TABLE_SIZE];
			_mcgdData			= new float[MCGD_TABLE_SIZE];
			_tcgd1Data			= new float[TCGD_TABLE_SIZE];
			_tcgd2Data			= new float[TCGD_TABLE_SIZE];
			// The first dimension is the preset number minus one, the second the TOD column,
			// giving ten rows of five ints.
			_todData			= new int [TOD_PRESETS, TOD_TABLE_SIZE];
		}

		#endregion // Constructors

		#region Methods

		/// <summary>
		/// Handles one command in two passes. The first switch runs only for data packets and
		/// stores the value; the second runs for every command and builds e.Response from the
		/// fields, so a set is answered with the value just stored and a query with the current
		/// value. The base handler is called last, after e.Response has been assigned on every
		/// path.
		/// </summary>
		protected override void OnCommandReceived(object sender, DRATEREX.Tools.Comms.ConnectionDataEventArgs e)
		{
			// Handle any data packets
			if(e.Command.IsDataPacket)
			{
				// Data command... store received value
				switch(e.Command.Command)
				{
					// Shutter, Power and LampMode call UpdateProjectorStatus on every data packet,
					// even when the value is unchanged, whereas the matching properties only
					// notify on a real change.
					case DRATEREX.Tools.ProjectorCommand.Shutter:						_pictureMute			= e.Command.GetBoolValue();			UpdateProjectorStatus(_power, _pictureMute, _lampMode);	break;
					case DRATEREX.Tools.ProjectorCommand.Power:						_power					= e.Command.GetBoolValue();			UpdateProjectorStatus(_power, _pictureMute, _lampMode);	break;
					case DRATEREX.Tools.ProjectorCommand.LampMode:					_lampMode				= e.Command.GetIntegerValue();		UpdateProjectorStatus(_power, _pictureMute, _lampMode);	break;
					case DRATEREX.Tools.ProjectorCommand.Input:						_input					= e.Command.GetIntegerValue();		break;
					// The projector sends TestPattern as its integer code; the response
					// sends the enum's integer value too.
					case DRATEREX.Tools.ProjectorCommand.TestPattern:					_testPattern			= (TestPattern)e.Command.GetIntegerValue(); break;
					case DRATEREX.Tools.ProjectorCommand.Brightness:					_brightness				= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.Contrast:					_contrast				= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.Gamma:						_gamma					= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.Hue:							_hue					= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.Saturation:					_saturation				= e.Command.GetIntegerValue();		break;
					// Enum settings that arrive as integers are cast straight to the enum. Any
					// integer is accepted by the cast, so an out-of-range number is stored and
					// later echoed back unchanged.
					case DRATEREX.Tools.ProjectorCommand.BlackLevelOffset:			_blackLevelOffset		= (BlackLevelOffset)e.Command.GetIntegerValue();	break;
					case DRATEREX.Tools.ProjectorCommand.Sharpness:					_sharpness				= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.ColorTemp:					_colorTemp				= (ColorTemp)e.Command.GetIntegerValue();			break;
					case DRATEREX.Tools.ProjectorCommand.RedLift:						_redLift				= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.GreenLift:					_greenLift				= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.BlueLift:					_blueLift				= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.RedGain:						_redGain				= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.GreenGain:					_greenGain				= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.BlueGain:					_blueGain				= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.AspectRatio:					_aspectRatio			= (AspectRatio)e.Command.GetIntegerValue();			break;
					case DRATEREX.Tools.ProjectorCommand.HPosition:					_horzPosition			= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.VPosition:					_vertPosition			= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.ScalerEnabled:				_scalerEnabled			= e.Command.GetBoolValue();			break;
					// Scaler and blanking coordinates are stored as the raw text of the command,
					// with no parsing, count check or range check.
					case DRATEREX.Tools.ProjectorCommand.ScalerCoordinates:			_scalerCoords			= e.Command.GetStringValue();		break;
					case DRATEREX.Tools.ProjectorCommand.BlankingCoordinates:			_blankingCoords			= e.Command.GetStringValue();		break;
					// The geometry engine value is cast from the received integer to the shared
					// warp enum and stored as is.
					case DRATEREX.Tools.ProjectorCommand.GeometryEngine:				_geometryEngine			= (DRATEREX.Projector.Warp.GeometryEngine)e.Command.GetIntegerValue();	break;
					case DRATEREX.Tools.ProjectorCommand.HKeyStone:					_horzKeystone			= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.VKeyStone:					_vertKeystone			= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.PinBarrel:					_pinBarrel				= e.Command.GetIntegerValue();		break;
					// Each corner axis arrives as its own command and updates only X or only Y of
					// the Point field; the other axis keeps whatever value it had.
					case DRATEREX.Tools.ProjectorCommand.Corner4ULX:					_4cornerUL.X			= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.Corner4ULY:					_4cornerUL.Y			= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.Corner4URX:					_4cornerUR.X			= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.Corner4URY:					_4cornerUR.Y			= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.Corner4LLX:					_4cornerLL.X			= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.Corner4LLY:					_4cornerLL.Y			= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.Corner4LRX:					_4cornerLR.X			= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.Corner4LRY:					_4cornerLR.Y			= e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.Rotation:					_rotation				= e.Command.GetIntegerValue();		break;
					// The 3D enable flag, like the other booleans here, is read with GetBoolValue
					// and answered through the bool overload of DataPacket.
					case DRATEREX.Tools.ProjectorCommand.Enable3D:					_3dEnable				= e.Command.GetBoolValue();			break;
					// Format3D and the two sync polarities are resolved against
					// GetParameterValues, the same list their responses index with the stored
					// enum's integer value.
					case DRATEREX.Tools.ProjectorCommand.Format3D:					_3dFormat				= (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(DRATEREX.Tools.ProjectorCommand.Format3D)); break;
					case DRATEREX.Tools.ProjectorCommand.FrameMultiplier3D:			_3dFrameMultiplier		= (FrameMultiplier3D)e.Command.GetIntegerValue();	break;
					case DRATEREX.Tools.ProjectorCommand.DarkTime3D:					_3dDarkTime				= e.Command.GetIntegerValue();					    break;
					case DRATEREX.Tools.ProjectorCommand.SynchOffset3D:				_3dSynchOffset			= e.Command.GetIntegerValue();					    break;
					case DRATEREX.Tools.ProjectorCommand.SyncOutEnabled3D:			_3dSyncOutEnable		= e.Command.GetBoolValue();							break;
					case DRATEREX.Tools.ProjectorCommand.SyncOutPolarity3D:			_3dSyncOutPolarity		= (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(DRATEREX.Tools.ProjectorCommand.SyncOutPolarity3D)); break;
					case DRATEREX.Tools.ProjectorCommand.SyncInEnabled3D:				_3dSyncInEnable			= e.Command.GetBoolValue();							break;
					case DRATEREX.Tools.ProjectorCommand.SyncInPolarity3D:			_3dSyncInPolarity		= (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(DRATEREX.Tools.ProjectorCommand.SyncInPolarity3D)); break;
					case DRATEREX.Tools.ProjectorCommand.Dominance3D:					_3dDominance			= (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(DRATEREX.Tools.ProjectorCommand.Dominance3D)); break;
					// Lamp power is accepted as any integer; the value 100 set by the constructor
					// and by ResetDefaults is replaced until the next reset.
					case DRATEREX.Tools.ProjectorCommand.LampPower:					_lampPower				= e.Command.GetIntegerValue();					    break;
					// Lamp hours, starts and serials received as data replace the values Connect
					// generated, and they are answered exactly as received.
					case DRATEREX.Tools.ProjectorCommand.Lamp1Hours:					_lamp1Hours				= e.Command.GetStringValue();					    break;
					case DRATEREX.Tools.ProjectorCommand.Lamp2Hours:					_lamp2Hours				= e.Command.GetStringValue();					    break;
					case DRATEREX.Tools.ProjectorCommand.Lamp3Hours:					_lamp3Hours				= e.Command.GetStringValue();					    break;
					case DRATEREX.Tools.ProjectorCommand.Lamp4Hours:					_lamp4Hours				= e.Command.GetStringValue();					    break;
					case DRATEREX.Tools.ProjectorCommand.Lamp1Starts:					_lamp1Starts			= e.Command.GetIntegerValue();						break;
					case DRATEREX.Tools.ProjectorCommand.Lamp2Starts:					_lamp2Starts			= e.Command.GetIntegerValue();						break;
					case DRATEREX.Tools.ProjectorCommand.Lamp3Starts:					_lamp3Starts			= e.Command.GetIntegerValue();						break;
					case DRATEREX.Tools.ProjectorCommand.Lamp4Starts:					_lamp4Starts			= e.Command.GetIntegerValue();						break;
					case DRATEREX.Tools.ProjectorCommand.Lamp1Serial:					_lamp1SerialNo			= e.Command.GetStringValue();							break;
					case DRATEREX.Tools.ProjectorCommand.Lamp2Serial:					_lamp2SerialNo			= e.Command.GetStringValue();							break;
					case DRATEREX.Tools.ProjectorCommand.Lamp3Serial:					_lamp3SerialNo			= e.Command.GetStringValue();							break;
					case DRATEREX.Tools.ProjectorCommand.Lamp4Serial:					_lamp4SerialNo			= e.Command.GetStringValue();							break;
					case DRATEREX.Tools.ProjectorCommand.Orientation:					_orientation			= (Orientation)e.Command.GetIntegerValue();				break;
					case DRATEREX.Tools.ProjectorCommand.DviBoostEq:					_dviBoostEq				= e.Command.GetBoolValue();								break;
					case DRATEREX.Tools.ProjectorCommand.DigitalColorSpace:			_digitalColorSpace		= (DigitalColorSpace)e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.DigitalRange:				_digitalRange			= (DigitalRange)e.Command.GetIntegerValue();			break;
					case DRATEREX.Tools.ProjectorCommand.DviPort:						_dviPort				= (DviPort)e.Command.GetIntegerValue();					break;
					case DRATEREX.Tools.ProjectorCommand.ComponentColorSpace:			_componentColorSpace	= (ComponentColorSpace)e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.ComponentSyncType:			_componentMode			= (ComponentSyncType)e.Command.GetIntegerValue();		break;
					case DRATEREX.Tools.ProjectorCommand.Stream3GSDI:					_3gsdiStream			= (Stream3GSDI)e.Command.GetIntegerValue();				break;
					// Version, board and identity strings sent as data replace the stored ones;
					// because ResetDefaults keeps non-null strings, they stay in place after a
					// reset.
					case DRATEREX.Tools.ProjectorCommand.SoftwareVersion:				_swVersion				= e.Command.GetStringValue();		break;
					case DRATEREX.Tools.ProjectorCommand.BoardID:						_boardID				= e.Command.GetStringValue();		break;
					case DRATEREX.Tools.ProjectorCommand.FirmwareVersion:				_fwVersion				= e.Command.GetStringValue();		break;
					case DRATEREX.Tools.ProjectorCommand.FactoryROMVersion:			_romVersion				= e.Command.GetStringValue();		break;
					case DRATEREX.Tools.ProjectorCommand.LensVersion:					_lensVersion			= e.Command.GetStringValue();		break;
					case DRATEREX.Tools.ProjectorCommand.BoardID3D:					_boardID3d				= e.Command.GetStringValue();		break;
					case DRATEREX.Tools.ProjectorCommand.FirmwareVersion3D:			_fwVersion3d			= e.Command.GetStringValue();		break;
					case DRATEREX.Tools.ProjectorCommand.SequenceVersion:				_seqVersion				= e.Command.GetStringValue();		break;
					// ModelName and Serial only change their fields; ModelID keeps the value
					// copied in Connect.
					case DRATEREX.Tools.ProjectorCommand.ModelName:					_modelName				= e.Command.GetStringValue();		break;
					case DRATEREX.Tools.ProjectorCommand.Serial:						_serialNo				= e.Command.GetStringValue();		break;
					// The DMD flags default to true after a reset, so a false value here stays
					// until the next reset or command.
					case DRATEREX.Tools.ProjectorCommand.RedDmd:						_redDMD					= e.Command.GetBoolValue();			break;
					case DRATEREX.Tools.ProjectorCommand.GreenDmd:					_greenDMD				= e.Command.GetBoolValue();			break;
					case DRATEREX.Tools.ProjectorCommand.BlueDmd:						_blueDMD				= e.Command.GetBoolValue();			break;
					case DRATEREX.Tools.ProjectorCommand.CSCMatrix:
					{
						// The payload is split on commas into floats. Array.Copy with a fixed
						// length of twelve needs at least twelve values and throws
						// ArgumentException on fewer; any values after the twelfth are ignored.
						float[] cscData = e.Command.GetFloatValues(',');
						Array.Copy(cscData, _cscMatrix, CSC_TABLE_SIZE);
						break;
					}
					case DRATEREX.Tools.ProjectorCommand.TODSetting:
					{
						// Expects at least five comma-separated integers in the order global, red,
						// green, blue, IR; fewer raise IndexOutOfRangeException and extras are
						// ignored. Example: "80,90,95,100,0" stores global 80, red 90, green 95,
						// blue 100 and IR 0.
						int[] todData	= e.Command.GetIntegerValues(',');

						_todGlobal		= todData[0];
						_todRed			= todData[1];
						_todGreen		= todData[2];
						_todBlue		= todData[3];
						_todIR			= todData[4];
						break;
					}
					case DRATEREX.Tools.ProjectorCommand.MCGDData:
					{
						float[] mcgdData = e.Command.GetFloatValues(',');
						// Math.Min caps the copy at eight values and also allows shorter input;
						// with five values only indexes 0 to 4 change and indexes 5 to 7 keep
						// their earlier contents.
						Array.Copy(mcgdData, _mcgdData, Math.Min(mcgdData.Length, MCGD_TABLE_SIZE));
						break;
					}
					case DRATEREX.Tools.ProjectorCommand.TCGD1Data:
					{
						float[] tcgdData = e.Command.GetFloatValues(',');
						// Only a full fourteen-value table is rearranged: elements 6 and 7 trade
						// places with 12 and 13. Example: input v0 to v13 is stored as v0 to v5,
						// v12, v13, v8 to v11, v6, v7. A table of any other length is copied in
						// received order.
						if(tcgdData.Length == TCGD_TABLE_SIZE)
						{
							// The two temporaries hold elements 12 and 13 so they are not lost
							// when 6 and 7 are written over them.
							float temp				= tcgdData[12];
							float temp2				= tcgdData[13];
							tcgdData[12]			= tcgdData[6];
							tcgdData[13]			= tcgdData[7];
							tcgdData[6]				= temp;
							tcgdData[7]				= temp2;
						}
						// Longer input is cut to fourteen values; shorter input leaves the tail of
						// _tcgd1Data as it was.
						Array.Copy(tcgdData, _tcgd1Data, Math.Min(tcgdData.Length, TCGD_TABLE_SIZE));
						break;
					}
					case DRATEREX.Tools.ProjectorCommand.TCGD2Data:
					{
						float[] tcgdData	= e.Command.GetFloatValues(',');

						// Same length test and pair swap as TCGD1Data, applied to the second table
						// before copying into _tcgd2Data.
						if(tcgdData.Length == TCGD_TABLE_SIZE)
						{
							float temp = tcgdData[12];
							float temp2 = tcgdData[13];
							tcgdData[12] = tcgdData[6];
							tcgdData[13] = tcgdData[7];
							tcgdData[6] = temp;
							tcgdData[7] = temp2;
						}

						Array.Copy(tcgdData, _tcgd2Data, Math.Min(tcgdData.Length, TCGD_TABLE_SIZE));
						break;
					}
					case DRATEREX.Tools.ProjectorCommand.Gamut:						_gamutTable				= (Gamut)e.Command.GetIntegerValue();	break;
					case DRATEREX.Tools.ProjectorCommand.FormatterPattern:			_formatterPattern		= (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(DRATEREX.Tools.ProjectorCommand.FormatterPattern));	break;
					case DRATEREX.Tools.ProjectorCommand.Indentify:					_identify				= e.Command.GetBoolValue();				break;
					case DRATEREX.Tools.ProjectorCommand.Freeze:						_freeze					= e.Command.GetBoolValue();				break;
					case DRATEREX.Tools.ProjectorCommand.InLetTemp:
					{
						string strValue			= e.Command.GetStringValue();
						// Keeps the text before the first '?' and parses it as an integer, so
						// "35?" gives 35. Text with no '?' is parsed whole, and
						// non-numeric text before the '?'
						// makes int.Parse throw FormatException.
						string strTemp			= strValue.Split('?')[0];
						_inletTemp				= int.Parse(strTemp);
						break;
					}
					case DRATEREX.Tools.ProjectorCommand.DMDTemp:
					{
						string strValue			= e.Command.GetStringValue();
						// Same parsing as the inlet temperature, with the same exception, stored
						// in _dmdTemp.
						string strTemp			= strValue.Split('?')[0];
						_dmdTemp				= int.Parse(strTemp);
						break;
					}
					// Edge-blend widths and the BLU values after them are plain integers with no
					// range check; each command sets exactly one field.
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendLeft:						_edgeBlendL				= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendTop:						_edgeBlendT				= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendRight:						_edgeBlendR				= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendBottom:						_edgeBlendB				= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBottom:					_edgeBlendBluB			= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBottomLeft:				_edgeBlendBluBL			= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBottomRight:				_edgeBlendBluBR			= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUUnBlended:				_edgeBlendBluUnblended	= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUMiddleLeft:				_edgeBlendBluML			= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUMiddleRight:				_edgeBlendBluMR			= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUTop:						_edgeBlendBluT			= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUTopLeft:					_edgeBlendBluTL			= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUTopRight:				_edgeBlendBluTR			= e.Command.GetIntegerValue();											break;
					// Reduced-area points are again set one axis per command, X with the odd
					// command names and Y with the even ones.
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX1:						_edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY1:						_edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX2:						_edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY2:						_edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX3:						_edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY3:						_edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX4:						_edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY4:						_edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.EdgeBlendBlending:					_edgeBlendBlending		=(EdgeBlendBlending)e.Command.GetIntegerValue();							break;
					case DRATEREX.Tools.ProjectorCommand.Segmentation:						_segmentation			= e.Command.GetBoolValue();												break;
					// Array height, width and the H and V set positions are accepted as given,
					// with no check that a set position fits inside the array size.
					case DRATEREX.Tools.ProjectorCommand.ArrayHeight:							_arrayHeight			= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.ArrayWidth:							_arrayWidth				= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.ArrayHSet:							_arrayHSet				= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.ArrayVSet:							_arrayVSet				= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.VGASamples:							_vgaSamples				= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.VGAPhase:							_vgaPhase				= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.Overscan:							_overScan				=(Overscan)e.Command.GetIntegerValue();									break;
					case DRATEREX.Tools.ProjectorCommand.PipInput:							_pipInput				=(PipInput)e.Command.GetIntegerValue();										break;
					case DRATEREX.Tools.ProjectorCommand.PipMode:								_pipMode				=(PipMode)e.Command.GetIntegerValue();										break;
					case DRATEREX.Tools.ProjectorCommand.PipSize:								_pipSize				=(PipSize)e.Command.GetIntegerValue();										break;
					case DRATEREX.Tools.ProjectorCommand.PipPosition:							_pipPosition			=(PipPosition)e.Command.GetIntegerValue();									break;
					case DRATEREX.Tools.ProjectorCommand.PipHPosition:						_pipHposition			= e.Command.GetIntegerValue();										break;
					case DRATEREX.Tools.ProjectorCommand.PipVPosition:						_pipVposition			= e.Command.GetIntegerValue();										break;
					case DRATEREX.Tools.ProjectorCommand.SystemConfig:						_systemConfig			=(SystemConfig)e.Command.GetIntegerValue();									break;
					case DRATEREX.Tools.ProjectorCommand.Detail:								_detail					= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.LumaSharpness:						_ltiLevel				=(LumaSharpness)e.Command.GetIntegerValue();								break;
					case DRATEREX.Tools.ProjectorCommand.ChromaSharpness:						_ctiLevel				=(ChromaSharpness)e.Command.GetIntegerValue();							break;
					case DRATEREX.Tools.ProjectorCommand.RecursiveNR:							_trnrLevel				=(RecursiveNR)e.Command.GetIntegerValue();								break;
					case DRATEREX.Tools.ProjectorCommand.MosquitoNR:							_mnrLevel				=(MosquitoNR)e.Command.GetIntegerValue();								break;
					// Any integer other than 1, including 0 and negative values, stores false.
					case DRATEREX.Tools.ProjectorCommand.CCSEnabled:							_ccsEnabled				= e.Command.GetIntegerValue() == 1;										break;
					case DRATEREX.Tools.ProjectorCommand.Latency:								_displayMode			=(Latency)e.Command.GetIntegerValue();									break;
					case DRATEREX.Tools.ProjectorCommand.SCurvePower:							_scurvePower			= e.Command.GetIntegerValue();											break;
					// Lamp stages can only be set here, through their status commands; the
					// LampNStage properties offer no setter.
					case DRATEREX.Tools.ProjectorCommand.Lamp1Status:							_lamp1Stage				=(LampStage)e.Command.GetIntegerValue();								break;
					case DRATEREX.Tools.ProjectorCommand.Lamp2Status:							_lamp2Stage				=(LampStage)e.Command.GetIntegerValue();								break;
					case DRATEREX.Tools.ProjectorCommand.Lamp3Status:							_lamp3Stage				=(LampStage)e.Command.GetIntegerValue();								break;
					case DRATEREX.Tools.ProjectorCommand.Lamp4Status:							_lamp4Stage				=(LampStage)e.Command.GetIntegerValue();								break;
					case DRATEREX.Tools.ProjectorCommand.SizePosEnable:						_sizeposEnable			= e.Command.GetBoolValue();												break;
					case DRATEREX.Tools.ProjectorCommand.SizePosScope:						_sizePosScope			= (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(DRATEREX.Tools.ProjectorCommand.SizePosScope));							break;
					case DRATEREX.Tools.ProjectorCommand.SizePosAspectLock:					_sizePosAspectLock		= e.Command.GetBoolValue();												break;					
					case DRATEREX.Tools.ProjectorCommand.HSize:								_horzSize				= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.VSize:								_vertSize				= e.Command.GetIntegerValue();											break;
					// The blanking enable flag and edges are stored here and never reset, so they
					// persist until another command replaces them.
					case DRATEREX.Tools.ProjectorCommand.BlankingEnable:						_enableBlanking			= e.Command.GetBoolValue();												break;
					case DRATEREX.Tools.ProjectorCommand.BlankingTop:							_blankingT				= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.BlankingBottom:						_blankingB				= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.BlankingLeft:						_blankingL				= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.BlankingRight:						_blankingR				= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.IRAddress:							_irAddress				= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.CompensationMode:					_compensationMode		= (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(DRATEREX.Tools.ProjectorCommand.CompensationMode));						break;
					case DRATEREX.Tools.ProjectorCommand.Compensation:						_compensation			= e.Command.GetIntegerValue();											break;
					case DRATEREX.Tools.ProjectorCommand.Conditioning:						_conditioning			= e.Command.GetBoolValue();												break;
					// VerticalMode is resolved against GetCommandValues, the same list its
					// response indexes by the stored enum's integer value.
					case DRATEREX.Tools.ProjectorCommand.VerticalMode:						_verticalMode			= (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(DRATEREX.Tools.ProjectorCommand.VerticalMode)); break;
					// Network strings are stored without validation; the DHCP flags are separate
					// booleans and setting one does not clear the stored address or subnet.
					case DRATEREX.Tools.ProjectorCommand.LanIP:								_lanIP					= e.Command.GetStringValue();											break;
					case DRATEREX.Tools.ProjectorCommand.LanSubnet:							_lanSubnet				= e.Command.GetStringValue();											break;
					case DRATEREX.Tools.ProjectorCommand.LanDHCP:								_lanDHCP				= e.Command.GetBoolValue();												break;
					case DRATEREX.Tools.ProjectorCommand.ControlIP:							_controlIP				= e.Command.GetStringValue();											break;
					case DRATEREX.Tools.ProjectorCommand.ControlSubnet:						_controlSubnet			= e.Command.GetStringValue();											break;
					case DRATEREX.Tools.ProjectorCommand.ControlDHCP:							_controlDHCP			= e.Command.GetBoolValue();												break;
					case DRATEREX.Tools.ProjectorCommand.VideoSoftwareVersion:				_videoSoftwareVersion	= e.Command.GetStringValue();											break;
					case DRATEREX.Tools.ProjectorCommand.VideoBoardId:						_videoBoardId			= e.Command.GetStringValue();											break;
				}
			}

			// Return the status
			switch(e.Command.Command)
			{
				// Second pass: runs for queries and sets alike and builds the answer from the
				// fields after any update above. Most cases wrap the value in a DataPacket with
				// _mac, passing ints and bools as they are and enums cast to int.
				case DRATEREX.Tools.ProjectorCommand.Input:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _input,		_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.TestPattern:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_testPattern,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Brightness:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _brightness,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Contrast:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _contrast,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Gamma:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _gamma,		_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Hue:									e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _hue,		_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Saturation:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _saturation,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.BlackLevelOffset:					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_blackLevelOffset,_mac);							break;
				case DRATEREX.Tools.ProjectorCommand.Sharpness:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _sharpness,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.ColorTemp:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_colorTemp,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.RedLift:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _redLift,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.GreenLift:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _greenLift, _mac);										break;
				case DRATEREX.Tools.ProjectorCommand.BlueLift:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _blueLift,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.RedGain:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _redGain, _mac);										break;
				case DRATEREX.Tools.ProjectorCommand.GreenGain:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _greenGain,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.BlueGain:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _blueGain,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.AspectRatio:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_aspectRatio,_mac);								break;
				case DRATEREX.Tools.ProjectorCommand.HPosition:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _horzPosition,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.VPosition:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _vertPosition,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.ScalerEnabled:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _scalerEnabled,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.ScalerCoordinates:					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _scalerCoords,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.BlankingCoordinates:					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _blankingCoords,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.GeometryEngine:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_geometryEngine,_mac);								break;
				case DRATEREX.Tools.ProjectorCommand.HKeyStone:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _horzKeystone,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.VKeyStone:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _vertKeystone,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.PinBarrel:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _pinBarrel,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Corner4ULX:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _4cornerUL.X,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Corner4ULY:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _4cornerUL.Y,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Corner4URX:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _4cornerUR.X,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Corner4URY:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _4cornerUR.Y,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Corner4LLX:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _4cornerLL.X,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Corner4LLY:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _4cornerLL.Y,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Corner4LRX:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _4cornerLR.X,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Corner4LRY:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _4cornerLR.Y,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Rotation:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _rotation,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Enable3D:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _3dEnable,	_mac);										break;
				// Answers with text rather than a number: the list from GetParameterValues is
				// indexed by the stored enum's integer, so the enum numbering has to follow the
				// list order or the lookup picks another entry or throws IndexOutOfRangeException.
				case DRATEREX.Tools.ProjectorCommand.Format3D:
				{
					string[] parValues = ProjectorParameters.GetParameterValues(DRATEREX.Tools.ProjectorCommand.Format3D);
					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, parValues[(int)_3dFormat], _mac);
					break;
				}
				case DRATEREX.Tools.ProjectorCommand.FrameMultiplier3D:					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);							break;
				case DRATEREX.Tools.ProjectorCommand.DarkTime3D:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _3dDarkTime,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.SynchOffset3D:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _3dSynchOffset,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.SyncOutEnabled3D:					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _3dSyncOutEnable, _mac);								break;
				// Both sync polarities answer with text chosen the same way, from their own
				// parameter list indexed by the stored enum value.
				case DRATEREX.Tools.ProjectorCommand.SyncOutPolarity3D:
				{
					string[] parValues = ProjectorParameters.GetParameterValues(DRATEREX.Tools.ProjectorCommand.SyncOutPolarity3D);
					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, parValues[(int)_3dSyncOutPolarity], _mac);
					break;
				}
				case DRATEREX.Tools.ProjectorCommand.SyncInEnabled3D:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _3dSyncInEnable, _mac);									break;
				case DRATEREX.Tools.ProjectorCommand.SyncInPolarity3D:
				{
					string[] parValues = ProjectorParameters.GetParameterValues(DRATEREX.Tools.ProjectorCommand.SyncInPolarity3D);
					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, parValues[(int)_3dSyncInPolarity], _mac);
					break;
				}
				// Dominance3D likewise answers with an entry from GetParameterValues selected by
				// the stored enum's integer.
				case DRATEREX.Tools.ProjectorCommand.Dominance3D:
				{
					string[] parValues = ProjectorParameters.GetParameterValues(DRATEREX.Tools.ProjectorCommand.Dominance3D);
					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, parValues[(int)_3dDominance], _mac);
					break;
				}
				// Querying LampMode, not only setting it, sends the status through
				// UpdateProjectorStatus again.
				case DRATEREX.Tools.ProjectorCommand.LampMode:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _lampMode, _mac); UpdateProjectorStatus(_power, _pictureMute, _lampMode); break;
				case DRATEREX.Tools.ProjectorCommand.LampPower:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _lampPower, _mac);										break;  
				case DRATEREX.Tools.ProjectorCommand.Orientation:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_orientation,_mac);								break;
				case DRATEREX.Tools.ProjectorCommand.DviBoostEq:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _dviBoostEq,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.DigitalColorSpace:					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_digitalColorSpace,_mac);							break;
				case DRATEREX.Tools.ProjectorCommand.DigitalRange:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_digitalRange,_mac);								break;
				case DRATEREX.Tools.ProjectorCommand.DviPort:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_dviPort,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.ComponentColorSpace:					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_componentColorSpace,_mac);						break;
				case DRATEREX.Tools.ProjectorCommand.ComponentSyncType:					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_componentMode,_mac);								break;
				case DRATEREX.Tools.ProjectorCommand.Stream3GSDI:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_3gsdiStream,_mac);								break;
				case DRATEREX.Tools.ProjectorCommand.Shutter:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _pictureMute, _mac);									break;
				// Power is answered as text: bool.ToString gives "True" or "False", lowered to
				// "true" or "false", while Shutter and the other booleans use the bool overload.
				case DRATEREX.Tools.ProjectorCommand.Power:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _power.ToString().ToLowerInvariant(), _mac);			break;
				case DRATEREX.Tools.ProjectorCommand.RedDmd:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _redDMD,	_mac);											break;
				case DRATEREX.Tools.ProjectorCommand.GreenDmd:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _greenDMD, _mac);										break;
				case DRATEREX.Tools.ProjectorCommand.BlueDmd:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _blueDMD,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Gamut:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_gamutTable,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.FormatterPattern:					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_formatterPattern,_mac);							break;
				case DRATEREX.Tools.ProjectorCommand.Indentify:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _identify,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Freeze:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _freeze,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.SoftwareVersion:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _swVersion,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.BoardID:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _boardID,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.FirmwareVersion:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _fwVersion,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.FactoryROMVersion:					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _romVersion,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.LensVersion:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _lensVersion,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.BoardID3D:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _boardID3d,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.FirmwareVersion3D:					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _fwVersion3d,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.SequenceVersion:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _seqVersion,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.ModelName:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _modelName,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Serial:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _serialNo,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Lamp1Serial:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _lamp1SerialNo,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.Lamp2Serial:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _lamp2SerialNo,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.Lamp3Serial:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _lamp3SerialNo,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.Lamp4Serial:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _lamp4SerialNo,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.Lamp1Hours:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _lamp1Hours,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Lamp2Hours:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _lamp2Hours,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Lamp3Hours:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _lamp3Hours,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Lamp4Hours:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _lamp4Hours,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Lamp1Starts:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _lamp1Starts,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Lamp2Starts:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _lamp2Starts,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Lamp3Starts:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _lamp3Starts,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.Lamp4Starts:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _lamp4Starts,_mac);										break;
				// Temperatures are answered as integers, not in the '?'-suffixed text form in
				// which they are set.
				case DRATEREX.Tools.ProjectorCommand.InLetTemp:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _inletTemp,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.DMDTemp:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _dmdTemp,	_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendLeft:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendL,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendTop:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendT,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendRight:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendR,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendBottom:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendB,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBottom:					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendBluB,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBottomLeft:				e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendBluBL,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBottomRight:				e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendBluBR,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUUnBlended:				e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendBluUnblended,_mac);							break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUMiddleLeft:				e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendBluML,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUMiddleRight:				e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendBluMR,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUTop:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendBluT,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUTopLeft:					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendBluTL,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUTopRight:				e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendBluTR,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX1:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.X, _mac);						break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY1:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.Y, _mac);						break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX2:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.X, _mac);						break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY2:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.Y, _mac);						break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX3:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.X, _mac);						break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY3:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.Y, _mac);						break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX4:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.X, _mac);						break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY4:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.Y, _mac);						break;
				case DRATEREX.Tools.ProjectorCommand.EdgeBlendBlending:					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac);							break;
				case DRATEREX.Tools.ProjectorCommand.Segmentation:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _segmentation,_mac);                                    break;
				case DRATEREX.Tools.ProjectorCommand.ArrayHeight:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _arrayHeight,_mac);                                     break;
				case DRATEREX.Tools.ProjectorCommand.ArrayWidth:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _arrayWidth,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.ArrayHSet:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _arrayHSet,_mac);	  									break;
				case DRATEREX.Tools.ProjectorCommand.ArrayVSet:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _arrayVSet,_mac);	   									break;
				case DRATEREX.Tools.ProjectorCommand.VGASamples:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _vgaSamples,_mac);	   									break;
				case DRATEREX.Tools.ProjectorCommand.VGAPhase:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _vgaPhase,_mac);	  									break;
				case DRATEREX.Tools.ProjectorCommand.Overscan:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_overScan,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.PipInput:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_pipInput,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.PipMode:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_pipMode,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.PipSize:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_pipSize,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.PipPosition:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_pipPosition,_mac);								break;
				case DRATEREX.Tools.ProjectorCommand.PipHPosition:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _pipHposition,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.PipVPosition:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _pipVposition,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.SystemConfig:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_systemConfig,_mac);								break;
				case DRATEREX.Tools.ProjectorCommand.Detail:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _detail,_mac);											break;
				case DRATEREX.Tools.ProjectorCommand.LumaSharpness:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_ltiLevel,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.ChromaSharpness:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_ctiLevel,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.RecursiveNR:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_trnrLevel,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.MosquitoNR:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_mnrLevel,_mac);									break;
				// Turns the flag back into 1 or 0 so a query returns the same integer form the set
				// command uses.
				case DRATEREX.Tools.ProjectorCommand.CCSEnabled:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)(_ccsEnabled ? 1 : 0),_mac);						break;
				case DRATEREX.Tools.ProjectorCommand.Latency:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_displayMode,_mac);								break;
				case DRATEREX.Tools.ProjectorCommand.SCurvePower:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _scurvePower,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.SizePosEnable:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _sizeposEnable,_mac);									break;
				// SizePosScope, CompensationMode and VerticalMode answer with an entry from
				// GetCommandValues chosen by the enum's integer value, so that list order and the
				// enum numbering have to agree.
				case DRATEREX.Tools.ProjectorCommand.SizePosScope:
				{
					string[] parValues = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, parValues[(int)_sizePosScope], _mac);
					break;
				}
				case DRATEREX.Tools.ProjectorCommand.SizePosAspectLock:					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _sizePosAspectLock,_mac);								break;				
				case DRATEREX.Tools.ProjectorCommand.HSize:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _horzSize,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.VSize:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _vertSize,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.BlankingEnable:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _enableBlanking,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.BlankingTop:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _blankingT,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.BlankingBottom:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _blankingB,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.BlankingLeft:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _blankingL,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.BlankingRight:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _blankingR,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.IRAddress:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _irAddress,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.CompensationMode:
				{
					string[] parValues = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, parValues[(int)_compensationMode], _mac);
					break;
				}
				case DRATEREX.Tools.ProjectorCommand.Compensation:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _compensation,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.Conditioning:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _conditioning,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.VerticalMode:
				{
					string[] parValues = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, parValues[(int)_verticalMode], _mac);
					break;
				}
				case DRATEREX.Tools.ProjectorCommand.Lamp1Status:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_lamp1Stage,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.Lamp2Status:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_lamp2Stage,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.Lamp3Status:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_lamp3Stage,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.Lamp4Status:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, (int)_lamp4Stage,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.LanIP:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _lanIP,_mac);											break;
				case DRATEREX.Tools.ProjectorCommand.LanSubnet:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _lanSubnet,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.LanDHCP:								e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _lanDHCP,_mac);											break;
				case DRATEREX.Tools.ProjectorCommand.ControlIP:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _controlIP,_mac);										break;
				case DRATEREX.Tools.ProjectorCommand.ControlSubnet:						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _controlSubnet,_mac);									break;
				case DRATEREX.Tools.ProjectorCommand.ControlDHCP:							e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _controlDHCP,_mac);										break;
					
				// Formats the five current TOD values as comma-separated integers in the order
				// they were set; "G" on an int gives plain digits, such as "80,90,95,100,0".
				case DRATEREX.Tools.ProjectorCommand.TODSetting:
				{
					string tod	= string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todGlobal, _todRed, _todGreen, _todBlue, _todIR);
					e.Response	= new DRATEREX.Projector.DataPacket(e.Command.Command, tod, _mac);
					break;
				}
				// Every TODPreset command, query or set, first copies the current TOD values into
				// its row of _todData. A query therefore returns the current TODSetting values;
				// after TODSetting 80,90,95,100,0, a TODPreset1 query returns "80,90,95,100,0" and
				// row 0 holds those numbers.
				case DRATEREX.Tools.ProjectorCommand.TODPreset1:
				{
					_todData[0, 0] = _todGlobal;
					_todData[0, 1] = _todRed;
					_todData[0, 2] = _todGreen;
					_todData[0, 3] = _todBlue;
					_todData[0, 4] = _todIR;
					// IsGetData chooses between answering with the row as text and sending an
					// acknowledgement packet that carries no value.
					if(e.Command.IsGetData)
					{
						string tod	= string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[0,0], _todData[0,1], _todData[0,2], _todData[0,3], _todData[0,4]);
						e.Response	= new DRATEREX.Projector.DataPacket(e.Command.Command, tod, _mac);
					}
					else
					{
						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _mac);
					}
					break;
				}
				// Same steps as TODPreset1, using row 1 of _todData.
				case DRATEREX.Tools.ProjectorCommand.TODPreset2:
				{
					_todData[1, 0] = _todGlobal;
					_todData[1, 1] = _todRed;
					_todData[1, 2] = _todGreen;
					_todData[1, 3] = _todBlue;
					_todData[1, 4] = _todIR;
					if(e.Command.IsGetData)
					{
						string tod	= string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[1,0], _todData[1,1], _todData[1,2], _todData[1,3], _todData[1,4]);
						e.Response	= new DRATEREX.Projector.DataPacket(e.Command.Command, tod, _mac);
					}
					else
					{
						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _mac);
					}
					break;
				}
				// Same steps, using row 2 for TODPreset3.
				case DRATEREX.Tools.ProjectorCommand.TODPreset3:
				{
					_todData[2, 0] = _todGlobal;
					_todData[2, 1] = _todRed;
					_todData[2, 2] = _todGreen;
					_todData[2, 3] = _todBlue;
					_todData[2, 4] = _todIR;
					if(e.Command.IsGetData)
					{
						string tod	= string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[2,0], _todData[2,1], _todData[2,2], _todData[2,3], _todData[2,4]);
						e.Response	= new DRATEREX.Projector.DataPacket(e.Command.Command, tod, _mac);
					}
					else
					{
						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _mac);
					}
					break;
				}
				// Same steps, using row 3 for TODPreset4.
				case DRATEREX.Tools.ProjectorCommand.TODPreset4:
				{
					_todData[3, 0] = _todGlobal;
					_todData[3, 1] = _todRed;
					_todData[3, 2] = _todGreen;
					_todData[3, 3] = _todBlue;
					_todData[3, 4] = _todIR;
					if(e.Command.IsGetData)
					{
						string tod	= string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[3,0], _todData[3,1], _todData[3,2], _todData[3,3], _todData[3,4]);
						e.Response	= new DRATEREX.Projector.DataPacket(e.Command.Command, tod, _mac);
					}
					else
					{
						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _mac);
					}
					break;
				}
				// Same steps, using row 4 for TODPreset5.
				case DRATEREX.Tools.ProjectorCommand.TODPreset5:
				{
					_todData[4, 0] = _todGlobal;
					_todData[4, 1] = _todRed;
					_todData[4, 2] = _todGreen;
					_todData[4, 3] = _todBlue;
					_todData[4, 4] = _todIR;
					if(e.Command.IsGetData)
					{
						string tod	= string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[4,0], _todData[4,1], _todData[4,2], _todData[4,3], _todData[4,4]);
						e.Response	= new DRATEREX.Projector.DataPacket(e.Command.Command, tod, _mac);
					}
					else
					{
						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _mac);
					}
					break;
				}
				// Same steps, using row 5 for TODPreset6.
				case DRATEREX.Tools.ProjectorCommand.TODPreset6:
				{
					_todData[5, 0] = _todGlobal;
					_todData[5, 1] = _todRed;
					_todData[5, 2] = _todGreen;
					_todData[5, 3] = _todBlue;
					_todData[5, 4] = _todIR;
					if(e.Command.IsGetData)
					{
						string tod	= string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[5,0], _todData[5,1], _todData[5,2], _todData[5,3], _todData[5,4]);
						e.Response	= new DRATEREX.Projector.DataPacket(e.Command.Command, tod, _mac);
					}
					else
					{
						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _mac);
					}
					break;
				}
				// From here the preset cases have no braces. Their tod locals sit inside the if
				// blocks, so they do not clash, but every switch section shares one declaration
				// space, so a new local declared directly in one of these cases must not reuse a
				// name from another case.
				case DRATEREX.Tools.ProjectorCommand.TODPreset7:
					_todData[6, 0] = _todGlobal;
					_todData[6, 1] = _todRed;
					_todData[6, 2] = _todGreen;
					_todData[6, 3] = _todBlue;
					_todData[6, 4] = _todIR;
					if(e.Command.IsGetData)
					{
						string tod	= string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[6,0], _todData[6,1], _todData[6,2], _todData[6,3], _todData[6,4]);
						e.Response	= new DRATEREX.Projector.DataPacket(e.Command.Command, tod, _mac);
					}
					else
					{
						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _mac);
					}

					break;

				// Row 7 for TODPreset8, otherwise identical.
				case DRATEREX.Tools.ProjectorCommand.TODPreset8:
					_todData[7, 0] = _todGlobal;
					_todData[7, 1] = _todRed;
					_todData[7, 2] = _todGreen;
					_todData[7, 3] = _todBlue;
					_todData[7, 4] = _todIR;
					if(e.Command.IsGetData)
					{
						string tod	= string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[7,0], _todData[7,1], _todData[7,2], _todData[7,3], _todData[7,4]);
						e.Response	= new DRATEREX.Projector.DataPacket(e.Command.Command, tod, _mac);
					}
					else
					{
						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _mac);
					}
					break;

				// Row 8 for TODPreset9, otherwise identical.
				case DRATEREX.Tools.ProjectorCommand.TODPreset9:
					_todData[8, 0] = _todGlobal;
					_todData[8, 1] = _todRed;
					_todData[8, 2] = _todGreen;
					_todData[8, 3] = _todBlue;
					_todData[8, 4] = _todIR;
					if(e.Command.IsGetData)
					{
						string tod	= string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[8,0], _todData[8,1], _todData[8,2], _todData[8,3], _todData[8,4]);
						e.Response	= new DRATEREX.Projector.DataPacket(e.Command.Command, tod, _mac);
					}
					else
					{
						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _mac);
					}
					break;

				// Row 9 for TODPreset10, the last row the ten-row table has.
				case DRATEREX.Tools.ProjectorCommand.TODPreset10:
					_todData[9, 0] = _todGlobal;
					_todData[9, 1] = _todRed;
					_todData[9, 2] = _todGreen;
					_todData[9, 3] = _todBlue;
					_todData[9, 4] = _todIR;
					if(e.Command.IsGetData)
					{
						string tod	= string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[9,0], _todData[9,1], _todData[9,2], _todData[9,3], _todData[9,4]);
						e.Response	= new DRATEREX.Projector.DataPacket(e.Command.Command, tod, _mac);
					}
					else
					{
						e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _mac);
					}
					break;
				
				// Echoes the received value back unchanged and stores nothing, so a UserData query
				// without data returns whatever Value the command holds.
				case DRATEREX.Tools.ProjectorCommand.UserData:
				{
					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, e.Command.Value, _mac);
					break;
				}
				case DRATEREX.Tools.ProjectorCommand.CSCMatrix:
				{
					// Prints the twelve matrix entries with four decimals each using the invariant
					// culture, so 1f is written as "1.0000", in the order they were stored.
					string csc	= String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9:F4},{10:F4},{11:F4}",
											    _cscMatrix[0],  _cscMatrix[1],  _cscMatrix[2], _cscMatrix[3],  _cscMatrix[4],
											    _cscMatrix[5],  _cscMatrix[6],  _cscMatrix[7], _cscMatrix[8],  _cscMatrix[9],
											    _cscMatrix[10], _cscMatrix[11]);
					e.Response	= new DRATEREX.Projector.DataPacket(e.Command.Command, csc, _mac);
					break;
				}
				case DRATEREX.Tools.ProjectorCommand.MCGDData:
				{
					// All eight MCGD values with three decimals each, such as 0.64f printed as
					// "0.640".
					string mcgd	= string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
						_mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
					
					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, mcgd, _mac);
					break;
				}
				case DRATEREX.Tools.ProjectorCommand.TCGD1Data:
				{
					// Only the first eight of the fourteen stored TCGD values are returned; after
					// a full-length set, positions 6 and 7 of the answer hold the values that
					// arrived at positions 12 and 13.
					string tcgd	= string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
						_tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
					
					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, tcgd, _mac);
					break;
				}
				case DRATEREX.Tools.ProjectorCommand.TCGD2Data:
				{
					// Same eight-value answer built from the second TCGD table.
					string tcgd	= string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
						_tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
					
					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, tcgd, _mac);
					break;
				}
				case DRATEREX.Tools.ProjectorCommand.VideoSoftwareVersion:
				{
					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _videoSoftwareVersion,	_mac);
					break;
				}
				case DRATEREX.Tools.ProjectorCommand.VideoBoardId:
				{
					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _videoBoardId,	_mac);
					break;
				}
				// Lens movement, calibration, lens memory, VGA auto and factory-reset commands
				// change no state here and all receive an acknowledgement packet with no value.
				case DRATEREX.Tools.ProjectorCommand.ZoomIn:
				case DRATEREX.Tools.ProjectorCommand.ZoomOut:
				case DRATEREX.Tools.ProjectorCommand.FocusNear:
				case DRATEREX.Tools.ProjectorCommand.FocusFar:
				case DRATEREX.Tools.ProjectorCommand.NudgeUp:
				case DRATEREX.Tools.ProjectorCommand.NudgeDown:
				case DRATEREX.Tools.ProjectorCommand.NudgeLeft:
				case DRATEREX.Tools.ProjectorCommand.NudgeRight:
				case DRATEREX.Tools.ProjectorCommand.LensUp:
				case DRATEREX.Tools.ProjectorCommand.LensDown:
				case DRATEREX.Tools.ProjectorCommand.LensLeft:
				case DRATEREX.Tools.ProjectorCommand.LensRight:
				case DRATEREX.Tools.ProjectorCommand.LensStop:
				case DRATEREX.Tools.ProjectorCommand.LensCentre:
				case DRATEREX.Tools.ProjectorCommand.CalibrateZoom:
				case DRATEREX.Tools.ProjectorCommand.CalibrateFocus:
				case DRATEREX.Tools.ProjectorCommand.LensSave:
				case DRATEREX.Tools.ProjectorCommand.LensRecall:
				case DRATEREX.Tools.ProjectorCommand.AutoVGA:
				case DRATEREX.Tools.ProjectorCommand.FactoryReset:
					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, _mac);
					break;
				// A command with no case above is answered with the text "Unknown command" and its
				// packet is flagged PacketError.Invalid.
				default:
					e.Response = new DRATEREX.Projector.DataPacket(e.Command.Command, "Unknown command", _mac);
					e.Response.SetPacketError(DRATEREX.Projector.DataPacket.PacketError.Invalid);
					break;
		
			}
			base.OnCommandReceived(sender, e);
		}

		/// <summary>
		/// Connects through the base class and rebuilds the simulated state only when IsConnected
		/// is then true. The method returns whether the host is then connected.
		/// </summary>
		public override bool Connect(DRATEREX.Projector.ProjectorInformation projectorInfo)
		{
			base.Connect(projectorInfo);
			if(IsConnected)
			{
				// The reset runs before identity and lamp values are written because it zeroes the
				// lamp start counts; running it afterwards would wipe the counts set below.
				ResetDefaults();
				
				// Store the MAC
				_mac			= projectorInfo.MAC;

				// ModelName is the text of the ModelID enum value, so a ModelName query returns
				// that name until a ModelName command replaces it.
				_modelName		= projectorInfo.ModelID.ToString();
				_modelID		= projectorInfo.ModelID;
				_serialNo		= projectorInfo.SerialNo;

				// Tell the projector of any change in status
				UpdateProjectorStatus(_power, _pictureMute, _lampMode);
				
				// Setup details based on lamp count
				Random randomNumber = new Random();
				// Only lamp counts 1, 2 and 4 are handled; any other count leaves serials and
				// hours as they were and starts at the 0 from the reset. Hours and starts are
				// fixed per count: count 2 gives hours "20" for both lamps and starts 21 and 22.
				switch((int)projectorInfo.LampCount)
				{
					case 1:
						// Random.Next(1111111, 9999999) returns a seven-digit number from 1111111
						// to 9999998, and Substring(0, 6) keeps its first six digits. Example:
						// 4827391 gives "482739", so the serial reads "WXG1482739".
						_lamp1SerialNo = "WXG1" + randomNumber.Next(1111111,9999999).ToString().Substring(0,6);
						_lamp1Hours = "10";
						_lamp1Starts = 11;
						break;
						
					case 2:
						// Each lamp takes its own draw from the same Random instance, so the
						// digits differ between lamps while the prefixes differ only in their last
						// character.
						_lamp1SerialNo = "WXG1" + randomNumber.Next(1111111,9999999).ToString().Substring(0,6);
						_lamp2SerialNo = "WXG2" + randomNumber.Next(1111111,9999999).ToString().Substring(0,6);
						_lamp1Hours = "20";
						_lamp2Hours = "20";
						_lamp1Starts = 21;
						_lamp2Starts = 22;
						break;
						
					case 4:
						_lamp1SerialNo = "WXG1" + randomNumber.Next(1111111,9999999).ToString().Substring(0,6);
						_lamp2SerialNo = "WXG2" + randomNumber.Next(1111111,9999999).ToString().Substring(0,6);
						_lamp3SerialNo = "WXG3" + randomNumber.Next(1111111,9999999).ToString().Substring(0,6);
						_lamp4SerialNo = "WXG4" + randomNumber.Next(1111111,9999999).ToString().Substring(0,6);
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

				if(Is3DProjector)
				{
					_fwVersion3d	= "F 3D";
					_boardID3d		= "20 3D";
				}
			}
			return IsConnected;
		}

		/// <summary>
		/// Restores runtime settings to fixed defaults while keeping identity data. Enums, ints,
		/// bools and points are overwritten, but strings and arrays are only replaced when null, so
		/// versions, serials, hours and gamut tables survive. Power, network settings, blanking,
		/// TOD values and several flags are not touched. Being public, it can be called at any
		/// time, not only from Connect.
		/// </summary>
		public void ResetDefaults()
		{
			// Runtime Values
			_3dFrameMultiplier	= FrameMultiplier3D.X1;
			_formatterPattern	= DRATEREX.Projector.Model.Insight4KDualLaser.FormatterPattern.White;
			_blackLevelOffset	= DRATEREX.Projector.Model.Insight4KDualLaser.BlackLevelOffset.IRE;
			_digitalColorSpace	= DRATEREX.Projector.Model.Insight4KDualLaser.DigitalColorSpace.RGB;
			_digitalRange		= DRATEREX.Projector.Model.Insight4KDualLaser.DigitalRange.Full;
			_componentColorSpace= DRATEREX.Projector.Model.Insight4KDualLaser.ComponentColorSpace.RGB;
			_componentMode		= DRATEREX.Projector.Model.Insight4KDualLaser.ComponentSyncType.ThreeWire;
			_3dSyncOutEnable	= false;
			_3dSyncOutPolarity	= SynchPolarity3D.Positive;
			_3dSyncInEnable		= false;
			_3dSyncInPolarity	= SynchPolarity3D.Positive;
			_displayMode		= DRATEREX.Projector.Model.Insight4KDualLaser.Latency.LowLatency;
			_edgeBlendBlending	= EdgeBlendBlending.Off;
			_3dDominance		= Dominance3D.Left;
			_3dFormat			= DRATEREX.Projector.Model.Insight4KDualLaser.Format3D.Auto;
			_3dDarkTime			= 0;
			_geometryEngine		= DRATEREX.Projector.Warp.GeometryEngine.Off;
			_testPattern		= DRATEREX.Projector.Model.Insight4KDualLaser.TestPattern.GreyVBars;
			_colorTemp			= DRATEREX.Projector.Model.Insight4KDualLaser.ColorTemp.C5500K;
			_aspectRatio		= DRATEREX.Projector.Model.Insight4KDualLaser.AspectRatio.Source;
			_orientation		= DRATEREX.Projector.Model.Insight4KDualLaser.Orientation.DesktopFront;
			_dviPort			= DRATEREX.Projector.Model.Insight4KDualLaser.DviPort.Digital;
			_overScan			= Overscan.P0;
			_pipInput			= PipInput.Composite1;
			_pipMode			= PipMode.Off;
			_pipSize			= PipSize.Small;
			_pipPosition		= PipPosition.TopLeft;
			_systemConfig		= SystemConfig.PIP;
			_3gsdiStream		= Stream3GSDI.Stream1;
			_gamutTable			= Gamut.Peak;
			_ltiLevel			= LumaSharpness.Off;
			_ctiLevel			= ChromaSharpness.Off;
			_trnrLevel			= RecursiveNR.Off;
			_mnrLevel			= MosquitoNR.Off;

			// Static Values
			if(_swVersion 		== null) { _swVersion  		= string.Empty; }
			if(_fwVersion		== null) { _fwVersion  		= string.Empty; }
			if(_fwVersion3d		== null) { _fwVersion3d  	= string.Empty; }
			if(_romVersion 		== null) { _romVersion  	= string.Empty; }
			if(_lensVersion		== null) { _lensVersion		= string.Empty; }
			if(_boardID    		== null) { _boardID    		= string.Empty; }
			if(_boardID3d   	== null) { _boardID3d   	= string.Empty; }
			if(_seqVersion 		== null) { _seqVersion 		= string.Empty; }
			if(_modelName  		== null) { _modelName  		= string.Empty; }
			if(_serialNo   		== null) { _serialNo   		= string.Empty; }
			if(_lamp1SerialNo	== null) { _lamp1SerialNo	= string.Empty; }
			if(_lamp2SerialNo	== null) { _lamp2SerialNo	= string.Empty; }
			if(_lamp3SerialNo	== null) { _lamp3SerialNo	= string.Empty; }
			if(_lamp4SerialNo	== null) { _lamp4SerialNo	= string.Empty; }
			if(_lamp1Hours		== null) { _lamp1Hours		= string.Empty; }
			if(_lamp2Hours		== null) { _lamp2Hours		= string.Empty; }
			if(_lamp3Hours		== null) { _lamp3Hours		= string.Empty; }
			if(_lamp4Hours		== null) { _lamp4Hours		= string.Empty; }

			// The coordinate and video strings get these values only when nothing has been stored
			// yet; the constructor leaves them null, so the first reset fills them and later
			// resets keep any received text.
			if(_scalerCoords	== null) { _scalerCoords = "0,0,4095,2159"; }
			if(_videoSoftwareVersion == null) { _videoSoftwareVersion = "DEV30.00(1)+"; }
			if(_videoBoardId == null) { _videoBoardId = "ICP60 Rev D (2B)"; }
			if(_blankingCoords	== null) { _blankingCoords = "0,0,4095,2159"; }

			// Runtime Values
			_4cornerUL					= Point.Empty;
			_4cornerUR					= Point.Empty;
			_4cornerLL					= Point.Empty;
			_4cornerLR					= Point.Empty;
			_edgeBlendBluReducedTLXY1	= Point.Empty;
			_edgeBlendBluReducedTRXY2	= Point.Empty;
			_edgeBlendBluReducedBLXY3	= Point.Empty;
			_edgeBlendBluReducedBRXY4	= Point.Empty;
			_input						= 0;
			_lampMode					= 0;
			_3dSynchOffset				= 0;
			_brightness					= 0;
			_contrast					= 0;
			// Gamma defaults to 10 while the other picture levels beside it default to 0.
			_gamma						= 10;
			_hue						= 0;
			_saturation					= 0;
			_sharpness					= 0;
			_redLift					= 0;
			_greenLift					= 0;
			_blueLift					= 0;
			_redGain					= 0;
			_greenGain					= 0;
			_blueGain					= 0;
			_horzPosition				= 0;
			_vertPosition				= 0;
			_horzKeystone				= 0;
			_vertKeystone				= 0;
			_pinBarrel					= 0;
			_rotation					= 0;
			_vgaSamples					= 0;
			_vgaPhase					= 0;
			// PIP position returns to 50 by 50, the same values the constructor sets.
			_pipHposition				= 50;
			_pipVposition				= 50;
			_detail						= 0;
			_scurvePower				= 0;
			// Temperatures and lamp power return to their constructor values, discarding any
			// received through commands.
			_inletTemp					= 21;
			_dmdTemp					= 33;
			_lampPower					= 100;
			// Start counts go to zero here; Connect then sets them for the lamps its lamp count
			// covers.
			_lamp1Starts				= 0;
			_lamp2Starts				= 0;
			_lamp3Starts				= 0;
			_lamp4Starts				= 0;
			_edgeBlendT					= 0;
			_edgeBlendB					= 0;
			_edgeBlendL					= 0;
			_edgeBlendR					= 0;
			_edgeBlendBluT				= 0;
			_edgeBlendBluTL				= 0;
			_edgeBlendBluTR				= 0;
			_edgeBlendBluB				= 0;
			_edgeBlendBluBL				= 0;
			_edgeBlendBluBR				= 0;
			_edgeBlendBluUnblended		= 0;
			_edgeBlendBluML				= 0;
			_edgeBlendBluMR				= 0;
			_arrayWidth					= 1;
			_arrayHeight				= 1;
			_arrayHSet					= 0;
			_arrayVSet					= 0;
			_ccsEnabled					= false;
			_pictureMute				= false;
			_dviBoostEq					= false;
			_3dEnable					= false;
			// All three DMD flags default to on, unlike the other booleans reset here.
			_redDMD						= true;
			_greenDMD					= true;
			_blueDMD					= true;
			_segmentation				= false;
			_scalerEnabled				= false;
			_lamp1Stage					= LampStage.Off;
			_lamp2Stage					= LampStage.Off;
			_lamp3Stage					= LampStage.Off;
			_lamp4Stage					= LampStage.Off;
			_sizeposEnable				= false;
			_sizePosScope				= SizePosScope.Global;
			// Aspect lock defaults to on, and size to 100 in both directions.
			_sizePosAspectLock			= true;
			_horzSize					= 100;
			_vertSize					= 100;
			// A non-null table keeps its contents, so a reset never clears gamut data that was
			// received.
			if(_cscMatrix 		== null) { _cscMatrix = new float[CSC_TABLE_SIZE]; }
			if(_mcgdData  		== null) { _mcgdData = new float[MCGD_TABLE_SIZE]; }
			if(_tcgd1Data 		== null) { _tcgd1Data = new float[TCGD_TABLE_SIZE]; }
			if(_tcgd2Data 		== null) { _tcgd2Data = new float[TCGD_TABLE_SIZE]; }
		}

		#endregion // Methods

		#region Properties

		/// <summary>
		/// Fixed at false for this model.
		/// </summary>
		public override bool Is3DProjector
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns the field that both Connect and the ModelName command write, so its value
		/// depends on which ran last.
		/// </summary>
		public override string ModelName
		{
			get { return _modelName; }
		}

		public override ModelType ModelID
		{
			get { return _modelID; }
		}

		/// <summary>
		/// Returns the serial from Connect unless a Serial command has replaced it since.
		/// </summary>
		public override string SerialNo
		{
			get { return _serialNo; }
		}
		
		/// <summary>
		/// The setter calls UpdateProjectorStatus only when the value really changes; assigning the
		/// current value does nothing.
		/// </summary>
		public override bool Shutter
		{ 
			get { return _pictureMute; }
			set 
			{
				if(value != _pictureMute)
				{
					_pictureMute = value;
					UpdateProjectorStatus(_power, _pictureMute, _lampMode);
				}
			}
		}

		/// <summary>
		/// Same change-only notification as Shutter, passing all three status values together.
		/// </summary>
		public override bool Power
		{
			get { return _power; }
			set 
			{
				if(value != _power)
				{
					_power = value;
					UpdateProjectorStatus(_power, _pictureMute, _lampMode);
				}
			}
		}

		/// <summary>
		/// Not an override of the base class; it is the third value UpdateProjectorStatus receives
		/// and notifies only on change, like Power and Shutter.
		/// </summary>
		public int LampMode
		{
			get { return _lampMode; }
			set 
			{
				if(value != _lampMode)
				{
					_lampMode = value;
					UpdateProjectorStatus(_power, _pictureMute, _lampMode);
				}
			}
		}

		/// <summary>
		/// Plain read-write access to the 3D frame multiplier; the next FrameMultiplier3D query
		/// returns what is set here.
		/// </summary>
		public FrameMultiplier3D FrameMult1iplier3D
		{
			get { return _3dFrameMultiplier; }
			set { _3dFrameMultiplier = value; }
		}

		/// <summary>
		/// Setters from here on change only the backing field; nothing is sent until the controller
		/// next queries that value.
		/// </summary>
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

		/// <summary>
		/// Format3D values set here have to stay within the parameter list range, because the
		/// Format3D query indexes that list with this value.
		/// </summary>
		public Format3D Format3D
		{
			get { return _3dFormat; }
			set { _3dFormat = value; }
		}

		public int DarkTime3D
		{
			get { return _3dDarkTime; }
			set { _3dDarkTime = value; }
		}
		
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
		/// Lamp serials are read-only here; only Connect and the LampNSerial commands can change
		/// them.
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
		/// Point is a struct, so this returns a copy; to change one axis, read the Point, modify it
		/// and assign it back whole.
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
		
		public DRATEREX.Projector.Warp.GeometryEngine GeometryEngine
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

		/// <summary>
		/// LampPower can be set here or through the LampPower command, and returns to 100 on every
		/// reset.
		/// </summary>
		public int LampPower
		{
			get { return _lampPower; }
			set { _lampPower = value; }
		}

		/// <summary>
		/// Read-only; hours change only through the LampNHours commands or Connect.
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
		/// Read-only; start counts change through the LampNStarts commands, ResetDefaults and
		/// Connect.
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
		/// Returns the live array rather than a copy, so writes through it change what the next
		/// CSCMatrix query prints.
		/// </summary>
		public float[] CscMatrix
		{
			get { return _cscMatrix; }
		}

		/// <summary>
		/// Constant 1; it does not depend on the data held in _tcgd1Data or _tcgd2Data.
		/// </summary>
		public int TcgdCount
		{
			get { return 1; }
		}

		public float[] McgdData
		{
			get { return _mcgdData; }
		}

		/// <summary>
		/// After a full fourteen-value TCGD1Data command this array holds the swapped order, with
		/// the incoming 12 and 13 at indexes 6 and 7; callers writing into it change later query
		/// results directly.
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
		/// Read-only; set only by parsing the InLetTemp command text and by resets.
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
		/// Version getters are read-only; their values come from the constructor, Connect or the
		/// matching commands.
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
		/// Whole-point access to the reduced-area corner; commands change one axis at a time while
		/// this setter replaces both.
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
		/// Named Latency but backed by _displayMode; the Latency command uses the same field.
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
		/// Stored as a bool, while the CCSEnabled command sends and receives 1 or 0.
		/// </summary>
		public bool CcsEnabled
		{
			get { return _ccsEnabled; }
			set { _ccsEnabled = value; }
		}
		
		/// <summary>
		/// Read-only; the stage changes only through the Lamp1Status command or ResetDefaults.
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
		/// These three properties back the SizePosEnable, SizePosScope and SizePosAspectLock
		/// commands.
		/// </summary>
		public bool SizePositionEnable
		{
			get { return _sizeposEnable; }
			set { _sizeposEnable = value; }
		}

		/// <summary>
		/// The scope value is used as an index into the SizePosScope command list when queried, so
		/// it has to stay within that list.
		/// </summary>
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
		/// Not reset by ResetDefaults, unlike most flags in this class.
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
		/// TOD values written here are what the next TODPresetN command copies into its row and
		/// what TODSetting queries print.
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
		
		/// <summary>
		/// Used as an index into the CompensationMode command list when queried, so it has to stay
		/// within that list.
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
		/// Used as an index into the VerticalMode command list when queried, so it has to stay
		/// within that list.
		/// </summary>
		public VerticalMode VerticalMode
		{
			get { return _verticalMode; }
			set { _verticalMode = value; }
		}
		/// <summary>
		/// Network properties store strings as given; nothing checks the address format or that the
		/// subnet matches the address.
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
		
		public bool ScalerEnabled
		{
			get { return _scalerEnabled; }
			set { _scalerEnabled = value; }
		}

		/// <summary>
		/// Holds the default coordinate text from ResetDefaults until a command or this setter
		/// replaces it.
		/// </summary>
		public string ScalerCoordinates
		{
			get { return _scalerCoords; }
			set { _scalerCoords = value; }
		}
		
		public string VideoSoftwareVersion
		{
			get { return _videoSoftwareVersion; }
			set { _videoSoftwareVersion = value; }
		}
		
		public string VideoBoardId
		{
			get { return _videoBoardId; }
			set { _videoBoardId = value; }
		}

		/// <summary>
		/// Same storage as the scaler coordinates, returned verbatim by the BlankingCoordinates
		/// query.
		/// </summary>
		public string BlankingCoordinates
		{
			get { return _blankingCoords; }
			set { _blankingCoords = value; }
		}

		#endregion // Properties
	}
}
