/*
 * Emulates one projector model as a network endpoint. Every incoming command that carries data is
 * first applied to a large set of private fields. Every command is then answered from those same
 * fields, so a write is echoed back and a query returns whatever was last stored.
 * OnCommandReceived runs both passes and hands the finished reply to the base class. Connect calls
 * ResetDefaults, copies identity from the supplied ProjectorInformation and invents lamp serials,
 * hours and start counts. Power, shutter and lamp-mode changes are pushed through
 * UpdateProjectorStatus, and the properties read and write the same fields the command handler
 * uses, so host-side edits and network commands share one state.
 */
using System;
using System.Drawing;
using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.HIGHlite7402D
{
	/// <summary>
	/// Sealed host for one model that also acts as the warp target and the gamut data source. The
	/// interface members below answer from the same fields the command handler updates, so a
	/// command that changes a field is visible through them at once.
	/// </summary>
	public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector, IWarpProjector
	{
		/// <summary>
		/// Warp is reported as always on, and the empty setter discards any assignment, so no
		/// caller can switch it off through this property.
		/// </summary>
		public bool WarpEnabled { get { return true; } set { } }
		public WarpProcessor Processor { get { return WarpProcessor.ReonVX; } }
		/// <summary>
		/// The warp link is TCP only. The address follows the stored LAN address, so a LanIP
		/// command also moves the address the warp interface reports, while the port stays fixed.
		/// </summary>
		public WarpConnectionType ConnectionType { get { return WarpConnectionType.TcpIP; } }
		public string ConnectionIP { get { return _lanIP; } }
		public int ConnectionPort { get { return 30000; } }
		/// <summary>
		/// No serial port applies to a TCP link, so this always reads empty and silently ignores
		/// writes.
		/// </summary>
		public string ComPort { get { return string.Empty; } set { } }

		/// <summary>
		/// Overlay support is reported unconditionally; whether the overlay is actually on is the
		/// separate _warpOverlay flag.
		/// </summary>
		public bool SupportsOverlay { get { return true; } }
		/// <summary>
		/// Enum-valued settings. Each one is written by its case in the data-packet switch of
		/// OnCommandReceived. Each is replied either as its integer value or as a token picked from
		/// a value list by that integer. Most are restored by ResetDefaults.
		/// </summary>
		private FrameMultiplier3D _3dFrameMultiplier;
		private FormatterPattern _formatterPattern;
		private BlackLevelOffset _blackLevelOffset;
		private DigitalColorSpace _digitalColorSpace;
		private DigitalRange _digitalRange;
		private ComponentColorSpace _componentColorSpace;
		private ComponentSyncType _componentMode;
		private SynchPolarity3D _3dSynchPolarity;
		/// <summary>
		/// Holds the Latency setting under this name; the Latency command, its reply and the
		/// Latency property all use this field.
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
		private Gamut _gamutTable;
		private LumaSharpness _ltiLevel;
		private ChromaSharpness _ctiLevel;
		private RecursiveNR _trnrLevel;
		private MosquitoNR _mnrLevel;
		/// <summary>
		/// Not restored by ResetDefaults, so the vertical mode survives a reconnect.
		/// </summary>
		private VerticalMode _verticalMode;
		private WarpInput _warpInput;
		private WarpSlot _warpSlot;
		/// <summary>
		/// Lamp stages change only through the LampNStatus commands or ResetDefaults, which sets
		/// all four to Off; the matching properties are read-only.
		/// </summary>
		private LampStage _lamp1Stage;
		private LampStage _lamp2Stage;
		private LampStage _lamp3Stage;
		private LampStage _lamp4Stage;
		/// <summary>
		/// Connect fills _modelID, _modelName and _serialNo from ProjectorInformation. ModelName
		/// and Serial commands can later overwrite the two strings, but not the ModelType.
		/// </summary>
		private ModelType _modelID;
		/// <summary>
		/// Version and board strings start with constructor values. ResetDefaults keeps any
		/// non-null text and only turns null into empty, so these values last until a command of
		/// the same name overwrites them.
		/// </summary>
		private string _swVersion;
		private string _fwVersion;
		/// <summary>
		/// The 3D firmware and board strings stay null until the first ResetDefaults turns them
		/// into empty strings.
		/// </summary>
		private string _fwVersion3d;
		private string _romVersion;
		private string _lensVersion;
		private string _boardID;
		private string _boardID3d;
		private string _seqVersion;
		private string _modelName;
		private string _serialNo;
		/// <summary>
		/// Lamp serials and hours are strings, stored and returned exactly as received. Connect
		/// fills them for one, two or four lamps.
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
		/// Two separate networks, control and LAN, each with an address, a subnet and a DHCP flag.
		/// ResetDefaults touches none of these, so they persist across reconnects.
		/// </summary>
		private string _controlIP;
		private string _controlSubnet;
		private string _lanIP;
		private string _lanSubnet;
		/// <summary>
		/// Four-corner geometry points. Commands set X and Y separately, and assigning to .X on the
		/// field works because a Point field is a variable. The same assignment through a Point
		/// property would not compile, since the property returns a copy.
		/// </summary>
		private Point _4cornerUL;
		private Point _4cornerUR;
		private Point _4cornerLL;
		private Point _4cornerLR;
		/// <summary>
		/// Corner points of the reduced blended region, numbered 1 to 4 as top-left, top-right,
		/// bottom-left and bottom-right, and addressed by the EdgeBlendBLUXn and EdgeBlendBLUYn
		/// commands.
		/// </summary>
		private Point _edgeBlendBluReducedTLXY1;
		private Point _edgeBlendBluReducedTRXY2;
		private Point _edgeBlendBluReducedBLXY3;
		private Point _edgeBlendBluReducedBRXY4;
		/// <summary>
		/// Integer settings are stored exactly as received, with no range checks, and echoed back
		/// unchanged.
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
		/// The inlet and DMD temperatures start at fixed readings and are replied as integers.
		/// Writes arrive as text and are parsed in OnCommandReceived.
		/// </summary>
		private int _inletTemp;
		private int _dmdTemp;
		private int _lampPower;
		/// <summary>
		/// Lamp start counts are zeroed by ResetDefaults and then set by Connect according to the
		/// lamp count.
		/// </summary>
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
		/// Array width and height default to 1 in both the constructor and ResetDefaults; the H and
		/// V set values default to 0.
		/// </summary>
		private int _arrayWidth;
		private int _arrayHeight;
		private int _arrayHSet;
		private int _arrayVSet;
		/// <summary>
		/// Horizontal and vertical size are only set to 100 by ResetDefaults; before the first
		/// Connect they hold 0.
		/// </summary>
		private int _horzSize;
		private int _vertSize;
		/// <summary>
		/// Blanking edges and their enable flag are never reset by ResetDefaults, so they keep the
		/// last written values across reconnects.
		/// </summary>
		private int _blankingT;
		private int _blankingB;
		private int _blankingL;
		private int _blankingR;
		private int _irAddress;
		private int _compensation;
		/// <summary>
		/// Power is changed only by the Power command or property. ResetDefaults leaves it alone,
		/// so the power state carries over a reconnect.
		/// </summary>
		private bool _power;
		/// <summary>
		/// On the wire this flag travels as 1 or 0. A write is true only for exactly 1, and a query
		/// replies 1 or 0.
		/// </summary>
		private bool _ccsEnabled;
		private bool _pictureMute;
		private bool _dviBoostEq;
		private bool _3dEnable;
		/// <summary>
		/// The three DMD flags reset to true, while the other booleans reset to false or are left
		/// untouched.
		/// </summary>
		private bool _redDMD;
		private bool _greenDMD;
		private bool _blueDMD;
		/// <summary>
		/// Identify and freeze are not reset by ResetDefaults.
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
		private bool _warpFreeze;
		private bool _warpOverlay;
		/// <summary>
		/// Gamut tables: MCGD holds 8 values and each TCGD holds 14. The arrays are allocated once
		/// and only overwritten in place. Resets therefore keep their contents, and the properties
		/// hand out the live arrays.
		/// </summary>
		private float[] _mcgdData;
		private float[] _tcgd1Data;
		private float[] _tcgd2Data;
		/// <summary>
		/// Tags every response packet. It stays null until Connect copies it from
		/// ProjectorInformation.
		/// </summary>
		private string _mac;

		/// <summary>
		/// These sizes fix both the array lengths and the number of values in the reply strings.
		/// The format strings hard-code eight and fourteen placeholders, so changing a size also
		/// means changing its reply.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		private const int TCGD_TABLE_SIZE = 14;

		/// <summary>
		/// Sets the state a host has before its first Connect. Version strings, network settings,
		/// temperatures, lamp power, array size and picture-in-picture position get starting
		/// values. Enums and most numbers stay at their type defaults until ResetDefaults runs.
		/// </summary>
		public ProjectorHost()
		{
			_modelName = string.Empty;
			_swVersion = "Version 49.43 sp6";
			_fwVersion = "D";
			_romVersion = "3";
			_lensVersion = "MR_NXP_E09";
			_boardID = "20";
			_seqVersion = "0.01(5120)";
			_lanIP = "192.168.0.100";
			_lanSubnet = "255.255.255.0";
			_controlIP = "192.168.0.102";
			_controlSubnet = "255.255.255.0";

			_inletTemp = 21;
			_dmdTemp = 33;
			_lampPower = 100;
			_arrayWidth = 1;
			_arrayHeight = 1;
			_pipHposition = 50;
			_pipVposition = 50;

			// The host starts powered off; Connect later publishes this through
			// UpdateProjectorStatus.
			_power = false;

			// The tables are allocated here so a gamut query before Connect formats zeros instead
			// of failing on a null array.
			_mcgdData = new float[MCGD_TABLE_SIZE];
			_tcgd1Data = new float[TCGD_TABLE_SIZE];
			_tcgd2Data = new float[TCGD_TABLE_SIZE];
		}

		/// <summary>
		/// Handles writes and queries in two passes. A data packet first updates the stored field
		/// for its command. Then, for every packet, the second switch builds the reply from the
		/// stored value, so a write replies with the value it just set. Commands without a reply
		/// case get an Invalid error packet. The base handler runs last, after e.Response is set.
		/// </summary>
		protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
		{
			// Only packets carrying a value change state; a plain query skips straight to the
			// reply switch.
			if (e.Command.IsDataPacket)
			{
				switch (e.Command.Command)
				{
					// Shutter, power and lamp-mode writes push the combined status to the base
					// class on every write, even if the value did not change. The status call
					// always takes all three current values.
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
					case ProjectorCommand.Input:
						// The input is an integer slot with no validation; it is 0 after a reset.
						_input = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.TestPattern:
						// The projector sends the test pattern as its integer code, so it is cast
						// straight from the integer like the numeric enums further down.
						_testPattern = (TestPattern)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Brightness:
						_brightness = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Contrast:
						_contrast = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Gamma:
						// The Gamma command is stored in _degammaTable, which the Gamma property
						// also reads and writes.
						_degammaTable = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Hue:
						_hue = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Saturation:
						_saturation = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlackLevelOffset:
						// The casts do not check range: an integer with no matching enum member is
						// stored as that number and echoed back as the same integer.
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
					case ProjectorCommand.HPosition:
						_horzPosition = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VPosition:
						_vertPosition = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.GeometryEngine:
						// The geometry engine uses the Warp namespace's enum, cast from the
						// integer.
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
					// Each corner coordinate arrives as its own command and updates one half of
					// the point, leaving the other half as it was.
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
					case ProjectorCommand.WarpSlot:
						// The warp slot is cast from the integer; ResetDefaults returns it to Off.
						_warpSlot = (WarpSlot)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Enable3D:
						_3dEnable = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.FrameMultiplier3D:
						_3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Format3D:
						// The 3D format is decoded from a token, but its reply uses a fixed token
						// array in the second switch rather than ProjectorParameters.
						_3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
						break;
					case ProjectorCommand.DarkTime3D:
						_3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SynchOffset3D:
						_3dSynchOffset = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SynchPolarity3D:
						// Writes decode through GetCommandValues, while the reply for this setting
						// encodes through GetParameterValues. Both lists must have the same order
						// for a value to read back as it was sent.
						_3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SynchPolarity3D));
						break;
					case ProjectorCommand.Dominance3D:
						_3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D));
						break;
					case ProjectorCommand.LampPower:
						// Lamp power starts at 100 in the constructor and in ResetDefaults; writes
						// replace it without limits.
						_lampPower = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp1Hours:
						// Lamp hours are kept as the raw string, so any text sent is later
						// returned verbatim.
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
					case ProjectorCommand.Stream3GSDI:
						_3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SoftwareVersion:
						// Version and identity strings written here persist until the same command
						// writes them again. ResetDefaults keeps non-null text, and Connect only
						// overrides the model name and serial.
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
					// GetFloatValues splits on commas. Copying the smaller length means a short
					// list overwrites only the leading entries, and anything beyond eight is
					// dropped. For example, three values replace entries 0 to 2 and keep entries 3
					// to 7.
					case ProjectorCommand.MCGDData:
						float[] mcgdValues = e.Command.GetFloatValues(',');
						Array.Copy(mcgdValues, _mcgdData, Math.Min(mcgdValues.Length, MCGD_TABLE_SIZE));
						break;
					// A full 14-value list is stored with the pairs at positions 6-7 and 12-13
					// exchanged. The reply swaps them back, so a query returns values in the order
					// they were sent. A list of any other length is copied unswapped into the
					// leading slots.
					case ProjectorCommand.TCGD1Data:
						float[] tcgd1Values = e.Command.GetFloatValues(',');

						// Example: sending 0,1,...,13 stores 0,1,2,3,4,5,12,13,8,9,10,11,6,7.
						if (tcgd1Values.Length == TCGD_TABLE_SIZE)
						{
							// holdval and holdval2 save entries 12 and 13 before entries 6 and 7
							// overwrite them.
							float holdval = tcgd1Values[12];
							float holdval2 = tcgd1Values[13];
							tcgd1Values[12] = tcgd1Values[6];
							tcgd1Values[13] = tcgd1Values[7];
							tcgd1Values[6] = holdval;
							tcgd1Values[7] = holdval2;
						}

						Array.Copy(tcgd1Values, _tcgd1Data, Math.Min(tcgd1Values.Length, TCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.TCGD2Data:
						// Same reordering as the first table, applied to the second one.
						float[] tcgd2Values = e.Command.GetFloatValues(',');

						if (tcgd2Values.Length == TCGD_TABLE_SIZE)
						{
							float holdval = tcgd2Values[12];
							float holdval2 = tcgd2Values[13];
							tcgd2Values[12] = tcgd2Values[6];
							tcgd2Values[13] = tcgd2Values[7];
							tcgd2Values[6] = holdval;
							tcgd2Values[7] = holdval2;
						}

						Array.Copy(tcgd2Values, _tcgd2Data, Math.Min(tcgd2Values.Length, TCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.Gamut:
						_gamutTable = (Gamut)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.FormatterPattern:
						_formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
						break;
					case ProjectorCommand.Indentify:
						_identify = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.Freeze:
						_freeze = e.Command.GetBoolValue();
						break;
					// Temperature writes arrive as text, and only the digits before the first '?'
					// are parsed, so "42?" stores 42. If the prefix is not an integer,
					// Int32.Parse throws and the exception leaves the handler.
					case ProjectorCommand.InLetTemp:
						{
							string value = e.Command.GetStringValue();
							_inletTemp = Int32.Parse(value.Split('?')[0]);
							break;
						}
					// The braces give each temperature case its own value variable; without them
					// the two declarations would clash in the shared switch scope.
					case ProjectorCommand.DMDTemp:
						{
							string value = e.Command.GetStringValue();
							_dmdTemp = Int32.Parse(value.Split('?')[0]);
							break;
						}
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
						// The blending mode is cast from the integer and reset to Off by
						// ResetDefaults.
						_edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Segmentation:
						_segmentation = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.ArrayHeight:
						// Array height, width and set positions are stored independently; nothing
						// checks the set positions against the array size.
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
						_overScan = (Overscan)e.Command.GetIntegerValue();
						break;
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
						// Picture-in-picture position defaults to 50 on both axes and takes any
						// integer.
						_pipHposition = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.PipVPosition:
						_pipVposition = e.Command.GetIntegerValue();
						break;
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
					case ProjectorCommand.CCSEnabled:
						// Any integer other than exactly 1, such as 2 or -1, disables CCS.
						_ccsEnabled = e.Command.GetIntegerValue() == 1;
						break;
					case ProjectorCommand.Latency:
						_displayMode = (Latency)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SCurvePower:
						_scurvePower = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp1Status:
						// These commands are the only way lamp stages change besides
						// ResetDefaults; the properties expose them read-only.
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
					case ProjectorCommand.CompensationMode:
						_compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
						break;
					case ProjectorCommand.Compensation:
						_compensation = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Conditioning:
						_conditioning = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.VerticalMode:
						_verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
						break;
					case ProjectorCommand.LanIP:
						// Changing the LAN address here also changes ConnectionIP, which the warp
						// interface reports.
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
					case ProjectorCommand.WarpInput:
						// The warp input is decoded from a token and re-encoded by its integer
						// into the same GetCommandValues list on reply.
						_warpInput = (WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
						break;
					case ProjectorCommand.WarpFreeze:
						_warpFreeze = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.WarpOverlay:
						_warpOverlay = e.Command.GetBoolValue();
						break;
				}
			}

			// Reply pass, run for writes and queries alike. Values are sent as ints, bools or
			// strings depending on the command. Enum settings go out either as their integer or as
			// the token at that index of a value list.
			switch (e.Command.Command)
			{
				case ProjectorCommand.Input:
					// Every reply is built from the command id, the stored value and _mac.
					e.Response = new DataPacket(e.Command.Command, _input, _mac);
					break;
				case ProjectorCommand.TestPattern:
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
					// The reply indexes a fixed token array by the enum's integer. Format3D
					// members must therefore keep the order auto, seq, fpack, tab, sbs, and a
					// stored value of 5 or more would throw IndexOutOfRangeException.
					string[] format = { "auto", "seq", "fpack", "tab", "sbs" };
					e.Response = new DataPacket(e.Command.Command, format[(int)_3dFormat], _mac);
					break;
				case ProjectorCommand.DarkTime3D:
					e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
					break;
				case ProjectorCommand.SynchOffset3D:
					e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
					break;
				case ProjectorCommand.SynchPolarity3D:
					// The enum's integer indexes the list, so integer 1 returns the second token;
					// enum order must match list order.
					string[] polarity = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
					e.Response = new DataPacket(e.Command.Command, polarity[(int)_3dSynchPolarity], _mac);
					break;
				case ProjectorCommand.Dominance3D:
					string[] dominance = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
					e.Response = new DataPacket(e.Command.Command, dominance[(int)_3dDominance], _mac);
					break;
				case ProjectorCommand.LampMode:
					// A lamp-mode query also re-pushes the status to the base class, even though
					// nothing changed.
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
					// Shutter replies with a bool value, while Power sends the lowercase text
					// "true" or "false" built from bool.ToString.
					e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
					break;
				case ProjectorCommand.Power:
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
					e.Response = new DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac);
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
					// CCS goes back on the wire as 1 or 0 rather than as a bool.
					e.Response = new DataPacket(e.Command.Command, _ccsEnabled ? 1 : 0, _mac);
					break;
				case ProjectorCommand.Latency:
					e.Response = new DataPacket(e.Command.Command, (int)_displayMode, _mac);
					break;
				case ProjectorCommand.SCurvePower:
					e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac);
					break;
				case ProjectorCommand.SizePosEnable:
					e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac);
					break;
				case ProjectorCommand.SizePosScope:
					// Size/position scope is written as an integer but read back as the token at
					// that index of the command's value list, so a stored 0 returns the first
					// token.
					string[] scopes = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, scopes[(int)_sizePosScope], _mac);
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
					// Compensation mode follows the same pattern: an integer comes in and a token
					// from the command's list goes out.
					string[] comMode = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, comMode[(int)_compensationMode], _mac);
					break;
				case ProjectorCommand.Compensation:
					e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
					break;
				case ProjectorCommand.Conditioning:
					e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
					break;
				case ProjectorCommand.VerticalMode:
					// Vertical mode is decoded from a token on write and encoded back by its
					// integer index into the same list.
					string[] vertMode = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, vertMode[(int)_verticalMode], _mac);
					break;
				case ProjectorCommand.Lamp1Status:
					// Lamp stages go out as their integer values.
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
					e.Response = new DataPacket(e.Command.Command, warpInput[(int)_warpInput], _mac);
					break;
				case ProjectorCommand.WarpFreeze:
					e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
					break;
				case ProjectorCommand.WarpOverlay:
					e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
					break;
				// Action commands have no stored state. They get a value-less acknowledgement,
				// even when sent as data packets.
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
				// User data is not stored. The reply echoes this packet's own value, so a query
				// returns only what it carried itself.
				case ProjectorCommand.UserData:
					e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
					break;
				// The table goes out as eight comma-separated values with three decimals, so 0.5
				// becomes 0.500, always with a decimal point.
				case ProjectorCommand.MCGDData:
					string mcgdReply = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
						_mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
					e.Response = new DataPacket(e.Command.Command, mcgdReply, _mac);
					break;
				case ProjectorCommand.TCGD1Data:
					// Indices 12-13 and 6-7 are emitted in each other's places, which undoes the
					// swap made on write. A stored 0..5,12,13,8..11,6,7 goes out as 0,1,...,13.
					string tcgd1Reply = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
						_tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[12], _tcgd1Data[13], _tcgd1Data[8], _tcgd1Data[9], _tcgd1Data[10], _tcgd1Data[11], _tcgd1Data[6], _tcgd1Data[7]);
					e.Response = new DataPacket(e.Command.Command, tcgd1Reply, _mac);
					break;
				case ProjectorCommand.TCGD2Data:
					// Same reverse swap for the second table.
					string tcgd2reply = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
						_tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[12], _tcgd2Data[13], _tcgd2Data[8], _tcgd2Data[9], _tcgd2Data[10], _tcgd2Data[11], _tcgd2Data[6], _tcgd2Data[7]);
					e.Response = new DataPacket(e.Command.Command, tcgd2reply, _mac);
					break;
				// Commands with no reply case get an Invalid error packet carrying the text
				// "Unknown command".
				default:
					e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
					e.Response.SetPacketError(DataPacket.PacketError.Invalid);
					break;
			}

			// The base handler runs after e.Response is filled, so it sees the final reply.
			base.OnCommandReceived(sender, e);
		}

		/// <summary>
		/// Connects through the base class and, only when IsConnected is then true, rebuilds the
		/// simulated state. The order is defaults first, then identity from projectorInfo, then a
		/// status push, then invented lamp data.
		/// </summary>
		public override bool Connect(DRATEREX.Projector.ProjectorInformation projectorInfo)
		{
			base.Connect(projectorInfo);

			if (base.IsConnected)
			{
				// ResetDefaults must run before the lamp values below because it sets all start
				// counts to zero. In the reverse order, the counts Connect assigns would be wiped.
				ResetDefaults();

				// Identity is copied after the reset. The model name is the ModelID enum's name
				// via ToString.
				_mac = projectorInfo.MAC;
				_modelName = projectorInfo.ModelID.ToString();
				_modelID = projectorInfo.ModelID;
				_serialNo = projectorInfo.SerialNo;

				// Publishes the state after the reset: lamp mode is 0 and the shutter is open,
				// while power keeps its earlier value.
				UpdateProjectorStatus(_power, _pictureMute, _lampMode);

				// A fresh Random is created on each connect, seeded from the clock by default, so
				// the generated serials differ between connects.
				Random randomizer = new Random();
				// Only lamp counts 1, 2 and 4 get data. Any other count leaves serials and hours
				// as they were, which is empty after a first reset, and leaves every start count
				// at zero.
				switch (projectorInfo.LampCount)
				{
					case 1:
						// Next returns a seven-digit number from 1111111 to 9999998, and the first
						// six digits are kept, so 4827193 gives "WXG1482719". The digit after the
						// prefix matches the lamp slot.
						_lamp1SerialNo = "WXG1" + randomizer.Next(1111111, 9999999).ToString().Substring(0, 6);
						// With one lamp, hours are 10 and starts 11; two lamps use 20 hours and
						// starts 21 and 22; four lamps use 40 hours and starts 41 to 44.
						_lamp1Hours = "10";
						_lamp1Starts = 11;
						break;
					case 2:
						_lamp1SerialNo = "WXG1" + randomizer.Next(1111111, 9999999).ToString().Substring(0, 6);
						_lamp2SerialNo = "WXG2" + randomizer.Next(1111111, 9999999).ToString().Substring(0, 6);
						_lamp1Hours = "20";
						_lamp2Hours = "20";
						_lamp1Starts = 21;
						_lamp2Starts = 22;
						break;
					case 4:
						_lamp1SerialNo = "WXG1" + randomizer.Next(1111111, 9999999).ToString().Substring(0, 6);
						_lamp2SerialNo = "WXG2" + randomizer.Next(1111111, 9999999).ToString().Substring(0, 6);
						_lamp3SerialNo = "WXG3" + randomizer.Next(1111111, 9999999).ToString().Substring(0, 6);
						_lamp4SerialNo = "WXG4" + randomizer.Next(1111111, 9999999).ToString().Substring(0, 6);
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

				if (Is3DProjector)
				{
					_fwVersion3d = "F 3D";
					_boardID3d = "20 3D";
				}
			}

			return IsConnected;
		}

		/// <summary>
		/// Restores default settings. Enums and numbers are overwritten. Identity and version
		/// strings are replaced only when null, so earlier text stays, and gamut arrays are
		/// allocated only when missing, so they keep their contents. Power, network, blanking, IR
		/// address, compensation, conditioning, vertical mode, identify, freeze, and warp input,
		/// freeze and overlay are not touched.
		/// </summary>
		public void ResetDefaults()
		{
			_3dFrameMultiplier = Model.HIGHlite7402D.FrameMultiplier3D.X2;
			_formatterPattern = Model.HIGHlite7402D.FormatterPattern.White;
			_blackLevelOffset = Model.HIGHlite7402D.BlackLevelOffset.IRE;
			_digitalColorSpace = Model.HIGHlite7402D.DigitalColorSpace.RGB;
			_digitalRange = Model.HIGHlite7402D.DigitalRange.Full;
			_componentColorSpace = Model.HIGHlite7402D.ComponentColorSpace.RGB;
			_componentMode = Model.HIGHlite7402D.ComponentSyncType.ThreeWire;
			_3dSynchPolarity = Model.HIGHlite7402D.SynchPolarity3D.Positive;
			_displayMode = Model.HIGHlite7402D.Latency.LowLatency;
			_edgeBlendBlending = Model.HIGHlite7402D.EdgeBlendBlending.Off;
			_3dDominance = Model.HIGHlite7402D.Dominance3D.Left;
			_3dFormat = Model.HIGHlite7402D.Format3D.Auto;
			_3dDarkTime = Model.HIGHlite7402D.DarkTime3D.t0us;
			// The geometry engine uses the Warp namespace's enum, not one of this model's own
			// types.
			_geometryEngine = Warp.GeometryEngine.Off;
			_testPattern = Model.HIGHlite7402D.TestPattern.GreyVBars;
			_colorTemp = Model.HIGHlite7402D.ColorTemp.C5500K;
			_aspectRatio = Model.HIGHlite7402D.AspectRatio.Source;
			_orientation = Model.HIGHlite7402D.Orientation.DesktopFront;
			_dviPort = Model.HIGHlite7402D.DviPort.Digital;
			_overScan = Model.HIGHlite7402D.Overscan.P0;
			_pipInput = Model.HIGHlite7402D.PipInput.Composite1;
			_pipMode = Model.HIGHlite7402D.PipMode.Off;
			_pipSize = Model.HIGHlite7402D.PipSize.Small;
			_pipPosition = Model.HIGHlite7402D.PipPosition.TopLeft;
			_systemConfig = Model.HIGHlite7402D.SystemConfig.PIP;
			_3gsdiStream = Model.HIGHlite7402D.Stream3GSDI.Stream1;
			_gamutTable = Gamut.Peak;
			_ltiLevel = LumaSharpness.Off;
			_ctiLevel = ChromaSharpness.Off;
			_trnrLevel = RecursiveNR.Off;
			_mnrLevel = MosquitoNR.Off;

			// Null strings become empty so reply packets are built from text; any non-null value
			// is kept as it is.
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

			// Point.Empty puts every corner and reduced-blend point at 0,0.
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
			// Picture-in-picture position returns to 50 on both axes, as set in the constructor.
			_pipHposition = 50;
			_pipVposition = 50;
			_detail = 0;
			_scurvePower = 0;
			// The warp slot is the only warp setting this method restores.
			_warpSlot = WarpSlot.Off;
			_inletTemp = 21;
			_dmdTemp = 33;
			_lampPower = 100;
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
			_arrayWidth = 1;
			_arrayHeight = 1;
			_arrayHSet = 0;
			_arrayVSet = 0;
			_ccsEnabled = false;
			_pictureMute = false;
			_dviBoostEq = false;
			_3dEnable = false;
			// The DMD flags reset to true, unlike the other booleans here.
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
			// Aspect lock resets to true and size to 100 by 100.
			_sizePosAspectLock = true;
			_horzSize = 100;
			_vertSize = 100;
			// Arrays are created only when missing, so an existing table keeps its values across
			// resets.
			if (_mcgdData == null)
				_mcgdData = new float[MCGD_TABLE_SIZE];
			if (_tcgd1Data == null)
				_tcgd1Data = new float[TCGD_TABLE_SIZE];
			if (_tcgd2Data == null)
				_tcgd2Data = new float[TCGD_TABLE_SIZE];
		}

		#region Properties
		/// <summary>
		/// Reports this host as a non-3D model, independent of the stored Enable3D flag.
		/// </summary>
		public override bool Is3DProjector
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Returns the ModelID name set by Connect or the text of the last ModelName command.
		/// </summary>
		public override string ModelName
		{
			get
			{
				return _modelName;
			}
		}
		public override ModelType ModelID
		{
			get
			{
				return _modelID;
			}
		}
		public override string SerialNo
		{
			get
			{
				return _serialNo;
			}
		}
		/// <summary>
		/// The Shutter, Power and LampMode setters push the status only when the value actually
		/// changes. The command handler, by contrast, pushes on every write of these commands.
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
		/// Lamp mode is a plain integer mode number; it is 0 after a reset.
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
		public Model.HIGHlite7402D.FrameMultiplier3D FrameMult1iplier3D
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
		public Model.HIGHlite7402D.FormatterPattern FormatterPattern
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
		public Model.HIGHlite7402D.BlackLevelOffset BlackLevelOffset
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
		public Model.HIGHlite7402D.DigitalColorSpace DigitalColorSpace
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
		public Model.HIGHlite7402D.DigitalRange DigitalRange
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
		public Model.HIGHlite7402D.ComponentColorSpace ComponentColorSpace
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
		public Model.HIGHlite7402D.ComponentSyncType ComponentSyncType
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
		public Model.HIGHlite7402D.SynchPolarity3D SynchPolarity3D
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
		public Model.HIGHlite7402D.Dominance3D Dominance3D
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
		public Model.HIGHlite7402D.Format3D Format3D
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
		public Model.HIGHlite7402D.DarkTime3D DarkTime3D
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
		/// The current input slot is stored and replied as an integer.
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
		public Model.HIGHlite7402D.TestPattern TestPattern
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
		public Model.HIGHlite7402D.ColorTemp ColorTemp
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
		public Model.HIGHlite7402D.AspectRatio AspectRatio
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
		public Model.HIGHlite7402D.Orientation Orientation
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
		public Model.HIGHlite7402D.DviPort DviPort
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
		public Model.HIGHlite7402D.Stream3GSDI Stream3GSDI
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
		/// Lamp serials, hours and starts have getters only; they change through commands or
		/// Connect.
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
		/// Setting a corner replaces the whole point. Reading returns a copy, so changing X on the
		/// result does not affect the host.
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
		/// Picture adjustments are plain ints with no range limits; ResetDefaults returns them to
		/// 0.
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
		public int Gamma
		{
			get
			{
				return _degammaTable;
			}
			set
			{
				_degammaTable = value;
			}
		}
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
		public Warp.GeometryEngine GeometryEngine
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
		/// Lamp power starts at 100 and accepts any integer here.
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
		public int Lamp1Starts
		{
			get
			{
				return _lamp1Starts;
			}
		}
		public int Lamp2Starts
		{
			get
			{
				return _lamp2Starts;
			}
		}
		public int Lamp3Starts
		{
			get
			{
				return _lamp3Starts;
			}
		}
		public int Lamp4Starts
		{
			get
			{
				return _lamp4Starts;
			}
		}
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
		/// Enable3D is a stored flag only; it does not change Is3DProjector.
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
		/// Two TCGD tables are held, exposed as Tcgd1Data and Tcgd2Data.
		/// </summary>
		public int TcgdCount
		{
			get
			{
				return 2;
			}
		}
		/// <summary>
		/// Returns the stored array itself. Changing its elements changes what the next MCGD query
		/// reports.
		/// </summary>
		public float[] McgdData
		{
			get
			{
				return _mcgdData;
			}
		}
		/// <summary>
		/// Returned in stored order, so for a full table written by command, entries 6-7 and 12-13
		/// are swapped relative to what the client sent.
		/// </summary>
		public float[] Tcgd1Data
		{
			get
			{
				return _tcgd1Data;
			}
		}
		public float[] Tcgd2Data
		{
			get
			{
				return _tcgd2Data;
			}
		}
		/// <summary>
		/// Temperatures are read-only here; they change only through the InLetTemp and DMDTemp
		/// commands.
		/// </summary>
		public int InletTemp
		{
			get
			{
				return _inletTemp;
			}
		}
		public int DmdTemp
		{
			get
			{
				return _dmdTemp;
			}
		}
		/// <summary>
		/// Version strings are read-only here; they change through commands or the constructor.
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
		public string SequenceVersion
		{
			get
			{
				return _seqVersion;
			}
		}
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
		/// The array dimensions default to 1 by 1; ArrayHSet and ArrayVSet are not checked against
		/// them.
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
		/// Latency is backed by the _displayMode field.
		/// </summary>
		public Model.HIGHlite7402D.Latency Latency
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
		public Model.HIGHlite7402D.EdgeBlendBlending EdgeBlendBlending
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
		public Model.HIGHlite7402D.Overscan OverScan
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
		public Model.HIGHlite7402D.PipInput PipInput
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
		public Model.HIGHlite7402D.PipMode PipMode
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
		public Model.HIGHlite7402D.PipSize PipSize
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
		public Model.HIGHlite7402D.PipPosition PipPosition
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
		/// These positions default to 50 on each axis.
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
		public Model.HIGHlite7402D.SystemConfig SystemConfig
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
		public Model.HIGHlite7402D.LumaSharpness LtiLevel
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
		public Model.HIGHlite7402D.ChromaSharpness CtiLevel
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
		public Model.HIGHlite7402D.RecursiveNR TrnrLevel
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
		public Model.HIGHlite7402D.MosquitoNR MnrLevel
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
		/// Stored here as a bool; on the wire the same flag is 1 or 0.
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
		/// Lamp stages are read-only here; only LampNStatus commands and ResetDefaults change them.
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
		public bool SizePositionEnable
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
		public Model.HIGHlite7402D.SizePosScope SizePositionScope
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
		/// Size defaults to 100 on each axis after ResetDefaults.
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
		/// The IR address is never reset and keeps its value across reconnects.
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
		/// Compensation mode is stored as an enum and replied as a token from the command's value
		/// list.
		/// </summary>
		public Model.HIGHlite7402D.CompensationMode CompensationMode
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
		public Model.HIGHlite7402D.VerticalMode VerticalMode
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
		/// Network addresses and subnets are plain strings with no format check.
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
		/// LanIP also feeds ConnectionIP, so setting it here changes the address the warp interface
		/// reports.
		/// </summary>
		public string LanIP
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
		public string LanSubnet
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
		public bool LanDHCP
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
		/// <summary>
		/// Warp settings are shared with the command handler and the warp interface. Only the slot
		/// is restored by ResetDefaults.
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
	}
}
