/*
 * Simulates a projector by keeping every picture, geometry, blend, lamp, 3D, warp and network
 * setting in a private field and answering protocol commands from that state. OnCommandReceived
 * works in two passes. When the incoming command carries data, the first pass stores the value.
 * The second pass then builds the reply from the stored field, so a set command is echoed back
 * with the value just kept, and a query returns the current value. Connect resets the picture
 * state through ResetDefaults, copies identity from the connection info and fills in sample lamp
 * data. The public properties read and write the same fields, so changes made through them show up
 * in later command replies.
 */
using System;
using System.Linq;
using System.Drawing;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.HIGHlite660
{
	/// <summary>
	/// Adds the gamut-data and warp interfaces on top of the base host. The command handler and the
	/// properties share one set of fields, and no field is validated on the way in. The warp
	/// members report fixed connection details, except the IP address, which follows the LAN
	/// address field.
	/// </summary>
	public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector, IWarpProjector
	{
		#region Private Members

		/// <summary>
		/// The enum-valued settings in this block get their start values from ResetDefaults, not
		/// here. Until Connect has run, each one holds its enum's zero value.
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
		/// <summary>
		/// Geometry mode, test pattern, colour temperature and aspect ratio are stored as enums and
		/// replied to as integers.
		/// </summary>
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
		/// <summary>
		/// System configuration, 3G-SDI stream, gamut and the sharpness and noise-reduction levels
		/// are plain enums. Set commands cast the incoming integer to the enum without a range
		/// check.
		/// </summary>
		private SystemConfig _systemConfig;
		private Stream3GSDI _3gsdiStream;
		private Gamut _gamutTable;
		private LumaSharpness _ltiLevel;
		private ChromaSharpness _ctiLevel;
		private RecursiveNR _trnrLevel;
		private MosquitoNR _mnrLevel;
		private VerticalMode _verticalMode;
		/// <summary>
		/// Warp input is set and answered as text from the command's value list. Warp slot uses
		/// plain integers.
		/// </summary>
		private WarpInput _warpInput;
		private WarpSlot _warpSlot;
		/// <summary>
		/// Lamp stages are read-only as properties, but set commands can change them. ResetDefaults
		/// sets all four to Off.
		/// </summary>
		private LampStage _lamp1Stage;
		private LampStage _lamp2Stage;
		private LampStage _lamp3Stage;
		private LampStage _lamp4Stage;
		/// <summary>
		/// Assigned only in Connect, from the connection info. ModelID returns it.
		/// </summary>
		private ModelType _modelID;
		/// <summary>
		/// Version and board strings start with sample text and are replaced only by set commands.
		/// ResetDefaults keeps any non-null value, so these strings survive a reconnect.
		/// </summary>
		private string _swVersion = "Version 49.43 sp6";
		private string _fwVersion = "D";
		/// <summary>
		/// The 3D firmware version and 3D board strings start as null. ResetDefaults turns null
		/// into an empty string. Connect gives them sample text only when Is3DProjector reports
		/// true.
		/// </summary>
		private string _fwVersion3d;
		private string _romVersion = "3";
		private string _lensVersion = "MR_NXP_E09";
		private string _boardID = "20";
		private string _boardID3d;
		private string _seqVersion = "0.01(5120)";
		/// <summary>
		/// Starts empty. Every successful Connect overwrites it with the text of the connection
		/// info's ModelID.
		/// </summary>
		private string _modelName = string.Empty;
		/// <summary>
		/// Set by Connect from the connection info, or by a Serial set command. Null is turned into
		/// an empty string by ResetDefaults.
		/// </summary>
		private string _serialNo;
		/// <summary>
		/// Lamp serial numbers and lamp hours are kept as strings. Connect fills them for the
		/// number of lamps the connection info reports, and set commands can overwrite them with
		/// any text.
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
		/// Network addresses and masks are plain strings with no format check. Set commands store
		/// them exactly as given, and ResetDefaults leaves them untouched, so they survive
		/// reconnects.
		/// </summary>
		private string _controlIP = "192.168.0.102";
		private string _controlSubnet = "255.255.255.0";
		/// <summary>
		/// The LAN address also serves as ConnectionIP for warp connections. Changing it by command
		/// or property moves the warp endpoint too.
		/// </summary>
		private string _lanIP = "192.168.0.100";
		private string _lanSubnet = "255.255.255.0";
		/// <summary>
		/// Four-corner points start at (0,0). Each coordinate has its own command, so the X and Y
		/// of one corner are set by two separate commands.
		/// </summary>
		private Point _4cornerUL;
		private Point _4cornerUR;
		private Point _4cornerLL;
		private Point _4cornerLR;
		/// <summary>
		/// Reduced-black-level corner points are handled like the four-corner points: one command
		/// per coordinate, reset to (0,0) by ResetDefaults.
		/// </summary>
		private Point _edgeBlendBluReducedTLXY1;
		private Point _edgeBlendBluReducedTRXY2;
		private Point _edgeBlendBluReducedBLXY3;
		private Point _edgeBlendBluReducedBRXY4;
		/// <summary>
		/// Raw input index, stored and echoed as given, with no range check.
		/// </summary>
		private int _input;
		/// <summary>
		/// Passed to UpdateProjectorStatus together with the power and picture-mute flags whenever
		/// any of the three is set.
		/// </summary>
		private int _lampMode;
		/// <summary>
		/// 3D sync offset. It can be any integer, since no range is enforced.
		/// </summary>
		private int _3dSynchOffset;
		/// <summary>
		/// Picture adjustments are plain integers. Each is stored and echoed without clamping, and
		/// ResetDefaults sets all of them to 0.
		/// </summary>
		private int _brightness;
		private int _contrast;
		private int _degammaTable;    // Actually Gamma
		private int _hue;
		private int _saturation;
		private int _sharpness;
		private int _redLift;
		private int _greenLift;
		private int _blueLift;
		private int _redGain;
		private int _greenGain;
		private int _blueGain;
		/// <summary>
		/// Position, keystone, pin-barrel and rotation values are plain integers that ResetDefaults
		/// returns to 0.
		/// </summary>
		private int _horzPosition;
		private int _vertPosition;
		private int _horzKeystone;
		private int _vertKeystone;
		private int _pinBarrel;
		private int _rotation;
		/// <summary>
		/// VGA sampling and phase are stored as given and reset to 0.
		/// </summary>
		private int _vgaSamples;
		private int _vgaPhase;
		/// <summary>
		/// The picture-in-picture position starts at 50 on both axes, the same value ResetDefaults
		/// restores.
		/// </summary>
		private int _pipHposition = 50;
		private int _pipVposition = 50;
		private int _detail;
		private int _scurvePower;
		/// <summary>
		/// Temperature readings start at sample values, which ResetDefaults restores. Set commands
		/// replace them by parsing the text before a '?'.
		/// </summary>
		private int _inletTemp = 21;
		private int _dmdTemp = 33;
		/// <summary>
		/// Lamp power starts at 100 and ResetDefaults restores 100.
		/// </summary>
		private int _lampPower = 100;
		/// <summary>
		/// Lamp start counts are zeroed by ResetDefaults. Connect then fills them in for the lamps
		/// reported, for example 41 to 44 for four lamps.
		/// </summary>
		private int _lamp1Starts;
		private int _lamp2Starts;
		private int _lamp3Starts;
		private int _lamp4Starts;
		/// <summary>
		/// Edge-blend widths and the per-zone black-level values are plain integers that
		/// ResetDefaults sets to 0.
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
		/// The array size starts at 1 by 1, and ResetDefaults restores 1 for both. The position set
		/// values start at 0.
		/// </summary>
		private int _arrayWidth = 1;
		private int _arrayHeight = 1;
		private int _arrayHSet;
		private int _arrayVSet;
		/// <summary>
		/// Size and blanking values. ResetDefaults sets both sizes to 100 but leaves the blanking
		/// edges, blanking enable, IR address and compensation fields as they were.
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
		/// Power starts off. ResetDefaults does not change it, so a reconnect reports whatever
		/// power state was last set.
		/// </summary>
		private bool _power = false;
		private bool _ccsEnabled;
		private bool _pictureMute;
		private bool _dviBoostEq;
		private bool _3dEnable;
		/// <summary>
		/// The per-colour DMD flags start false from the field defaults. ResetDefaults turns all
		/// three on.
		/// </summary>
		private bool _redDMD;
		private bool _greenDMD;
		private bool _blueDMD;
		/// <summary>
		/// The identify and freeze flags are set and answered by command only. ResetDefaults leaves
		/// them alone.
		/// </summary>
		private bool _identify;
		private bool _freeze;
		private bool _segmentation;
		private bool _sizeposEnable;
		private bool _sizePosAspectLock;
		private bool _enableBlanking;
		/// <summary>
		/// The conditioning, DHCP and warp flags are kept across ResetDefaults.
		/// </summary>
		private bool _conditioning;
		private bool _controlDHCP;
		private bool _lanDHCP;
		private bool _warpFreeze;
		private bool _warpOverlay;
		/// <summary>
		/// Gamut tables, allocated once at their fixed lengths. Set commands copy values into these
		/// same arrays rather than replacing them, so their length never changes.
		/// </summary>
		private float[] _mcgdData = new float[MCGD_TABLE_SIZE];
		private float[] _tcgd1Data = new float[TCGD_TABLE_SIZE];
		private float[] _tcgd2Data = new float[TCGD_TABLE_SIZE];
		/// <summary>
		/// Assigned in Connect and attached to every reply. Before the first successful Connect it
		/// is null.
		/// </summary>
		private string _mac;
		/// <summary>
		/// These sizes decide how many values each table keeps on a set. They must match the number
		/// of placeholders in the reply format strings: eight for MCGD and fourteen for each TCGD
		/// table.
		/// </summary>
		private const Int32 MCGD_TABLE_SIZE = 8;
		private const Int32 TCGD_TABLE_SIZE = 14;
		#endregion
		#region IWarpProjector Interface
		/// <summary>
		/// Always reports true. The setter discards whatever it is given.
		/// </summary>
		public bool WarpEnabled                             { get { return true; } set { } }
		/// <summary>
		/// The warp processor type is fixed and does not depend on any stored setting.
		/// </summary>
		public WarpProcessor Processor                      { get { return WarpProcessor.ReonVX; } }
		public WarpConnectionType ConnectionType            { get { return WarpConnectionType.TcpIP; } }
		/// <summary>
		/// Reads the LAN address field live, so a LanIP command takes effect here without any other
		/// step.
		/// </summary>
		public String ConnectionIP                          { get { return _lanIP; } }
		/// <summary>
		/// The warp port is fixed at 30000 whatever the network settings hold.
		/// </summary>
		public int ConnectionPort                           { get { return 30000; } }
		/// <summary>
		/// The connection type is TCP/IP, so the serial port name is always empty and the setter
		/// does nothing.
		/// </summary>
		public String ComPort { get { return String.Empty; } set { } }
		public bool SupportsOverlay                         { get { return true; } }
		#endregion IWarpProjector Interface
		#region Constructor
		/// <summary>
		/// All start state comes from field initializers and enum zero values. ResetDefaults runs
		/// only from Connect, so a host that was never connected answers with those initial values.
		/// </summary>
		public ProjectorHost()
		{
		}
		#endregion Constructor

		#region Implementation

		/// <summary>
		/// Builds the reply for one incoming command and stores any value it carries. The first
		/// switch writes the value into the matching field, but only for data packets. The second
		/// switch always reads the field back into e.Response, so a set is answered with the value
		/// just stored. Commands known only to the second switch, such as lens moves, change no
		/// state. Anything unknown gets an error reply.
		/// </summary>
		protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
		{
			// Queries carry no value and skip straight to the reply switch. Only data packets
			// reach the setters below.
			if (e.Command.IsDataPacket)
			{
				switch (e.Command.Command)
				{
					// Shutter, Power and LampMode push status on every set, even if the value is
					// unchanged. The matching properties push only when the value actually
					// changes.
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
					// Stored as the raw integer, and no list of valid inputs is checked.
					case ProjectorCommand.Input:
						_input = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.TestPattern:
						// The projector sends the test pattern as its integer code, which is cast to the enum.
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
						// Integer-valued enums are cast directly. In C# that cast never fails, so
						// a number outside the enum is stored and later echoed back unchanged.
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
						// Point is a struct held in a field, so assigning .X or .Y here changes
						// the stored corner in place. The other coordinate keeps its old value.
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
						// The warp slot is cast from the integer. ResetDefaults sets it to Off.
						_warpSlot = (WarpSlot)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Enable3D:
						_3dEnable = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.FrameMultiplier3D:
						_3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Format3D:
						// Read from the command's value list, but answered from the fixed
						// five-entry string array in the reply switch.
						_3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
						break;
					case ProjectorCommand.DarkTime3D:
						_3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SynchOffset3D:
						_3dSynchOffset = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SynchPolarity3D:
						// Sync polarity and dominance are read from the command-values list. Their
						// replies look up text in the parameter-values list instead.
						_3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SynchPolarity3D));
						break;
					case ProjectorCommand.Dominance3D:
						_3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D));
						break;
					case ProjectorCommand.LampPower:
						// Stored without a range check. ResetDefaults puts it back to 100.
						_lampPower = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp1Hours:
						// Lamp hours are free text and stored verbatim, with no numeric parsing.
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
						// Lamp start counts set by command are kept until the next Connect, which
						// zeroes them and then writes sample counts.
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
						// Lamp serials set here survive ResetDefaults, because it only replaces
						// null values. They are overwritten only when Connect generates new ones
						// for that lamp.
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
						// Identity and version strings can be changed by command. Connect later
						// resets only the model name and serial number from the connection info.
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
						// This value is replaced again on the next Connect with the text of the
						// connection info's ModelID.
						_modelName = e.Command.GetStringValue();
						break;
					case ProjectorCommand.Serial:
						_serialNo = e.Command.GetStringValue();
						break;
					case ProjectorCommand.RedDmd:
						// The DMD flags are plain booleans. ResetDefaults turns all three back on.
						_redDMD = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.GreenDmd:
						_greenDMD = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.BlueDmd:
						_blueDMD = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.MCGDData:
					{
						// GetFloatValues splits the comma-separated text. At most eight values are
						// copied and extra ones are dropped. With fewer values, the older entries
						// beyond them stay. For example, three values overwrite indices 0–2 and
						// leave 3–7 as they were.
						float[] data = e.Command.GetFloatValues(',');
						Array.Copy(data, _mcgdData, Math.Min(data.Length, ProjectorHost.MCGD_TABLE_SIZE));
						break;
					}
					case ProjectorCommand.TCGD1Data:
					{
						float[] data = e.Command.GetFloatValues(',');
						// The reordering happens only for a full 14-value table. For example,
						// sending 0,1,…,13 stores 0–5, 12, 13, 8–11, 6, 7. The reply format string
						// swaps the same positions back, so a query returns exactly the order that
						// was sent.
						if(data.Length == TCGD_TABLE_SIZE)
						{
							// Swapping 7th and 8th column with 13th and 14th column
							var temp12 = data[12];
							var temp13 = data[13];
							data[12] = data[6];
							data[13] = data[7];
							data[6] = temp12;
							data[7] = temp13;
						}
						// The copy goes into the existing table array. A shorter list fills only
						// its own length and leaves the rest as it was.
						Array.Copy(data, _tcgd1Data, Math.Min(data.Length, ProjectorHost.TCGD_TABLE_SIZE));
						break;
					}
					case ProjectorCommand.TCGD2Data:
					{
						float[] data = e.Command.GetFloatValues(',');
						// Same reordering as the first TCGD table: positions 6–7 swap with 12–13
						// when exactly fourteen values arrive, and the reply swaps them back.
						if(data.Length == TCGD_TABLE_SIZE)
						{
							// Swapping 7th and 8th column with 13th and 14th column
							var temp12 = data[12];
							var temp13 = data[13];
							data[12] = data[6];
							data[13] = data[7];
							data[6] = temp12;
							data[7] = temp13;
						}
						// Copies into the second table only. The first table is untouched by this
						// command.
						Array.Copy(data, _tcgd2Data, Math.Min(data.Length, ProjectorHost.TCGD_TABLE_SIZE));
						break;
					}
					case ProjectorCommand.Gamut:
						// Cast from the integer. The reply sends the same integer back.
						_gamutTable = (Gamut)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.FormatterPattern:
						// Read through the command's value list, but the reply sends the stored
						// enum as a plain integer, not as text from that list.
						_formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
						break;
					case ProjectorCommand.Indentify:
						// Identify and freeze are simple flags. Nothing else reacts to them here.
						_identify = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.Freeze:
						_freeze = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.InLetTemp:
					{
						// Only the text before the first '?' is parsed as an integer, so "25?"
						// stores 25. The reply sends just the integer.
						String s = e.Command.GetStringValue();
						_inletTemp = int.Parse(s.Split('?')[0]);
						break;
					}
					case ProjectorCommand.DMDTemp:
					{
						// Parsed the same way as the inlet temperature: the digits before the
						// first '?', so "40?" stores 40.
						String s = e.Command.GetStringValue();
						_dmdTemp = int.Parse(s.Split('?')[0]);
						break;
					}
					case ProjectorCommand.EdgeBlendLeft:
						// Edge-blend widths are stored as given, with no check against the picture
						// size or the other edges.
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
						// The per-zone black-level values are independent integers. None is
						// derived from another.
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
						// Each reduced-black-level corner coordinate is set in place on its Point
						// field, the same way as the four-corner values.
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
						// Cast from the integer. ResetDefaults sets it to Off.
						_edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Segmentation:
						_segmentation = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.ArrayHeight:
						// The array size and position set values are stored as given, with no
						// check that a position lies inside the array.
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
						// VGA sampling and phase are not tied to any input setting here.
						_vgaSamples = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VGAPhase:
						_vgaPhase = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Overscan:
						_overScan = (Overscan)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.PipInput:
						// The picture-in-picture enums are cast from integers. The position values
						// default to 50.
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
						// The system configuration is cast directly from the integer.
						// ResetDefaults picks PIP.
						_systemConfig = (SystemConfig)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Detail:
						_detail = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.LumaSharpness:
						// The sharpness and noise-reduction levels are cast straight to their
						// enums.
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
						// Only the value 1 counts as enabled. 0, 2 or -1 all store false, and the
						// reply sends back 1 or 0.
						_ccsEnabled = e.Command.GetIntegerValue() == 1;
						break;
					case ProjectorCommand.Latency:
						// The latency command is kept in _displayMode and reported by the Latency
						// property.
						_displayMode = (Latency)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SCurvePower:
						_scurvePower = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp1Status:
						// Lamp stages can be set by command even though their properties are
						// read-only.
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
						// Set and answered as text from the command's value list, matched to the
						// stored enum value by index.
						_sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
						break;
					case ProjectorCommand.SizePosAspectLock:
						_sizePosAspectLock = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.HSize:
						// Sizes and blanking edges are stored as given. The aspect-lock flag does
						// not adjust one size when the other changes.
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
						// Set and answered as text from the command's value list.
						_compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
						break;
					case ProjectorCommand.Compensation:
						_compensation = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Conditioning:
						_conditioning = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.VerticalMode:
						// Read from the value list and answered as text from the same list by the
						// enum's integer value.
						_verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
						break;
					case ProjectorCommand.LanIP:
						// Changing the LAN address also changes ConnectionIP, because that
						// property reads this field.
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
					case ProjectorCommand.WarpFreeze:
						// The warp freeze and overlay flags are plain booleans, kept across
						// ResetDefaults.
						_warpFreeze = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.WarpOverlay:
						_warpOverlay = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.WarpInput:
						// Read from the warp input command's value list and answered as text from
						// the same list.
						_warpInput = (WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
						break;
				}
			}
			// Runs for both sets and queries. Every branch, including the default, assigns
			// e.Response, so the base handler at the end always has a reply to work with.
			switch (e.Command.Command)
			{
				case ProjectorCommand.Input:
					// Every reply carries the command, the current value and the MAC address saved
					// in Connect.
					e.Response = new DataPacket(e.Command.Command, _input, _mac);
					break;
				case ProjectorCommand.TestPattern:
					// Enum settings are replied to as their integer value.
					e.Response = new DataPacket(e.Command.Command, (Int32)_testPattern, _mac);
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
					e.Response = new DataPacket(e.Command.Command, (Int32)_blackLevelOffset, _mac);
					break;
				case ProjectorCommand.Sharpness:
					e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);
					break;
				case ProjectorCommand.ColorTemp:
					e.Response = new DataPacket(e.Command.Command, (Int32)_colorTemp, _mac);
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
					e.Response = new DataPacket(e.Command.Command, (Int32)_aspectRatio, _mac);
					break;
				case ProjectorCommand.HPosition:
					e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac);
					break;
				case ProjectorCommand.VPosition:
					e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac);
					break;
				case ProjectorCommand.GeometryEngine:
					e.Response = new DataPacket(e.Command.Command, (Int32)_geometryEngine, _mac);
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
					e.Response = new DataPacket(e.Command.Command, (Int32)_warpSlot, _mac);
					break;
				case ProjectorCommand.Enable3D:
					// Boolean settings are passed to the packet as bool, except Power, which is
					// sent as text.
					e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
					break;
				case ProjectorCommand.FrameMultiplier3D:
					e.Response = new DataPacket(e.Command.Command, (Int32)_3dFrameMultiplier, _mac);
					break;
				case ProjectorCommand.Format3D:
					// The enum's integer value indexes this fixed list. For example, 3 answers
					// "tab". The Format3D values therefore have to stay within 0–4 to match an
					// entry.
					string[] sa = new string[] { "auto", "seq", "fpack", "tab", "sbs" };
					e.Response = new DataPacket(e.Command.Command, sa[(int)_3dFormat], _mac);
					break;
				case ProjectorCommand.DarkTime3D:
					e.Response = new DataPacket(e.Command.Command, (Int32)_3dDarkTime, _mac);
					break;
				case ProjectorCommand.SynchOffset3D:
					e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
					break;
				case ProjectorCommand.SynchPolarity3D:
					// The reply text comes from the parameter-values list. The set branch decoded
					// the value with the command-values list instead.
					string[] pa = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
					e.Response = new DataPacket(e.Command.Command, pa[(int)_3dSynchPolarity], _mac);
					break;
				case ProjectorCommand.Dominance3D:
					string[] da = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
					e.Response = new DataPacket(e.Command.Command, da[(int)_3dDominance], _mac);
					break;
				case ProjectorCommand.LampMode:
					e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
					// A lamp-mode query also pushes the current power, mute and lamp mode to
					// UpdateProjectorStatus, not just a lamp-mode set.
					UpdateProjectorStatus(_power, _pictureMute, _lampMode);
					break;
				case ProjectorCommand.LampPower:
					e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);
					break;
				case ProjectorCommand.Orientation:
					e.Response = new DataPacket(e.Command.Command, (Int32)_orientation, _mac);
					break;
				case ProjectorCommand.DviBoostEq:
					e.Response = new DataPacket(e.Command.Command, _dviBoostEq, _mac);
					break;
				case ProjectorCommand.DigitalColorSpace:
					e.Response = new DataPacket(e.Command.Command, (Int32)_digitalColorSpace, _mac);
					break;
				case ProjectorCommand.DigitalRange:
					e.Response = new DataPacket(e.Command.Command, (Int32)_digitalRange, _mac);
					break;
				case ProjectorCommand.DviPort:
					e.Response = new DataPacket(e.Command.Command, (Int32)_dviPort, _mac);
					break;
				case ProjectorCommand.ComponentColorSpace:
					e.Response = new DataPacket(e.Command.Command, (Int32)_componentColorSpace, _mac);
					break;
				case ProjectorCommand.ComponentSyncType:
					e.Response = new DataPacket(e.Command.Command, (Int32)_componentMode, _mac);
					break;
				case ProjectorCommand.Stream3GSDI:
					e.Response = new DataPacket(e.Command.Command, (Int32)_3gsdiStream, _mac);
					break;
				case ProjectorCommand.Shutter:
					// Shutter is replied to with the bool itself.
					e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
					break;
				case ProjectorCommand.Power:
					// Power is sent as lowercase text. bool.ToString gives "True", so the reply
					// carries "true" or "false".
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
					e.Response = new DataPacket(e.Command.Command, (Int32)_gamutTable, _mac);
					break;
				case ProjectorCommand.FormatterPattern:
					e.Response = new DataPacket(e.Command.Command, (Int32)_formatterPattern, _mac);
					break;
				case ProjectorCommand.Indentify:
					e.Response = new DataPacket(e.Command.Command, _identify, _mac);
					break;
				case ProjectorCommand.Freeze:
					e.Response = new DataPacket(e.Command.Command, _freeze, _mac);
					break;
				case ProjectorCommand.SoftwareVersion:
					// Version strings are sent as stored. The 3D ones are empty unless a set
					// command or Connect filled them.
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
					// Lamp serials, hours and starts reply with whatever Connect or a set command
					// last stored, even for lamps the connection info did not report.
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
					// Temperatures are replied to as integers, even though the set commands expect
					// text with a trailing '?'.
					e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac);
					break;
				case ProjectorCommand.DMDTemp:
					e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);
					break;
				case ProjectorCommand.EdgeBlendLeft:
					// Edge-blend and black-level replies send the stored integers unchanged.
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
					// Each reduced-black-level coordinate is answered from its own Point
					// component.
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
					e.Response = new DataPacket(e.Command.Command, (Int32)_edgeBlendBlending, _mac);
					break;
				case ProjectorCommand.Segmentation:
					e.Response = new DataPacket(e.Command.Command, _segmentation, _mac);
					break;
				case ProjectorCommand.ArrayHeight:
					// Array size and position replies use the stored integers. The size defaults
					// to 1 by 1 after ResetDefaults.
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
					e.Response = new DataPacket(e.Command.Command, (Int32)_overScan, _mac);
					break;
				case ProjectorCommand.PipInput:
					e.Response = new DataPacket(e.Command.Command, (Int32)_pipInput, _mac);
					break;
				case ProjectorCommand.PipMode:
					e.Response = new DataPacket(e.Command.Command, (Int32)_pipMode, _mac);
					break;
				case ProjectorCommand.PipSize:
					e.Response = new DataPacket(e.Command.Command, (Int32)_pipSize, _mac);
					break;
				case ProjectorCommand.PipPosition:
					e.Response = new DataPacket(e.Command.Command, (Int32)_pipPosition, _mac);
					break;
				case ProjectorCommand.PipHPosition:
					e.Response = new DataPacket(e.Command.Command, _pipHposition, _mac);
					break;
				case ProjectorCommand.PipVPosition:
					e.Response = new DataPacket(e.Command.Command, _pipVposition, _mac);
					break;
				case ProjectorCommand.SystemConfig:
					e.Response = new DataPacket(e.Command.Command, (Int32)_systemConfig, _mac);
					break;
				case ProjectorCommand.Detail:
					e.Response = new DataPacket(e.Command.Command, _detail, _mac);
					break;
				case ProjectorCommand.LumaSharpness:
					e.Response = new DataPacket(e.Command.Command, (Int32)_ltiLevel, _mac);
					break;
				case ProjectorCommand.ChromaSharpness:
					e.Response = new DataPacket(e.Command.Command, (Int32)_ctiLevel, _mac);
					break;
				case ProjectorCommand.RecursiveNR:
					e.Response = new DataPacket(e.Command.Command, (Int32)_trnrLevel, _mac);
					break;
				case ProjectorCommand.MosquitoNR:
					e.Response = new DataPacket(e.Command.Command, (Int32)_mnrLevel, _mac);
					break;
				case ProjectorCommand.CCSEnabled:
					// Replies 1 for enabled and 0 otherwise, matching how the set branch reads the
					// value.
					e.Response = new DataPacket(e.Command.Command, _ccsEnabled ? 1 : 0, _mac);
					break;
				case ProjectorCommand.Latency:
					e.Response = new DataPacket(e.Command.Command, (Int32)_displayMode, _mac);
					break;
				case ProjectorCommand.SCurvePower:
					e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac);
					break;
				case ProjectorCommand.SizePosEnable:
					e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac);
					break;
				case ProjectorCommand.SizePosScope:
					// Looks up the reply text by the stored enum value. The enum and the value
					// list must stay in the same order.
					string[] scope = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, scope[(Int32)_sizePosScope], _mac);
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
					// Same lookup as for SizePosScope: the enum's integer value picks the text
					// from the command's value list.
					string[] comp = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, comp[(Int32)_compensationMode], _mac);
					break;
				case ProjectorCommand.Compensation:
					e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
					break;
				case ProjectorCommand.Conditioning:
					e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
					break;
				case ProjectorCommand.VerticalMode:
					// The enum's integer value picks the text from the list it was set from.
					string[] vmode = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, vmode[(Int32)_verticalMode], _mac);
					break;
				case ProjectorCommand.Lamp1Status:
					e.Response = new DataPacket(e.Command.Command, (Int32)_lamp1Stage, _mac);
					break;
				case ProjectorCommand.Lamp2Status:
					e.Response = new DataPacket(e.Command.Command, (Int32)_lamp2Stage, _mac);
					break;
				case ProjectorCommand.Lamp3Status:
					e.Response = new DataPacket(e.Command.Command, (Int32)_lamp3Stage, _mac);
					break;
				case ProjectorCommand.Lamp4Status:
					e.Response = new DataPacket(e.Command.Command, (Int32)_lamp4Stage, _mac);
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
					// The reply text is taken from the same list GetEnumValue used when the value
					// was set.
					string[] warpInputs = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, warpInputs[(Int32)_warpInput], _mac);
					break;
				case ProjectorCommand.WarpFreeze:
					e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
					break;
				case ProjectorCommand.WarpOverlay:
					e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
					break;
				// Lens, nudge, calibration, auto-VGA and factory-reset commands change no state.
				// Each is acknowledged with a packet that holds only the command and the MAC
				// address.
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
					// User data is not stored. The packet's own value is echoed straight back.
					e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
					break;
				case ProjectorCommand.MCGDData:
					{
						// Always prints all eight entries with three decimals each. For example,
						// 0.5 becomes "0.500", and a table never set prints as eight zeros.
						String data = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}"
							, _mcgdData[0]
							, _mcgdData[1]
							, _mcgdData[2]
							, _mcgdData[3]
							, _mcgdData[4]
							, _mcgdData[5]
							, _mcgdData[6]
							, _mcgdData[7]);
						e.Response = new DataPacket(e.Command.Command, data, _mac);
						break;
					}
				case ProjectorCommand.TCGD1Data:
					{
						// Prints the table with positions 6–7 and 12–13 swapped back. This undoes
						// the reordering done on a full set, so the reply order matches what the
						// client sent.
						String data = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}"
							, _tcgd1Data[0]
							, _tcgd1Data[1]
							, _tcgd1Data[2]
							, _tcgd1Data[3]
							, _tcgd1Data[4]
							, _tcgd1Data[5]
							, _tcgd1Data[12]
							, _tcgd1Data[13]
							, _tcgd1Data[8]
							, _tcgd1Data[9]
							, _tcgd1Data[10]
							, _tcgd1Data[11]
							, _tcgd1Data[6]
							, _tcgd1Data[7]);
						e.Response = new DataPacket(e.Command.Command, data, _mac);
						break;
					}
				case ProjectorCommand.TCGD2Data:
					{
						// Same fourteen-value layout as the first table, read from the second
						// table.
						String data = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}"
							, _tcgd2Data[0]
							, _tcgd2Data[1]
							, _tcgd2Data[2]
							, _tcgd2Data[3]
							, _tcgd2Data[4]
							, _tcgd2Data[5]
							, _tcgd2Data[12]
							, _tcgd2Data[13]
							, _tcgd2Data[8]
							, _tcgd2Data[9]
							, _tcgd2Data[10]
							, _tcgd2Data[11]
							, _tcgd2Data[6]
							, _tcgd2Data[7]);
						e.Response = new DataPacket(e.Command.Command, data, _mac);
						break;
					}
				default:
					// Any command not listed gets this text reply, marked Invalid. A set for an
					// unlisted command therefore still stores nothing and reports an error.
					e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
					e.Response.SetPacketError(DataPacket.PacketError.Invalid);
					break;
			}
			// Called last, after e.Response has been assigned on every path.
			base.OnCommandReceived(sender, e);
		}

		/// <summary>
		/// Sets up identity and sample data after the base connection. Nothing below runs unless
		/// IsConnected is true afterwards. The method returns IsConnected, so the caller learns
		/// whether the connection worked.
		/// </summary>
		public override bool Connect(ProjectorInformation projectorInfo)
		{
			// The return value of the base Connect is not used here. Only IsConnected decides
			// whether the state is set up.
			base.Connect(projectorInfo);
			if (IsConnected)
			{
				// Reset runs first because it zeroes the lamp start counts. Doing it afterwards
				// would wipe the sample counts written below.
				ResetDefaults();

				// Every later reply is tagged with this MAC address.
				_mac = projectorInfo.MAC;
				// The model name is the enum member's name, so it follows ModelID rather than any
				// name sent by command.
				_modelName = projectorInfo.ModelID.ToString();
				_modelID = projectorInfo.ModelID;
				_serialNo = projectorInfo.SerialNo;
				// Reports status using the power flag kept from before the reset, together with
				// the mute and lamp mode just reset.
				UpdateProjectorStatus(_power, _pictureMute, _lampMode);

				// A new Random is created on each connect, so each connection generates fresh lamp
				// serials.
				Random rand = new Random();
				// Only lamp counts of 1, 2 and 4 get sample data. Any other count leaves the lamp
				// starts at 0, and the serials and hours keep whatever they held before.
				switch (projectorInfo.LampCount)
				{
					case 1:
						// rand.Next gives a seven-digit number between 1111111 and 9999998, and
						// the first six digits are kept. For example, 4837261 yields "WXG1483726".
						_lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
						_lamp1Hours = "10";
						_lamp1Starts = 11;
						break;
					case 2:
						_lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
						_lamp2SerialNo = "WXG2" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
						_lamp1Hours = "20";
						_lamp2Hours = "20";
						_lamp1Starts = 21;
						_lamp2Starts = 22;
						break;
					case 4:
						_lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
						_lamp2SerialNo = "WXG2" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
						_lamp3SerialNo = "WXG3" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
						_lamp4SerialNo = "WXG4" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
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
				// The sample 3D version strings are set only when Is3DProjector reports true.
				if (this.Is3DProjector)
				{
					_fwVersion3d = "F 3D";
					_boardID3d = "20 3D";
				}
			}
			return IsConnected;
		}

		/// <summary>
		/// Restores the picture, geometry, blend, lamp and 3D settings to fixed starting values.
		/// Non-null strings and existing gamut tables are left as they are. Power, network,
		/// blanking, compensation, identify, freeze and warp input, freeze and overlay are not
		/// touched, so they carry over a reconnect. Because the method is public, it can also be
		/// called outside Connect.
		/// </summary>
		public void ResetDefaults()
		{
			// Enum defaults give a known state for the enum-valued settings, regardless of each
			// enum's zero member.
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

			// The null-coalescing only replaces null with an empty string. Any existing version,
			// serial or lamp text stays as it was.
			_swVersion = _swVersion ?? string.Empty;
			_fwVersion = _fwVersion ?? string.Empty;
			_fwVersion3d = _fwVersion3d ?? string.Empty;
			_romVersion = _romVersion ?? string.Empty;
			_lensVersion = _lensVersion ?? string.Empty;
			_boardID = _boardID ?? string.Empty;
			_boardID3d = _boardID3d ?? string.Empty;
			_seqVersion = _seqVersion ?? string.Empty;
			_modelName = _modelName ?? string.Empty;
			_serialNo = _serialNo ?? string.Empty;
			_lamp1SerialNo = _lamp1SerialNo ?? string.Empty;
			_lamp2SerialNo = _lamp2SerialNo ?? string.Empty;
			_lamp3SerialNo = _lamp3SerialNo ?? string.Empty;
			_lamp4SerialNo = _lamp4SerialNo ?? string.Empty;
			_lamp1Hours = _lamp1Hours ?? string.Empty;
			_lamp2Hours = _lamp2Hours ?? string.Empty;
			_lamp3Hours = _lamp3Hours ?? string.Empty;
			_lamp4Hours = _lamp4Hours ?? string.Empty;
            // Geometry and reduced-black-level corners all return to (0,0).
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;
			// Lamp mode goes to 0 here, but the status is pushed only by the caller, as Connect
			// does afterwards.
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
			// Picture-in-picture positions go back to 50, matching their field initializers.
			_pipHposition = 50;
			_pipVposition = 50;
			_detail = 0;
			_scurvePower = 0;
			// The warp slot returns to Off, while the other warp settings are kept.
			_warpSlot = WarpSlot.Off;
			_inletTemp = 21;
			_dmdTemp = 33;
			_lampPower = 100;
			// Lamp start counts are zeroed. Connect fills them in again for the lamp count it
			// receives.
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
			// The array returns to a single 1 by 1 unit at position 0,0.
			_arrayWidth = 1;
			_arrayHeight = 1;
			_arrayHSet = 0;
			_arrayVSet = 0;
			_ccsEnabled = false;
			_pictureMute = false;
			_dviBoostEq = false;
			_3dEnable = false;
			// All three DMD flags are switched on, unlike the field defaults, which leave them
			// false.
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
			// Aspect lock on, and both sizes at 100.
			_sizePosAspectLock = true;
			_horzSize = 100;
			_vertSize = 100;

			// The existing table arrays are kept along with their contents. A new zeroed table is
			// created only when the field is null.
			_mcgdData = _mcgdData ?? new float[ProjectorHost.MCGD_TABLE_SIZE];
			_tcgd1Data = _tcgd1Data ?? new float[ProjectorHost.TCGD_TABLE_SIZE];
			_tcgd2Data = _tcgd2Data ?? new float[ProjectorHost.TCGD_TABLE_SIZE];
		}
		#endregion

		#region IGamutData Interface

		/// <summary>
		/// Identity comes from the fields that Connect and the ModelName or Serial commands write.
		/// </summary>
		public override String ModelName { get { return _modelName; } }
		public override ModelType ModelID { get { return _modelID; } }
		public override String SerialNo { get { return _serialNo; } }
		/// <summary>
		/// This host always reports itself as a non-3D projector.
		/// </summary>
		public override bool Is3DProjector { get { return false; } }
		/// <summary>
		/// Unlike the Shutter set command, this setter pushes status only when the value actually
		/// changes.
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
		/// Pushes status only on a real change. Setting the same power value again does nothing.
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
		/// Lamp mode follows the same rule as Power and Shutter: the status is pushed only when the
		/// value changes.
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
		/// The remaining properties read and write their fields directly. They do no range check
		/// and send no status update, so changes appear only in later command replies.
		/// </summary>
		public FrameMultiplier3D FrameMult1iplier3D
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
		/// The 3D sync offset shares its field with the SynchOffset3D command.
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
		/// Shares the input field with the Input command, so a value set here is what a query
		/// returns.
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
		/// Lamp serial numbers are read-only here. Only Connect and set commands change them.
		/// </summary>
		public String Lamp1SerialNo { get { return _lamp1SerialNo; } }
		public String Lamp2SerialNo { get { return _lamp2SerialNo; } }
		public String Lamp3SerialNo { get { return _lamp3SerialNo; } }
		public String Lamp4SerialNo { get { return _lamp4SerialNo; } }
		/// <summary>
		/// Corner points are replaced whole here, whereas commands change one coordinate at a time.
		/// </summary>
		public Point Corner4UL { get { return _4cornerUL; } set { _4cornerUL = value; } }
		public Point Corner4UR { get { return _4cornerUR; } set { _4cornerUR = value; } }
		public Point Corner4LL { get { return _4cornerLL; } set { _4cornerLL = value; } }
		public Point Corner4LR { get { return _4cornerLR; } set { _4cornerLR = value; } }
		public int Brightness { get { return _brightness; } set { _brightness = value; } }
		public int Contrast { get { return _contrast; } set { _contrast = value; } }
		/// <summary>
		/// Reads and writes the same field as the Gamma command.
		/// </summary>
		public int Gamma { get { return _degammaTable; } set { _degammaTable = value; } }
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
		public GeometryEngine GeometryEngine { get { return _geometryEngine; } set { _geometryEngine = value; } }
		public int HorzKeystone { get { return _horzKeystone; } set { _horzKeystone = value; } }
		public int VertKeystone { get { return _vertKeystone; } set { _vertKeystone = value; } }
		public int PinBarrel { get { return _pinBarrel; } set { _pinBarrel = value; } }
		public int Rotation { get { return _rotation; } set { _rotation = value; } }
		/// <summary>
		/// Lamp power is writable and starts at 100.
		/// </summary>
		public int LampPower { get { return _lampPower; } set { _lampPower = value; } }
		/// <summary>
		/// Lamp hours and starts are read-only. Only Connect and set commands change them.
		/// </summary>
		public String Lamp1Hours { get { return _lamp1Hours; } }
		public String Lamp2Hours { get { return _lamp2Hours; } }
		public String Lamp3Hours { get { return _lamp3Hours; } }
		public String Lamp4Hours { get { return _lamp4Hours; } }
		public int Lamp1Starts { get { return _lamp1Starts; } }
		public int Lamp2Starts { get { return _lamp2Starts; } }
		public int Lamp3Starts { get { return _lamp3Starts; } }
		public int Lamp4Starts { get { return _lamp4Starts; } }
		public bool DviBoostEq { get { return _dviBoostEq; } set { _dviBoostEq = value; } }
		public bool Enable3D { get { return _3dEnable; } set { _3dEnable = value; } }
		public bool RedDMD { get { return _redDMD; } set { _redDMD = value; } }
		public bool GreenDMD { get { return _greenDMD; } set { _greenDMD = value; } }
		public bool BlueDMD { get { return _blueDMD; } set { _blueDMD = value; } }
		/// <summary>
		/// Fixed at two, one for each TCGD table the host keeps.
		/// </summary>
		public int TcgdCount { get { return 2; } }
		/// <summary>
		/// These return the live arrays, not copies. Writing into them changes what later table
		/// queries print.
		/// </summary>
		public float[] McgdData { get { return _mcgdData; } }
		public float[] Tcgd1Data { get { return _tcgd1Data; } }
		public float[] Tcgd2Data { get { return _tcgd2Data; } }
		/// <summary>
		/// Temperatures are read-only here. The set commands parse them from text ending in '?'.
		/// </summary>
		public int InletTemp { get { return _inletTemp; } }
		public int DmdTemp { get { return _dmdTemp; } }
		/// <summary>
		/// Version and board strings are read-only here and can only be changed by command.
		/// </summary>
		public String SoftwareVersion { get { return _swVersion; } }
		public String FirmwareVersion { get { return _fwVersion; } }
		public String FirmwareVersion3D { get { return _fwVersion3d; } }
		public String ROMVersion { get { return _romVersion; } }
		public String BoardID { get { return _boardID; } }
		public String BoardID3D { get { return _boardID3d; } }
		public String LensVersion { get { return _lensVersion; } }
		public String SequenceVersion { get { return _seqVersion; } }
        /// <summary>
        /// Replaces a whole reduced-black-level corner at once.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1 { get { return _edgeBlendBluReducedTLXY1; } set { _edgeBlendBluReducedTLXY1 = value; } }
        public Point EdgeBlendBluReducedTRXY2 { get { return _edgeBlendBluReducedTRXY2; } set { _edgeBlendBluReducedTRXY2 = value; } }
        public Point EdgeBlendBluReducedBLXY3 { get { return _edgeBlendBluReducedBLXY3; } set { _edgeBlendBluReducedBLXY3 = value; } }
        public Point EdgeBlendBluReducedBRXY4 { get { return _edgeBlendBluReducedBRXY4; } set { _edgeBlendBluReducedBRXY4 = value; } }
		/// <summary>
		/// Edge-blend and black-level zone values map one-to-one onto the command fields.
		/// </summary>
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
		/// <summary>
		/// Array size and position have no cross-checks between them.
		/// </summary>
		public int ArrayHeight { get { return _arrayHeight; } set { _arrayHeight = value; } }
		public int ArrayWidth { get { return _arrayWidth; } set { _arrayWidth = value; } }
		public int ArrayHSet { get { return _arrayHSet; } set { _arrayHSet = value; } }
		public int ArrayVSet { get { return _arrayVSet; } set { _arrayVSet = value; } }
		/// <summary>
		/// Latency is kept in the field the Latency command also writes.
		/// </summary>
		public Latency Latency { get { return _displayMode; } set { _displayMode = value; } }
		public EdgeBlendBlending EdgeBlendBlending { get { return _edgeBlendBlending; } set { _edgeBlendBlending = value; } }
		/// <summary>
		/// Overscan and the picture-in-picture settings share their fields with the matching
		/// commands.
		/// </summary>
		public Overscan OverScan { get { return _overScan; } set { _overScan = value; } }
		public PipInput PipInput { get { return _pipInput; } set { _pipInput = value; } }
		public PipMode PipMode { get { return _pipMode; } set { _pipMode = value; } }
		public PipSize PipSize { get { return _pipSize; } set { _pipSize = value; } }
		public PipPosition PipPosition { get { return _pipPosition; } set { _pipPosition = value; } }
		public int PipHposition { get { return _pipHposition; } set { _pipHposition = value; } }
		public int PipVposition { get { return _pipVposition; } set { _pipVposition = value; } }
		public SystemConfig SystemConfig { get { return _systemConfig; } set { _systemConfig = value; } }
		/// <summary>
		/// The sharpness and noise-reduction levels use the same fields as the commands that reply
		/// to them.
		/// </summary>
		public LumaSharpness LtiLevel { get { return _ltiLevel; } set { _ltiLevel = value; } }
		public ChromaSharpness CtiLevel { get { return _ctiLevel; } set { _ctiLevel = value; } }
		public RecursiveNR TrnrLevel { get { return _trnrLevel; } set { _trnrLevel = value; } }
		public MosquitoNR MnrLevel { get { return _mnrLevel; } set { _mnrLevel = value; } }
		public int VGASamples { get { return _vgaSamples; } set { _vgaSamples = value; } }
		public int VGAPhase { get { return _vgaPhase; } set { _vgaPhase = value; } }
		public int Detail { get { return _detail; } set { _detail = value; } }
		public int ScurvePower { get { return _scurvePower; } set { _scurvePower = value; } }
		/// <summary>
		/// Stored as a bool here, but exchanged as 1 or 0 over the command path.
		/// </summary>
		public bool CcsEnabled { get { return _ccsEnabled; } set { _ccsEnabled = value; } }
		/// <summary>
		/// Lamp stages are read-only here, although set commands can change them.
		/// </summary>
		public LampStage Lamp1Stage { get { return _lamp1Stage; } }
		public LampStage Lamp2Stage { get { return _lamp2Stage; } }
		public LampStage Lamp3Stage { get { return _lamp3Stage; } }
		public LampStage Lamp4Stage { get { return _lamp4Stage; } }
		/// <summary>
		/// Size and position flags and scope. Scope replies go out as text, while this property
		/// uses the enum.
		/// </summary>
		public bool SizePositionEnable { get { return _sizeposEnable; } set { _sizeposEnable = value; } }
		public SizePosScope SizePositionScope { get { return _sizePosScope; } set { _sizePosScope = value; } }
		public bool SizePositionAspectLock { get { return _sizePosAspectLock; } set { _sizePosAspectLock = value; } }
		/// <summary>
		/// Blanking fields are not reset by ResetDefaults, so values set here survive a reconnect.
		/// </summary>
		public bool EnableBlanking { get { return _enableBlanking; } set { _enableBlanking = value; } }
		public int HorzSize { get { return _horzSize; } set { _horzSize = value; } }
		public int VertSize { get { return _vertSize; } set { _vertSize = value; } }
		public int BlankingT { get { return _blankingT; } set { _blankingT = value; } }
		public int BlankingB { get { return _blankingB; } set { _blankingB = value; } }
		public int BlankingL { get { return _blankingL; } set { _blankingL = value; } }
		public int BlankingR { get { return _blankingR; } set { _blankingR = value; } }
		/// <summary>
		/// The IR address and compensation settings also survive ResetDefaults.
		/// </summary>
		public int IrAddress { get { return _irAddress; } set { _irAddress = value; } }
		public CompensationMode CompensationMode { get { return _compensationMode; } set { _compensationMode = value; } }
		public int Compensation { get { return _compensation; } set { _compensation = value; } }
		public bool Conditioning { get { return _conditioning; } set { _conditioning = value; } }
		public VerticalMode VerticalMode { get { return _verticalMode; } set { _verticalMode = value; } }
		/// <summary>
		/// Control-network settings are plain strings and flags, kept across resets.
		/// </summary>
		public String ControlIP { get { return _controlIP; } set { _controlIP = value; } }
		public String ControlSubnet { get { return _controlSubnet; } set { _controlSubnet = value; } }
		public bool ControlDHCP { get { return _controlDHCP; } set { _controlDHCP = value; } }
		/// <summary>
		/// Setting the LAN address also moves ConnectionIP, which reads this field.
		/// </summary>
		public String LanIP { get { return _lanIP; } set { _lanIP = value; } }
		public String LanSubnet { get { return _lanSubnet; } set { _lanSubnet = value; } }
		public bool LanDHCP { get { return _lanDHCP; } set { _lanDHCP = value; } }
		/// <summary>
		/// The warp slot is the only warp setting that ResetDefaults changes.
		/// </summary>
		public WarpSlot WarpSlot { get { return _warpSlot; } set { _warpSlot = value; } }
		public WarpInput WarpInput { get { return _warpInput; } set { _warpInput = value; } }
		public bool WarpOverlay { get { return _warpOverlay; } set { _warpOverlay = value; } }
		public bool WarpFreeze { get { return _warpFreeze; } set { _warpFreeze = value; } }
		#endregion

	}
}
