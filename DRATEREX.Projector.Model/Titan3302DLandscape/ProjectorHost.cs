/*
 * A simulated projector that keeps every setting in private fields and answers each incoming
 * command from those fields. OnCommandReceived handles a command in two passes. The first pass
 * runs only when the command carries data and writes the value into the matching field. The second
 * pass always runs and builds the reply from the current field, so a set command is echoed back
 * with its new value. Connect has to run before replies are useful: it resets the fields, stores
 * the MAC value that every reply carries, copies the identity from the supplied information and
 * fills in lamp details. Changes to shutter, power and lamp mode, from commands or from property
 * setters, are pushed on through UpdateProjectorStatus.
 */
using System;
using System.Drawing;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.Titan3302DLandscape
{
	/// <summary>
	/// The gamut and warp interfaces are served from the same fields that the command handler uses.
	/// The warp connection members below return fixed answers, except ConnectionIP, which follows
	/// the stored LAN address.
	/// </summary>
	public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector, IWarpProjector
	{
		#region private fields
		/// <summary>
		/// Each enum-typed setting is written by one case of the first switch, read back by the
		/// matching case of the reply switch, and given a default by ResetDefaults.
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
		private DRATEREX.Projector.Warp.GeometryEngine _geometryEngine;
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
		/// The lamp stage fields change only through the LampNStatus commands. The matching
		/// properties are read-only, and ResetDefaults sets all four back to Off.
		/// </summary>
		private LampStage _lamp1Stage;
		private LampStage _lamp2Stage;
		private LampStage _lamp3Stage;
		private LampStage _lamp4Stage;
		private ModelType _modelID;
		/// <summary>
		/// The identity and version strings are seeded partly by the constructor and can all be
		/// overwritten by commands. ResetDefaults only replaces a null with an empty string, so any
		/// value already held survives a reset.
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
		/// Connect fills the lamp serial numbers and hours according to the lamp count. Lamps
		/// beyond that count keep whatever they held before, which is an empty string on the first
		/// connect.
		/// </summary>
		private string _lamp1SerialNo;
		private string _lamp2SerialNo;
		private string _lamp3SerialNo;
		private string _lamp4SerialNo;
		/// <summary>
		/// Lamp hours are held as text and passed through unchanged, both when set by a command and
		/// in replies.
		/// </summary>
		private string _lamp1Hours;
		private string _lamp2Hours;
		private string _lamp3Hours;
		private string _lamp4Hours;
		/// <summary>
		/// The network addresses are plain strings with no format check. _lanIP also backs
		/// ConnectionIP, so a LanIP command changes the address reported for the warp connection.
		/// </summary>
		private string _controlIP;
		private string _controlSubnet;
		private string _lanIP;
		private string _lanSubnet;
		/// <summary>
		/// The corner X and Y values arrive as separate commands. Because these are fields and not
		/// properties, assigning .X or .Y edits the stored Point in place instead of a copy.
		/// </summary>
		private Point _4cornerUL;
		private Point _4cornerUR;
		private Point _4cornerLL;
		private Point _4cornerLR;
		/// <summary>
		/// The four reduced-area points are set one coordinate at a time, like the corner points,
		/// and ResetDefaults sets them back to (0,0).
		/// </summary>
		private Point _edgeBlendBluReducedTLXY1;
		private Point _edgeBlendBluReducedTRXY2;
		private Point _edgeBlendBluReducedBLXY3;
		private Point _edgeBlendBluReducedBRXY4;
		/// <summary>
		/// The integer settings are stored exactly as received, with no range check. Any integer a
		/// command carries is kept and returned by the next query.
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
		/// The temperatures start at 21 and 33 in both the constructor and ResetDefaults. When set
		/// by a command they arrive as text and are parsed.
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
		/// The array width and height default to 1, not 0, in both the constructor and
		/// ResetDefaults.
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
		/// ResetDefaults never touches _power. A reconnect therefore keeps the power state, and
		/// Connect publishes it unchanged.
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
		/// The gamut tables are allocated once and never replaced. Commands only copy values into
		/// them, so references handed out by the properties stay valid.
		/// </summary>
		private float[] _mcgdData;
		private float[] _tcgd1Data;
		private float[] _tcgd2Data;
		/// <summary>
		/// _mac stays null until Connect stores projectorInfo.MAC. It is passed into every reply
		/// packet.
		/// </summary>
		private string _mac;
		/// <summary>
		/// MCGD_TABLE_SIZE must equal the eight placeholders in the MCGD reply format string, which
		/// reads indexes 0 to 7.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		/// <summary>
		/// TCGD_TABLE_SIZE sets both the copy limit for the TCGD tables and the exact length that
		/// triggers the index swap. The reply format reads all fourteen entries.
		/// </summary>
		private const int TCGD_TABLE_SIZE = 14;
		#endregion
		#region properties
		/// <summary>
		/// The getter always reports true, and the setter discards the assigned value.
		/// </summary>
		public bool WarpEnabled
		{
			get { return true; }
			set { }
		}
		/// <summary>
		/// The processor type is fixed and does not depend on any stored setting.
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
		/// ConnectionIP returns the current LAN address, so it tracks both the LanIP command and
		/// the LanIP property setter.
		/// </summary>
		public string ConnectionIP
		{
			get { return _lanIP; }
		}
		/// <summary>
		/// The port is a constant and no command changes it.
		/// </summary>
		public int ConnectionPort
		{
			get { return 30000; }
		}
		/// <summary>
		/// ComPort always reads as empty and ignores assignments, because ConnectionType reports a
		/// TCP/IP connection.
		/// </summary>
		public string ComPort
		{
			get { return String.Empty; }
			set { }
		}
		public bool SupportsOverlay
		{
			get { return true; }
		}
		#endregion
		//constructor
		public ProjectorHost()
		{
			// The constructor seeds the version strings and the network addresses, which
			// ResetDefaults leaves in place. It also sets several values that ResetDefaults later
			// sets again to the same numbers.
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
			//initialise arrays
			_mcgdData = new float[MCGD_TABLE_SIZE];
			_tcgd1Data = new float[TCGD_TABLE_SIZE];
			_tcgd2Data = new float[TCGD_TABLE_SIZE];
		}
		#region private methods
		//receive a request from the user, process and return a response.
		protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
		{
			//find command to change state
			if (e.Command.IsDataPacket)
			{
				// Only commands that carry data reach this switch. A plain query skips it, leaves
				// the stored state alone, and goes straight to the reply switch below.
				switch (e.Command.Command)
				{
					// After the new value is stored, UpdateProjectorStatus is called with all
					// three current values (power, mute, lamp mode), so listeners always see a
					// complete set and not only the part that changed.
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
						_input = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.TestPattern:
						// The projector sends the test pattern as its integer code, cast here like
						// most enum settings below. A few others are read through GetEnumValue
						// together with the command's value list from ProjectorParameters, and
						// their replies look the value up by index again.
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
						// Casting an integer to an enum does not check that the number is a
						// defined member. An undefined number is stored as is and returned as that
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
						// The geometry engine setting uses the Warp namespace's enum and, like the
						// other integer-cast settings, is stored without a check.
						_geometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)e.Command.GetIntegerValue();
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
						// Each corner coordinate is a separate command, so a full corner update
						// takes two commands. Until the second one arrives, the other coordinate
						// keeps its old value.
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
						// The warp slot is cast from an integer. ResetDefaults sets it back to
						// Off, unlike the warp input, overlay and freeze settings.
						_warpSlot = (WarpSlot)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Enable3D:
						_3dEnable = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.FrameMultiplier3D:
						_3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Format3D:
						_3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
						break;
					case ProjectorCommand.DarkTime3D:
						_3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SynchOffset3D:
						_3dSynchOffset = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SynchPolarity3D:
						_3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SynchPolarity3D));
						break;
					case ProjectorCommand.Dominance3D:
						_3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D));
						break;
					case ProjectorCommand.LampPower:
						_lampPower = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp1Hours:
						// The lamp hours, starts and serial commands overwrite the values that
						// Connect generated. They stay in place until the next Connect or the next
						// matching command.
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
						// Identity and version strings can be overwritten here, and ResetDefaults
						// leaves these new values in place.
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
						// The MCGD data arrives as comma-separated floats, and at most eight are
						// copied. For example, five values update indexes 0 to 4 and leave 5 to 7
						// as before, while ten values update indexes 0 to 7 and drop the last two.
						float[] mcgdData = e.Command.GetFloatValues(',');
						Array.Copy(mcgdData, _mcgdData, Math.Min(mcgdData.Length, MCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.TCGD1Data:
						float[] tcgd1Data = e.Command.GetFloatValues(',');
						// The swap happens only when exactly fourteen values arrive. For input
						// a0..a13, the stored table holds a12 and a13 at indexes 6 and 7, and a6
						// and a7 at indexes 12 and 13. The reply reverses this.
						if (tcgd1Data.Length == TCGD_TABLE_SIZE)
						{
							//swap indexes 12,13 with 6,7 for serial protocol
							var temp1 = tcgd1Data[12];
							var temp2 = tcgd1Data[13];
							tcgd1Data[12] = tcgd1Data[6];
							tcgd1Data[13] = tcgd1Data[7];
							tcgd1Data[6] = temp1;
							tcgd1Data[7] = temp2;
						}
						// Shorter input is copied without any swap and overwrites only the leading
						// entries. Longer input is cut to fourteen values, also without a swap,
						// because the length test above fails.
						Array.Copy(tcgd1Data, _tcgd1Data, Math.Min(tcgd1Data.Length, TCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.TCGD2Data:
						// TCGD2 follows the same rules as TCGD1: the index swap only for exactly
						// fourteen values, and a copy capped at the table size.
						float[] tcgd2Data = e.Command.GetFloatValues(',');
						if (tcgd2Data.Length == TCGD_TABLE_SIZE)
						{
							//swap indexes 12,13 with 6,7 for serial protocol
							var temp1 = tcgd2Data[12];
							var temp2 = tcgd2Data[13];
							tcgd2Data[12] = tcgd2Data[6];
							tcgd2Data[13] = tcgd2Data[7];
							tcgd2Data[6] = temp1;
							tcgd2Data[7] = temp2;
						}
						Array.Copy(tcgd2Data, _tcgd2Data, Math.Min(tcgd2Data.Length, TCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.Gamut:
						_gamutTable = (Gamut)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.FormatterPattern:
						_formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
						break;
					// The command name is used as it stands. The flag is simply stored and echoed
					// back.
					case ProjectorCommand.Indentify:
						_identify = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.Freeze:
						_freeze = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.InLetTemp:
						// Only the digits before the first '?' are parsed, so "27?" gives 27.
						// Without a '?', the whole text is parsed. Text that is not a number
						// before the '?' makes Int32.Parse throw.
						var inletTemp = e.Command.GetStringValue();
						_inletTemp = Int32.Parse(inletTemp.Split('?')[0]);
						break;
					case ProjectorCommand.DMDTemp:
						// This follows the same parse rule as the inlet temperature: the text up
						// to the first '?' must be a whole number.
						var dmdTemp = e.Command.GetStringValue();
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
						// The reduced-area points are built from separate X and Y commands. Each
						// updates one coordinate of the stored Point field in place.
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
						// Only the integer 1 turns the flag on, and any other value turns it off.
						// The reply sends 1 or 0, so sending 2 reads back as 0.
						_ccsEnabled = e.Command.GetIntegerValue() == 1;
						break;
					case ProjectorCommand.Latency:
						_displayMode = (Latency)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SCurvePower:
						_scurvePower = e.Command.GetIntegerValue();
						break;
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
						// The vertical mode and the warp input are stored through the command's
						// value list. Their replies index the same list by the stored enum's
						// numeric value.
						_verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
						break;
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
					case ProjectorCommand.WarpInput:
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
			// This reply switch runs for every command, whether or not it carried data. A set
			// therefore returns the value as stored after the first pass, which for the TCGD
			// tables has gone through the index swap and back.
			switch (e.Command.Command)
			{
				case ProjectorCommand.Input:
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
					// The 3D format reply is a short text label taken from a fixed list, indexed
					// by the enum's numeric value. The list order has to follow the enum
					// numbering: value 2 gives "fpack".
					string[] format3dArray = { "auto", "seq", "fpack", "tab", "sbs" };
					e.Response = new DataPacket(e.Command.Command, format3dArray[(int)_3dFormat], _mac);
					break;
				case ProjectorCommand.DarkTime3D:
					e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
					break;
				case ProjectorCommand.SynchOffset3D:
					e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
					break;
				case ProjectorCommand.SynchPolarity3D:
					// The synch polarity and dominance replies send an entry from
					// ProjectorParameters.GetParameterValues, picked by the stored enum's numeric
					// value. The set side uses GetCommandValues for the same commands.
					var synchPolarityArray = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
					e.Response = new DataPacket(e.Command.Command, synchPolarityArray[(int)_3dSynchPolarity], _mac);
					break;
				case ProjectorCommand.Dominance3D:
					var dominance3DArray = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
					e.Response = new DataPacket(e.Command.Command, dominance3DArray[(int)_3dDominance], _mac);
					break;
				case ProjectorCommand.LampMode:
					e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
					// A lamp mode query republishes the status even when nothing changed, so a
					// listener can be refreshed by querying alone.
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
					e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
					break;
				case ProjectorCommand.Power:
					// Power is sent as lowercase text, "true" or "false", produced by lowering
					// bool.ToString, while the other flags such as Shutter are sent as bool
					// values.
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
					e.Response = new DataPacket(e.Command.Command, (_ccsEnabled) ? 1 : 0, _mac);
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
					// The size-position scope and the compensation mode are stored from their
					// text, and their replies send the entry at that index from the command's
					// value list.
					var sizePosScopeArray = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, sizePosScopeArray[(int)_sizePosScope], _mac);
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
					var comModeArray = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, comModeArray[(int)_compensationMode], _mac);
					break;
				case ProjectorCommand.Compensation:
					e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
					break;
				case ProjectorCommand.Conditioning:
					e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
					break;
				case ProjectorCommand.VerticalMode:
					var verticalModeArray = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, verticalModeArray[(int)_verticalMode], _mac);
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
					var warpInputArray = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, warpInputArray[(int)_warpInput], _mac);
					break;
				case ProjectorCommand.WarpFreeze:
					e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
					break;
				case ProjectorCommand.WarpOverlay:
					e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
					break;
				// Lens, nudge, calibration, VGA and reset actions change no stored field. The
				// reply carries only the command and the MAC value, with no data.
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
				//send user data with no changes
				case ProjectorCommand.UserData:
					// UserData is not handled in the first switch, so nothing is stored. The reply
					// passes the incoming value back unchanged.
					e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
					break;
				case ProjectorCommand.MCGDData:
					// The eight table entries are sent as one comma-joined string with three
					// decimals each. For example, 0.5 and 1 become "0.500,1.000".
					var mcgdData = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
													_mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3],
													_mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
					e.Response = new DataPacket(e.Command.Command, mcgdData, _mac);
					break;
				case ProjectorCommand.TCGD1Data:
					// Stored indexes 12 and 13 are written in positions 6 and 7, and stored 6 and
					// 7 in positions 12 and 13, which undoes the swap made on receipt. A
					// fourteen-value set therefore reads back in the order it was sent: a6 is
					// stored at 12 and printed at position 6.
					var tcgd1Data = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
					                                 _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3],
					                                 _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[12], _tcgd1Data[13],
					                                 _tcgd1Data[8], _tcgd1Data[9], _tcgd1Data[10], _tcgd1Data[11],
					                                 _tcgd1Data[6], _tcgd1Data[7]);
					e.Response = new DataPacket(e.Command.Command, tcgd1Data, _mac);
					break;
				case ProjectorCommand.TCGD2Data:
					// The same reordering as for TCGD1 undoes the receive-side swap for the second
					// table.
					var tcgd2Data = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
													 _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3],
													 _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[12], _tcgd2Data[13],
													 _tcgd2Data[8], _tcgd2Data[9], _tcgd2Data[10], _tcgd2Data[11],
													 _tcgd2Data[6], _tcgd2Data[7]);
					e.Response = new DataPacket(e.Command.Command, tcgd2Data, _mac);
					break;
				default:
					// Any command without a case gets the text "Unknown command" with the Invalid
					// packet error set, so the caller still receives a reply.
					e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
					e.Response.SetPacketError(DataPacket.PacketError.Invalid);
					break;
			}
			// e.Response is always filled in before the base handler runs, because every path
			// through the reply switch assigns it.
			base.OnCommandReceived(sender, e);
		}
		#endregion
		#region public methods
		//connect to projector
		public override bool Connect(ProjectorInformation projectorInfo)
		{
			// The base connection runs first, and IsConnected decides whether the simulated state
			// is set up at all. When it fails, no field changes.
			base.Connect(projectorInfo);
			if (IsConnected)
			{
				// The reset comes before the identity is copied, so the model name, model ID and
				// serial number from projectorInfo end up in place afterwards.
				ResetDefaults();
				_mac = projectorInfo.MAC;
				//update instance members with projector information
				_modelName = projectorInfo.ModelID.ToString();
				_modelID = projectorInfo.ModelID;
				_serialNo = projectorInfo.SerialNo;
				// The status is published after the reset. Picture mute and lamp mode are now
				// false and 0, while power keeps its earlier value because ResetDefaults leaves it
				// alone.
				UpdateProjectorStatus(_power, _pictureMute, _lampMode);
				//create random serial number
				Random rnd = new Random();
				//as each lamp is connected create random serial number
				switch (projectorInfo.LampCount)
				{
					case 1:
						// Random.Next excludes its upper bound, so the number is always seven
						// digits. The first six digits are kept: 4827391 becomes "482739", giving
						// "WXG1482739". Each Connect creates new random serials.
						_lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
						_lamp1Hours = "10";
						_lamp1Starts = 11;
						break;
					case 2:
						_lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
						_lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
						// The hours and start counts are fixed per lamp count. With two lamps,
						// both read 20 hours, and the starts are 21 and 22.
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
				//update 3d info
				if (Is3DProjector)
				{
					_fwVersion3d = "F 3D";
					_boardID3d = "20 3D";
				}
			}
			// The result is IsConnected, so a failed connection is reported as such.
			return IsConnected;
		}
		//reset to defaults
		public void ResetDefaults()
		{
			// ResetDefaults is public and is also called by Connect. It does not reset power,
			// blanking, IR address, compensation, conditioning, vertical mode, network settings,
			// or warp input, overlay and freeze, so those carry over.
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
			_geometryEngine = Warp.GeometryEngine.Off;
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
			// These lines only replace nulls. An existing version, serial or lamp string is kept,
			// which means lamp serials from an earlier Connect survive unless overwritten.
			if (_swVersion == null) _swVersion = string.Empty;
			if (_fwVersion == null) _fwVersion = string.Empty;
			if (_fwVersion3d == null) _fwVersion3d = string.Empty;
			if (_romVersion == null) _romVersion = string.Empty;
			if (_lensVersion == null) _lensVersion = string.Empty;
			if (_boardID == null) _boardID = string.Empty;
			if (_boardID3d == null) _boardID3d = string.Empty;
			if (_seqVersion == null) _seqVersion = string.Empty;
			if (_modelName == null) _modelName = string.Empty;
			if (_serialNo == null) _serialNo = string.Empty;
			if (_lamp1SerialNo == null) _lamp1SerialNo = string.Empty;
			if (_lamp2SerialNo == null) _lamp2SerialNo = string.Empty;
			if (_lamp3SerialNo == null) _lamp3SerialNo = string.Empty;
			if (_lamp4SerialNo == null) _lamp4SerialNo = string.Empty;
			if (_lamp1Hours == null) _lamp1Hours = string.Empty;
			if (_lamp2Hours == null) _lamp2Hours = string.Empty;
			if (_lamp3Hours == null) _lamp3Hours = string.Empty;
			if (_lamp4Hours == null) _lamp4Hours = string.Empty;
			// Point.Empty is (0,0), so every corner and reduced-area point starts at the origin.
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
			// The PIP positions go back to 50, the same value the constructor uses, and not to 0
			// like most other integers.
			_pipHposition = 50;
			_pipVposition = 50;
			_detail = 0;
			_scurvePower = 0;
			_warpSlot = WarpSlot.Off;
			_inletTemp = 21;
			_dmdTemp = 33;
			_lampPower = 100;
			// The lamp starts are cleared here, but the lamp hours are only null-guarded above.
			// Connect then fills both for the lamps that exist.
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
			// The three DMD flags default to on, unlike most other flags, which default to off.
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
			// Aspect lock defaults to on, and both sizes default to 100, not 0.
			_sizePosAspectLock = true;
			_horzSize = 100;
			_vertSize = 100;
			//initialise arrays
			if (_mcgdData == null) _mcgdData = new float[MCGD_TABLE_SIZE];
			if (_tcgd1Data == null) _tcgd1Data = new float[TCGD_TABLE_SIZE];
			if (_tcgd2Data == null) _tcgd2Data = new float[TCGD_TABLE_SIZE];
		}
		#endregion
		#region public properties
        /// <summary>
        /// The getter always reports false, independent of the Enable3D setting or any 3D command.
        /// </summary>
        public override bool Is3DProjector
        {
            get { return false; }
        }
		/// <summary>
		/// The model name reflects whatever Connect or the last ModelName command stored.
		/// </summary>
		public override string ModelName
		{
			get { return _modelName; }
		}
		/// <summary>
		/// The model ID is set only by Connect. No command changes it.
		/// </summary>
		public override ModelType ModelID
		{
			get { return _modelID; }
		}
		/// <summary>
		/// The serial number comes from Connect and can be overwritten by the Serial command.
		/// </summary>
		public override string SerialNo
		{
			get { return _serialNo; }
		}
		//shutter state - read/write
		public override bool Shutter
		{
			get { return _pictureMute; }
			set
			{
				// Status is pushed only when the value actually changes, so repeated assignments
				// of the same value do not produce duplicate updates.
				if (value != _pictureMute)
				{
					_pictureMute = value;
					UpdateProjectorStatus(_power, _pictureMute, _lampMode);
				}
			}
		}
		public override bool Power
		{
			get { return _power; }
			set
			{
				// As with Shutter, a real change stores the value and publishes power, mute and
				// lamp mode together. An unchanged value does nothing.
				if (value != _power)
				{
					_power = value;
					UpdateProjectorStatus(_power, _pictureMute, _lampMode);
				}
			}
		}
		//lamp mode - read/write
		public int LampMode
		{
			get { return _lampMode; }
			set
			{
				// Lamp mode follows the same rule: a change republishes the full status, and an
				// equal value is ignored.
				if (value != _lampMode)
				{
					_lampMode = value;
					UpdateProjectorStatus(_power, _pictureMute, _lampMode);
				}
			}
		}
		/// <summary>
		/// The property name is used as it stands. The setter only assigns the field and publishes
		/// no status, unlike Shutter and Power.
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
		/// The plain setters that follow only assign their field. They do no validation and publish
		/// nothing, and the next query command returns the new value.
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
		/// The lamp serial numbers are read-only here. They change only through Connect or the
		/// LampNSerial commands.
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
		/// Assigning a corner replaces both coordinates at once, while commands update one
		/// coordinate at a time.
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
		public int LampPower
		{
			get { return _lampPower; }
			set { _lampPower = value; }
		}
		/// <summary>
		/// The lamp hours are read-only text, set by Connect or by the LampNHours commands.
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
		/// The lamp start counts are read-only. ResetDefaults zeroes them, and Connect fills them
		/// for the lamps that exist.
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
		/// The count of 2 matches the two TCGD tables held by this host.
		/// </summary>
		public int TcgdCount
		{
			get { return 2; }
		}
		/// <summary>
		/// This returns the stored array itself, not a copy. Writing into it changes what the next
		/// MCGD reply sends.
		/// </summary>
		public float[] McgdData
		{
			get { return _mcgdData; }
		}
		/// <summary>
		/// The TCGD arrays are returned live and hold the swapped order used for storage. Index 6
		/// holds what was sent at position 12.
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
		/// The temperatures are read-only and change only through their commands. ResetDefaults
		/// sets them back to 21 and 33.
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
		/// The version strings are read-only. They are seeded by the constructor and overwritten
		/// only by their commands.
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
		/// The 3D firmware and board strings stay empty after a reset until a command sets them.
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
		/// The reduced-area points can be replaced whole here, while commands set X and Y
		/// separately.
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
		/// Each edge blend width is a plain integer with no range check, and ResetDefaults zeroes
		/// it.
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
		/// <summary>
		/// The array size defaults to 1 by 1, and the set positions default to 0, after both
		/// construction and a reset.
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
		/// The property name and the field name differ, but both hold the same latency setting that
		/// the Latency command reads and writes.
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
		/// <summary>
		/// The PIP positions are plain integers that start at 50.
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
		/// The flag is held as a bool, although the command exchanges it as 1 or 0.
		/// </summary>
		public bool CcsEnabled
		{
			get { return _ccsEnabled; }
			set { _ccsEnabled = value; }
		}
		/// <summary>
		/// The lamp stages are read-only and change only through the LampNStatus commands.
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
		public bool SizePositionEnable
		{
			get { return _sizeposEnable; }
			set { _sizeposEnable = value; }
		}
		/// <summary>
		/// The scope is stored as an enum. A query reply sends the matching entry from the
		/// command's value list.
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
		/// The blanking flag and the four blanking amounts are not touched by ResetDefaults, so
		/// they keep their values across reconnects.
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
		/// The IR address, the compensation values and conditioning also survive a reset.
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
		public VerticalMode VerticalMode
		{
			get { return _verticalMode; }
			set { _verticalMode = value; }
		}
		/// <summary>
		/// The network settings keep their values across a reset. Changing LanIP also changes
		/// ConnectionIP.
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
		/// The warp slot is the only warp setting that ResetDefaults restores, to Off.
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
		/// <summary>
		/// Warp overlay and freeze are plain flags that survive a reset and change only through
		/// their commands or these setters.
		/// </summary>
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
