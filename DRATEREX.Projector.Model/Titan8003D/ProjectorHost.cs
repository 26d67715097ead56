/*
 * Keeps the full settings state of one simulated projector and serves it over the host's command
 * channel. Each incoming command reaches OnCommandReceived. If it is a data packet, the first
 * switch overwrites the matching field. A second switch then always builds e.Response from current
 * field values, so a set is answered with the value just stored, and the base handler runs last.
 * Connect calls ResetDefaults to restore start-up values, then fills identity and lamp data from
 * the ProjectorInformation it was given. Power, shutter and lamp mode are mirrored to
 * UpdateProjectorStatus, and the properties expose the same fields to the gamut and warp
 * interfaces.
 */
using System;
using System.Drawing;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Titan8003D
{
	/// <summary>
	/// Every field is read and written directly by both the command handler and the public
	/// properties, with no locking shown, so a value set by either path is what the other path sees
	/// next.
	/// </summary>
	public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector
	{
		#region Fields (155) 

		/// <summary>
		/// Enum fields hold whatever integer a command delivered, cast without a range check, so
		/// they can hold numbers that match no named member; ResetDefaults gives most of them a
		/// named start-up member.
		/// </summary>
		private FrameMultiplier3D _3dFrameMultiplier;
		private FormatterPattern _formatterPattern;
		private BlackLevelOffset _blackLevelOffset;
		private DigitalColorSpace _digitalColorSpace;
		private DigitalRange _digitalRange;
		private ComponentColorSpace _componentColorSpace;
		/// <summary>
		/// Holds the ComponentSyncType setting, read and written by the ComponentSyncType command
		/// and property.
		/// </summary>
		private ComponentSyncType _componentMode;
		private SynchPolarity3D _3dSynchPolarity;
		/// <summary>
		/// Holds the Latency setting; the Latency command and property both use this field.
		/// </summary>
		private Latency _displayMode;
		private EdgeBlendBlending _edgeBlendBlending;
		/// <summary>
		/// Size-and-position scope, received and answered as text taken from its
		/// value list.
		/// </summary>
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
		/// Selected gamut table, Peak after ResetDefaults; it is separate from the float tables
		/// further down, which hold the gamut values themselves.
		/// </summary>
		private Gamut _gamutTable;
		/// <summary>
		/// The sharpness and noise-reduction levels are exposed as LtiLevel, CtiLevel, TrnrLevel
		/// and MnrLevel and reset to Off on connect.
		/// </summary>
		private LumaSharpness _ltiLevel;
		private ChromaSharpness _ctiLevel;
		private RecursiveNR _trnrLevel;
		private MosquitoNR _mnrLevel;
		private VerticalMode _verticalMode;
		private WarpInput _warpInput;
		private WarpSlot _warpSlot;
		/// <summary>
		/// Per-lamp stage. Only the LampNStatus commands change it, and it resets to Off on
		/// connect; the matching properties are read-only.
		/// </summary>
		private LampStage _lamp1Stage;
		private LampStage _lamp2Stage;
		private LampStage _lamp3Stage;
		private LampStage _lamp4Stage;
		/// <summary>
		/// Model identity taken from ProjectorInformation at connect; ResetDefaults does not touch
		/// it.
		/// </summary>
		private ModelType _modelID;
		/// <summary>
		/// Version and board strings. The constructor seeds some of them, and ResetDefaults
		/// replaces only those still null, so a value set by command survives a reconnect.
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
		/// Lamp serials and hours are kept as the text received. Connect fills as many of them as
		/// ProjectorInformation.LampCount names, for counts of 1, 2 or 4.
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
		/// Control and LAN network settings are never changed by ResetDefaults; the LAN address
		/// also serves as the warp ConnectionIP.
		/// </summary>
		private string _controlIP;
		private string _controlSubnet;
		private string _lanIP;
		private string _lanSubnet;
		/// <summary>
		/// Four-corner geometry points. Separate commands write the X and Y of each, which works
		/// because these are Point struct fields changed in place; a Point property could not be
		/// assigned member by member like this.
		/// </summary>
		private Point _4cornerUL;
		private Point _4cornerUR;
		private Point _4cornerLL;
		private Point _4cornerLR;
		/// <summary>
		/// Reduced-blending corner points, numbered 1 to 4 as top-left, top-right, bottom-left and
		/// bottom-right by their names. Each is split into X and Y commands like the corner
		/// geometry.
		/// </summary>
		private Point _edgeBlendBluReducedTLXY1;
		private Point _edgeBlendBluReducedTRXY2;
		private Point _edgeBlendBluReducedBLXY3;
		private Point _edgeBlendBluReducedBRXY4;
		/// <summary>
		/// Index of the selected input, stored and returned as a plain integer with no range check.
		/// </summary>
		private int _input;
		/// <summary>
		/// Lamp mode number, passed to UpdateProjectorStatus together with power and shutter; it
		/// resets to 0 on connect.
		/// </summary>
		private int _lampMode;
		/// <summary>
		/// Sync offset as a plain integer with no range check; it resets to 0 on connect.
		/// </summary>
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
		/// Picture-in-picture offsets start at 50 in the constructor and reset to 50, not 0.
		/// </summary>
		private int _pipHposition;
		private int _pipVposition;
		private int _detail;
		private int _scurvePower;
		/// <summary>
		/// Temperatures held as integers, parsed from the text before the first '?' of the incoming
		/// string; the constructor and ResetDefaults both set the same start values.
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
		/// Array width and height start at 1 on construction and on reset; ArrayHSet and ArrayVSet
		/// start at 0.
		/// </summary>
		private int _arrayWidth;
		private int _arrayHeight;
		private int _arrayHSet;
		private int _arrayVSet;
		private int _horzSize;
		private int _vertSize;
		/// <summary>
		/// Blanking margins, the blanking enable flag, the IR address and compensation keep their
		/// values across reconnects because ResetDefaults does not assign them.
		/// </summary>
		private int _blankingT;
		private int _blankingB;
		private int _blankingL;
		private int _blankingR;
		private int _irAddress;
		private int _compensation;
		/// <summary>
		/// Power flag. Nothing resets it on connect, so it changes only through the Power command
		/// or property, and Connect reports it through UpdateProjectorStatus.
		/// </summary>
		private bool _power;
		/// <summary>
		/// Stored as bool but received and sent as the integers 1 and 0.
		/// </summary>
		private bool _ccsEnabled;
		/// <summary>
		/// Shutter state, set by the Shutter command and property and reset to false on connect.
		/// </summary>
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
		/// <summary>
		/// Warp freeze and overlay flags are not reset on connect.
		/// </summary>
		private bool _warpFreeze;
		private bool _warpOverlay;
		/// <summary>
		/// Gamut tables. The constructor allocates them at their fixed sizes and nothing reassigns
		/// them, so their lengths always match the constants and the fixed indexes in the get
		/// handler stay in range.
		/// </summary>
		private float[] _mcgdData;
		private float[] _tcgd1Data;
		private float[] _tcgd2Data;
		/// <summary>
		/// Eight values for the single table and fourteen for each of the two others; the format
		/// strings in the get handler list exactly this many entries.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		private const int TCGD_TABLE_SIZE = 14;
		/// <summary>
		/// MAC address from ProjectorInformation, attached to every response packet; it stays null
		/// until the first Connect that leaves IsConnected true.
		/// </summary>
		private string _mac;

		#endregion Fields 

		#region Constructors (1) 

		/// <summary>
		/// Seeds the identity strings, temperatures, lamp power, array size and picture-in-picture
		/// position, and allocates the three gamut tables; every other field keeps its type default
		/// until Connect calls ResetDefaults.
		/// </summary>
		public ProjectorHost()
		{
			// Starts empty so ModelName returns an empty string rather than null before Connect.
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
			// Starts powered off; later only the Power command or property changes it.
			_power = false;
			_mcgdData = new float[MCGD_TABLE_SIZE];
			_tcgd1Data = new float[TCGD_TABLE_SIZE];
			_tcgd2Data = new float[TCGD_TABLE_SIZE];
		}

		#endregion Constructors 

		#region Protected Methods (1) 

		/// <summary>
		/// Handles one command in two passes. When the command carries data, the first switch
		/// stores it. The second switch then answers from the stored fields whether or not a set
		/// happened, so a Brightness request returns the current value and a Brightness set of 40
		/// is answered with 40. Commands with no case in the second switch get an Invalid error
		/// packet. If a parse throws in the first pass, the method exits before any response is
		/// built.
		/// </summary>
		protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
		{
			#region Handle Set Commands

			// Only data packets change state; plain requests go straight to the response switch.
			if (e.Command.IsDataPacket)
			{
				switch (e.Command.Command)
				{
					// Shutter, power and lamp mode are the only settings that push a status
					// update, and each update passes all three current values.
					case ProjectorCommand.Shutter:
						_pictureMute = e.Command.GetBoolValue();
						UpdateProjectorStatus(_power, _pictureMute, _lampMode);
						break;
					// A Power command re-sends status even when the value is unchanged, unlike the
					// Power property, which does so only on change.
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
						// The projector sends the test pattern as its integer code, which is cast
						// to the enum without a range check.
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
						// Integer-coded enums are cast straight from the received integer, so any
						// number is accepted and later sent back unchanged.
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
						// Each corner coordinate arrives as its own command and updates one half
						// of the Point in place, while the other half keeps its earlier value.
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
						// Lamp hours arrive as text and are kept unparsed, while lamp starts
						// arrive as integers.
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
						// Identity strings can be overwritten by command, and because they are
						// then no longer null, ResetDefaults keeps them on the next connect.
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
						{
							// Copies at most MCGD_TABLE_SIZE values into the existing table. With
							// 10 values only the first 8 are kept; with 5 values, entries 5 to 7
							// keep their old contents.
							float[] data = e.Command.GetFloatValues(',');
							System.Array.Copy(data, _mcgdData, Math.Min(data.Length, MCGD_TABLE_SIZE));
						}
						break;
					case ProjectorCommand.TCGD1Data:
						{
							// The swap runs only when exactly TCGD_TABLE_SIZE values arrive. A
							// table of any other length is copied unswapped: anything past 14
							// values is dropped, and a shorter table overwrites only its own
							// length.
							float[] data = e.Command.GetFloatValues(',');
							// Titan-8003D has red/yellow/green/cyan in different order, so swap these.
							if (data.Length == TCGD_TABLE_SIZE)
							{
								// Swaps by hand through one temporary: index 6 with 12, then 7
								// with 13. For a sent table v0 to v13, the stored table then holds
								// v12 and v13 at 6 and 7, and v6 and v7 at 12 and 13.
								float tmp;
								tmp = data[12];
								data[12] = data[6];
								data[6] = tmp;
								tmp = data[13];
								data[13] = data[7];
								data[7] = tmp;
							}
							System.Array.Copy(data, _tcgd1Data, Math.Min(data.Length, TCGD_TABLE_SIZE));
						}
						break;
					case ProjectorCommand.TCGD2Data:
						{
							// Same swap and bounded copy as the first table, written into the
							// second table.
							float[] data = e.Command.GetFloatValues(',');
							// Titan-8003D has red/yellow/green/cyan in different order, so swap these.
							if (data.Length == TCGD_TABLE_SIZE)
							{
								float tmp;
								tmp = data[12];
								data[12] = data[6];
								data[6] = tmp;
								tmp = data[13];
								data[13] = data[7];
								data[7] = tmp;
							}
							System.Array.Copy(data, _tcgd2Data, Math.Min(data.Length, TCGD_TABLE_SIZE));
						}
						break;
					case ProjectorCommand.Gamut:
						_gamutTable = (Gamut)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.FormatterPattern:
						// Received as text through its value list, but answered as its integer.
						_formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
						break;
					case ProjectorCommand.Indentify:
						_identify = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.Freeze:
						_freeze = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.InLetTemp:
					{
						// Parses only the text before the first '?'. With no '?', the whole text is
						// parsed. Non-numeric text makes int.Parse throw FormatException, and the
						// field keeps its old value.
						string temp = e.Command.GetStringValue();
						_inletTemp = int.Parse(temp.Split('?')[0]);
					}
						break;
					case ProjectorCommand.DMDTemp:
					{
						// Same parsing as the inlet temperature; for example, a string starting
						// 45? stores 45.
						string temp = e.Command.GetStringValue();
						_dmdTemp = int.Parse(temp.Split('?')[0]);
					}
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
						// Like the corner geometry, each reduced-blending point takes its X and Y
						// from separate commands and changes one half in place.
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
						// Any integer other than 1, such as 0 or 2, clears the flag.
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
						// Received as text from the command's value list; the get side sends the
						// entry at that same index.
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
						// Received and answered as text from the value list, the
						// same way as the size-and-position scope.
						_compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
						break;
					case ProjectorCommand.Compensation:
						_compensation = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Conditioning:
						_conditioning = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.VerticalMode:
						// Arrives as text and is resolved against its value list; the get side
						// maps the number back through the same list.
						_verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
						break;
					case ProjectorCommand.LanIP:
						// Network values are stored as given with no format check. Changing LanIP
						// also changes the warp ConnectionIP.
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
						_warpFreeze = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.WarpOverlay:
						_warpOverlay = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.WarpInput:
						// Warp input is resolved from its value list like the other text-coded
						// enums and answered the same way.
						_warpInput = (WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
						break;
					// A command without a set case changes nothing here; the response switch below
					// still answers it.
					default:
						break;
				}
			}

			#endregion

			#region Handle Get Requests

			// Builds the reply from current field values. This also runs for set commands, so each
			// set is echoed with what was stored, and every packet carries the command, the value
			// and _mac.
			switch (e.Command.Command)
			{
				case ProjectorCommand.Input:
					e.Response = new DataPacket(e.Command.Command, _input, _mac);
					break;
				case ProjectorCommand.TestPattern:
					// Enum values go out as their integer, matching how integer-coded enums are
					// received.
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
					// Flags are passed to DataPacket as bool, unlike Power, which is sent as text.
					e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
					break;
				case ProjectorCommand.FrameMultiplier3D:
					e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
					break;
				case ProjectorCommand.Format3D:
					// Maps the stored number to text through this local five-entry array, so only
					// values 0 to 4 can be answered; a larger value throws
					// IndexOutOfRangeException here.
					string[] formatValues = new string[] { "auto", "seq", "fpack", "tab", "sbs" };
					e.Response = new DataPacket(e.Command.Command, formatValues[(int)_3dFormat], _mac);
					break;
				case ProjectorCommand.DarkTime3D:
					e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
					break;
				case ProjectorCommand.SynchOffset3D:
					e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
					break;
				case ProjectorCommand.SynchPolarity3D:
					// Answered with the entry at the enum's numeric index in the list from
					// ProjectorParameters, so the enum order and the list order must agree; value
					// 1 sends the list's second entry.
					string[] polarityValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
					e.Response = new DataPacket(e.Command.Command, polarityValues[(int)_3dSynchPolarity], _mac);
					break;
				case ProjectorCommand.Dominance3D:
					string[] dominanceValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
					e.Response = new DataPacket(e.Command.Command, dominanceValues[(int)_3dDominance], _mac);
					break;
				case ProjectorCommand.LampMode:
					// A lamp mode request also re-sends the status, so host status reflects power,
					// shutter and lamp mode after every such query.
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
					e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
					break;
				case ProjectorCommand.Power:
					// Power goes out as the text true or false, lower-cased from bool.ToString,
					// not as a bool value like Shutter.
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
					// Converts the flag back to the integer form it arrives in: true sends 1 and
					// false sends 0.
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
					// Scope is answered as text by indexing the command's value list with the enum
					// value; a value at or past the list's length throws IndexOutOfRangeException.
					string[] sizeValues = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, sizeValues[(int)_sizePosScope], _mac);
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
					// Compensation mode is answered by indexing its value list with the enum
					// value, like the scope above.
					string[] compValues = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, compValues[(int)_compensationMode], _mac);
					break;
				case ProjectorCommand.Compensation:
					e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
					break;
				case ProjectorCommand.Conditioning:
					e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
					break;
				case ProjectorCommand.VerticalMode:
					// Vertical mode is answered by indexing the same value list that resolved it
					// on set.
					string[] vModeValues = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, vModeValues[(int)_verticalMode], _mac);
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
					string[] warpValues = ProjectorParameters.GetCommandValues(e.Command.Command);
					e.Response = new DataPacket(e.Command.Command, warpValues[(int)_warpInput], _mac);
					break;
				case ProjectorCommand.WarpFreeze:
					e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
					break;
				case ProjectorCommand.WarpOverlay:
					e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
					break;
				// No response required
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
					// Echoes the received value unchanged and stores nothing.
					e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
					break;
				case ProjectorCommand.MCGDData:
				{
					// Formats the eight stored values with three decimals each, comma separated,
					// in the invariant culture; for example, 0.5 and 1.25 become 0.500 and 1.250.
					string data = string.Format(System.Globalization.CultureInfo.InvariantCulture,
						"{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
						_mcgdData[0],
						_mcgdData[1],
						_mcgdData[2],
						_mcgdData[3],
						_mcgdData[4],
						_mcgdData[5],
						_mcgdData[6],
						_mcgdData[7]
					);
					e.Response = new DataPacket(e.Command.Command, data, _mac);
				}
					break;
				case ProjectorCommand.TCGD1Data:
				{
					// Reads indexes 12 and 13 into positions 6 and 7, and indexes 6 and 7 into
					// positions 12 and 13, reversing the swap made on set. A full table therefore
					// comes back in the sender's order: position 6 gets stored[12], which holds
					// the sent v6. The other ten values keep their places.
					string data = string.Format(System.Globalization.CultureInfo.InvariantCulture,
						"{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
						_tcgd1Data[0],
						_tcgd1Data[1],
						_tcgd1Data[2],
						_tcgd1Data[3],
						_tcgd1Data[4],
						_tcgd1Data[5],
						_tcgd1Data[12],	// Red
						_tcgd1Data[13],
						_tcgd1Data[8],	// Green
						_tcgd1Data[9],
						_tcgd1Data[10],
						_tcgd1Data[11],
						_tcgd1Data[6],	// Cyan
						_tcgd1Data[7]
					);
					e.Response = new DataPacket(e.Command.Command, data, _mac);
				}
					break;
				case ProjectorCommand.TCGD2Data:
				{
					// Same reordering and three-decimal formatting for the second table.
					string data = string.Format(System.Globalization.CultureInfo.InvariantCulture,
						"{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
						_tcgd2Data[0],
						_tcgd2Data[1],
						_tcgd2Data[2],
						_tcgd2Data[3],
						_tcgd2Data[4],
						_tcgd2Data[5],
						_tcgd2Data[12],	// Red
						_tcgd2Data[13],
						_tcgd2Data[8],	// Green
						_tcgd2Data[9],
						_tcgd2Data[10],
						_tcgd2Data[11],
						_tcgd2Data[6],	// Cyan
						_tcgd2Data[7]
					);
					e.Response = new DataPacket(e.Command.Command, data, _mac);
				}
					break;
				default:
					// Any command without a case above is answered with an Invalid error packet
					// whose value is the text Unknown command.
					e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
					e.Response.SetPacketError(DataPacket.PacketError.Invalid);
					break;
			}

			#endregion

			// The base handler runs only after e.Response is set, so it receives the final reply.
			base.OnCommandReceived(sender, e);
		}

		#endregion Protected Methods 

		#region Implement IROCPProjector 

		/// <summary>
		/// Connects through the base class, and only if IsConnected is then true, restores start-up
		/// settings and takes identity from projectorInfo. ResetDefaults must run first so the MAC,
		/// model, serial and lamp values written after it are not overwritten. Returns whether
		/// the connection came up; when not connected, all earlier state is left as it was.
		/// </summary>
		public override bool Connect(ProjectorInformation projectorInfo)
		{
			base.Connect(projectorInfo);
			if (IsConnected)
			{
				// Initialise all projector state so that it matches a projector from fresh.
				ResetDefaults();
				// The model name is the text of the ModelID enum member, taken after the reset so
				// the reset cannot clear it.
				_mac = projectorInfo.MAC;
				_modelName = projectorInfo.ModelID.ToString();
				_modelID = projectorInfo.ModelID;
				_serialNo = projectorInfo.SerialNo;
				// Pushes status with the shutter off and lamp mode 0 from the reset, and power as
				// it stood before the connect.
				UpdateProjectorStatus(_power, _pictureMute, _lampMode);
				// A new Random per connect, so each connect produces fresh lamp serial numbers.
				Random rand = new Random();
				int serialVal = projectorInfo.LampCount;
				// Fills lamp data for 1, 2 or 4 lamps. Any other count, such as 3, leaves serials
				// and hours as they were before the connect (empty if never set), with starts at 0
				// from the reset.
				switch (serialVal)
				{
					case 1:
						// rand.Next(1111111, 9999999) gives a seven-digit number from 1111111 to
						// 9999998, and Substring keeps its first six digits, so 4821937 yields
						// 482193 after the fixed prefix.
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
				// The 3D firmware and board strings are filled only when Is3DProjector reports
				// true.
				if (Is3DProjector)
				{
					_fwVersion3d = "F 3D";
					_boardID3d = "20 3D";
				}
			}
			return IsConnected;
		}

		#endregion

		#region Implement IOpticProjector

		/// <summary>
		/// Restores start-up values for picture, geometry, 3D, lamp, edge-blend, array and size
		/// settings. String fields become empty only when null, and the gamut tables are allocated
		/// only when null, so their contents persist. Power, network settings, blanking, IR
		/// address, compensation, conditioning, vertical mode, identify, freeze and the warp input,
		/// freeze and overlay flags are left unchanged.
		/// </summary>
		public void ResetDefaults()
		{
			_3dFrameMultiplier = FrameMultiplier3D.X2;
			_formatterPattern = Titan8003D.FormatterPattern.White;
			_blackLevelOffset = Titan8003D.BlackLevelOffset.IRE;
			_digitalColorSpace = Titan8003D.DigitalColorSpace.RGB;
			_digitalRange = Titan8003D.DigitalRange.Full;
			_componentColorSpace = Titan8003D.ComponentColorSpace.RGB;
			_componentMode = Titan8003D.ComponentSyncType.ThreeWire;
			_3dSynchPolarity = Titan8003D.SynchPolarity3D.Positive;
			_displayMode = Titan8003D.Latency.LowLatency;
			_edgeBlendBlending = Titan8003D.EdgeBlendBlending.Off;
			_3dDominance = Titan8003D.Dominance3D.Left;
			_3dFormat = Titan8003D.Format3D.Auto;
			_3dDarkTime = Titan8003D.DarkTime3D.t0us;
			_geometryEngine = DRATEREX.Projector.Warp.GeometryEngine.Off;
			_testPattern = Titan8003D.TestPattern.GreyVBars;
			_colorTemp = Titan8003D.ColorTemp.C5500K;
			_aspectRatio = Titan8003D.AspectRatio.Source;
			_orientation = Titan8003D.Orientation.DesktopFront;
			_dviPort = Titan8003D.DviPort.Digital;
			_overScan = Titan8003D.Overscan.P0;
			_pipInput = Titan8003D.PipInput.Composite1;
			_pipMode = Titan8003D.PipMode.Off;
			_pipSize = Titan8003D.PipSize.Small;
			_pipPosition = Titan8003D.PipPosition.TopLeft;
			_systemConfig = Titan8003D.SystemConfig.PIP;
			_3gsdiStream = Titan8003D.Stream3GSDI.Stream1;
			_gamutTable = Gamut.Peak;
			_ltiLevel = LumaSharpness.Off;
			_ctiLevel = ChromaSharpness.Off;
			_trnrLevel = RecursiveNR.Off;
			_mnrLevel = MosquitoNR.Off;
			// Only null strings become empty; non-null values, including the constructor's version
			// strings, are kept.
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
			// Point.Empty puts every corner and reduced-blending point at 0,0.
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
			// Picture-in-picture offsets reset to 50 rather than 0, matching the constructor.
			_pipHposition = 50;
			_pipVposition = 50;
			_detail = 0;
			_scurvePower = 0;
			_warpSlot = WarpSlot.Off;
			// Temperatures and lamp power return to the same values the constructor sets.
			_inletTemp = 21;
			_dmdTemp = 33;
			_lampPower = 100;
			// Lamp starts go to 0 here; Connect then writes the start counts for 1, 2 or 4 lamps.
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
			// Array size resets to one by one, not zero.
			_arrayWidth = 1;
			_arrayHeight = 1;
			_arrayHSet = 0;
			_arrayVSet = 0;
			_ccsEnabled = false;
			_pictureMute = false;
			_dviBoostEq = false;
			_3dEnable = false;
			// All three DMD flags reset to on, unlike the other flags, which reset to off.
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
			// Aspect lock resets to on and both sizes to 100.
			_sizePosAspectLock = true;
			_horzSize = 100;
			_vertSize = 100;
			// The null checks keep the existing tables, and since the constructor allocates them,
			// their stored values survive every connect.
			if (_mcgdData == null)
			{
				_mcgdData = new float[MCGD_TABLE_SIZE];
			}
			if (_tcgd1Data == null)
			{
				_tcgd1Data = new float[TCGD_TABLE_SIZE];
			}
			if (_tcgd2Data == null)
			{
				_tcgd2Data = new float[TCGD_TABLE_SIZE];
			}
		}

		#endregion Projector Properties

		#region Implement IROCPProjector

		// Host Parameters

		public override bool Is3DProjector
		{
			// Reports a fixed value; Connect checks it before filling the 3D version strings.
			get { return false; }
		}
		/// <summary>
		/// Empty until Connect sets it from the model ID, or whatever the ModelName command last
		/// stored.
		/// </summary>
		public override string ModelName
		{
			get { return _modelName; }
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
			get { return _serialNo; }
		}
		/// <summary>
		/// The setter updates status only when the value actually changes, so setting the same
		/// value twice sends one update.
		/// </summary>
		public override bool Shutter
		{
			get { return _pictureMute; }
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
			get { return _power; }
			// Like Shutter, status is pushed only on a real change.
			set
			{
				if (value != _power)
				{
					_power = value;
					UpdateProjectorStatus(_power, _pictureMute, _lampMode);
				}
			}
		}
		public int LampMode
		{
			get { return _lampMode; }
			// Like Shutter, status is pushed only on a real change.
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
		/// The pass-through properties below read and write the same fields as the command handler,
		/// so a value set here is what the next request for it returns.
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
		/// Lamp serials, hours, starts and stages are read-only here; only commands and Connect
		/// change them.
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
		/// Corner points are read and replaced whole here, while commands change X and Y
		/// separately.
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
		/// Reads and writes the _degammaTable field.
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
		/// Two tables are kept, matching Tcgd1Data and Tcgd2Data.
		/// </summary>
		public int TcgdCount
		{
			get { return 2; }
		}
		/// <summary>
		/// Returns the live table array, not a copy, so writing into it changes what the next
		/// MCGDData request returns.
		/// </summary>
		public float[] McgdData
		{
			get { return _mcgdData; }
		}
		/// <summary>
		/// After a full-length set, this array holds the swapped order: entries 6 and 7 are
		/// exchanged with 12 and 13 relative to what the sender listed.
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
		/// Read-only; the value changes only through its command and through ResetDefaults.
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
		/// The version and board strings are read-only here; the matching commands overwrite them.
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
		/// Maps to the _displayMode field.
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
		/// <summary>
		/// The LtiLevel, CtiLevel, TrnrLevel and MnrLevel properties map to the sharpness and
		/// noise-reduction fields.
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
		/// Stored as bool here, while the command side exchanges it as 1 or 0.
		/// </summary>
		public bool CcsEnabled
		{
			get { return _ccsEnabled; }
			set { _ccsEnabled = value; }
		}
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
		public int IrAddress
		{
			get { return _irAddress; }
			set { _irAddress = value; }
		}
		public Titan8003D.CompensationMode CompensationMode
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
		/// Plain assignments with no format check; setting LanIP also moves ConnectionIP.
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

		#region Implement IWarpProjector

		/// <summary>
		/// Always reports warp as enabled; the setter discards its value.
		/// </summary>
		public bool WarpEnabled
		{
			get
			{
				return true;
			}
			set
			{
				// Ignore this
			}
		}

		/// <summary>
		/// Fixed warp processor type for this model.
		/// </summary>
		public WarpProcessor Processor
		{
			get
			{
				return WarpProcessor.ReonVX;
			}
		}

		public WarpConnectionType ConnectionType
		{
			get
			{
				return WarpConnectionType.TcpIP;
			}
		}

		/// <summary>
		/// The warp connection targets the LAN address, so it follows LanIP changes made by command
		/// or property.
		/// </summary>
		public string ConnectionIP
		{
			get
			{
				return _lanIP;
			}
		}

		/// <summary>
		/// Fixed TCP port; no setting changes it.
		/// </summary>
		public int ConnectionPort
		{
			get
			{
				return 30000;
			}
		}

		/// <summary>
		/// No serial port is used with the TCP connection, so this returns empty and ignores
		/// writes.
		/// </summary>
		public string ComPort
		{
			get
			{
				return string.Empty;
			}
			set
			{
				// Ignore this
			}
		}

		/// <summary>
		/// Fixed true; the overlay state itself is kept in the WarpOverlay flag.
		/// </summary>
		public bool SupportsOverlay
		{
			get
			{
				return true;
			}
		}

		#endregion
	}
}
