/*
 * Simulates a projector head entirely in memory: each private field holds one setting, and
 * OnCommandReceived first stores the value an incoming data packet carries, then builds a reply
 * from the stored field. The public properties expose the same fields, so a value set through a
 * property is what the next query returns, and the reverse. Connect loads identity, MAC and lamp
 * details from a ProjectorInformation after ResetDefaults has restored fixed settings. Power,
 * shutter and lamp mode form a status trio: every path that changes one of them passes all three
 * to UpdateProjectorStatus.
 */
using System;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Insight2KHead
{
	#region ProjectorHost class

	/// <summary>
	/// Nothing is validated or clamped: any integer, enum number or string that a command or setter
	/// supplies is stored as it comes and echoed back unchanged. The class also implements
	/// IGamutData, and its colour tables live in the fixed-size float arrays declared below.
	/// </summary>
	public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData
	{
		#region Constants

		/// <summary>
		/// Number of floats in the colour-space conversion matrix. The CSCMatrix command copies
		/// exactly this many values, and its reply formats all twelve.
		/// </summary>
		private const int CSC_TABLE_SIZE = 12;
		/// <summary>
		/// Length of the MCGD table. Longer incoming lists are cut to eight, and shorter ones
		/// overwrite only the leading entries.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		/// <summary>
		/// Length of each TCGD table. Only a list of exactly fourteen values is reordered before it
		/// is stored, and replies report just the first eight entries.
		/// </summary>
		private const int TCGD_TABLE_SIZE = 14;
		/// <summary>
		/// Values in one TOD record, in the order global, red, green, blue, IR. This matches the
		/// five comma-separated fields of TODSetting and of each preset reply.
		/// </summary>
		private const int TOD_TABLE_SIZE = 5;
		/// <summary>
		/// Number of preset rows in _todData. Row 0 serves TODPreset1 and row 9 serves TODPreset10.
		/// </summary>
		private const int TOD_PRESETS = 10;

		#endregion

		#region Private members

		// Model dependent members
		FrameMultiplier3D _3dFrameMultiplier;
		/// <summary>
		/// Like the other enum fields, this holds whatever integer a command casts into it,
		/// including numbers that no member of the enum names.
		/// </summary>
		FormatterPattern _formatterPattern;
		BlackLevelOffset _blackLevelOffset;
		DigitalColorSpace _digitalColorSpace;
		DigitalRange _digitalRange;
		ComponentColorSpace _componentColorSpace;
		ComponentSyncType _componentMode;
		/// <summary>
		/// Both sync polarities are answered as text. The reply indexes the parameter-value list
		/// with the enum's integer value, so the number must stay within that list's range.
		/// </summary>
		SynchPolarity3D _3dSyncOutPolarity;
		SynchPolarity3D _3dSyncInPolarity;
		/// <summary>
		/// This field backs the Latency command and the Latency property.
		/// </summary>
		Latency _displayMode;
		EdgeBlendBlending _edgeBlendBlending;
		SizePosScope _sizePosScope;
		CompensationMode _compensationMode;
		/// <summary>
		/// Dominance is answered as text from the parameter-value list at this enum's index.
		/// </summary>
		Dominance3D _3dDominance;
		/// <summary>
		/// Format3D is parsed against the parameter-value list and answered from the same list at
		/// this enum's index.
		/// </summary>
		Format3D _3dFormat; // 3dFormat
		bool _3dSyncOutEnable;
		bool _3dSyncInEnable;
		/// <summary>
		/// Holds the dark time exactly as received, with no unit conversion.
		/// </summary>
		int _3dDarkTime;
		global::DRATEREX.Projector.Warp.GeometryEngine _geometryEngine;
		TestPattern _testPattern;
		ColorTemp _colorTemp;
		AspectRatio _aspectRatio;
		Orientation _orientation;
		DviPort _dviPort;
		Overscan _overScan;
		PipInput _pipInput;
		PipMode _pipMode;
		PipSize _pipSize;
		PipPosition _pipPosition;
		SystemConfig _systemConfig;
		Stream3GSDI _3gsdiStream;
		Gamut _gamutTable;
		LumaSharpness _ltiLevel;
		ChromaSharpness _ctiLevel;
		RecursiveNR _trnrLevel;
		MosquitoNR _mnrLevel;
		VerticalMode _verticalMode;

		/// <summary>
		/// Starts empty. Connect replaces it with the text of the model ID, and a ModelName data
		/// packet can overwrite it later.
		/// </summary>
		string _modelName = string.Empty;
		/// <summary>
		/// These identity strings are answered verbatim by the version and board queries. A data
		/// packet for the same command overwrites the stored text, so a later query returns the new
		/// text.
		/// </summary>
		string _swVersion = "Version 49.43 sp6";
		string _fwVersion = "D";
		/// <summary>
		/// _fwVersion3d and _boardID3d start out null. ResetDefaults turns null text into empty
		/// strings, so after Connect the version queries never answer null.
		/// </summary>
		string _fwVersion3d;
		string _romVersion = "3";
		string _lensVersion = "MR_NXP_E09";
		string _boardID = "20";
		string _boardID3d;
		string _seqVersion = "0.01(5120)";
		/// <summary>
		/// Set from ProjectorInformation.SerialNo on Connect. A Serial data packet can replace it.
		/// </summary>
		string _serialNo;
		/// <summary>
		/// Lamp serials, hours and starts are filled by Connect according to the lamp count. Fields
		/// for lamps beyond that count keep what ResetDefaults left in them.
		/// </summary>
		string _lamp1SerialNo;
		string _lamp2SerialNo;
		string _lamp3SerialNo;
		string _lamp4SerialNo;
		string _lamp1Hours;
		string _lamp2Hours;
		string _lamp3Hours;
		string _lamp4Hours;
		/// <summary>
		/// Network settings are stored and echoed as plain strings. Their format is never checked,
		/// and nothing in this class opens a connection with them.
		/// </summary>
		string _controlIP = "192.168.0.102";
		string _controlSubnet = "255.255.255.0";
		string _lanIP = "192.168.0.100";
		string _lanSubnet = "255.255.255.0";
		/// <summary>
		/// Scaler and blanking coordinates are each one comma-separated string, kept and answered
		/// exactly as received. ResetDefaults seeds them only while they are still null.
		/// </summary>
		string _scalerCoords;
		string _videoSoftwareVersion;
		string _videoBoardId;

		string _blankingCoords;
		/// <summary>
		/// Each corner is a Point that commands change one axis at a time. A Corner4ULX packet
		/// rewrites only X and leaves Y as it was.
		/// </summary>
		Point _4cornerUL = Point.Empty;
		Point _4cornerUR = Point.Empty;
		Point _4cornerLL = Point.Empty;
		Point _4cornerLR = Point.Empty;
		/// <summary>
		/// The four BLU corner points are likewise written one axis per command, EdgeBlendBLUX1
		/// through EdgeBlendBLUY4, and ResetDefaults returns them to the origin.
		/// </summary>
		Point _edgeBlendBluReducedTLXY1 = Point.Empty;
		Point _edgeBlendBluReducedTRXY2 = Point.Empty;
		Point _edgeBlendBluReducedBLXY3 = Point.Empty;
		Point _edgeBlendBluReducedBRXY4 = Point.Empty;

		int _3dSynchOffset;
		int _input = 0; // input
		/// <summary>
		/// Lamp mode is the third member of the status trio. Every change to it, by command or by
		/// property, calls UpdateProjectorStatus together with _power and _pictureMute.
		/// </summary>
		int _lampMode;
		int _brightness = 0; // brightness
		int _contrast = 0; // contrast
		/// <summary>
		/// Has no initializer, so it reads 0 until ResetDefaults assigns its default.
		/// </summary>
		int _gamma; // gamma
		int _hue = 0; // hue
		int _saturation = 0; // saturation
		int _sharpness = 0; // sharpness
		int _redLift = 0; // rLift
		int _greenLift = 0; // gLift
		int _blueLift = 0; // bLift
		int _redGain = 0; // rGain
		int _greenGain = 0; // gGain
		int _blueGain = 0; // bGain
		int _horzPosition = 0; // h1_position
		int _vertPosition = 0; // v1_position
		/// <summary>
		/// Read and written as a bool, separately from the coordinate string in _scalerCoords.
		/// </summary>
		bool _scalerEnabled;
		int _horzKeystone = 0; // hKeystone
		int _vertKeystone = 0; // vKeystone
		int _pinBarrel = 0; // pinBarrel
		int _rotation = 0; // rotation
		int _vgaSamples = 0; // vgaSamples
		int _vgaPhase = 0; // vgaPhase
		/// <summary>
		/// The picture-in-picture offsets start at 50, both here and after ResetDefaults.
		/// </summary>
		int _pipHposition = 50; // hPos2
		int _pipVposition = 50; // vPos2
		int _detail = 0; // detail
		int _scurvePower = 0;  // scurve_power
		/// <summary>
		/// Temperatures start at fixed readings. An incoming temperature command replaces them with
		/// the integer written before the first '?' in its text.
		/// </summary>
		int _inletTemp = 21;
		int _dmdTemp = 33;
		/// <summary>
		/// Lamp power starts at 100 and is restored to 100 by ResetDefaults.
		/// </summary>
		int _lampPower = 100;
		/// <summary>
		/// Start counts are zero until Connect fills the counts for the lamps that are present.
		/// </summary>
		int _lamp1Starts;
		int _lamp2Starts;
		int _lamp3Starts;
		int _lamp4Starts;
		/// <summary>
		/// The four edge-blend widths are plain integers, each stored and answered without range
		/// checks.
		/// </summary>
		int _edgeBlendT;
		int _edgeBlendB;
		int _edgeBlendL;
		int _edgeBlendR;
		int _edgeBlendBluT = 0;			// BLUTop
		int _edgeBlendBluTL = 0;			// BLUTopLeft
		int _edgeBlendBluTR = 0;			// BLUTopRight
		int _edgeBlendBluB = 0;			// BLUBottom
		int _edgeBlendBluBL = 0;			// BLUBottomLeft
		int _edgeBlendBluBR = 0;			// BLUBottomRight
		int _edgeBlendBluUnblended = 0;	// BLUUnblended
		int _edgeBlendBluML = 0;			// BLUMiddleLeft
		int _edgeBlendBluMR = 0;			// BLUMiddleRight
		/// <summary>
		/// The array layout starts as one tile by one, at horizontal and vertical position zero.
		/// </summary>
		int _arrayWidth = 1;
		int _arrayHeight = 1;
		int _arrayHSet = 0;
		int _arrayVSet = 0;
		/// <summary>
		/// _horzSize and _vertSize default to 0 here but become 100 after ResetDefaults.
		/// </summary>
		int _horzSize;
		int _vertSize;
		/// <summary>
		/// The blanking edges are never touched by ResetDefaults, so they keep their values across
		/// a reconnect.
		/// </summary>
		int _blankingT;
		int _blankingB;
		int _blankingL;
		int _blankingR;
		int _irAddress;
		int _compensation;
		/// <summary>
		/// These are the current TOD values. TODSetting replaces all five at once, and each
		/// TODPreset command copies them into its own row of _todData.
		/// </summary>
		int _todGlobal;
		int _todRed;
		int _todGreen;
		int _todBlue;
		int _todIR;
		/// <summary>
		/// Power starts off and is changed only by a Power data packet or the Power setter.
		/// ResetDefaults leaves it alone.
		/// </summary>
		bool _power = false;
		bool _ccsEnabled = false;
		bool _pictureMute = false; // The Insight model doesn't provide a shutter function (but assuming it's there)
		bool _dviBoostEq = false;
		bool _3dEnable;
		bool _redDMD;
		bool _greenDMD;
		bool _blueDMD;
		bool _identify;
		bool _freeze;
		/// <summary>
		/// Segmentation starts off, and ResetDefaults turns it off again.
		/// </summary>
		bool _segmentation = false;
		bool _sizeposEnable;
		bool _sizePosAspectLock;
		bool _enableBlanking;
		bool _conditioning;
		bool _controlDHCP;
		bool _lanDHCP;

		/// <summary>
		/// Lamp stages start at the enum's zero value until ResetDefaults sets them to Off.
		/// </summary>
		LampStage _lamp1Stage;
		LampStage _lamp2Stage;
		LampStage _lamp3Stage;
		LampStage _lamp4Stage;

		/// <summary>
		/// The gamut tables are allocated once and are replaced only if they are null. Their
		/// contents therefore survive ResetDefaults, and array references handed out by the
		/// properties stay valid.
		/// </summary>
		float[] _cscMatrix = new float[CSC_TABLE_SIZE];
		float[] _mcgdData = new float[MCGD_TABLE_SIZE];
		float[] _tcgd1Data = new float[TCGD_TABLE_SIZE];
		float[] _tcgd2Data = new float[TCGD_TABLE_SIZE];

		/// <summary>
		/// Indexed as [preset, field]. Rows 0 to 9 match TODPreset1 to TODPreset10, and columns
		/// follow the global, red, green, blue, IR order.
		/// </summary>
		int[,] _todData = new int[TOD_PRESETS, TOD_TABLE_SIZE];

		/// <summary>
		/// Stays at its default value until Connect copies the model ID from ProjectorInformation.
		/// </summary>
		ModelType _modelID;
		/// <summary>
		/// Every DataPacket built here carries this MAC. It is null until the first successful
		/// Connect, so replies sent before then carry null.
		/// </summary>
		string _mac;

		#endregion

		#region Constructor

		/// <summary>
		/// Repeats the field initializers for the identity text, network strings, temperatures,
		/// array size and picture-in-picture offsets. Every other field keeps its language default
		/// (zero, false, null or a zero-valued enum) until Connect calls ResetDefaults.
		/// </summary>
		public ProjectorHost()
		{
			// Initialize the objects to something reasonable...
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

			// Power is set explicitly so that a new host always starts switched off.
			_power = false;
		}

		#endregion

		#region Protected methods
		/// <summary>
		/// Handles one command in two passes. If the command is a data packet, the first switch
		/// stores its value; the second switch always builds e.Response from the stored field. A
		/// set is therefore answered with the value just written, and a query with the current
		/// value. A command with no reply case gets an "Unknown command" packet marked invalid.
		/// </summary>
		protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
		{
			#region Store command value sent to us
			// Only data packets carry a value to store. Queries skip this block and go straight to
			// the reply switch.
			if (e.Command.IsDataPacket) {
				// Each case picks the Get method that matches the field type. A value that cannot
				// be read that way fails inside the DataPacket getters before anything is stored.
				switch (e.Command.Command) {
					case ProjectorCommand.Shutter:
						_pictureMute = e.Command.GetBoolValue();
						// Shutter, Power and LampMode each pass the full trio, so the status
						// update always sees all three current values, whichever one changed.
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
						_gamma = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Hue:
						_hue = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Saturation:
						_saturation = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlackLevelOffset:
						// Integer enums are cast directly. A number that no member names, such as
						// 99, is stored as-is and echoed back as 99.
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
					case ProjectorCommand.ScalerEnabled:
						_scalerEnabled = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.ScalerCoordinates:
						// The coordinates arrive as one string and are kept without being split or
						// parsed.
						_scalerCoords = e.Command.GetStringValue();
						break;
					case ProjectorCommand.BlankingCoordinates:
						_blankingCoords = e.Command.GetStringValue();
						break;
					case ProjectorCommand.GeometryEngine:
						_geometryEngine = (global::DRATEREX.Projector.Warp.GeometryEngine)e.Command.GetIntegerValue();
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
						// Because Point is a struct field, only this axis is assigned in place,
						// and the other axis keeps its earlier value.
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
					case ProjectorCommand.Enable3D:
						_3dEnable = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.Format3D:
						// Parsed against the parameter-value list, the same list the reply later
						// indexes with this enum.
						_3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
						break;
					case ProjectorCommand.FrameMultiplier3D:
						_3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DarkTime3D:
						_3dDarkTime = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SynchOffset3D:
						_3dSynchOffset = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SyncOutEnabled3D:
						_3dSyncOutEnable = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.SyncOutPolarity3D:
						// Sync-out polarity is parsed against the parameter-value list and
						// answered from that same list.
						_3dSyncOutPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D));
						break;
					case ProjectorCommand.SyncInEnabled3D:
						_3dSyncInEnable = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.SyncInPolarity3D:
						_3dSyncInPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D));
						break;
					case ProjectorCommand.Dominance3D:
						// Dominance is parsed against the parameter-value list, the same list the
						// reply indexes with this enum value.
						_3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
						break;
					case ProjectorCommand.LampPower:
						_lampPower = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp1Hours:
						// Lamp hours are kept as text, while lamp starts below are integers.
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
						// Lamp serials received here replace the random ones Connect generated.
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
						// Version and board strings received here are what the next identity query
						// returns.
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
						// Each DMD flag is stored independently. ResetDefaults sets all three back
						// to true.
						_redDMD = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.GreenDmd:
						_greenDMD = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.BlueDmd:
						_blueDMD = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.CSCMatrix:
						// Copies exactly CSC_TABLE_SIZE values. The list must hold at least twelve
						// or Array.Copy throws before anything is copied; values beyond twelve are
						// ignored.
						Array.Copy(e.Command.GetFloatValues(','), _cscMatrix, CSC_TABLE_SIZE);
						break;
					case ProjectorCommand.TODSetting: {
							// Expects at least five values in global, red, green, blue, IR order.
							// A shorter list throws on indexing after the earlier fields have
							// already been written; for example, three values update global, red
							// and green, then fail.
							int[] todVal = e.Command.GetIntegerValues(',');
							_todGlobal = todVal[0];
							_todRed = todVal[1];
							_todGreen = todVal[2];
							_todBlue = todVal[3];
							_todIR = todVal[4];
							break;
						}
					case ProjectorCommand.MCGDData: {
							float[] vals = e.Command.GetFloatValues(',');
							// Math.Min keeps the copy within both arrays. Ten values store the
							// first eight; three values overwrite entries 0 to 2 and leave 3 to 7
							// unchanged.
							Array.Copy(vals, _mcgdData, Math.Min(vals.Length, MCGD_TABLE_SIZE));
							break;
						}
					case ProjectorCommand.TCGD1Data: {
							float[] vals = e.Command.GetFloatValues(',');
							// Only a full fourteen-value list is reordered. Entries 6 and 7 trade
							// places with 12 and 13, so incoming a0 to a13 are stored as a0 to a5,
							// a12, a13, a8 to a11, a6, a7.
							if (vals.Length == TCGD_TABLE_SIZE)
							{
								float tmp;
								tmp = vals[12];
								vals[12] = vals[6];
								vals[6] = tmp;
								tmp = vals[13];
								vals[13] = vals[7];
								vals[7] = tmp;
							}
							// Shorter lists are copied unreordered into the leading entries, and
							// longer lists are cut at fourteen.
							Array.Copy(vals, _tcgd1Data, Math.Min(vals.Length, TCGD_TABLE_SIZE));
							break;
						}
					case ProjectorCommand.TCGD2Data: {
							float[] vals = e.Command.GetFloatValues(',');
							// Applies the same swap of entries 6 and 7 with 12 and 13, but only
							// when exactly fourteen values arrive.
							if (vals.Length == TCGD_TABLE_SIZE)
							{
								float tmp;
								tmp = vals[12];
								vals[12] = vals[6];
								vals[6] = tmp;
								tmp = vals[13];
								vals[13] = vals[7];
								vals[7] = tmp;
							}
							// Uses the same length rule as TCGD1Data: up to fourteen values are
							// copied, and the rest of the table is left as it was.
							Array.Copy(vals, _tcgd2Data, Math.Min(vals.Length, TCGD_TABLE_SIZE));
							break;
						}
					case ProjectorCommand.Gamut:
						_gamutTable = (Gamut)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.FormatterPattern:
						_formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
						// FormatterPattern is parsed as text but answered below as its integer
						// value.
						break;
					case ProjectorCommand.Indentify:
						_identify = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.Freeze:
						_freeze = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.InLetTemp:
						string inletTempCommand = e.Command.GetStringValue();
						// Stores the integer before the first '?', so "25?" stores 25. Text with
						// no '?' is parsed whole; a non-integer prefix makes int.Parse throw.
						_inletTemp = int.Parse(inletTempCommand.Split('?')[0]);
						break;
					case ProjectorCommand.DMDTemp:
						string dmdTempCommand = e.Command.GetStringValue();
						// Parsed exactly like the inlet temperature, including the exception on
						// a non-integer prefix.
						_dmdTemp = int.Parse(dmdTempCommand.Split('?')[0]);
						break;
					case ProjectorCommand.EdgeBlendLeft:
						// Edge-blend widths are independent integers. Setting one never changes
						// the others.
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
						// Writes only X of the first BLU corner point, and the matching Y command
						// writes only Y.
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
						// Blending mode is cast from an integer and answered as that integer.
						_edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Segmentation:
						_segmentation = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.ArrayHeight:
						// Array height and width are stored without checking them against the
						// horizontal and vertical positions.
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
						// The picture-in-picture offsets are plain integers, separate from the
						// PipPosition enum.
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
						// Only the integer 1 turns CCS on. Any other value, including 2 or -1,
						// stores false.
						_ccsEnabled = e.Command.GetIntegerValue() == 1;
						break;
					case ProjectorCommand.Latency:
						_displayMode = (Latency)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SCurvePower:
						_scurvePower = e.Command.GetIntegerValue();  // scurve_power
						break;
					case ProjectorCommand.Lamp1Status:
						// Lamp stages can only be changed by these commands, because the
						// Lamp1Stage to Lamp4Stage properties have no setters.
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
						// The scope arrives as text and is parsed against the list the reply uses.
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
						// The compensation mode is also answered as text indexed by this enum, so
						// the same range rule applies.
						_compensationMode = (CompensationMode)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Compensation:
						_compensation = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Conditioning:
						_conditioning = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.VerticalMode:
						// Parsed against the command's value list, which is the same list the
						// reply indexes.
						_verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
						break;
					case ProjectorCommand.LanIP:
						// Network strings replace the stored values as received, with no address
						// or mask validation.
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
					case ProjectorCommand.VideoSoftwareVersion:
						_videoSoftwareVersion = e.Command.GetStringValue();
						break;
					case ProjectorCommand.VideoBoardId:
						_videoBoardId = e.Command.GetStringValue();
						break;
					// Commands not listed store nothing. The reply switch decides whether they are
					// answered or rejected.
					default:
						break;
				}
			}
			#endregion

			#region Send back dummy response (this emulates the projector did respond...)
			// Runs for every command, data packet or not, so each reply reflects the state after
			// the store pass.
			switch (e.Command.Command) {
				case ProjectorCommand.Input:
					e.Response = new DataPacket(e.Command.Command, _input, _mac);
					break;
				case ProjectorCommand.TestPattern:
					// Enums are sent back as their integer value, not as text.
					e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
					break;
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
				case ProjectorCommand.ScalerEnabled:
					// Boolean settings are handed to DataPacket as bool.
					e.Response = new DataPacket(e.Command.Command, _scalerEnabled, _mac);
					break;
				case ProjectorCommand.ScalerCoordinates:
					// Replies with the stored coordinate string, which stays null if nothing set
					// it and ResetDefaults has not run.
					e.Response = new DataPacket(e.Command.Command, _scalerCoords, _mac);
					break;
				case ProjectorCommand.BlankingCoordinates:
					e.Response = new DataPacket(e.Command.Command, _blankingCoords, _mac);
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
				case ProjectorCommand.Enable3D:
					e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
					break;
				case ProjectorCommand.Format3D:
					string[] format3D = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
					// Returns the text at the enum's index in the parameter-value list. An enum
					// value beyond the list's end throws IndexOutOfRangeException here.
					e.Response = new DataPacket(e.Command.Command, format3D[(int)_3dFormat], _mac);
					break;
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
				case ProjectorCommand.SyncOutPolarity3D:
					string[] syncOutPolarity3D = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D);
					// Both polarity replies index the parameter-value list with the stored enum,
					// so an out-of-range value throws rather than replying.
					e.Response = new DataPacket(e.Command.Command, syncOutPolarity3D[(int)_3dSyncOutPolarity], _mac);
					break;
				case ProjectorCommand.SyncInEnabled3D:
					e.Response = new DataPacket(e.Command.Command, _3dSyncInEnable, _mac);
					break;
				case ProjectorCommand.SyncInPolarity3D:
					string[] syncInPolarity3D = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D);
					e.Response = new DataPacket(e.Command.Command, syncInPolarity3D[(int)_3dSyncInPolarity], _mac);
					break;
				case ProjectorCommand.Dominance3D:
					string[] dominance3D = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
					e.Response = new DataPacket(e.Command.Command, dominance3D[(int)_3dDominance], _mac);
					break;
				case ProjectorCommand.LampMode:
					e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
					// A LampMode query, not only a set, sends the trio again, so the status is
					// refreshed on every poll.
					UpdateProjectorStatus(_power, _pictureMute, _lampMode); // a bit rude, but convenient...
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
					// The shutter state is the stored mute flag, the same field the Shutter
					// property reads and writes.
					e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
					break;
				case ProjectorCommand.Power:
					// Power is answered as the lowercase text "true" or "false" rather than as a
					// bool.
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
					// Lamp serials are answered as text. Fields for lamps that Connect did not
					// fill hold empty strings.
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
					// Temperatures go back as plain integers, without the '?' that the incoming
					// text carried.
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
					// Each BLU point is reported one axis at a time, mirroring how it is set.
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
					// Sent back as 1 or 0, the same encoding the store pass accepts.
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
					string[] sizeposScope = ProjectorParameters.GetCommandValues(e.Command.Command);
					// Answered as text from the command's value list, indexed by the stored enum.
					e.Response = new DataPacket(e.Command.Command, sizeposScope[(int)_sizePosScope], _mac);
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
					string[] compensationMode = ProjectorParameters.GetCommandValues(e.Command.Command);
					// The compensation mode is answered as text indexed by the enum. A value
					// beyond the list throws here.
					e.Response = new DataPacket(e.Command.Command, compensationMode[(int)_compensationMode], _mac);
					break;
				case ProjectorCommand.Compensation:
					e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
					break;
				case ProjectorCommand.Conditioning:
					e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
					break;
				case ProjectorCommand.VerticalMode:
					string[] verticalModes = ProjectorParameters.GetCommandValues(e.Command.Command);
					// The vertical mode is answered from the same list that parsed it, so a value
					// that was parsed round-trips to the same text.
					e.Response = new DataPacket(e.Command.Command, verticalModes[(int)_verticalMode], _mac);
					break;
				case ProjectorCommand.Lamp1Status:
					// Lamp stages go back as their integer value.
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
					// Network values are echoed exactly as last stored.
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
				case ProjectorCommand.TODSetting: {
						// Formats the five current TOD values with G, so 10, 20, 30, 40, 5 become
						// "10,20,30,40,5".
						string todVal = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todGlobal, _todRed, _todGreen, _todBlue, _todIR);
						e.Response = new DataPacket(e.Command.Command, todVal, _mac);
						break;
					}
				case ProjectorCommand.TODPreset1: {
						// Every TODPreset command, whether query or set, first copies the current
						// TOD values into its row. After TODSetting "1,2,3,4,5", reading preset 1
						// returns "1,2,3,4,5".
						_todData[0, 0] = _todGlobal;
						_todData[0, 1] = _todRed;
						_todData[0, 2] = _todGreen;
						_todData[0, 3] = _todBlue;
						_todData[0, 4] = _todIR;
						// Queries get the row as five comma-separated integers. Other TODPreset
						// packets get a bare acknowledgement.
						if (e.Command.IsGetData) {
							string todVal = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[0, 0], _todData[0, 1], _todData[0, 2], _todData[0, 3], _todData[0, 4]);
							e.Response = new DataPacket(e.Command.Command, todVal, _mac);
						} else {
							e.Response = new DataPacket(e.Command.Command, _mac);
						}
						break;
					}
				case ProjectorCommand.TODPreset2: {
						// Uses the same copy-then-answer pattern on row 1 of _todData.
						_todData[1, 0] = _todGlobal;
						_todData[1, 1] = _todRed;
						_todData[1, 2] = _todGreen;
						_todData[1, 3] = _todBlue;
						_todData[1, 4] = _todIR;
						if (e.Command.IsGetData) {
							string todVal = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[1, 0], _todData[1, 1], _todData[1, 2], _todData[1, 3], _todData[1, 4]);
							e.Response = new DataPacket(e.Command.Command, todVal, _mac);
						} else {
							e.Response = new DataPacket(e.Command.Command, _mac);
						}
						break;
					}
				case ProjectorCommand.TODPreset3: {
						// Uses the same pattern on row 2.
						_todData[2, 0] = _todGlobal;
						_todData[2, 1] = _todRed;
						_todData[2, 2] = _todGreen;
						_todData[2, 3] = _todBlue;
						_todData[2, 4] = _todIR;
						if (e.Command.IsGetData) {
							string todVal = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[2, 0], _todData[2, 1], _todData[2, 2], _todData[2, 3], _todData[2, 4]);
							e.Response = new DataPacket(e.Command.Command, todVal, _mac);
						} else {
							e.Response = new DataPacket(e.Command.Command, _mac);
						}
						break;
					}
				case ProjectorCommand.TODPreset4: {
						// Uses the same pattern on row 3.
						_todData[3, 0] = _todGlobal;
						_todData[3, 1] = _todRed;
						_todData[3, 2] = _todGreen;
						_todData[3, 3] = _todBlue;
						_todData[3, 4] = _todIR;
						if (e.Command.IsGetData) {
							string todVal = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[3, 0], _todData[3, 1], _todData[3, 2], _todData[3, 3], _todData[3, 4]);
							e.Response = new DataPacket(e.Command.Command, todVal, _mac);
						} else {
							e.Response = new DataPacket(e.Command.Command, _mac);
						}
						break;
					}
				case ProjectorCommand.TODPreset5: {
						// Uses the same pattern on row 4.
						_todData[4, 0] = _todGlobal;
						_todData[4, 1] = _todRed;
						_todData[4, 2] = _todGreen;
						_todData[4, 3] = _todBlue;
						_todData[4, 4] = _todIR;
						if (e.Command.IsGetData) {
							string todVal = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[4, 0], _todData[4, 1], _todData[4, 2], _todData[4, 3], _todData[4, 4]);
							e.Response = new DataPacket(e.Command.Command, todVal, _mac);
						} else {
							e.Response = new DataPacket(e.Command.Command, _mac);
						}
						break;
					}
				case ProjectorCommand.TODPreset6:
					// Uses the same pattern on row 5. The cases from here on have no braces, so
					// their todVal locals share the switch scope but are declared in separate if
					// blocks.
					_todData[5, 0] = _todGlobal;
					_todData[5, 1] = _todRed;
					_todData[5, 2] = _todGreen;
					_todData[5, 3] = _todBlue;
					_todData[5, 4] = _todIR;
					if (e.Command.IsGetData) {
						string todVal = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[5, 0], _todData[5, 1], _todData[5, 2], _todData[5, 3], _todData[5, 4]);
						e.Response = new DataPacket(e.Command.Command, todVal, _mac);
					} else {
						e.Response = new DataPacket(e.Command.Command, _mac);
					}
					break;
				case ProjectorCommand.TODPreset7:
					// Uses the same pattern on row 6.
					_todData[6, 0] = _todGlobal;
					_todData[6, 1] = _todRed;
					_todData[6, 2] = _todGreen;
					_todData[6, 3] = _todBlue;
					_todData[6, 4] = _todIR;
					if (e.Command.IsGetData) {
						string todVal = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[6, 0], _todData[6, 1], _todData[6, 2], _todData[6, 3], _todData[6, 4]);
						e.Response = new DataPacket(e.Command.Command, todVal, _mac);
					} else {
						e.Response = new DataPacket(e.Command.Command, _mac);
					}
					break;
				case ProjectorCommand.TODPreset8:
					// Uses the same pattern on row 7.
					_todData[7, 0] = _todGlobal;
					_todData[7, 1] = _todRed;
					_todData[7, 2] = _todGreen;
					_todData[7, 3] = _todBlue;
					_todData[7, 4] = _todIR;
					if (e.Command.IsGetData) {
						string todVal = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[7, 0], _todData[7, 1], _todData[7, 2], _todData[7, 3], _todData[7, 4]);
						e.Response = new DataPacket(e.Command.Command, todVal, _mac);
					} else {
						e.Response = new DataPacket(e.Command.Command, _mac);
					}
					break;
				case ProjectorCommand.TODPreset9:
					// Uses the same pattern on row 8.
					_todData[8, 0] = _todGlobal;
					_todData[8, 1] = _todRed;
					_todData[8, 2] = _todGreen;
					_todData[8, 3] = _todBlue;
					_todData[8, 4] = _todIR;
					if (e.Command.IsGetData) {
						string todVal = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[8, 0], _todData[8, 1], _todData[8, 2], _todData[8, 3], _todData[8, 4]);
						e.Response = new DataPacket(e.Command.Command, todVal, _mac);
					} else {
						e.Response = new DataPacket(e.Command.Command, _mac);
					}
					break;
				case ProjectorCommand.TODPreset10:
					// Uses the same pattern on row 9, the last row TOD_PRESETS allows.
					_todData[9, 0] = _todGlobal;
					_todData[9, 1] = _todRed;
					_todData[9, 2] = _todGreen;
					_todData[9, 3] = _todBlue;
					_todData[9, 4] = _todIR;
					if (e.Command.IsGetData) {
						string todVal = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[9, 0], _todData[9, 1], _todData[9, 2], _todData[9, 3], _todData[9, 4]);
						e.Response = new DataPacket(e.Command.Command, todVal, _mac);
					} else {
						e.Response = new DataPacket(e.Command.Command, _mac);
					}
					break;
				case ProjectorCommand.UserData:
					// UserData is echoed back with the incoming value, and nothing is stored.
					e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
					break;
				case ProjectorCommand.CSCMatrix: {
						// Reports all twelve matrix entries with four decimal places each, in
						// stored order.
						string cscVal = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9:F4},{10:F4},{11:F4}",
							_cscMatrix[0], _cscMatrix[1], _cscMatrix[2], _cscMatrix[3],
							_cscMatrix[4], _cscMatrix[5], _cscMatrix[6], _cscMatrix[7],
							_cscMatrix[8], _cscMatrix[9], _cscMatrix[10], _cscMatrix[11]);
						e.Response = new DataPacket(e.Command.Command, cscVal, _mac);
						break;
					}
				case ProjectorCommand.MCGDData: {
						// Reports the eight MCGD entries with three decimal places each.
						string mcgdVal = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
							_mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3],
							_mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
						e.Response = new DataPacket(e.Command.Command, mcgdVal, _mac);
						break;
					}
				case ProjectorCommand.TCGD1Data: {
						// Reports only entries 0 to 7. After a fourteen-value store, entries 6 and
						// 7 hold the values that arrived at positions 12 and 13.
						string tcgdVal = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
							_tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3],
							_tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
						e.Response = new DataPacket(e.Command.Command, tcgdVal, _mac);
						break;
					}
				case ProjectorCommand.TCGD2Data: {
						// Reports the second table the same way, including the same effect of the
						// swap on entries 6 and 7.
						string tcgdVal = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
							_tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3],
							_tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
						e.Response = new DataPacket(e.Command.Command, tcgdVal, _mac);
						break;
					}
				case ProjectorCommand.VideoSoftwareVersion:
					// The video identity strings are seeded by ResetDefaults only while they are
					// null.
					e.Response = new DataPacket(e.Command.Command, _videoSoftwareVersion, _mac);
					break;
				case ProjectorCommand.VideoBoardId:
					e.Response = new DataPacket(e.Command.Command, _videoBoardId, _mac);
					break;
				// Simple commands that simply gets an ACK back...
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
				case ProjectorCommand.LensCenter:
				case ProjectorCommand.CalibrateZoom:
				case ProjectorCommand.CalibrateFocus:
				case ProjectorCommand.LensSave:
				case ProjectorCommand.LensRecall:
				case ProjectorCommand.AutoVGA:
				case ProjectorCommand.FactoryReset:
					// Lens, nudge, calibration, auto-VGA and reset actions keep no state. They get
					// an acknowledgement carrying only the command and the MAC.
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				default:
					// Any command not handled above, including one that the first pass stored but
					// that has no reply case, is answered with this text and flagged invalid.
					e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
					e.Response.SetPacketError(DataPacket.PacketError.Invalid);
					break;
			}
			#endregion

			// Called last, after e.Response is filled, so the base handler works with the finished
			// reply.
			base.OnCommandReceived(sender, e);
		}
		#endregion

		#region Public methods

		/// <summary>
		/// Lets the base host connect. Only when IsConnected is then true, it resets every setting
		/// and loads identity and lamp details for the given projector. It returns whether the
		/// connection was made.
		/// </summary>
		public override bool Connect(ProjectorInformation projectorInfo)
		{
			base.Connect(projectorInfo);

			if (IsConnected) {
				// Runs before the identity and lamp values are written, because it zeroes the lamp
				// start counts and would otherwise undo them.
				ResetDefaults();

				// From here on, every reply carries this MAC.
				_mac = projectorInfo.MAC;
				// The model name becomes the enum text of the model ID.
				_modelName = projectorInfo.ModelID.ToString();
				_modelID = projectorInfo.ModelID;
				_serialNo = projectorInfo.SerialNo;

				// Publishes the trio after the reset. ResetDefaults cleared mute and lamp mode but
				// left _power as it was.
				UpdateProjectorStatus(_power, _pictureMute, _lampMode);

				// A new Random is created per connect, and its default constructor seeds it from
				// the clock.
				var rnd = new Random();
				// Lamp counts other than 1, 2 and 4 set nothing here. Those lamp fields keep start
				// count 0 and whatever text ResetDefaults left.
				switch (projectorInfo.LampCount) {
					case 1:
						// A serial is a prefix plus the first six digits of a seven-digit random
						// number, so 4827361 gives "WXG1482736". Hours and starts are fixed per
						// lamp count.
						_lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
						_lamp1Hours = "10";
						_lamp1Starts = 11;
						break;
					case 2:
						_lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
						// Each lamp draws its own random number, so serials usually differ between
						// lamps.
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
						// Start counts 41 to 44 identify the lamp index in four-lamp mode.
						_lamp1Starts = 41;
						_lamp2Starts = 42;
						_lamp3Starts = 43;
						_lamp4Starts = 44;
						break;
				}

				if (Is3DProjector) {
					_fwVersion3d = "F 3D";
					_boardID3d = "20 3D";
				}
			}

			return IsConnected;
		}

		/// <summary>
		/// Restores picture, geometry, 3D, edge-blend, size and lamp-stage settings to fixed
		/// defaults. Text fields and gamut arrays are replaced only when null, so identity strings
		/// and table contents survive. _power, network settings, TOD values, blanking edges, IR
		/// address and compensation are left untouched.
		/// </summary>
		public void ResetDefaults()
		{
			// Enum defaults are assigned explicitly, because the zero value of each enum is not
			// necessarily the one wanted.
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
			_edgeBlendBlending =  EdgeBlendBlending.Off;
			_3dDominance = Dominance3D.Left;
			_3dFormat = Format3D.Auto;
			_3dDarkTime = 0;
			_geometryEngine = global::DRATEREX.Projector.Warp.GeometryEngine.Off;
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
			_ctiLevel =ChromaSharpness.Off;
			_trnrLevel = RecursiveNR.Off;
			_mnrLevel = MosquitoNR.Off;

			// Null text becomes empty, so no identity reply carries a null string after a reset.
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

			// The coordinate strings get a default only if nothing has set them yet.
			if (_scalerCoords == null)
				_scalerCoords = "0,0,4095,2159";

			// The video identity strings are likewise seeded only while they are null.
			if (_videoSoftwareVersion == null)
				_videoSoftwareVersion = "DEV30.00(1)+";

			if (_videoBoardId == null)
				_videoBoardId = "ICP60 Rev D (2B)";

			if (_blankingCoords == null)
				_blankingCoords = "0,0,4095,2159";

			// Corner and BLU points return to the origin.
			_4cornerUL = Point.Empty;
			_4cornerUR = Point.Empty;
			_4cornerLL = Point.Empty;
			_4cornerLR = Point.Empty;
			_edgeBlendBluReducedTLXY1 = Point.Empty;
			_edgeBlendBluReducedTRXY2 = Point.Empty;
			_edgeBlendBluReducedBLXY3 = Point.Empty;
			_edgeBlendBluReducedBRXY4 = Point.Empty;

			// Picture controls return to zero.
			_input = 0; // input
			_lampMode = 0;
			_3dSynchOffset = 0;
			_brightness = 0; // brightness
			_contrast = 0; // contrast
			_gamma = TOD_PRESETS; // gamma
			_hue = 0; // hue
			_saturation = 0; // saturation
			_sharpness = 0; // sharpness
			_redLift = 0; // rLift
			_greenLift = 0; // gLift
			_blueLift = 0; // bLift
			_redGain = 0; // rGain
			_greenGain = 0; // gGain
			_blueGain = 0; // bGain
			_horzPosition = 0; // h1_position
			_vertPosition = 0; // v1_position
			_horzKeystone = 0; // hKeystone
			_vertKeystone = 0; // vKeystone
			_pinBarrel = 0; // pinBarrel
			_rotation = 0; // rotation
			_vgaSamples = 0; // vgaSamples
			_vgaPhase = 0; // vgaPhase
			// The picture-in-picture offsets return to 50, matching the field initializers.
			_pipHposition = 50; // hPos2
			_pipVposition = 50; // vPos2
			_detail = 0; // detail
			_scurvePower = 0;  // scurve_power
			// Temperatures and lamp power return to the same readings the constructor set.
			_inletTemp = 21;
			_dmdTemp = 33;
			_lampPower = 100;
			// Lamp start counts return to 0. Connect sets them again for the lamps that are
			// present.
			_lamp1Starts = 0;
			_lamp2Starts = 0;
			_lamp3Starts = 0;
			_lamp4Starts = 0;
			// Edge-blend widths and BLU levels all return to 0.
			_edgeBlendT = 0;
			_edgeBlendB = 0;
			_edgeBlendL = 0;
			_edgeBlendR = 0;
			_edgeBlendBluT = 0;			// BLUTop
			_edgeBlendBluTL = 0;			// BLUTopLeft
			_edgeBlendBluTR = 0;			// BLUTopRight
			_edgeBlendBluB = 0;			// BLUBottom
			_edgeBlendBluBL = 0;			// BLUBottomLeft
			_edgeBlendBluBR = 0;			// BLUBottomRight
			_edgeBlendBluUnblended = 0;	// BLUUnblended
			_edgeBlendBluML = 0;			// BLUMiddleLeft
			_edgeBlendBluMR = 0;			// BLUMiddleRight
			// Array layout returns to a single tile at position zero.
			_arrayWidth = 1;
			_arrayHeight = 1;
			_arrayHSet = 0;
			_arrayVSet = 0;
			_ccsEnabled = false;
			// Mute returns to false. Connect then publishes it through the status trio.
			_pictureMute = false;
			_dviBoostEq = false;
			_3dEnable = false;
			// All three DMDs are enabled after a reset.
			_redDMD = true;
			_greenDMD = true;
			_blueDMD = true;
			_segmentation = false;
			_scalerEnabled = false;
			// All lamp stages return to Off, whatever the lamp count.
			_lamp1Stage = LampStage.Off;
			_lamp2Stage = LampStage.Off;
			_lamp3Stage = LampStage.Off;
			_lamp4Stage = LampStage.Off;
			_sizeposEnable = false;
			_sizePosScope = SizePosScope.Global;
			// Aspect lock turns on and both sizes return to 100.
			_sizePosAspectLock = true;
			_horzSize = 100;
			_vertSize = 100;

			// The arrays are created only if missing. Existing contents are kept, not zeroed.
			if (_cscMatrix == null) {
				_cscMatrix = new float[CSC_TABLE_SIZE];
			}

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

		#endregion

		#region Public properties

		/// <summary>
		/// Always false for this host.
		/// </summary>
		public override bool Is3DProjector {
			get { return false; }
		}

		/// <summary>
		/// Returns the name that Connect derived from the model ID, or a name set later by a
		/// ModelName command.
		/// </summary>
		public override string ModelName {
			get { return _modelName; }
		}

		public override ModelType ModelID {
			get { return _modelID; }
		}

		public override string SerialNo {
			get { return _serialNo; }
		}

		public override bool Shutter {
			get { return _pictureMute; }
			// The setter acts only on a change. Assigning the current value does not call
			// UpdateProjectorStatus.
			set {
				// The Insight model doesn't provide a shutter function (but assuming it's there)

				if (value != _pictureMute)
				{
					_pictureMute = value;
					UpdateProjectorStatus(_power, _pictureMute, _lampMode);
				}
			}
		}

		public override bool Power {
			get { return _power; }
			// Like Shutter, this publishes the trio only when the value actually changes.
			set {
				if (value != _power) {
					_power = value;
					UpdateProjectorStatus(_power, _pictureMute, _lampMode);
				}
			}
		}

		#region Device specific attributes

		/// <summary>
		/// LampMode exists only on this host but feeds the same status trio whenever it changes.
		/// </summary>
		public int LampMode {
			get { return _lampMode; }
			set {
				if (value != _lampMode) {
					_lampMode = value;
					UpdateProjectorStatus(_power, _pictureMute, _lampMode);
				}
			}
		}

		public FrameMultiplier3D FrameMult1iplier3D {
			get { return _3dFrameMultiplier; }
			set { _3dFrameMultiplier = value; }
		}

		public int SynchOffset3D {
			get { return _3dSynchOffset; }
			set { _3dSynchOffset = value; }
		}

		public FormatterPattern FormatterPattern {
			get { return _formatterPattern; }
			set { _formatterPattern = value; }
		}

		public BlackLevelOffset BlackLevelOffset {
			get { return _blackLevelOffset; }
			set { _blackLevelOffset = value; }
		}

		public DigitalColorSpace DigitalColorSpace {
			get { return _digitalColorSpace; }
			set { _digitalColorSpace = value; }
		}

		public DigitalRange DigitalRange {
			get { return _digitalRange; }
			set { _digitalRange = value; }
		}

		public ComponentColorSpace ComponentColorSpace {
			get { return _componentColorSpace; }
			set { _componentColorSpace = value; }
		}

		public ComponentSyncType ComponentSyncType {
			get { return _componentMode; }
			set { _componentMode = value; }
		}

		public bool SyncOutEnable3D {
			get { return _3dSyncOutEnable; }
			set { _3dSyncOutEnable = value; }
		}

		public SynchPolarity3D SyncOutPolarity3D {
			get { return _3dSyncOutPolarity; }
			set { _3dSyncOutPolarity = value; }
		}

		public bool SyncInEnable3D {
			get { return _3dSyncInEnable; }
			set { _3dSyncInEnable = value; }
		}

		public SynchPolarity3D SyncInPolarity3D {
			get { return _3dSyncInPolarity; }
			set { _3dSyncInPolarity = value; }
		}

		/// <summary>
		/// Must stay within the parameter-value list's range, because the Dominance3D reply uses it
		/// as an array index.
		/// </summary>
		public Dominance3D Dominance3D {
			get { return _3dDominance; }
			set { _3dDominance = value; }
		}

		/// <summary>
		/// Must stay within the parameter-value list's range, because the Format3D reply uses it as
		/// an array index.
		/// </summary>
		public Format3D Format3D {
			get { return _3dFormat; }
			set { _3dFormat = value; }
		}

		public int DarkTime3D {
			get { return _3dDarkTime; }
			set { _3dDarkTime = value; }
		}

		public int Input {
			get { return _input; }
			set { _input = value; }
		}

		public TestPattern TestPattern {
			get { return _testPattern; }
			set { _testPattern = value; }
		}

		public ColorTemp ColorTemp {
			get { return _colorTemp; }
			set { _colorTemp = value; }
		}

		public AspectRatio AspectRatio {
			get { return _aspectRatio; }
			set { _aspectRatio = value; }
		}

		public Orientation Orientation {
			get { return _orientation; }
			set { _orientation = value; }
		}

		public DviPort DviPort {
			get { return _dviPort; }
			set { _dviPort = value; }
		}

		public Stream3GSDI Stream3GSDI {
			get { return _3gsdiStream; }
			set { _3gsdiStream = value; }
		}

		public Gamut GamutTable {
			get { return _gamutTable; }
			set { _gamutTable = value; }
		}

		/// <summary>
		/// Lamp serials, hours, starts and stages are read-only here. Only commands and Connect
		/// change them.
		/// </summary>
		public string Lamp1SerialNo {
			get { return _lamp1SerialNo; }
		}

		public string Lamp2SerialNo {
			get { return _lamp2SerialNo; }
		}

		public string Lamp3SerialNo {
			get { return _lamp3SerialNo; }
		}

		public string Lamp4SerialNo {
			get { return _lamp4SerialNo; }
		}

		/// <summary>
		/// Point is a value type, so the getter returns a copy. Assign a whole Point to change a
		/// corner.
		/// </summary>
		public Point Corner4UL {
			get { return _4cornerUL; }
			set { _4cornerUL = value; }
		}

		public Point Corner4UR {
			get { return _4cornerUR; }
			set { _4cornerUR = value; }
		}

		public Point Corner4LL {
			get { return _4cornerLL; }
			set { _4cornerLL = value; }
		}

		public Point Corner4LR {
			get { return _4cornerLR; }
			set { _4cornerLR = value; }
		}

		public int Brightness {
			get { return _brightness; }
			set { _brightness = value; }
		}

		public int Contrast {
			get { return _contrast; }
			set { _contrast = value; }
		}

		public int Gamma {
			get { return _gamma; }
			set { _gamma = value; }
		}

		public int Hue {
			get { return _hue; }
			set { _hue = value; }
		}

		public int Saturation {
			get { return _saturation; }
			set { _saturation = value; }
		}

		public int Sharpness {
			get { return _sharpness; }
			set { _sharpness = value; }
		}

		public int RedLift {
			get { return _redLift; }
			set { _redLift = value; }
		}

		public int GreenLift {
			get { return _greenLift; }
			set { _greenLift = value; }
		}

		public int BlueLift {
			get { return _blueLift; }
			set { _blueLift = value; }
		}

		public int RedGain {
			get { return _redGain; }
			set { _redGain = value; }
		}

		public int GreenGain {
			get { return _greenGain; }
			set { _greenGain = value; }
		}

		public int BlueGain {
			get { return _blueGain; }
			set { _blueGain = value; }
		}

		public int HorzPosition {
			get { return _horzPosition; }
			set { _horzPosition = value; }
		}

		public int VertPosition {
			get { return _vertPosition; }
			set { _vertPosition = value; }
		}

		/// <summary>
		/// Reads and writes the same field that the GeometryEngine command casts from an integer.
		/// </summary>
		public global::DRATEREX.Projector.Warp.GeometryEngine GeometryEngine {
			get { return _geometryEngine; }
			set { _geometryEngine = value; }
		}

		public int HorzKeystone {
			get { return _horzKeystone; }
			set { _horzKeystone = value; }
		}

		public int VertKeystone {
			get { return _vertKeystone; }
			set { _vertKeystone = value; }
		}

		public int PinBarrel {
			get { return _pinBarrel; }
			set { _pinBarrel = value; }
		}

		public int Rotation {
			get { return _rotation; }
			set { _rotation = value; }
		}

		/// <summary>
		/// Writes go straight to the field without any range limit, so the next LampPower reply
		/// returns them as they are.
		/// </summary>
		public int LampPower {
			get { return _lampPower; }
			set { _lampPower = value; }
		}

		public string Lamp1Hours {
			get { return _lamp1Hours; }
		}

		public string Lamp2Hours {
			get { return _lamp2Hours; }
		}

		public string Lamp3Hours {
			get { return _lamp3Hours; }
		}

		public string Lamp4Hours {
			get { return _lamp4Hours; }
		}

		public int Lamp1Starts {
			get { return _lamp1Starts; }
		}

		public int Lamp2Starts {
			get { return _lamp2Starts; }
		}

		public int Lamp3Starts {
			get { return _lamp3Starts; }
		}

		public int Lamp4Starts {
			get { return _lamp4Starts; }
		}

		public bool DviBoostEq {
			get { return _dviBoostEq; }
			set { _dviBoostEq = value; }
		}

		public bool Enable3D {
			get { return _3dEnable; }
			set { _3dEnable = value; }
		}

		public bool RedDMD {
			get { return _redDMD; }
			set { _redDMD = value; }
		}

		public bool GreenDMD {
			get { return _greenDMD; }
			set { _greenDMD = value; }
		}

		public bool BlueDMD {
			get { return _blueDMD; }
			set { _blueDMD = value; }
		}

		/// <summary>
		/// Returns the live array, not a copy. Writes through it change what the CSCMatrix reply
		/// reports.
		/// </summary>
		public float[] CscMatrix {
			get { return _cscMatrix; }
		}

		/// <summary>
		/// Always 1, whatever data the two TCGD tables hold.
		/// </summary>
		public int TcgdCount {
			get { return 1; }
		}

		/// <summary>
		/// Also a live array, so writes through it show up in the MCGD reply.
		/// </summary>
		public float[] McgdData {
			get { return _mcgdData; }
		}

		/// <summary>
		/// The live TCGD arrays hold the reordered values when a fourteen-value list was received.
		/// </summary>
		public float[] Tcgd1Data {
			get { return _tcgd1Data; }
		}

		public float[] Tcgd2Data {
			get { return _tcgd2Data; }
		}

		/// <summary>
		/// The temperatures are read-only here. Only the temperature commands, or a reset, change
		/// them.
		/// </summary>
		public int InletTemp {
			get { return _inletTemp; }
		}

		public int DmdTemp {
			get { return _dmdTemp; }
		}

		/// <summary>
		/// The version strings are read-only here. Commands, Connect and ResetDefaults set them.
		/// </summary>
		public string SoftwareVersion {
			get { return _swVersion; }
		}

		public string FirmwareVersion {
			get { return _fwVersion; }
		}

		public string FirmwareVersion3D {
			get { return _fwVersion3d; }
		}

		public string ROMVersion {
			get { return _romVersion; }
		}

		public string BoardID {
			get { return _boardID; }
		}

		public string BoardID3D {
			get { return _boardID3d; }
		}

		public string LensVersion {
			get { return _lensVersion; }
		}

		public string SequenceVersion {
			get { return _seqVersion; }
		}

		/// <summary>
		/// Corner points for the BLU area. A whole Point must be assigned, as with the geometry
		/// corners.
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
		/// Edge-blend widths shared with the EdgeBlend commands, with no range check on either
		/// side.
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

		public bool Segmentation {
			get { return _segmentation; }
			set { _segmentation = value; }
		}

		/// <summary>
		/// Height, width and position are stored independently, and nothing keeps the position
		/// inside the array.
		/// </summary>
		public int ArrayHeight {
			get { return _arrayHeight; }
			set { _arrayHeight = value; }
		}
	
		public int ArrayWidth {
			get { return _arrayWidth; }
			set { _arrayWidth = value; }
		}
	
		public int ArrayHSet {
			get { return _arrayHSet; }
			set { _arrayHSet = value; }
		}
	
		public int ArrayVSet {
			get { return _arrayVSet; }
			set { _arrayVSet = value; }
		}
		/// <summary>
		/// The Latency property reads and writes _displayMode.
		/// </summary>
		public Latency Latency {
			get { return _displayMode; }
			set { _displayMode = value; }
		}
		public EdgeBlendBlending EdgeBlendBlending {
			get { return _edgeBlendBlending; }
			set { _edgeBlendBlending = value; }
		}
		public Overscan OverScan {
			get { return _overScan; }
			set { _overScan = value; }
		}

		public PipInput PipInput {
			get { return _pipInput; }
			set { _pipInput = value; }
		}

		public PipMode PipMode {
			get { return _pipMode; }
			set { _pipMode = value; }
		}

		public PipSize PipSize {
			get { return _pipSize; }
			set { _pipSize = value; }
		}

		public PipPosition PipPosition {
			get { return _pipPosition; }
			set { _pipPosition = value; }
		}

		public int PipHposition {
			get { return _pipHposition; }
			set { _pipHposition = value; }
		}

		public int PipVposition {
			get { return _pipVposition; }
			set { _pipVposition = value; }
		}

		public SystemConfig SystemConfig {
			get { return _systemConfig; }
			set { _systemConfig = value; }
		}

		public LumaSharpness LtiLevel {
			get { return _ltiLevel; }
			set { _ltiLevel = value; }
		}

		public ChromaSharpness CtiLevel {
			get { return _ctiLevel; }
			set { _ctiLevel = value; }
		}

		public RecursiveNR TrnrLevel {
			get { return _trnrLevel; }
			set { _trnrLevel = value; }
		}

		public MosquitoNR MnrLevel {
			get { return _mnrLevel; }
			set { _mnrLevel = value; }
		}

		public int VGASamples {
			get { return _vgaSamples; }
			set { _vgaSamples = value; }
		}

		public int VGAPhase {
			get { return _vgaPhase; }
			set { _vgaPhase = value; }
		}

		public int Detail {
			get { return _detail; }
			set { _detail = value; }
		}

		public int ScurvePower
		{
			get { return _scurvePower; }
			set { _scurvePower = value; }
		}

		/// <summary>
		/// The bool behind the 1-or-0 CCSEnabled command encoding.
		/// </summary>
		public bool CcsEnabled {
			get { return _ccsEnabled; }
			set { _ccsEnabled = value; }
		}

		/// <summary>
		/// Lamp stages are read-only. Only the LampStatus commands and ResetDefaults set them.
		/// </summary>
		public LampStage Lamp1Stage {
			get { return _lamp1Stage; }
		}

		public LampStage Lamp2Stage {
			get { return _lamp2Stage; }
		}

		public LampStage Lamp3Stage {
			get { return _lamp3Stage; }
		}

		public LampStage Lamp4Stage {
			get { return _lamp4Stage; }
		}

		public bool SizePositionEnable {
			get { return _sizeposEnable; }
			set { _sizeposEnable = value; }
		}

		/// <summary>
		/// Must stay within the command's value list, because the SizePosScope reply indexes that
		/// list with it.
		/// </summary>
		public SizePosScope SizePositionScope {
			get { return _sizePosScope; }
			set { _sizePosScope = value; }
		}

		public bool SizePositionAspectLock {
			get { return _sizePosAspectLock; }
			set { _sizePosAspectLock = value; }
		}
		public bool EnableBlanking {
			get { return _enableBlanking; }
			set { _enableBlanking = value; }
		}

		public int HorzSize {
			get { return _horzSize; }
			set { _horzSize = value; }
		}

		public int VertSize {
			get { return _vertSize; }
			set { _vertSize = value; }
		}

		public int BlankingT {
			get { return _blankingT; }
			set { _blankingT = value; }
		}

		public int BlankingB {
			get { return _blankingB; }
			set { _blankingB = value; }
		}

		public int BlankingL {
			get { return _blankingL; }
			set { _blankingL = value; }
		}

		public int BlankingR {
			get { return _blankingR; }
			set { _blankingR = value; }
		}

		/// <summary>
		/// Changing a TOD property alters what the next TODPreset command copies into its row.
		/// </summary>
		public int TodGlobal {
			get { return _todGlobal; }
			set { _todGlobal = value; }
		}

		public int TodRed {
			get { return _todRed; }
			set { _todRed = value; }
		}

		public int TodGreen {
			get { return _todGreen; }
			set { _todGreen = value; }
		}

		public int TodBlue {
			get { return _todBlue; }
			set { _todBlue = value; }
		}

		public int TodIR {
			get { return _todIR; }
			set { _todIR = value; }
		}

		public int IrAddress {
			get { return _irAddress; }
			set { _irAddress = value; }
		}

		/// <summary>
		/// Must stay within the command's value list, because the CompensationMode reply uses it as
		/// an index.
		/// </summary>
		public CompensationMode CompensationMode {
			get { return _compensationMode; }
			set { _compensationMode = value; }
		}

		public int Compensation {
			get { return _compensation; }
			set { _compensation = value; }
		}

		public bool Conditioning {
			get { return _conditioning; }
			set { _conditioning = value; }
		}

		/// <summary>
		/// Must stay within the command's value list, because the VerticalMode reply uses it as an
		/// index.
		/// </summary>
		public VerticalMode VerticalMode {
			get { return _verticalMode; }
			set { _verticalMode = value; }
		}

		/// <summary>
		/// The network strings are stored without any format check and echoed verbatim.
		/// </summary>
		public string ControlIP {
			get { return _controlIP; }
			set { _controlIP = value; }
		}

		public string ControlSubnet {
			get { return _controlSubnet; }
			set { _controlSubnet = value; }
		}

		public bool ControlDHCP {
			get { return _controlDHCP; }
			set { _controlDHCP = value; }
		}

		public string LanIP {
			get { return _lanIP; }
			set { _lanIP = value; }
		}

		public string LanSubnet {
			get { return _lanSubnet; }
			set { _lanSubnet = value; }
		}

		public bool LanDHCP {
			get { return _lanDHCP; }
			set { _lanDHCP = value; }
		}

		public bool ScalerEnabled {
			get { return _scalerEnabled; }
			set { _scalerEnabled = value; }
		}

		/// <summary>
		/// No parsing happens here. The string set is the string returned, both here and in
		/// replies.
		/// </summary>
		public string ScalerCoordinates {
			get { return _scalerCoords; }
			set { _scalerCoords = value; }
		}

		public string VideoSoftwareVersion {
			get { return _videoSoftwareVersion; }
			set { _videoSoftwareVersion = value; }
		}

		public string VideoBoardId
		{
			get { return _videoBoardId; }
			set { _videoBoardId = value; }
		}
		
		/// <summary>
		/// Blanking coordinates are kept and returned verbatim, like the scaler coordinates.
		/// </summary>
		public string BlankingCoordinates {
			get { return _blankingCoords; }
			set { _blankingCoords = value; }
		}

		#endregion
		#endregion
	}

	#endregion
}
