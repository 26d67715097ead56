/*
 * Emulates a projector's network control endpoint by keeping every setting in a private field and
 * answering commands from those fields. OnCommandReceived works in two passes: when the incoming
 * command carries data it first stores that value, then for every command it builds e.Response
 * from the stored field, so a set echoes the new value back and a query reports the current one.
 * Connect calls base.Connect, then ResetDefaults, then applies the MAC, model and serial from
 * ProjectorInformation and fills lamp details for one, two or four lamps. Power, shutter and lamp
 * mode are pushed to UpdateProjectorStatus whenever they are set. The public properties read and
 * write the same fields as the command handler, so a change made through either is seen by the
 * other.
 */
using System;
using System.Linq;
using System.Drawing;

using DRATEREX.Tools;
using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.TitanLED2D
{
	/// <summary>
	/// The base class is written with its full namespace because this class has the same simple
	/// name, ProjectorHost, and an unqualified name here would refer to itself.
	/// </summary>
	public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, DRATEREX.Projector.Warp.IReonVXWarpProjector
	{
		#region Class data

		/// <summary>
		/// Enum-typed settings. The command handler writes each one either by casting an integer or
		/// through GetEnumValue, and answers it either as an integer or as an entry from a
		/// ProjectorParameters string list. Until ResetDefaults runs, each holds its enum's zero
		/// value.
		/// </summary>
		private FrameMultiplier3D _3dFrameMultiplier;
		private FormatterPattern _formatterPattern;
		private BlackLevelOffset _blackLevelOffset;
		private DigitalColorSpace _digitalColorSpace;
		private DigitalRange _digitalRange;
		private ComponentColorSpace _componentColorSpace;
		private ComponentSyncType _componentMode;
		private SynchPolarity3D _3dSynchPolarity;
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
		private VerticalMode _verticalMode;
		private WarpInput _warpInput;
		private WarpSlot _warpSlot;
		/// <summary>
		/// Lamp stages change only through the LampNStatus commands, are set to Off by
		/// ResetDefaults, and are exposed through read-only properties.
		/// </summary>
		private LampStage _lamp1Stage;
		private LampStage _lamp2Stage;
		private LampStage _lamp3Stage;
		private LampStage _lamp4Stage;

		/// <summary>
		/// Identity and version strings. The constructor seeds several of them, ResetDefaults
		/// replaces any that are still null with an empty string, and Connect overwrites the model
		/// name and serial. Each can also be replaced by a data command of the same name.
		/// </summary>
		private ModelType _modelID;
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
		/// Lamp serials and hours are filled by Connect according to the lamp count. Hours are kept
		/// as strings and returned exactly as they were last set, never parsed.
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
		/// Network settings, stored as received with no address validation. _lanIP also supplies
		/// ConnectionIP for the warp interface.
		/// </summary>
		private string _controlIP;
		private string _controlSubnet;
		private string _lanIP;
		private string _lanSubnet;

		/// <summary>
		/// Point is a struct, so the command handler can assign .X or .Y directly on these fields,
		/// and each corner command changes one coordinate while leaving the other alone. The same
		/// assignment through a property returning a Point would not compile, so the handler has to
		/// write to the fields.
		/// </summary>
		private Point _4cornerUL;
		private Point _4cornerUR;
		private Point _4cornerLL;
		private Point _4cornerLR;
		/// <summary>
		/// Four reduced-blend corner points numbered 1 to 4, each also set one coordinate at a time
		/// by the EdgeBlendBLUXn and EdgeBlendBLUYn commands.
		/// </summary>
		private Point _edgeBlendBluReducedTLXY1;
		private Point _edgeBlendBluReducedTRXY2;
		private Point _edgeBlendBluReducedBLXY3;
		private Point _edgeBlendBluReducedBRXY4;

		/// <summary>
		/// Integer picture and geometry settings, stored exactly as the command delivers them. No
		/// range is checked or clamped anywhere in this class, so negative or very large values are
		/// kept and reported back unchanged.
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
		/// <summary>
		/// Picture-in-picture offsets start at 50 in both the constructor and ResetDefaults, rather
		/// than at 0 like most other integers.
		/// </summary>
		private int _pipHposition;
		private int _pipVposition;
		private int _detail;
		private int _scurvePower;

		/// <summary>
		/// Simulated status readings. The temperatures start at 21 and 33 and lamp power at 100,
		/// both in the constructor and again in ResetDefaults. A command can overwrite them; the
		/// temperatures are then parsed from text.
		/// </summary>
		private int _inletTemp;
		private int _dmdTemp;
		private int _lampPower;
		private int _lamp1Starts;
		private int _lamp2Starts;
		private int _lamp3Starts;
		private int _lamp4Starts;
		/// <summary>
		/// Edge-blend widths per side, followed by the BLU level per region. All are plain integers
		/// that ResetDefaults sets to 0.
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
		/// Array layout. Width and height start at 1, a single-unit array, while the H and V set
		/// positions start at 0.
		/// </summary>
		private int _arrayWidth;
		private int _arrayHeight;
		private int _arrayHSet;
		private int _arrayVSet;
		private int _horzSize;
		private int _vertSize;
		private int _blankingT;
		private int _blankingB;
		private int _blankingL;
		private int _blankingR;
		private int _irAddress;
		private int _compensation;

		/// <summary>
		/// On/off flags. Most are set from GetBoolValue and answered as booleans. _ccsEnabled is
		/// the exception: it is carried as 1 or 0 on the wire.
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

		/// <summary>
		/// Gamut tables. The arrays are allocated once and never replaced while non-null; commands
		/// copy values into them in place, so the same array instance lives for the whole object.
		/// </summary>
		private float[] _mcgdData;
		private float[] _tcgd1Data;
		private float[] _tcgd2Data;

		/// <summary>
		/// Sets the MCGD array length and caps how many incoming values are copied. The MCGDData
		/// response format string has exactly eight placeholders, so changing this value also
		/// requires changing that format.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		/// <summary>
		/// Sets the length of both TCGD arrays and caps each copy. The swap of positions 6,7 with
		/// 12,13 and the fourteen-placeholder responses depend on it being 14.
		/// </summary>
		private const int TCGD_TABLE_SIZE = 14;

		/// <summary>
		/// Set only in Connect from ProjectorInformation.MAC and passed into every response packet.
		/// Until Connect runs it is null.
		/// </summary>
		private string _mac;
		#endregion

		#region IReonVXWarpProjector

		/// <summary>
		/// Always reports warp as enabled. The setter exists only to satisfy the interface and
		/// discards what it is given.
		/// </summary>
		public bool WarpEnabled
		{
			get { return true; }
			set { /* Nothing to store */ }
		}

		/// <summary>
		/// The processor and connection type are fixed for this model and do not depend on any
		/// stored setting.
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
		/// Returns the stored LAN address, so a LanIP command or the LanIP property changes where
		/// the warp connection is directed.
		/// </summary>
		public string ConnectionIP
		{
			get { return _lanIP; }
		}

		/// <summary>
		/// A constant that no command can change.
		/// </summary>
		public int ConnectionPort
		{
			get { return 30000; }
		}

		/// <summary>
		/// Always empty because ConnectionType is TcpIP. The setter discards its value.
		/// </summary>
		public string ComPort
		{
			get { return string.Empty; }
			set { /* Needed for the implemented interface */ }
		}

		public bool SupportsOverlay
		{
			get { return true; }
		}

		#endregion

		/// <summary>
		/// Seeds version strings, network addresses, temperatures, lamp power, array size and PIP
		/// offsets, and allocates the gamut tables. It does not call ResetDefaults, so enum
		/// settings stay at their zero values and _mac stays null until Connect runs.
		/// </summary>
		public ProjectorHost()
		{
			// Set default configuration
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
			_power = false;

			// Don't forget to allocate Geometry
			_mcgdData = new float[MCGD_TABLE_SIZE];
			_tcgd1Data = new float[TCGD_TABLE_SIZE];
			_tcgd2Data = new float[TCGD_TABLE_SIZE];
		}

		#region Projector messages

		/// <summary>
		/// Handles one command in two steps. First, when the command is a data packet, it stores
		/// the carried value. Second, it assigns e.Response from the stored state. Because the
		/// second switch always runs, a set command is answered with the value just stored, for
		/// example Brightness 40 is answered with 40.
		/// </summary>
		protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
		{
			// Only data packets change state. A plain query skips this switch and is answered from
			// whatever is already stored.
			if (e.Command.IsDataPacket)
			{
				switch (e.Command.Command)
				{
					// Shutter, Power and LampMode push status on every set, even when the value is
					// unchanged. The matching property setters push status only when the value
					// actually changes.
					case ProjectorCommand.Shutter:
						_pictureMute = e.Command.GetBoolValue();
						UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
						break;

					case ProjectorCommand.Power:
						_power = e.Command.GetBoolValue();
						UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
						break;
					case ProjectorCommand.LampMode:
						_lampMode = e.Command.GetIntegerValue();
						UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
						break;
					case ProjectorCommand.Input:
						_input = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.TestPattern:
						// The projector sends the test pattern as its integer code, which is cast
						// directly to the enum. The response below sends the enum back as an integer.
						_testPattern = (TestPattern)e.Command.GetIntegerValue();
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
					case ProjectorCommand.BlackLevelOffset:
						// A C# enum cast does not check its input, so any integer is stored here
						// even when no named member has that value. The response then returns the
						// same integer.
						_blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Sharpness:
						_sharpness = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ColorTemp:
						_colorTemp = (ColorTemp)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.RedLift:
						_redLift =e.Command.GetIntegerValue();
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
					case ProjectorCommand.Corner4ULX:
						// Each corner coordinate arrives as its own command. Setting ULX leaves
						// ULY at its previous value.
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
						// Stored by integer cast and answered as an integer. ResetDefaults returns
						// it to WarpSlot.Off.
						_warpSlot = (WarpSlot)e.Command.GetIntegerValue();
						break;
					#region 3D
					case ProjectorCommand.Enable3D:
						_3dEnable = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.FrameMultiplier3D:
						_3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Format3D:
						// Parsed through the Format3D command list, but answered from a local
						// five-entry string array indexed by the enum value, so these two orders
						// must agree.
						_3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
						break;
					case ProjectorCommand.DarkTime3D:
						_3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SynchOffset3D:
						_3dSynchOffset = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SynchPolarity3D:
						_3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
						break;
					case ProjectorCommand.Dominance3D:
						_3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
						break;
					#endregion
					case ProjectorCommand.LampPower:
						_lampPower = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp1Hours:
						// Lamp hours are stored as raw strings, so whatever text arrives is
						// returned unchanged by the matching query.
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
					// Firmware versions
					case ProjectorCommand.SoftwareVersion:
						// Version and identity strings replaced here survive ResetDefaults,
						// because that method fills only null strings. Only Connect overwrites the
						// model name and serial again.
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
					case ProjectorCommand.MCGDData:
						// The incoming text is parsed as floats with ',' as the separator. At most
						// MCGD_TABLE_SIZE values are copied. With fewer values, the remaining
						// entries keep their previous contents. With more, the extra values are
						// dropped.
						float[] mcgd = e.Command.GetFloatValues(',');
						Array.Copy(mcgd, _mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.TCGD1Data:
						// Worked example: v0..v13 is stored as v0..v5, v12, v13, v8..v11, v6, v7.
						// The TCGD1Data response reads positions 12 and 13 into slots 6 and 7 and
						// positions 6 and 7 into slots 12 and 13, so a query returns v0..v13 in
						// the order they were sent.
						float[] tcgd1 = e.Command.GetFloatValues(',');
						// Read 0,1,2,3,4,5,6,7,8,9,10,11,12,13 and swap 6,7 with 12,13
						if(tcgd1.Length == TCGD_TABLE_SIZE)
						{
							float t1 = tcgd1[12];
							float t2 = tcgd1[13];
							tcgd1[12] = tcgd1[6];
							tcgd1[13] = tcgd1[7];
							tcgd1[6] = t1;
							tcgd1[7] = t2;
						}
						// The swap happens only for exactly 14 values. A shorter list is copied
						// unswapped from index 0 and leaves the later entries as they were, so its
						// round trip through the reordered response does not match what was sent.
						// A longer list is also left unswapped and truncated to 14.
						Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.TCGD2Data:
						// Same rule as TCGD1Data, applied to the second table. Positions 6,7 and
						// 12,13 are exchanged only when exactly 14 values arrive.
						float[] tcgd2 = e.Command.GetFloatValues(',');
						// Read 0,1,2,3,4,5,6,7,8,9,10,11,12,13 and swap 6,7 with 12,13
						if(tcgd2.Length == TCGD_TABLE_SIZE)
						{
							float t2a = tcgd2[12];
							float t2b = tcgd2[13];
							tcgd2[12] = tcgd2[6];
							tcgd2[13] = tcgd2[7];
							tcgd2[6] = t2a;
							tcgd2[7] = t2b;
						}
						Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.Gamut:
						_gamutTable = (Gamut)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.FormatterPattern:
						// Parsed with the FormatterPattern command list but answered below as a
						// plain integer, like TestPattern.
						_formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
						break;
					case ProjectorCommand.Indentify:
						_identify = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.Freeze:
						_freeze = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.InLetTemp:
						string inletTemp = e.Command.GetStringValue();
						// Parses only the text before the first '?', so "27?" stores 27. If the
						// text has no '?', it is parsed whole. Text before the '?' that is not an integer
						// makes Int32.Parse throw FormatException.
						_inletTemp = Int32.Parse(inletTemp.Split('?')[0]);
						break;
					case ProjectorCommand.DMDTemp:
						string dmdTemp = e.Command.GetStringValue();
						// Same parsing rule as the inlet temperature. The value is cut at the
						// first '?', if any.
						_dmdTemp = Int32.Parse(dmdTemp.Split('?')[0]);
						break;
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
						// Each reduced-blend point receives one coordinate per command, in the
						// same way as the four-corner points.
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
					case ProjectorCommand.Segmentation:
						_segmentation = e.Command.GetBoolValue();
						break;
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
						// Only the integer 1 enables CCS. Any other value, including 2 or -1,
						// stores false, and the response reports 1 or 0.
						_ccsEnabled = (e.Command.GetIntegerValue() == 1) ? true : false;
						break;
					case ProjectorCommand.Latency:
						_displayMode = (Latency)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SCurvePower:
						_scurvePower = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp1Status:
						// Lamp stages are written only by these status commands, so a connected
						// host reports Off until one arrives.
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
						// Parsed with the VerticalMode command list, and the response looks the
						// value up in that same list, so the value round-trips as the same string.
						_verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
						break;
					case ProjectorCommand.LanIP:
						// Changing the LAN address here also changes ConnectionIP, which reads
						// this field.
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
						// Parsed and answered using the same WarpInput command list, so the value
						// round-trips as the same text.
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
			// Runs for every command, data or not, and always assigns e.Response. Which DataPacket
			// constructor is used is fixed at compile time by the static type of the value
			// argument: int, bool or string.
			switch (e.Command.Command)
			{
				case ProjectorCommand.Input:
					e.Response = new DataPacket(e.Command.Command, _input, _mac);
					break;
				case ProjectorCommand.TestPattern:
					// Answered as the enum's integer value, the form it is set with.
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
				#region 3D
				case ProjectorCommand.Enable3D:
					// Boolean settings are answered with the bool overload of DataPacket. Power is
					// the exception further down.
					e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
					break;
				case ProjectorCommand.FrameMultiplier3D:
					e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
					break;
				case ProjectorCommand.Format3D:
					// Index order is Auto-first to match Format3D.Auto. A stored value outside 0
					// to 4, possible through the unchecked enum casts, makes this lookup throw
					// IndexOutOfRangeException.
					string[] x3d = new string[] { "auto", "seq", "fpack", "tab", "sbs" };
					e.Response = new DataPacket(e.Command.Command, x3d[(int)_3dFormat], _mac);
					break;
				case ProjectorCommand.DarkTime3D:
					e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
					break;
				case ProjectorCommand.SynchOffset3D:
					e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
					break;
				case ProjectorCommand.SynchPolarity3D:
					// The answer comes from GetParameterValues, while the input was parsed with
					// GetCommandValues. The enum's integer value must be a valid index into this
					// list, or the lookup throws.
					string[] v3d = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
					e.Response = new DataPacket(e.Command.Command, v3d[(int)_3dSynchPolarity], _mac);
					break;
				case ProjectorCommand.Dominance3D:
					string[] d3d = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
					e.Response = new DataPacket(e.Command.Command, d3d[(int)_3dDominance], _mac);
					break;
				#endregion
				// A LampMode query also pushes the current power, shutter and lamp mode through
				// UpdateProjectorStatus. No other query does this.
				case ProjectorCommand.LampMode:
					e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
					UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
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
					// Shutter is answered with the bool overload, while Power is sent as a
					// lowercase string.
					e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
					break;
				case ProjectorCommand.Power:
					// ToString gives "True" or "False", and ToLowerInvariant turns that into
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
				// Version strings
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
				// Temperatures
				case ProjectorCommand.InLetTemp:
					// Temperatures are answered as integers, not in the '?'-terminated text form
					// they are parsed from.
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
				// PIP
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
					// Converts the flag back to the 1 or 0 integer form that the set path accepts.
					e.Response = new DataPacket(e.Command.Command, (_ccsEnabled ? 1 : 0), _mac);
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
					// Stored from and answered as a string from the SizePosScope command list,
					// so the enum's integer value must be a valid index into that list.
					string[] xsizescope = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, xsizescope[(int)_sizePosScope], _mac);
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
					// Same pattern as SizePosScope: a string from the command list on the way in
					// and out.
					string[] xcompmode = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, xcompmode[(int)_compensationMode], _mac);
					break;
				case ProjectorCommand.Compensation:
					e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
					break;
				case ProjectorCommand.Conditioning:
					e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
					break;
				case ProjectorCommand.VerticalMode:
					// The index comes from the enum value stored by GetEnumValue above, so a value
					// that parses also indexes within this list.
					string[] xvertical = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, xvertical[(int)_verticalMode], _mac);
					break;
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
					string[] w3 = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, w3[(int)_warpInput], _mac);
					break;
				case ProjectorCommand.WarpFreeze:
					e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
					break;
				case ProjectorCommand.WarpOverlay:
					e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
					break;
				// Pass through commands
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
				case ProjectorCommand.UserData:
					// The received value is echoed back without being stored, so a later query
					// returns whatever that query itself carries.
					e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
					break;
				case ProjectorCommand.MCGDData:
					// F3 writes three decimal places, so a table value of 0.5 becomes "0.500".
					// Indexes 0 to 7 are read directly, which depends on the table having
					// MCGD_TABLE_SIZE entries.
					string mcgdResp = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", 
						_mcgdData[0],_mcgdData[1],_mcgdData[2],_mcgdData[3],_mcgdData[4],_mcgdData[5],_mcgdData[6],_mcgdData[7]);
					e.Response = new DataPacket(e.Command.Command, mcgdResp, _mac);
					break;
				case ProjectorCommand.TCGD1Data:
					// Places stored indexes 12 and 13 in output slots 6 and 7, and stored indexes
					// 6 and 7 in output slots 12 and 13. This reverses the swap made on input.
					string tcgd1Resp = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
						_tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[12], _tcgd1Data[13], _tcgd1Data[8], _tcgd1Data[9], _tcgd1Data[10], _tcgd1Data[11], _tcgd1Data[6], _tcgd1Data[7]);
					e.Response = new DataPacket(e.Command.Command, tcgd1Resp, _mac);
					break;
				case ProjectorCommand.TCGD2Data:
					// Mirrors the TCGD1Data response for the second table, reversing the same 6,7
					// and 12,13 exchange.
					string tcgd2Resp = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
						_tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[12], _tcgd2Data[13], _tcgd2Data[8], _tcgd2Data[9], _tcgd2Data[10], _tcgd2Data[11], _tcgd2Data[6], _tcgd2Data[7]);
					e.Response = new DataPacket(e.Command.Command, tcgd2Resp, _mac);
					break;
				// Any command not listed above gets the text "Unknown command" with the packet
				// marked Invalid. A stored field that has no case here could therefore not be
				// queried.
				default:
					e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
					e.Response.SetPacketError(DataPacket.PacketError.Invalid);
					break;
			}
			// Runs after e.Response has been assigned, so the base handler receives the response
			// built above.
			base.OnCommandReceived(sender, e);
		}
		#endregion

		#region ProjectorHost Overrides

		/// <summary>
		/// Prepares a fresh simulated unit once the base connection succeeds. If base.IsConnected
		/// is false, no field is touched.
		/// </summary>
		public override Boolean Connect(ProjectorInformation projectorInfo)
		{
			base.Connect(projectorInfo);

			if (base.IsConnected)
			{
				// Must run before the identity and lamp values below. ResetDefaults zeroes the
				// lamp start counts, so calling it afterwards would wipe the counts set by the
				// lamp-count switch.
				ResetDefaults();

				// Set external properties
				this._mac = projectorInfo.MAC;
				// The model name is the enum member's name produced by ToString, and ModelID keeps
				// the enum value itself.
				this._modelName = projectorInfo.ModelID.ToString();
				this._modelID = projectorInfo.ModelID;
                this._serialNo = projectorInfo.SerialNo;

				// We always have 1 lamp at least
				base.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);

				// A new Random per connection. Next(1111111, 9999999) returns a seven-digit
				// number, and Substring(0, 6) keeps its first six digits, so 4821937 becomes
				// "482193", appended to the lamp's fixed prefix.
				Random r = new Random();
				// Only lamp counts of 1, 2 and 4 are filled. Any other count leaves the lamp
				// strings as ResetDefaults left them, and the start counts stay 0. Lamp strings
				// set in an earlier connection are not cleared, because ResetDefaults keeps
				// non-null strings.
				switch(projectorInfo.LampCount)
				{
					case 1:
						this._lamp1SerialNo = "WXG1" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
						this._lamp1Hours = "10";
						this._lamp1Starts = 11;
						break;
					case 2:
						this._lamp1SerialNo = "WXG1" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
						this._lamp2SerialNo = "WXG2" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
						this._lamp1Hours = "20";
						this._lamp2Hours = "20";
						this._lamp1Starts = 21;
						this._lamp2Starts = 22;
						break;
					case 4:
						this._lamp1SerialNo = "WXG1" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
						this._lamp2SerialNo = "WXG2" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
						this._lamp3SerialNo = "WXG3" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
						this._lamp4SerialNo = "WXG4" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
						this._lamp1Hours = "40";
						this._lamp2Hours = "40";
						this._lamp3Hours = "40";
						this._lamp4Hours = "40";
						this._lamp1Starts = 41;
						this._lamp2Starts = 42;
						this._lamp3Starts = 43;
						this._lamp4Starts = 44;
						break;
				}
				// Default 3D block
				if (this.Is3DProjector)
				{
					this._fwVersion3d = "F 3D";
					this._boardID3d = "20 3D";
				}
			}

			// Returns whether base.IsConnected became true.
			return IsConnected;
		}

		#endregion

		#region Nested ProjectorHost Implementation methods

		/// <summary>
		/// Resets the enum settings, points, most integers and flags, and the lamp stages. It does
		/// not touch power, identify, freeze, blanking, IR address, compensation, conditioning,
		/// vertical mode, network settings or the warp input, freeze and overlay flags, so those
		/// keep their current values.
		/// </summary>
		public void ResetDefaults()
		{
			this._3dFrameMultiplier = FrameMultiplier3D.X2;
			this._formatterPattern = FormatterPattern.White;
			this._blackLevelOffset = BlackLevelOffset.IRE;
			this._digitalColorSpace = DigitalColorSpace.RGB;
			this._digitalRange = DigitalRange.Full;
			this._componentColorSpace = ComponentColorSpace.RGB;
			this._componentMode = ComponentSyncType.ThreeWire;
			this._3dSynchPolarity = SynchPolarity3D.Positive;
			this._displayMode = Latency.LowLatency;
			this._edgeBlendBlending = EdgeBlendBlending.Off;
			this._3dDominance = Dominance3D.Left;
			this._3dFormat = Format3D.Auto;
			this._3dDarkTime = DarkTime3D.t0us;
			this._geometryEngine = GeometryEngine.Off;
			this._testPattern = TestPattern.GreyVBars;
			this._colorTemp = ColorTemp.C5500K;
			this._aspectRatio = AspectRatio.Source;
			this._orientation = Orientation.DesktopFront;
			this._dviPort = DviPort.Digital;
			this._overScan = Overscan.P0;
			this._pipInput = PipInput.Composite1;
			this._pipMode = PipMode.Off;
			this._pipSize = PipSize.Small;
			this._pipPosition = PipPosition.TopLeft;
			this._systemConfig = SystemConfig.PIP;
			this._3gsdiStream = Stream3GSDI.Stream1;
			this._gamutTable = Gamut.Peak;
			// Sharpness
			this._ltiLevel = LumaSharpness.Off;
			this._ctiLevel = ChromaSharpness.Off;
			this._trnrLevel = RecursiveNR.Off;
			this._mnrLevel = MosquitoNR.Off;

			// Strings are only replaced when null. Any string already holding a value, including
			// one set by a command, is kept, and the method never clears one.
			if (this._swVersion == null)
				this._swVersion = String.Empty;
			if (this._fwVersion == null)
				this._fwVersion = String.Empty;
			if (this._fwVersion3d == null)
				this._fwVersion3d = String.Empty;
			if (this._romVersion == null)
				this._romVersion = String.Empty;
			if (this._lensVersion == null)
				this._lensVersion = String.Empty;
			if (this._boardID == null)
				this._boardID = String.Empty;
			if (this._boardID3d == null)
				this._boardID3d = String.Empty;
			if (this._seqVersion == null)
				this._seqVersion = String.Empty;
			if (this._modelName == null)
				this._modelName = String.Empty;
			if (this._serialNo == null)
				this._serialNo = String.Empty;
			if (this._lamp1SerialNo == null)
				this._lamp1SerialNo = String.Empty;
			if (this._lamp2SerialNo == null)
				this._lamp2SerialNo = String.Empty;
			if (this._lamp3SerialNo == null)
				this._lamp3SerialNo = String.Empty;
			if (this._lamp4SerialNo == null)
				this._lamp4SerialNo = String.Empty;
			if (this._lamp1Hours == null)
				this._lamp1Hours = String.Empty;
			if (this._lamp2Hours == null)
				this._lamp2Hours = String.Empty;
			if (this._lamp3Hours == null)
				this._lamp3Hours = String.Empty;
			if (this._lamp4Hours == null)
				this._lamp4Hours = String.Empty;

			// Initialise various points
			this._4cornerUL = Point.Empty;
			this._4cornerUR = Point.Empty;
			this._4cornerLL = Point.Empty;
			this._4cornerLR = Point.Empty;
			this._edgeBlendBluReducedTLXY1 = Point.Empty;
			this._edgeBlendBluReducedTRXY2 = Point.Empty;
			this._edgeBlendBluReducedBLXY3 = Point.Empty;
			this._edgeBlendBluReducedBRXY4 = Point.Empty;

			// Other values
			this._input = 0;
			this._lampMode = 0;
			this._3dSynchOffset = 0;
			this._brightness = 0;
			this._contrast = 0;
			this._degammaTable = 0;
			this._hue = 0;
			this._saturation = 0;
			this._sharpness = 0;
			this._redLift = 0;
			this._greenLift = 0;
			this._blueLift = 0;
			this._redGain = 0;
			this._greenGain = 0;
			this._blueGain = 0;
			this._horzPosition = 0;
			this._vertPosition = 0;
			this._horzKeystone = 0;
			this._vertKeystone = 0;
			this._pinBarrel = 0;
			this._rotation = 0;
			this._vgaSamples = 0;
			this._vgaPhase = 0;
			// The PIP offsets go back to 50, matching the constructor, while the other integers go
			// to 0.
			this._pipHposition = 50;
			this._pipVposition = 50;
			this._detail = 0;
			this._scurvePower = 0;
			this._warpSlot = WarpSlot.Off;

			// The simulated readings return to the same starting values the constructor uses.
			this._inletTemp = 21;
			this._dmdTemp = 33;
			this._lampPower = 100;
			this._lamp1Starts = 0;
			this._lamp2Starts = 0;
			this._lamp3Starts = 0;
			this._lamp4Starts = 0;
			this._edgeBlendT = 0;
			this._edgeBlendB = 0;
			this._edgeBlendL = 0;
			this._edgeBlendR = 0;
			this._edgeBlendBluT = 0;
			this._edgeBlendBluTL = 0;
			this._edgeBlendBluTR = 0;
			this._edgeBlendBluB = 0;
			this._edgeBlendBluBL= 0;
			this._edgeBlendBluBR = 0;
			this._edgeBlendBluUnblended = 0;
			this._edgeBlendBluML = 0;
			this._edgeBlendBluMR = 0;
			// Array size goes back to a single unit, 1 by 1, with both set positions at 0.
			this._arrayWidth = 1;
			this._arrayHeight = 1;
			this._arrayHSet = 0;
			this._arrayVSet = 0;

			this._ccsEnabled = false;
			this._pictureMute = false;
			this._dviBoostEq = false;
			this._3dEnable = false;
			// All three DMD flags default to on, unlike the other flags, which default to off.
			this._redDMD = true;
			this._greenDMD = true;
			this._blueDMD = true;
			this._segmentation = false;
			this._lamp1Stage = LampStage.Off;
			this._lamp2Stage = LampStage.Off;
			this._lamp3Stage = LampStage.Off;
			this._lamp4Stage = LampStage.Off;
			this._sizeposEnable = false;
			this._sizePosScope = SizePosScope.Global;
			// Aspect lock defaults to on, and both sizes default to 100.
			this._sizePosAspectLock = true;
			this._horzSize = 100;
			this._vertSize = 100;

			// Reset Geometry
			if (this._mcgdData == null)
				this._mcgdData = new float[MCGD_TABLE_SIZE];
			if (this._tcgd1Data == null)
				this._tcgd1Data = new float[TCGD_TABLE_SIZE];
			if (this._tcgd2Data == null)
				this._tcgd2Data = new float[TCGD_TABLE_SIZE];
		}

		#endregion

		#region Properties

		/// <summary>
		/// Reports a non-3D model. Connect reads this value to decide whether to fill the 3D board
		/// and firmware strings.
		/// </summary>
		public override Boolean Is3DProjector { get { return false; } }

		/// <summary>
		/// Returns the enum name that Connect stored, or whatever the last ModelName command set.
		/// </summary>
		public override string ModelName { get { return this._modelName; } }

		public override ModelType ModelID { get { return this._modelID; } }

		public override string SerialNo { get { return this._serialNo; } }

		/// <summary>
		/// Unlike the command path, the setter pushes status only when the value actually changes,
		/// so assigning the current value is silent.
		/// </summary>
		public override Boolean Shutter
		{
			get
			{
				return _pictureMute;
			}
			set
			{
				if (value != _pictureMute)
				{
					this._pictureMute = value;
					base.UpdateProjectorStatus(_power, _pictureMute, _lampMode);
				}
			}
		}

		/// <summary>
		/// Pushes power, shutter and lamp mode together, but only when the power value changes.
		/// </summary>
		public override Boolean Power
		{
			get
			{
				return _power;
			}
			set
			{
				if (value != _power)
				{
					this._power = value;
					base.UpdateProjectorStatus(_power, _pictureMute, _lampMode);
				}
			}
		}

		/// <summary>
		/// Same change-only notification as Shutter and Power. Setting the current mode again does
		/// not call UpdateProjectorStatus.
		/// </summary>
		public Int32 LampMode
		{
			get { return _lampMode; }
			set
			{
				if (value != _lampMode)
				{
					_lampMode = value;
					base.UpdateProjectorStatus(_power, _pictureMute, _lampMode);
				}
			}
		}

		/// <summary>
		/// Reads and writes the same field as the FrameMultiplier3D command, so either side sees
		/// the other's change.
		/// </summary>
		public FrameMultiplier3D FrameMult1iplier3D
		{
			get { return this._3dFrameMultiplier; }
			set { this._3dFrameMultiplier = value; }
		}

		public int SynchOffset3D
		{
			get { return this._3dSynchOffset; }
			set { this._3dSynchOffset = value; }
		}

		public FormatterPattern FormatterPattern
		{
			get { return this._formatterPattern; }
			set { this._formatterPattern = value; }
		}

		public BlackLevelOffset BlackLevelOffset
		{
			get { return this._blackLevelOffset; }
			set { this._blackLevelOffset = value; }
		}

		public DigitalColorSpace DigitalColorSpace
		{
			get { return this._digitalColorSpace; }
			set { this._digitalColorSpace = value; }
		}

		public DigitalRange DigitalRange
		{
			get { return this._digitalRange; }
			set { this._digitalRange = value; }
		}

		public ComponentColorSpace ComponentColorSpace
		{
			get { return this._componentColorSpace; }
			set { this._componentColorSpace = value; }
		}

		public ComponentSyncType ComponentSyncType
		{
			get { return this._componentMode; }
			set { this._componentMode = value; }
		}

		public SynchPolarity3D SynchPolarity3D
		{
			get { return this._3dSynchPolarity; }
			set { this._3dSynchPolarity = value; }
		}

		public Dominance3D Dominance3D
		{
			get { return this._3dDominance; }
			set { this._3dDominance = value; }
		}

		public Format3D Format3D
		{
			get { return this._3dFormat; }
			set { this._3dFormat = value; }
		}

		public DarkTime3D DarkTime3D
		{
			get { return this._3dDarkTime; }
			set { this._3dDarkTime = value; }
		}

		/// <summary>
		/// These properties share their fields with OnCommandReceived, so a value set here is what
		/// the next matching query reports.
		/// </summary>
		public Int32 Input { get { return this._input; } set { this._input = value; } }
		public TestPattern TestPattern { get { return this._testPattern; } set { this._testPattern = value; } }
		public ColorTemp ColorTemp { get { return this._colorTemp; } set { this._colorTemp = value; } }
		public AspectRatio AspectRatio { get { return this._aspectRatio; } set { this._aspectRatio = value; } }
		public Orientation Orientation { get { return this._orientation; } set { this._orientation = value; } }
		public DviPort DviPort { get { return this._dviPort; } set { this._dviPort = value; } }
		public Stream3GSDI Stream3GSDI { get { return this._3gsdiStream; } set { this._3gsdiStream = value; } }
		public Gamut GamutTable { get { return this._gamutTable; } set { this._gamutTable = value; } }
		/// <summary>
		/// Lamp serials, hours and starts are read-only here. Only Connect and the matching
		/// commands change them.
		/// </summary>
		public String Lamp1SerialNo { get { return this._lamp1SerialNo; } }
		public String Lamp2SerialNo { get { return this._lamp2SerialNo; } }
		public String Lamp3SerialNo { get { return this._lamp3SerialNo; } }
		public String Lamp4SerialNo { get { return this._lamp4SerialNo; } }
		public Point Corner4UL { get { return this._4cornerUL; } set { this._4cornerUL = value; } }
		public Point Corner4UR { get { return this._4cornerUR; } set { this._4cornerUR = value; } }
		public Point Corner4LL { get { return this._4cornerLL; } set { this._4cornerLL = value; } }
		public Point Corner4LR { get { return this._4cornerLR; } set { this._4cornerLR = value; } }
		public Int32 Brightness { get { return this._brightness; } set { this._brightness = value; } }
		public Int32 Contrast { get { return this._contrast; } set { this._contrast = value; } }
		public Int32 Gamma { get { return this._degammaTable; } set { this._degammaTable = value; } }
		public Int32 Hue { get { return this._hue; } set { this._hue = value; } }
		public Int32 Saturation { get { return this._saturation; } set { this._saturation = value; } }
		public Int32 Sharpness { get { return this._sharpness; } set { this._sharpness = value; } }
		public Int32 RedLift { get { return this._redLift; } set { this._redLift = value; } }
		public Int32 GreenLift { get { return this._greenLift; } set { this._greenLift = value; } }
		public Int32 BlueLift { get { return this._blueLift; } set { this._blueLift = value; } }
		public Int32 RedGain { get { return this._redGain; } set { this._redGain = value; } }
		public Int32 GreenGain { get { return this._greenGain; } set { this._greenGain = value; } }
		public Int32 BlueGain { get { return this._blueGain; } set { this._blueGain = value; } }
		public Int32 HorzPosition { get { return this._horzPosition; } set { this._horzPosition = value; } }
		public Int32 VertPosition { get { return this._vertPosition; } set { this._vertPosition = value; } }
		public GeometryEngine GeometryEngine { get { return this._geometryEngine; } set { this._geometryEngine = value; } }
		public Int32 HorzKeystone { get { return this._horzKeystone; } set { this._horzKeystone = value; } }
		public Int32 VertKeystone { get { return this._vertKeystone; } set { this._vertKeystone = value; } }
		public Int32 PinBarrel { get { return this._pinBarrel; } set { this._pinBarrel = value; } }
		public Int32 Rotation { get { return this._rotation; } set { this._rotation = value; } }
		public Int32 LampPower { get { return this._lampPower; } set { this._lampPower = value; } }
		public String Lamp1Hours { get { return this._lamp1Hours; } }
		public String Lamp2Hours { get { return this._lamp2Hours; } }
		public String Lamp3Hours { get { return this._lamp3Hours; } }
		public String Lamp4Hours { get { return this._lamp4Hours; } }
		public Int32 Lamp1Starts { get { return this._lamp1Starts; } }
		public Int32 Lamp2Starts { get { return this._lamp2Starts; } }
		public Int32 Lamp3Starts { get { return this._lamp3Starts; } }
		public Int32 Lamp4Starts { get { return this._lamp4Starts; } }
		public Boolean DviBoostEq { get { return this._dviBoostEq; } set { this._dviBoostEq = value; } }
		public Boolean Enable3D { get { return this._3dEnable; } set { this._3dEnable = value; } }
		public Boolean RedDMD { get { return this._redDMD; } set { this._redDMD = value; } }
		public Boolean GreenDMD { get { return this._greenDMD; } set { this._greenDMD = value; } }
		public Boolean BlueDMD { get { return this._blueDMD; } set { this._blueDMD = value; } }
		/// <summary>
		/// Fixed at 2 because there are two TCGD tables, Tcgd1Data and Tcgd2Data.
		/// </summary>
		public Int32 TcgdCount { get { return 2; } }
		/// <summary>
		/// Each getter returns the stored array itself, so writing into it changes what the next
		/// MCGDData or TCGD response reports.
		/// </summary>
		public float[] McgdData { get { return this._mcgdData; } }
		public float[] Tcgd1Data { get { return this._tcgd1Data; } }
		public float[] Tcgd2Data { get { return this._tcgd2Data; } }
		/// <summary>
		/// The temperatures are read-only here and change only through the InLetTemp and DMDTemp
		/// commands or ResetDefaults.
		/// </summary>
		public Int32 InletTemp { get { return this._inletTemp; } }
		public Int32 DmdTemp { get { return this._dmdTemp; } }
		public String SoftwareVersion { get { return this._swVersion; } }
		public String FirmwareVersion { get { return this._fwVersion; } }
		public String FirmwareVersion3D { get { return this._fwVersion3d; } }
		public String ROMVersion { get { return this._romVersion; } }
		public String BoardID { get { return this._boardID; } }
		public String BoardID3D { get { return this._boardID3d; } }
		public String LensVersion { get { return this._lensVersion; } }
		public String SequenceVersion { get { return this._seqVersion; } }
		public Point EdgeBlendBluReducedTLXY1 { get { return this._edgeBlendBluReducedTLXY1; } set { this._edgeBlendBluReducedTLXY1 = value; } }
		public Point EdgeBlendBluReducedTRXY2 {get { return this._edgeBlendBluReducedTRXY2; } set { this._edgeBlendBluReducedTRXY2 = value; } }
		public Point EdgeBlendBluReducedBLXY3 { get { return this._edgeBlendBluReducedBLXY3; } set { this._edgeBlendBluReducedBLXY3 = value; } }
		public Point EdgeBlendBluReducedBRXY4 { get { return this._edgeBlendBluReducedBRXY4; } set { this._edgeBlendBluReducedBRXY4 = value; } }
		public Int32 EdgeBlendT { get { return this._edgeBlendT; } set { this._edgeBlendT = value; } }
		public Int32 EdgeBlendB { get { return this._edgeBlendB; } set { this._edgeBlendB = value; } }
		public Int32 EdgeBlendL { get { return this._edgeBlendL; } set { this._edgeBlendL = value; } }
		public Int32 EdgeBlendR { get { return this._edgeBlendR; } set { this._edgeBlendR = value; } }
		public Int32 EdgeBlendBluT { get { return this._edgeBlendBluT; } set { this._edgeBlendBluT = value; } }
		public Int32 EdgeBlendBluTL { get { return this._edgeBlendBluTL; } set { this._edgeBlendBluTL = value; } }
		public Int32 EdgeBlendBluTR { get { return this._edgeBlendBluTR; } set { this._edgeBlendBluTR = value; } }
		public Int32 EdgeBlendBluB { get { return this._edgeBlendBluB; } set { this._edgeBlendBluB = value; } }
		public Int32 EdgeBlendBluBL { get { return this._edgeBlendBluBL; } set { this._edgeBlendBluBL = value; } }
		public Int32 EdgeBlendBluBR { get { return this._edgeBlendBluBR; } set { this._edgeBlendBluBR = value; } }
		public Int32 EdgeBlendBluUnblended { get { return this._edgeBlendBluUnblended; } set { this._edgeBlendBluUnblended = value; } }
		public Int32 EdgeBlendBluMiddleL { get { return this._edgeBlendBluML; } set { this._edgeBlendBluML = value; } }
		public Int32 EdgeBlendBluMiddleR { get { return this._edgeBlendBluMR; } set { this._edgeBlendBluMR = value; } }
		public Boolean Segmentation { get { return this._segmentation; } set { this._segmentation = value; } }
		public Int32 ArrayHeight { get { return this._arrayHeight; } set { this._arrayHeight = value; } }
		public Int32 ArrayWidth { get { return this._arrayWidth; } set { this._arrayWidth = value; } }
		public Int32 ArrayHSet { get { return this._arrayHSet; } set { this._arrayHSet = value; } }
		public Int32 ArrayVSet { get { return this._arrayVSet; } set { this._arrayVSet = value; } }
		/// <summary>
		/// Backed by _displayMode, the field the Latency command writes.
		/// </summary>
		public Latency Latency { get { return this._displayMode; } set { this._displayMode = value; } }
		public EdgeBlendBlending EdgeBlendBlending { get { return this._edgeBlendBlending; } set { this._edgeBlendBlending = value; } }
		public Overscan OverScan { get { return this._overScan; } set { this._overScan = value; } }
		public PipInput PipInput { get { return this._pipInput; } set { this._pipInput = value; } }
		public PipMode PipMode { get { return this._pipMode; } set { this._pipMode = value; } }
		public PipSize PipSize { get { return this._pipSize; } set { this._pipSize = value; } }
		public PipPosition PipPosition { get { return this._pipPosition; } set { this._pipPosition = value; } }
		public Int32 PipHposition { get { return this._pipHposition; } set { this._pipHposition = value; } }
		public Int32 PipVposition { get { return this._pipVposition; } set { this._pipVposition = value; } }
		public SystemConfig SystemConfig { get { return this._systemConfig; } set { this._systemConfig = value; } }
		public LumaSharpness LtiLevel { get { return this._ltiLevel; } set { this._ltiLevel = value; } }
		public ChromaSharpness CtiLevel { get { return this._ctiLevel; } set { this._ctiLevel = value; } }
		public RecursiveNR TrnrLevel { get { return this._trnrLevel; } set { this._trnrLevel = value; } }
		public MosquitoNR MnrLevel { get { return this._mnrLevel; } set { this._mnrLevel = value; } }
		public Int32 VGASamples { get { return this._vgaSamples; } set { this._vgaSamples = value; } }
		public Int32 VGAPhase { get { return this._vgaPhase; } set { this._vgaPhase = value; } }
		public Int32 Detail { get { return this._detail; } set { this._detail = value; } }
		public Int32 ScurvePower { get { return this._scurvePower; } set { this._scurvePower = value; } }
		public Boolean CcsEnabled { get { return this._ccsEnabled; } set { this._ccsEnabled = value; } }
		public LampStage Lamp1Stage { get { return this._lamp1Stage; } }
		public LampStage Lamp2Stage { get { return this._lamp2Stage; } }
		public LampStage Lamp3Stage { get { return this._lamp3Stage; } }
		public LampStage Lamp4Stage { get { return this._lamp4Stage; } }
		public Boolean SizePositionEnable { get { return this._sizeposEnable; } set { this._sizeposEnable = value; } }
		public SizePosScope SizePositionScope { get { return this._sizePosScope; } set { this._sizePosScope = value; } }
		public Boolean SizePositionAspectLock { get { return this._sizePosAspectLock; } set { this._sizePosAspectLock = value; } }
		public Boolean EnableBlanking { get { return this._enableBlanking; } set { this._enableBlanking = value; } }
		public Int32 HorzSize { get { return this._horzSize; } set { this._horzSize = value; } }
		public Int32 VertSize { get { return this._vertSize; } set { this._vertSize = value; } }
		public Int32 BlankingT { get { return this._blankingT; } set { this._blankingT = value; } }
		public Int32 BlankingB { get { return this._blankingB; } set { this._blankingB = value; } }
		public Int32 BlankingL { get { return this._blankingL; } set { this._blankingL = value; } }
		public Int32 BlankingR { get { return this._blankingR; } set { this._blankingR = value; } }
		public Int32 IrAddress { get { return this._irAddress; } set { this._irAddress = value; } }
		public CompensationMode CompensationMode { get { return this._compensationMode; } set { this._compensationMode = value; } }
		public Int32 Compensation { get { return this._compensation; } set { this._compensation = value; } }
		public Boolean Conditioning { get { return this._conditioning; } set { this._conditioning = value; } }
		public VerticalMode VerticalMode { get { return this._verticalMode; } set { this._verticalMode = value; } }
		/// <summary>
		/// The network properties write the same fields as the LanIP, ControlIP and related
		/// commands. Setting LanIP also moves ConnectionIP.
		/// </summary>
		public String ControlIP { get { return this._controlIP; } set { this._controlIP = value; } }
		public String ControlSubnet { get { return this._controlSubnet; } set { this._controlSubnet = value; } }
		public Boolean ControlDHCP { get { return this._controlDHCP; } set { this._controlDHCP = value; } }
		public String LanIP { get { return this._lanIP; } set { this._lanIP = value; } }
		public String LanSubnet { get { return this._lanSubnet; } set { this._lanSubnet = value; } }
		public Boolean LanDHCP { get { return this._lanDHCP; } set { this._lanDHCP = value; } }
		/// <summary>
		/// The warp properties share fields with the WarpSlot, WarpInput, WarpOverlay and
		/// WarpFreeze commands.
		/// </summary>
		public WarpSlot WarpSlot { get { return this._warpSlot; } set { this._warpSlot = value; } }
		public WarpInput WarpInput { get { return this._warpInput; } set { this._warpInput = value; } }
		public Boolean WarpOverlay { get { return this._warpOverlay; } set { this._warpOverlay = value; } }
		public Boolean WarpFreeze { get { return this._warpFreeze; } set { this._warpFreeze = value; } }

		#endregion
	}
}
