/*
 * Keeps a cached copy of one projector's settings and status, and converts between that cache and
 * command packets. Reads and writes go through CreateReadPackets and CreateWritePackets. Both look
 * up each parameter's command in the shared ProjectorParameters table and tag every packet with
 * the device MAC. Replies come back through OnCommandSent, which stores the value in the matching
 * field before passing the event to the base class. Properties and the group and warp interface
 * members only read or change the cache, so a change reaches the device only when write packets
 * are later built for that parameter. ResetDefaults seeds the cache from the table's defaults, and
 * file backup is handed to ProjectorBackupFile.
 */
namespace DRATEREX.Projector.MVision930 {
	using System;
	using System.Collections.Generic;
	using System.Net.Sockets;
	using DRATEREX.Projector.Warp;
	using DRATEREX.Projector.Groups;
	using System.Drawing;

	/// <summary>
	/// Driver type that takes connection handling from the base Projector and adds group mapping
	/// and warp connection details. The private fields below are the only store of settings in this
	/// class. Every member reads or writes them directly, with no copy of pending changes kept
	/// apart from confirmed device values.
	/// </summary>
	public sealed class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGEOWarpProjector {

		#region Private Fields
		/// <summary>
		/// Set only by the constructor that takes ProjectorInformation; the parameterless
		/// constructor leaves the enum's default value.
		/// </summary>
		private ModelType _modelType;
		private Dominance3D _3dDominance;
		private Format3D _3dFormat;
		private DarkTime3D _3dDarkTime;
		private TestPattern	_testPattern;
		private ColorTemp _colorTemp;
		private AspectRatio _aspectRatio;
		private Orientation _orientation;
		private Overscan _overScan;
		private PictureMode _pictureMode;
		private ColorSpace _colorSpace;
		private ColorGamut _colorGamut;
		private Display24P3DMode _mode24p3D;
		private BlankScreen _blankScreen;
		/// <summary>
		/// Updated by MemoryRecall replies and sent by MemoryRecall write packets.
		/// </summary>
		private MemoryPreset _recallPreset;
		/// <summary>
		/// Has no getter and no reply case, so its only way out of this object is the MemorySave
		/// write packet.
		/// </summary>
		private MemoryPreset _savePreset;
		private Trigger _trigger1;
		private Trigger _trigger2;
		/// <summary>
		/// Source the device reports through SourceStatus replies, kept apart from _input, which is
		/// the source this object asks for in write packets.
		/// </summary>
		private Input _activeSource;
		private Input _input;
		private LampMode _lampMode;
		private LampStage _lamp1Stage;
		private LampStage _lamp2Stage;
		private LampPowerMode _lampPowerMode;
		private WarpChipSelect _warpChipSelect;
		private WarpCustomMode _warpCustomMode;
		private WarpDB9Mode _warpDB9Mode;
		/// <summary>
		/// Text status fields hold reply text as received. ResetDefaults turns null into an empty
		/// string but leaves text that is already present.
		/// </summary>
		private string _swVersion1;
		private string _swVersion2;
		private string _modelName;
		private string _serialNo;
		private string _lamp1Hours;
		private string _lamp2Hours;
		private string _lanIP;
		private string _lanSubnet;
		private string _lanGateway;
		private string _lanDNS;
		private string _signal;
		private string _hRefresh;
		private string _vRefresh;
		private string _pixelClock;
		/// <summary>
		/// Each corner's X and Y arrive in separate replies and leave in separate write packets. A
		/// corner at (0,0) equals Point.Empty, which GetWarpMode treats as no corner adjustment.
		/// </summary>
		private Point _4cornerUL;
		private Point _4cornerUR;
		private Point _4cornerLL;
		private Point _4cornerLR;
		private int _3dSynchOffset;
		private int _brightness;
		private int _contrast;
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
		private int _vgaPhase;
		/// <summary>
		/// Holds values of the Gamma enum cast to int, so replies, the group mapping and write
		/// packets all share one plain integer form.
		/// </summary>
		private int _gamma;
		private int _lampPower;
		private int _edgeBlendT;
		private int _edgeBlendB;
		private int _edgeBlendL;
		private int _edgeBlendR;
		private int _edgeBlendBluT;
		private int _edgeBlendBluB;
		private int _edgeBlendBluL;
		private int _edgeBlendBluR;
		/// <summary>
		/// The only field fed by parsing a compound text reply rather than a single integer; see
		/// the Blend_BrightnessShift case in OnCommandSent.
		/// </summary>
		private int _edgeBlendBluAll;
		private int _edgeBlendBluRed;
		private int _edgeBlendBluGreen;
		private int _edgeBlendBluBlue;
		private bool _edgeBlendStatus;
		private bool _edgeBlendAlignPattern;
		private bool _power;
		private bool _shutter;
		private bool _dynamicBlack;
		private bool _adaptiveContrast;
		private bool _dlpLink3D;
		private bool _autoPowerOff;
		private bool _autoPowerOn;
		private bool _startupLogo;
		private bool _autoSource;
		private bool _lanDHCP;
		private bool _highAltitude;
		private bool _irEnable;
		private bool _lanStandby;
		private bool _warpEnabled;
		/// <summary>
		/// Added to every read and write packet. It is assigned only by the information
		/// constructor, so an object built without information has a null MAC.
		/// </summary>
		private string _mac;
		/// <summary>
		/// Backs IWarpProjector.ComPort; the connection type reported stays Ethernet whatever is
		/// stored here.
		/// </summary>
		private string _warpComPort;
		private int _blankingT;
		private int _blankingB;
		private int _blankingL;
		private int _blankingR;
		private int _noiseReduction;
		private int _vgaTracking;
		private int _vgaSyncLevel;
		
		#endregion

		/// <summary>
		/// Starts with no identity data. After ResetDefaults the serial number and model name are
		/// empty strings, while the MAC stays null and the model type keeps its enum default.
		/// </summary>
		public Projector() {
			ResetDefaults();
		}

		/// <summary>
		/// Copies identity data before ResetDefaults runs. ResetDefaults fills only strings that
		/// are still null, so the serial number and model name copied here are kept. The model name
		/// starts as the ModelID text and is replaced when a ModelName reply arrives.
		/// </summary>
		public Projector(DRATEREX.Projector.ProjectorInformation information) : base(information) {
			_mac														= information.MAC;
			_serialNo												= information.SerialNo;
			_modelName												= information.ModelID.ToString();
			_modelType												= information.ModelID;
			ResetDefaults();
		}

		#region IGroupProjector Members

		const int UDP_DISCOVERY_PORT		= 30718;
		const int UDP_RESPONSE_PORT			= 30717;
		const int UDP_SEND_TIMEOUT			= 5000;
		/// <summary>
		/// Port returned by IWarpProjector.ConnectionPort; the address paired with it is the cached
		/// LAN IP.
		/// </summary>
		const int WARP_IP_PORTNO			= 8000;
		
		/// <summary>
		/// True selects the Auto 3D format and false selects Off. Only the cache changes, and
		/// Is3DWarp follows this value at once.
		/// </summary>
		void IGroupProjector.SetGroup3DEnable(bool enabled) {
			_3dFormat = enabled ? Format3D.Auto : Format3D.Off;
		}

		/// <summary>
		/// Maps a group test pattern onto this device's pattern. With no default case, a group
		/// value that is not listed leaves the current pattern unchanged. For example, Checkerboard
		/// stores ANSICheckBoard.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupTestPattern parameter) {
			switch (parameter) {
				case GroupTestPattern.AdvancedMaximum:
					_testPattern = TestPattern.FocusGrid;
					break;
				case GroupTestPattern.Black:
					_testPattern = TestPattern.Black;
					break;
				case GroupTestPattern.Checkerboard:
					_testPattern = TestPattern.ANSICheckBoard;
					break;
				case GroupTestPattern.ColorBar:
					_testPattern = TestPattern.ColorBar;
					break;
				case GroupTestPattern.HorzRamp:
					_testPattern = TestPattern.HBurst;
					break;
				case GroupTestPattern.VertRamp:
					_testPattern = TestPattern.VBurst;
					break;
				case GroupTestPattern.White:
					_testPattern = TestPattern.White;
					break;
			}
		}

		/// <summary>
		/// Returns the device code that the matching Set overload would store, without reading or
		/// changing any field, or -1 for an unmapped value. For example, HorzRamp gives
		/// (int)TestPattern.HBurst.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter) {
			switch (parameter) {
				case GroupTestPattern.AdvancedMaximum:
					return ((int)TestPattern.FocusGrid);
				case GroupTestPattern.Black:
					return ((int)TestPattern.Black);
				case GroupTestPattern.Checkerboard:
					return ((int)TestPattern.ANSICheckBoard);
				case GroupTestPattern.ColorBar:
					return ((int)TestPattern.ColorBar);
				case GroupTestPattern.HorzRamp:
					return ((int)TestPattern.HBurst);
				case GroupTestPattern.VertRamp:
					return ((int)TestPattern.VBurst);
				case GroupTestPattern.White:
					return ((int)TestPattern.White);
				default:
					return (-1);
			}
		}

		/// <summary>
		/// Maps group inputs one to one onto device inputs. Unlisted values leave _input unchanged;
		/// _activeSource is never touched here.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupInput parameter) {
			switch (parameter) {
				case GroupInput.Component1:
					_input = Input.Component1;
					break;
				case GroupInput.Component2:
					_input = Input.Component2;
					break;
				case GroupInput.DVI:
					_input = Input.DVI;
					break;
				case GroupInput.HDMI1:
					_input = Input.HDMI1;
					break;
				case GroupInput.HDMI2:
					_input = Input.HDMI2;
					break;
				case GroupInput.HDBaseT:
					_input = Input.HDBaseT;
					break;
				case GroupInput.VGA:
					_input = Input.VGA;
					break;
			}
		}

		/// <summary>
		/// Same pairing as the Set overload, returned as an int, with -1 for any group input not
		/// listed.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupInput parameter) {
			switch (parameter) {
				case GroupInput.Component1:
					return ((int)Input.Component1);
				case GroupInput.Component2:
					return ((int)Input.Component2);
				case GroupInput.DVI:
					return ((int)Input.DVI);
				case GroupInput.HDMI1:
					return ((int)Input.HDMI1);
				case GroupInput.HDMI2:
					return ((int)Input.HDMI2);
				case GroupInput.HDBaseT:
					return ((int)Input.HDBaseT);
				case GroupInput.VGA:
					return ((int)Input.VGA);
				default:
					return (-1);
			}
		}

		/// <summary>
		/// Maps the four group orientations; FrontTable and RearTable become the table-top variants
		/// of the device enum.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupOrientation parameter) {
			switch (parameter) {
				case GroupOrientation.FrontTable:
					_orientation = Orientation.FrontTableTop;
					break;
				case GroupOrientation.RearTable:
					_orientation = Orientation.RearTableTop;
					break;
				case GroupOrientation.FrontCeiling:
					_orientation = Orientation.FrontCeiling;
					break;
				case GroupOrientation.RearCeiling:
					_orientation = Orientation.RearCeiling;
					break;
			}
		}

		/// <summary>
		/// Returns the int of the device orientation the Set overload would store, or -1 for
		/// anything else.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupOrientation parameter) {
			switch (parameter) {
				case GroupOrientation.FrontTable:
					return ((int)Orientation.FrontTableTop);
				case GroupOrientation.RearTable:
					return ((int)Orientation.RearTableTop);
				case GroupOrientation.FrontCeiling:
					return ((int)Orientation.FrontCeiling);
				case GroupOrientation.RearCeiling:
					return ((int)Orientation.RearCeiling);
				default:
					return (-1);
			}
		}

		/// <summary>
		/// Stores the chosen Gamma enum value as an int in _gamma. For example, Normal stores
		/// (int)Gamma._20 and DropBlack stores (int)Gamma._16. Unlisted values leave _gamma
		/// unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamma parameter) {
			switch (parameter) {
				case GroupGamma.Normal:
					_gamma = (int)DRATEREX.Projector.MVision930.Gamma._20;
					break;
				case GroupGamma.DropBlack:
					_gamma = (int)DRATEREX.Projector.MVision930.Gamma._16;
					break;
				case GroupGamma.Dynamic:
					_gamma = (int)DRATEREX.Projector.MVision930.Gamma._10;
					break;
				case GroupGamma.User1:
					_gamma = (int)DRATEREX.Projector.MVision930.Gamma._18;
					break;
				case GroupGamma.User2:
					_gamma = (int)DRATEREX.Projector.MVision930.Gamma._22;
					break;
				case GroupGamma.User3:
					_gamma = (int)DRATEREX.Projector.MVision930.Gamma._24;
					break;
				case GroupGamma.ExternalControlDTE:
					_gamma = (int)DRATEREX.Projector.MVision930.Gamma._26;
					break;
			}
		}

		/// <summary>
		/// Mirrors the gamma pairing of the Set overload without changing state; -1 marks a group
		/// gamma that has no pairing.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamma parameter) {
			switch (parameter) {
				case GroupGamma.Normal:
					return ((int)DRATEREX.Projector.MVision930.Gamma._20);
				case GroupGamma.DropBlack:
					return ((int)DRATEREX.Projector.MVision930.Gamma._16);
				case GroupGamma.Dynamic:
					return ((int)DRATEREX.Projector.MVision930.Gamma._10);
				case GroupGamma.User1:
					return ((int)DRATEREX.Projector.MVision930.Gamma._18);
				case GroupGamma.User2:
					return ((int)DRATEREX.Projector.MVision930.Gamma._22);
				case GroupGamma.User3:
					return ((int)DRATEREX.Projector.MVision930.Gamma._24);
				case GroupGamma.ExternalControlDTE:
					return ((int)DRATEREX.Projector.MVision930.Gamma._26);
				default:
					return (-1);
			}
		}

		/// <summary>
		/// Bright maps to the Native temperature and each D value maps to the C value with the same
		/// figure. Other values leave _colorTemp unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupColorTemp parameter) {
			switch (parameter) {
				case GroupColorTemp.Bright:
					_colorTemp = ColorTemp.Native;
					break;
				case GroupColorTemp.D5500K:
					_colorTemp = ColorTemp.C5500K;
					break;
				case GroupColorTemp.D6500K:
					_colorTemp = ColorTemp.C6500K;
					break;
				case GroupColorTemp.D7500K:
					_colorTemp = ColorTemp.C7500K;
					break;
				case GroupColorTemp.D9300K:
					_colorTemp = ColorTemp.C9300K;
					break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupColorTemp parameter) {
			switch (parameter) {
				case GroupColorTemp.Bright:
					return ((int)ColorTemp.Native);
				case GroupColorTemp.D5500K:
					return ((int)ColorTemp.C5500K);
				case GroupColorTemp.D6500K:
					return ((int)ColorTemp.C6500K);
				case GroupColorTemp.D7500K:
					return ((int)ColorTemp.C7500K);
				case GroupColorTemp.D9300K:
					return ((int)ColorTemp.C9300K);
				default:
					return (-1);
			}
		}

		/// <summary>
		/// One group enum drives two device fields. The D temperature cases write _colorTemp, and
		/// the remaining cases write _colorGamut, so each call changes only one of the two. For
		/// example, D6500K sets _colorTemp to C6500K and leaves the gamut as it was.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamut parameter) {
			switch (parameter) {
				case GroupGamut.D5500K:
					_colorTemp = ColorTemp.C5500K;
					break;
				case GroupGamut.D6500K:
					_colorTemp = ColorTemp.C6500K;
					break;
				case GroupGamut.D7500K:
					_colorTemp = ColorTemp.C7500K;
					break;
				case GroupGamut.D9300K:
					_colorTemp = ColorTemp.C9300K;
					break;
				case GroupGamut.Auto:
					_colorGamut = ColorGamut.Auto;
					break;
				case GroupGamut.EBU:
					_colorGamut = ColorGamut.EBU;
					break;
				case GroupGamut.REC709:
					_colorGamut = ColorGamut.REC709;
					break;
				case GroupGamut.SMPTE_C:
					_colorGamut = ColorGamut.SMPTE_C;
					break;
				case GroupGamut.NATIVE:
					_colorGamut = ColorGamut.Native;
					break;
			}
		}

		/// <summary>
		/// Returns ints taken from two different enums, ColorTemp for the D cases and ColorGamut
		/// for the rest, so the meaning of the number depends on which group value was asked for.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamut parameter) {
			switch (parameter) {
				case GroupGamut.D5500K:
					return ((int)ColorTemp.C5500K);
				case GroupGamut.D6500K:
					return ((int)ColorTemp.C6500K);
				case GroupGamut.D7500K:
					return ((int)ColorTemp.C7500K);
				case GroupGamut.D9300K:
					return ((int)ColorTemp.C9300K);
				case GroupGamut.Auto:
					return ((int)ColorGamut.Auto);
				case GroupGamut.EBU:
					return ((int)ColorGamut.EBU);
				case GroupGamut.REC709:
					return ((int)ColorGamut.REC709);
				case GroupGamut.SMPTE_C:
					return ((int)ColorGamut.SMPTE_C);
				case GroupGamut.NATIVE:
					return ((int)ColorGamut.Native);
				default:
					return (-1);
			}
		}

		/// <summary>
		/// DLP maps to DualPipe. No group value here selects Off; only SetGroup3DEnable(false) does
		/// that.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFormat3D parameter) {
			switch (parameter) {
				case GroupFormat3D.Auto:
					_3dFormat = Format3D.Auto;
					break;
				case GroupFormat3D.Side_By_Side:
					_3dFormat = Format3D.SideBySide;
					break;
				case GroupFormat3D.Top_And_Bottom:
					_3dFormat = Format3D.TopAndBottom;
					break;
				case GroupFormat3D.DLP:
					_3dFormat = Format3D.DualPipe;
					break;
			}
		}

		/// <summary>
		/// Mirrors the format pairing of the Set overload, with -1 for group formats outside the
		/// four listed.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter) {
			switch (parameter) {
				case GroupFormat3D.Auto:
					return ((int)Format3D.Auto);
				case GroupFormat3D.Side_By_Side:
					return ((int)Format3D.SideBySide);
				case GroupFormat3D.Top_And_Bottom:
					return ((int)Format3D.TopAndBottom);
				case GroupFormat3D.DLP:
					return ((int)Format3D.DualPipe);
				default:
					return (-1);
			}
		}

		/// <summary>
		/// The frame rate setting has no counterpart on this device, so a call changes nothing.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter) {
			// Not supported
		}

		/// <summary>
		/// Always -1, matching the Set overload, which stores nothing.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter) {
			return (-1);
		}

		/// <summary>
		/// Fixed pairing of group speeds to device dark times. For example, Speed7_4 stores
		/// DarkTime3D.t15ms. Unlisted speeds leave _3dDarkTime unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter) {
			switch (parameter) {
				case GroupDarkTime3D.Speed1_1:
					_3dDarkTime = DRATEREX.Projector.MVision930.DarkTime3D.t1ms;
					break;
				case GroupDarkTime3D.Speed7_4:
					_3dDarkTime = DRATEREX.Projector.MVision930.DarkTime3D.t15ms;
					break;
				case GroupDarkTime3D.Speed16_5:
					_3dDarkTime = DRATEREX.Projector.MVision930.DarkTime3D.t20ms;
					break;
				case GroupDarkTime3D.Speed23_5:
					_3dDarkTime = DRATEREX.Projector.MVision930.DarkTime3D.t25ms;
					break;
			}
		}

		/// <summary>
		/// Returns the int of the dark time the Set overload would store, or -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter) {
			switch (parameter) {
				case GroupDarkTime3D.Speed1_1:
					return ((int)DRATEREX.Projector.MVision930.DarkTime3D.t1ms);
				case GroupDarkTime3D.Speed7_4:
					return ((int)DRATEREX.Projector.MVision930.DarkTime3D.t15ms);
				case GroupDarkTime3D.Speed16_5:
					return ((int)DRATEREX.Projector.MVision930.DarkTime3D.t20ms);
				case GroupDarkTime3D.Speed23_5:
					return ((int)DRATEREX.Projector.MVision930.DarkTime3D.t25ms);
				default:
					return (-1);
			}
		}

		/// <summary>
		/// LeftRight becomes Normal and RightLeft becomes Reverse; any other value leaves
		/// _3dDominance unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDominance3D parameter) {
			switch (parameter) {
				case GroupDominance3D.LeftRight:
					_3dDominance = Dominance3D.Normal;
					break;
				case GroupDominance3D.RightLeft:
					_3dDominance = Dominance3D.Reverse;
					break;
			}
		}

		/// <summary>
		/// Mirrors the dominance pairing, with -1 for unlisted values.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDominance3D parameter) {
			switch (parameter) {
				case GroupDominance3D.LeftRight:
					return ((int)Dominance3D.Normal);
				case GroupDominance3D.RightLeft:
					return ((int)Dominance3D.Reverse);
				default:
					return (-1);
			}
		}

		#endregion

		#region IGEOWarpProjector Members

		/// <summary>
		/// Plain cached flag. No write packet is built from it, so setting it does not send
		/// anything to the device.
		/// </summary>
		bool IWarpProjector.WarpEnabled {
			get { return _warpEnabled; }
			set { _warpEnabled = value; }
		}

		/// <summary>
		/// Fixed for this model; it does not depend on any cached setting.
		/// </summary>
		WarpProcessor IWarpProjector.Processor {
			get { return WarpProcessor.IGL2521_IGP5153; }
		}

		WarpConnectionType IWarpProjector.ConnectionType {
			get { return WarpConnectionType.Ethernet; }
		}

		bool IWarpProjector.SupportsOverlay {
			get { return false; }
		}

		/// <summary>
		/// Returns the cached LAN IP. This is an empty string until a LANIP reply arrives or LanIP
		/// is set, because ResetDefaults replaces null with empty.
		/// </summary>
		string IWarpProjector.ConnectionIP {
			get { return _lanIP; }
		}

		int IWarpProjector.ConnectionPort { get { return WARP_IP_PORTNO; } }

		string IWarpProjector.ComPort {
			get {
				return _warpComPort;
			}
			set {
				_warpComPort = value;
			}
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// True for every format other than Off, including Auto, so a projector left on automatic
		/// format detection counts as 3D for warping.
		/// </summary>
		public bool Is3DWarp { get { return _3dFormat != Format3D.Off; } }

		public WarpChipSelect WarpChipSelect {
			get { return _warpChipSelect; }
			set { _warpChipSelect = value; }
		}

		public WarpCustomMode WarpCustomMode {
			get { return _warpCustomMode; }
			set { _warpCustomMode = value; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Updates the cache from a reply. Only data packets that are not errors change a field;
		/// anything else falls straight through to the base call. Enum fields are filled by casting
		/// the integer reply, and C# accepts any integer in such a cast, so a value the enum does
		/// not define is stored as it is. Command names and field names do not always match, so
		/// this switch alone decides which field a reply updates. Keep it in step with the commands
		/// listed in the parameter table.
		/// </summary>
		protected override void OnCommandSent(object sender, DRATEREX.Projector.ConnectionDataEventArgs e) {
			if (e.Response.IsDataPacket && !e.Response.IsError) {
				switch (e.Response.Command) {
					case ProjectorCommand.InputSource:
						_input = (Input)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.TestPattern:
						_testPattern = (TestPattern)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.ColorTempUpdateSignalType:
						_colorSpace = (ColorSpace)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PictureColorGamut:
						_colorGamut = (ColorGamut)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PictureColorTemp:
						_colorTemp = (ColorTemp)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PictureGain1:
						_redGain = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PictureGain2:
						_greenGain = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PictureGain3:
						_blueGain = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PictureLift1:
						_redLift = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PictureLift2:
						_greenLift = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PictureLift3:
						_blueLift = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PictureMode:
						_pictureMode = (PictureMode)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Brightness:
						_brightness = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Contrast:
						_contrast = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Gamma:
						_gamma = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Tint:
						_hue = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Color:
						_saturation = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PanelMemoryColor:
						// The PanelMemoryColor reply is what feeds the dynamic black flag; the
						// write side uses the DynamicBlack parameter's own command from the table.
						_dynamicBlack = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.AdaptiveContrast:
						_adaptiveContrast = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.LightSource:
						_lampMode = (LampMode)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.LampPowerMode:
						_lampPowerMode = (LampPowerMode)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.LampPower:
						_lampPower = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.ALTSetting:
						_highAltitude = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.LampHoursQuery:
						_lamp1Hours = e.Response.GetStringValue();
						break;
					case ProjectorCommand.LampHoursQuery2:
						_lamp2Hours = e.Response.GetStringValue();
						break;
					case ProjectorCommand.LampStage:
						_lamp1Stage = (LampStage)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.LampStage2:
						_lamp2Stage = (LampStage)e.Response.GetIntegerValue();
						break;
					// Overscan is filled from the PanelMemoryOutString reply as an integer, not as
					// text.
					case ProjectorCommand.PanelMemoryOutString:
						_overScan = (Overscan)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.AspectRatio:
						_aspectRatio = (AspectRatio)e.Response.GetIntegerValue();
						break;
					// These three replies fill the VGA tracking, VGA sync level and VGA phase
					// fields, whatever their command names suggest.
					case ProjectorCommand.Network:
						_vgaTracking = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.AutoSetup:
						_vgaSyncLevel = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PanelMemoryOutInt:
						_vgaPhase = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.HorzShift:
						_horzPosition = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.VertShift:
						_vertPosition = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.HorzKeyStone:
						_horzKeystone = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.VertKeyStone:
						_vertKeystone = e.Response.GetIntegerValue();
						break;
					// The pin and barrel value is taken from the ColorMatrixOn reply.
					case ProjectorCommand.ColorMatrixOn:
						_pinBarrel = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Rotation:
						_rotation = e.Response.GetIntegerValue();
						break;
					// Each corner coordinate arrives alone, so a corner point may briefly hold a
					// new X with an old Y until the matching reply comes in.
					case ProjectorCommand.KeystoneUpperLeftHPosition:
						_4cornerUL.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.KeystoneUpperLeftVPosition:
						_4cornerUL.Y = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.KeystoneUpperRightHPosition:
						_4cornerUR.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.KeystoneUpperRightVPosition:
						_4cornerUR.Y = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.KeystoneLowerLeftHPosition:
						_4cornerLL.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.KeystoneLowerLeftVPosition:
						_4cornerLL.Y = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.KeystoneLowerRightHPosition:
						_4cornerLR.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.KeystoneLowerRightVPosition:
						_4cornerLR.Y = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.D3DFormat:
						_3dFormat = (Format3D)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.D3DModeSelect:
						_3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.D3DSync:
						_3dDominance = (Dominance3D)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.D3DSyncOffset:
						_3dSynchOffset = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Display3D:
						_dlpLink3D = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.Display24P:
						_mode24p3D = (Display24P3DMode)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.BlendingOn:
						_edgeBlendStatus = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.Blend_TestPattern:
						_edgeBlendAlignPattern = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.Blend_LeftBlend:
						_edgeBlendL = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Blend_TopBlend:
						_edgeBlendT = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Blend_RightBlend:
						_edgeBlendR = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Blend_BottomBlend:
						_edgeBlendB = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Blend_TopBrightnessShift:
						_edgeBlendBluT = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Blend_BottomBrightnessShift:
						_edgeBlendBluB = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Blend_LeftBrightnessShift:
						_edgeBlendBluL = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Blend_RightBrightnessShift:
						_edgeBlendBluR = e.Response.GetIntegerValue();
						break;
					// The reply is comma-separated text, and only its first item is used. The text
					// after the first '=' in that item is parsed as an integer. For example,
					// "A=12,B=3" gives "12", so _edgeBlendBluAll becomes 12. An item with no '='
					// is parsed whole, because IndexOf returns -1 and the Substring then starts at
					// 0. A value that does not parse leaves the field unchanged.
					case ProjectorCommand.Blend_BrightnessShift:
						string blendadj = e.Response.GetStringValue();
						if (blendadj != string.Empty) {
							string[] blendValues = blendadj.Split(',');
							if (blendValues.Length > 0) {
								string sAll = blendValues[0].Substring(blendValues[0].IndexOf('=') + 1);
								int iAll = 0;
								if (int.TryParse(sAll, out iAll)) {
									_edgeBlendBluAll = iAll;
								}
							}
						}
						break;
					case ProjectorCommand.Blend_BrightnessShiftR:
						_edgeBlendBluRed = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Blend_BrightnessShiftG:
						_edgeBlendBluGreen = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Blend_BrightnessShiftB:
						_edgeBlendBluBlue = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PictureSharpness:
						_sharpness = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.NRLevel:
						_noiseReduction = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.MaskingTop:
						_blankingT = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.MaskingBottom:
						_blankingB = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.MaskingLeft:
						_blankingL = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.MaskingRight:
						_blankingR = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.MemoryRecall:
						_recallPreset = (MemoryPreset)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Orientation:
						_orientation = (Orientation)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EnableStartUpLogo:
						_startupLogo = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.AVMute:
						_blankScreen = (BlankScreen)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Trigger1Status:
						_trigger1 = (Trigger)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Trigger2Status:
						_trigger2 = (Trigger)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.AutoPowerOn:
						_autoPowerOn = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.AutoPowerOff:
						_autoPowerOff = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.AutoSource:
						_autoSource = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.IREnable:
						_irEnable = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.LANStandby:
						_lanStandby = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.WarpMode:
						_warpCustomMode = (WarpCustomMode)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.WarpSource:
						_warpDB9Mode = (WarpDB9Mode)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.WarpInputSwitch:
						_warpChipSelect = (WarpChipSelect)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.LANIP:
						_lanIP = e.Response.GetStringValue();
						break;
					case ProjectorCommand.LANSubnet:
						_lanSubnet = e.Response.GetStringValue();
						break;
					case ProjectorCommand.LANDNS:
						_lanDNS = e.Response.GetStringValue();
						break;
					case ProjectorCommand.LANGateway:
						_lanGateway = e.Response.GetStringValue();
						break;
					case ProjectorCommand.LANDHCP:
						_lanDHCP = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.VideoMuteQuery:
						_shutter = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.PowerStateQuery:
						_power = e.Response.GetBoolValue();
						break;
					// The ModelInformation reply is stored as the first software version string,
					// and SoftVersionDetail as the second.
					case ProjectorCommand.ModelInformation:
						_swVersion1 = e.Response.GetStringValue();
						break;
					case ProjectorCommand.SoftVersionDetail:
						_swVersion2 = e.Response.GetStringValue();
						break;
					case ProjectorCommand.ModelName:
						_modelName = e.Response.GetStringValue();
						break;
					case ProjectorCommand.SerialNOQuery:
						_serialNo = e.Response.GetStringValue();
						break;
					// The reported source goes to _activeSource, so a SourceStatus reply never
					// overwrites the requested _input.
					case ProjectorCommand.SourceStatus:
						_activeSource = (Input)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.SignalType:
						_signal = e.Response.GetStringValue();
						break;
					case ProjectorCommand.STATUS_ScanHRate:
						_hRefresh = e.Response.GetStringValue();
						break;
					case ProjectorCommand.STATUS_ScanVRate:
						_vRefresh = e.Response.GetStringValue();
						break;
					case ProjectorCommand.PixelClock:
						_pixelClock = e.Response.GetStringValue();
						break;


				}
			}

			// The base handler runs for every reply, including errors and non-data packets, and
			// always after this class has stored any value.
			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// Puts the cached settings back to the parameter table's defaults without sending
		/// anything. Gamma, colour gamut, blanking, IR, LAN standby, warp and save-preset fields
		/// are not touched here, so they keep their current values (their type defaults on a new
		/// object). Text fields are only filled when null, so identity and network text already
		/// received survives a reset.
		/// </summary>
		public void ResetDefaults() {
			_lamp1Stage = LampStage.Normal;
			_lamp2Stage = LampStage.Normal;
			_4cornerUL = Point.Empty;
			_4cornerUR = Point.Empty;
			_4cornerLL = Point.Empty;
			_4cornerLR = Point.Empty;
			// Set default of 3D related settings
			_3dDominance = (Dominance3D)ProjectorParameters.Parameters[ProjectorParameter.Dominance3D].Default;
			_3dFormat = (Format3D)ProjectorParameters.Parameters[ProjectorParameter.Format3D].Default;
			_3dDarkTime = (DarkTime3D)ProjectorParameters.Parameters[ProjectorParameter.TransitionTime3D].Default;
			_testPattern = (TestPattern)ProjectorParameters.Parameters[ProjectorParameter.TestPattern].Default;
			_colorTemp = (ColorTemp)ProjectorParameters.Parameters[ProjectorParameter.ColorTemp].Default;
			_aspectRatio = (AspectRatio)ProjectorParameters.Parameters[ProjectorParameter.AspectRatio].Default;
			_orientation = (Orientation)ProjectorParameters.Parameters[ProjectorParameter.Orientation].Default;
			_overScan = (Overscan)ProjectorParameters.Parameters[ProjectorParameter.OverScan].Default;
			_input = (Input)ProjectorParameters.Parameters[ProjectorParameter.Source].Default;
			_lampMode = (LampMode)ProjectorParameters.Parameters[ProjectorParameter.LampMode].Default;
			_lampPowerMode = (LampPowerMode)ProjectorParameters.Parameters[ProjectorParameter.LampPowerMode].Default;
			// Defaults from the table are integers; enum fields cast them and flag fields go
			// through Convert.ToBoolean below.
			_3dSynchOffset = (int)ProjectorParameters.Parameters[ProjectorParameter.SynchOffset3D].Default;
			_brightness = ProjectorParameters.Parameters[ProjectorParameter.Brightness].Default;
			_contrast = ProjectorParameters.Parameters[ProjectorParameter.Contrast].Default;
			_hue = ProjectorParameters.Parameters[ProjectorParameter.Hue].Default;
			_saturation = ProjectorParameters.Parameters[ProjectorParameter.Saturation].Default;
			_sharpness = ProjectorParameters.Parameters[ProjectorParameter.Sharpness].Default;
			_redLift = ProjectorParameters.Parameters[ProjectorParameter.RedLift].Default;
			_greenLift = ProjectorParameters.Parameters[ProjectorParameter.GreenLift].Default;
			_blueLift = ProjectorParameters.Parameters[ProjectorParameter.BlueLift].Default;
			_redGain = ProjectorParameters.Parameters[ProjectorParameter.RedGain].Default;
			_greenGain = ProjectorParameters.Parameters[ProjectorParameter.GreenGain].Default;
			_blueGain = ProjectorParameters.Parameters[ProjectorParameter.BlueGain].Default;
			_horzPosition = ProjectorParameters.Parameters[ProjectorParameter.HorzPosition].Default;
			_vertPosition = ProjectorParameters.Parameters[ProjectorParameter.VertPosition].Default;
			_horzKeystone = ProjectorParameters.Parameters[ProjectorParameter.HorzKeyStone].Default;
			_vertKeystone = ProjectorParameters.Parameters[ProjectorParameter.VertKeyStone].Default;
			_pinBarrel = ProjectorParameters.Parameters[ProjectorParameter.PinBarrel].Default;
			_rotation = ProjectorParameters.Parameters[ProjectorParameter.Rotation].Default;
			_vgaPhase = ProjectorParameters.Parameters[ProjectorParameter.VGAPhase].Default;
			_lampPower = ProjectorParameters.Parameters[ProjectorParameter.LampPower].Default;
			_edgeBlendT = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendTop].Default;
			_edgeBlendB = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBottom].Default;
			_edgeBlendL = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendLeft].Default;
			_edgeBlendR = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendRight].Default;
			_edgeBlendBluT = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluTop].Default;
			_edgeBlendBluL = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluLeft].Default;
			_edgeBlendBluR = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluRight].Default;
			_edgeBlendBluB = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluBottom].Default;
			_pictureMode = (PictureMode)ProjectorParameters.Parameters[ProjectorParameter.PictureMode].Default;
			// Convert.ToBoolean on an integer gives true for any nonzero default and false for
			// zero.
			_dynamicBlack = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.DynamicBlack].Default);
			_adaptiveContrast = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.AdaptiveContrast].Default);
			_noiseReduction = ProjectorParameters.Parameters[ProjectorParameter.NoiseReduction].Default;
			_vgaTracking = ProjectorParameters.Parameters[ProjectorParameter.VGATracking].Default;
			_vgaSyncLevel = ProjectorParameters.Parameters[ProjectorParameter.VGASyncLevel].Default;
			_colorSpace = (ColorSpace)ProjectorParameters.Parameters[ProjectorParameter.ColorSpace].Default;
			_edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendStatus].Default);
			_edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendAlignPattern].Default);
			_edgeBlendBluAll = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluAll].Default;
			_edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluRed].Default;
			_edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluGreen].Default;
			_edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluBlue].Default;
			_dlpLink3D = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.DLPLink3d].Default);
			_mode24p3D = (Display24P3DMode)ProjectorParameters.Parameters[ProjectorParameter.TransmitRate3D].Default;
			_highAltitude = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.ALT].Default);
			_autoPowerOn = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.AutoPowerOn].Default);
			_autoPowerOff = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.AutoPowerOff].Default);
			_startupLogo = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.StartupLogo].Default);
			_blankScreen = (BlankScreen)ProjectorParameters.Parameters[ProjectorParameter.BlankScreen].Default;
			_trigger1 = (Trigger)ProjectorParameters.Parameters[ProjectorParameter.Trigger1].Default;
			_trigger2 = (Trigger)ProjectorParameters.Parameters[ProjectorParameter.Trigger2].Default;
			_autoSource = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.AutoSource].Default);
			_lanDHCP = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.LanDHCP].Default);
			_recallPreset = (MemoryPreset)ProjectorParameters.Parameters[ProjectorParameter.MemoryRecall].Default;
			_activeSource = (Input)ProjectorParameters.Parameters[ProjectorParameter.SourceStatus].Default;
			// Null text becomes empty so that callers and string write packets never see null,
			// while existing text such as the serial number and IP is kept.
			if (_signal == null) {
				_signal = string.Empty;
			}
			if (_hRefresh == null) {
				_hRefresh = string.Empty;
			}
			if (_vRefresh == null) {
				_vRefresh = string.Empty;
			}
			if (_pixelClock == null) {
				_pixelClock = string.Empty;
			}
			if (_lanIP == null) {
				_lanIP = string.Empty;
			}
			if (_lanSubnet == null) {
				_lanSubnet = string.Empty;
			}
			if (_lanGateway == null) {
				_lanGateway = string.Empty;
			}
			if (_lanDNS == null) {
				_lanDNS = string.Empty;
			}
			if (_swVersion1 == null) {
				_swVersion1 = string.Empty;
			}
			if (_swVersion2 == null) {
				_swVersion2 = string.Empty;
			}
			if (_modelName == null) {
				_modelName = string.Empty;
			}
			if (_serialNo == null) {
				_serialNo = string.Empty;
			}
			if (_lamp1Hours == null) {
				_lamp1Hours = string.Empty;
			}
			if (_lamp2Hours == null) {
				_lamp2Hours = string.Empty;
			}
		}

		/// <summary>
		/// Builds the parameter list for one UI category. FastCommand is a fixed list of source,
		/// blend status and 3D format. Setting and Blend each start with the Color parameters and
		/// then append their own, so the colour controls appear with them. Any other category is
		/// taken from the table as it stands.
		/// </summary>
		public override List<ProjectorParameter> GetCategoryParameters(ProjectorParameterCategory category) {
			List<ProjectorParameter> result = null;
			if (category == ProjectorParameterCategory.FastCommand) {
				result = new List<ProjectorParameter>(new ProjectorParameter[] { ProjectorParameter.Source, ProjectorParameter.EdgeBlendStatus, ProjectorParameter.Format3D });
			}
			else if (category == ProjectorParameterCategory.Color) {
				result = ProjectorParameters.GetParameters(ProjectorParameterCategory.Color);
			}
			else if (category == ProjectorParameterCategory.Setting) {
				// AddRange appends to the list returned for Color, so the Color parameters come
				// first in the result.
				result = ProjectorParameters.GetParameters(ProjectorParameterCategory.Color);
				result.AddRange(ProjectorParameters.GetParameters(ProjectorParameterCategory.Setting));
			}
			else if (category == ProjectorParameterCategory.Blend) {
				result = ProjectorParameters.GetParameters(ProjectorParameterCategory.Color);
				result.AddRange(ProjectorParameters.GetParameters(ProjectorParameterCategory.Blend));
			}
			else {
				result = ProjectorParameters.GetParameters(category);
			}
			return (result);
		}

		/// <summary>
		/// Passes the flags straight to the shared table; this model adds no filtering of its own.
		/// </summary>
		public override List<ProjectorParameter> GetParameters(ParameterFlags flags) {
			List<ProjectorParameter> result = ProjectorParameters.GetParameters(flags);
			return (result);
		}

		/// <summary>
		/// Builds one read request per parameter, in the order given, carrying only the command and
		/// MAC. Write-only parameters are skipped, so the result can be shorter than the input, and
		/// it is empty for an empty array. An enum value missing from the table fails at the
		/// dictionary lookup rather than being skipped.
		/// </summary>
		protected override DataPacket[] CreateReadPackets(ProjectorParameter[] parameters) {
			List<DataPacket> result = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++) {
				ParameterInfo pi = ProjectorParameters.Parameters[parameters[i]];
				if (!pi.WriteOnly) {
					result.Add(new DataPacket(pi.Command, _mac));
				}
			}
			return (result.ToArray());
		}

		/// <summary>
		/// Builds one write packet per writable parameter from the cached field. Read-only
		/// parameters are skipped, and so is any writable parameter with no case in the switch,
		/// because dp stays null. Flags go out as 1 or 0, enums as their int value, and LAN
		/// settings as text. For example, with _brightness at 50, Brightness gives a packet of (its
		/// command, 50, MAC).
		/// </summary>
		protected override DataPacket[] CreateWritePackets(ProjectorParameter[] parameters) {
			List<DataPacket> result = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++) {
				ParameterInfo pi = ProjectorParameters.Parameters[parameters[i]];
				if (!pi.ReadOnly) {
					DataPacket dp = null;
					switch (parameters[i]) {
						case ProjectorParameter.Source:
							dp = new DataPacket(pi.Command, (int)_input, _mac);
							break;
						case ProjectorParameter.TestPattern:
							dp = new DataPacket(pi.Command, (int)_testPattern, _mac);
							break;
						case ProjectorParameter.Orientation:
							dp = new DataPacket(pi.Command, (int)_orientation, _mac);
							break;
						case ProjectorParameter.PictureMode:
							dp = new DataPacket(pi.Command, (int)_pictureMode, _mac);
							break;
						case ProjectorParameter.Brightness:
							dp = new DataPacket(pi.Command, _brightness, _mac);
							break;
						case ProjectorParameter.Contrast:
							dp = new DataPacket(pi.Command, _contrast, _mac);
							break;
						case ProjectorParameter.Gamma:
							dp = new DataPacket(pi.Command, _gamma, _mac);
							break;
						case ProjectorParameter.Hue:
							dp = new DataPacket(pi.Command, _hue, _mac);
							break;
						case ProjectorParameter.Saturation:
							dp = new DataPacket(pi.Command, _saturation, _mac);
							break;
						case ProjectorParameter.DynamicBlack:
							// Convert.ToInt32 turns true into 1 and false into 0, the numeric form
							// every flag below uses.
							dp = new DataPacket(pi.Command, Convert.ToInt32(_dynamicBlack), _mac);
							break;
						case ProjectorParameter.AdaptiveContrast:
							dp = new DataPacket(pi.Command, Convert.ToInt32(_adaptiveContrast), _mac);
							break;
						case ProjectorParameter.ColorSpace:
							dp = new DataPacket(pi.Command, (int)_colorSpace, _mac);
							break;
						case ProjectorParameter.ColorGamut:
							dp = new DataPacket(pi.Command, (int)_colorGamut, _mac);
							break;
						case ProjectorParameter.ColorTemp:
							dp = new DataPacket(pi.Command, (int)_colorTemp, _mac);
							break;
						case ProjectorParameter.RedLift:
							dp = new DataPacket(pi.Command, _redLift, _mac);
							break;
						case ProjectorParameter.GreenLift:
							dp = new DataPacket(pi.Command, _greenLift, _mac);
							break;
						case ProjectorParameter.BlueLift:
							dp = new DataPacket(pi.Command, _blueLift, _mac);
							break;
						case ProjectorParameter.RedGain:
							dp = new DataPacket(pi.Command, _redGain, _mac);
							break;
						case ProjectorParameter.GreenGain:
							dp = new DataPacket(pi.Command, _greenGain, _mac);
							break;
						case ProjectorParameter.BlueGain:
							dp = new DataPacket(pi.Command, _blueGain, _mac);
							break;
						case ProjectorParameter.AspectRatio:
							dp = new DataPacket(pi.Command, (int)_aspectRatio, _mac);
							break;
						case ProjectorParameter.OverScan:
							dp = new DataPacket(pi.Command, (int)_overScan, _mac);
							break;
						case ProjectorParameter.HorzKeyStone:
							dp = new DataPacket(pi.Command, _horzKeystone, _mac);
							break;
						case ProjectorParameter.VertKeyStone:
							dp = new DataPacket(pi.Command, _vertKeystone, _mac);
							break;
						case ProjectorParameter.PinBarrel:
							dp = new DataPacket(pi.Command, _pinBarrel, _mac);
							break;
						case ProjectorParameter.Corner4ULH:
							dp = new DataPacket(pi.Command, _4cornerUL.X, _mac);
							break;
						case ProjectorParameter.Corner4ULV:
							dp = new DataPacket(pi.Command, _4cornerUL.Y, _mac);
							break;
						case ProjectorParameter.Corner4URH:
							dp = new DataPacket(pi.Command, _4cornerUR.X, _mac);
							break;
						case ProjectorParameter.Corner4URV:
							dp = new DataPacket(pi.Command, _4cornerUR.Y, _mac);
							break;
						case ProjectorParameter.Corner4LLH:
							dp = new DataPacket(pi.Command, _4cornerLL.X, _mac);
							break;
						case ProjectorParameter.Corner4LLV:
							dp = new DataPacket(pi.Command, _4cornerLL.Y, _mac);
							break;
						case ProjectorParameter.Corner4LRH:
							dp = new DataPacket(pi.Command, _4cornerLR.X, _mac);
							break;
						case ProjectorParameter.Corner4LRV:
							dp = new DataPacket(pi.Command, _4cornerLR.Y, _mac);
							break;
						case ProjectorParameter.Rotation:
							dp = new DataPacket(pi.Command, _rotation, _mac);
							break;
						case ProjectorParameter.Sharpness:
							dp = new DataPacket(pi.Command, _sharpness, _mac);
							break;
						case ProjectorParameter.NoiseReduction:
							dp = new DataPacket(pi.Command, _noiseReduction, _mac);
							break;
						case ProjectorParameter.HorzPosition:
							dp = new DataPacket(pi.Command, _horzPosition, _mac);
							break;
						case ProjectorParameter.VertPosition:
							dp = new DataPacket(pi.Command, _vertPosition, _mac);
							break;
						case ProjectorParameter.Format3D:
							dp = new DataPacket(pi.Command, (int)_3dFormat, _mac);
							break;
						case ProjectorParameter.TransitionTime3D:
							dp = new DataPacket(pi.Command, (int)_3dDarkTime, _mac);
							break;
						case ProjectorParameter.SynchOffset3D:
							dp = new DataPacket(pi.Command, _3dSynchOffset, _mac);
							break;
						case ProjectorParameter.Dominance3D:
							dp = new DataPacket(pi.Command, (int)_3dDominance, _mac);
							break;
						case ProjectorParameter.DLPLink3d:
							dp = new DataPacket(pi.Command, Convert.ToInt32(_dlpLink3D), _mac);
							break;
						case ProjectorParameter.TransmitRate3D:
							dp = new DataPacket(pi.Command, (int)_mode24p3D, _mac);
							break;
						case ProjectorParameter.LampMode:
							dp = new DataPacket(pi.Command, (int)_lampMode, _mac);
							break;
						case ProjectorParameter.LampPowerMode:
							dp = new DataPacket(pi.Command, (int)_lampPowerMode, _mac);
							break;
						case ProjectorParameter.LampPower:
							dp = new DataPacket(pi.Command, _lampPower, _mac);
							break;
						case ProjectorParameter.ALT:
							dp = new DataPacket(pi.Command, Convert.ToInt32(_highAltitude), _mac);
							break;
						case ProjectorParameter.EdgeBlendStatus:
							dp = new DataPacket(pi.Command, Convert.ToInt32(_edgeBlendStatus), _mac);
							break;
						case ProjectorParameter.EdgeBlendAlignPattern:
							dp = new DataPacket(pi.Command, Convert.ToInt32(_edgeBlendAlignPattern), _mac);
							break;
						case ProjectorParameter.EdgeBlendLeft:
							dp = new DataPacket(pi.Command, _edgeBlendL, _mac);
							break;
						case ProjectorParameter.EdgeBlendTop:
							dp = new DataPacket(pi.Command, _edgeBlendT, _mac);
							break;
						case ProjectorParameter.EdgeBlendRight:
							dp = new DataPacket(pi.Command, _edgeBlendR, _mac);
							break;
						case ProjectorParameter.EdgeBlendBottom:
							dp = new DataPacket(pi.Command, _edgeBlendB, _mac);
							break;
						case ProjectorParameter.EdgeBlendBluTop:
							dp = new DataPacket(pi.Command, _edgeBlendBluT, _mac);
							break;
						case ProjectorParameter.EdgeBlendBluBottom:
							dp = new DataPacket(pi.Command, _edgeBlendBluB, _mac);
							break;
						case ProjectorParameter.EdgeBlendBluLeft:
							dp = new DataPacket(pi.Command, _edgeBlendBluL, _mac);
							break;
						case ProjectorParameter.EdgeBlendBluRight:
							dp = new DataPacket(pi.Command, _edgeBlendBluR, _mac);
							break;
						case ProjectorParameter.EdgeBlendBluAll:
							dp = new DataPacket(pi.Command, _edgeBlendBluAll, _mac);
							break;
						case ProjectorParameter.EdgeBlendBluRed:
							dp = new DataPacket(pi.Command, _edgeBlendBluRed, _mac);
							break;
						case ProjectorParameter.EdgeBlendBluGreen:
							dp = new DataPacket(pi.Command, _edgeBlendBluGreen, _mac);
							break;
						case ProjectorParameter.EdgeBlendBluBlue:
							dp = new DataPacket(pi.Command, _edgeBlendBluBlue, _mac);
							break;
						case ProjectorParameter.Shutter:
							dp = new DataPacket(pi.Command, Convert.ToInt32(_shutter), _mac);
							break;
						case ProjectorParameter.Power:
							dp = new DataPacket(pi.Command, Convert.ToInt32(_power), _mac);
							break;
						case ProjectorParameter.VGATracking:
							dp = new DataPacket(pi.Command, _vgaTracking, _mac);
							break;
						case ProjectorParameter.VGASyncLevel:
							dp = new DataPacket(pi.Command, _vgaSyncLevel, _mac);
							break;
						case ProjectorParameter.VGAPhase:
							dp = new DataPacket(pi.Command, _vgaPhase, _mac);
							break;
						case ProjectorParameter.BlankingTop:
							dp = new DataPacket(pi.Command, _blankingT, _mac);
							break;
						case ProjectorParameter.BlankingBottom:
							dp = new DataPacket(pi.Command, _blankingB, _mac);
							break;
						case ProjectorParameter.BlankingLeft:
							dp = new DataPacket(pi.Command, _blankingL, _mac);
							break;
						case ProjectorParameter.BlankingRight:
							dp = new DataPacket(pi.Command, _blankingR, _mac);
							break;
						case ProjectorParameter.AutoPowerOn:
							dp = new DataPacket(pi.Command, Convert.ToInt32(_autoPowerOn), _mac);
							break;
						case ProjectorParameter.AutoPowerOff:
							dp = new DataPacket(pi.Command, Convert.ToInt32(_autoPowerOff), _mac);
							break;
						case ProjectorParameter.StartupLogo:
							dp = new DataPacket(pi.Command, Convert.ToInt32(_startupLogo), _mac);
							break;
						case ProjectorParameter.BlankScreen:
							dp = new DataPacket(pi.Command, (int)_blankScreen, _mac);
							break;
						case ProjectorParameter.Trigger1:
							dp = new DataPacket(pi.Command, (int)_trigger1, _mac);
							break;
						case ProjectorParameter.Trigger2:
							dp = new DataPacket(pi.Command, (int)_trigger2, _mac);
							break;
						case ProjectorParameter.AutoSource:
							dp = new DataPacket(pi.Command, Convert.ToInt32(_autoSource), _mac);
							break;
						case ProjectorParameter.IREnable:
							dp = new DataPacket(pi.Command, Convert.ToInt32(_irEnable), _mac);
							break;
						case ProjectorParameter.LanStandby:
							dp = new DataPacket(pi.Command, Convert.ToInt32(_lanStandby), _mac);
							break;
						case ProjectorParameter.WarpCustomMode:
							dp = new DataPacket(pi.Command, (int)_warpCustomMode, _mac);
							break;
						case ProjectorParameter.WarpDB9Mode:
							dp = new DataPacket(pi.Command, (int)_warpDB9Mode, _mac);
							break;
						case ProjectorParameter.WarpChipSelect:
							dp = new DataPacket(pi.Command, (int)_warpChipSelect, _mac);
							break;
						case ProjectorParameter.MemoryRecall:
							dp = new DataPacket(pi.Command, (int)_recallPreset, _mac);
							break;
						case ProjectorParameter.MemorySave:
							dp = new DataPacket(pi.Command, (int)_savePreset, _mac);
							break;
						case ProjectorParameter.LanDHCP:
							dp = new DataPacket(pi.Command, Convert.ToInt32(_lanDHCP), _mac);
							break;
						case ProjectorParameter.LanIP:
							// The network settings are the only string payloads. ResetDefaults
							// makes sure they are at least empty rather than null.
							dp = new DataPacket(pi.Command, _lanIP, _mac);
							break;
						case ProjectorParameter.LanSubnet:
							dp = new DataPacket(pi.Command, _lanSubnet, _mac);
							break;
						case ProjectorParameter.LanGateway:
							dp = new DataPacket(pi.Command, _lanGateway, _mac);
							break;
						case ProjectorParameter.LanDNS:
							dp = new DataPacket(pi.Command, _lanDNS, _mac);
							break;
					}
					// Leaves out writable parameters this class has no value for, instead of
					// sending an empty packet.
					if (dp != null) {
						result.Add(dp);
					}
				}
			}
			return (result.ToArray());
		}

		/// <summary>
		/// Creates a fresh backup-file object for each call and gives it this projector. What it
		/// stores is decided by ProjectorBackupFile.
		/// </summary>
		public override void SaveSettings(string fileName) {
			ProjectorBackupFile fileBackup = new ProjectorBackupFile(fileName);
			fileBackup.SaveSettings(this);
		}

		/// <summary>
		/// Creates a fresh backup-file object and lets it write the stored settings back onto this
		/// projector; nothing is kept between calls.
		/// </summary>
		public override void RestoreSettings(string fileName) {
			ProjectorBackupFile fileBackup = new ProjectorBackupFile(fileName);
			fileBackup.RestoreSettings(this);
		}
#endregion

		#region Protected Methods
		/// <summary>
		/// Copies only power and shutter from a status report, overwriting whatever the setters or
		/// earlier replies left in those fields.
		/// </summary>
		protected override void GetStatusSettings(DRATEREX.Projector.ProjectorStatus status) {
			_power = status.Power;
			_shutter = status.Shutter;
		}
		#endregion

		#region Public Enumerators
		/// <summary>
		/// Reports one warp mode, checking in a fixed order of priority: keystone, rotation,
		/// pincushion, then four-corner. For example, with both keystones at 0, rotation at 3 and
		/// pin/barrel at 2, the result is Rotation. A corner counts only when it is not (0,0), and
		/// all zeros give Off.
		/// </summary>
		public WarpMode GetWarpMode() {
			if (_horzKeystone != 0 || _vertKeystone != 0) {
				return WarpMode.Keystone;
			}
			if (_rotation != 0) {
				return WarpMode.Rotation;
			}
			if (_pinBarrel != 0) {
				return WarpMode.Pincushion;
			}
			if (!_4cornerUL.IsEmpty || !_4cornerUR.IsEmpty || !_4cornerLL.IsEmpty || !_4cornerLR.IsEmpty) {
				return WarpMode.Cornerstone;
			}
			return WarpMode.Off;
		}
		/// <summary>
		/// Classifies the four blend widths by which are nonzero. All zero gives Off and all four
		/// gives FourSide. A single edge, or only the opposite pair top with bottom or left with
		/// right, gives BlackLevel. Every other mix falls through to TwoSide. For example, top 10
		/// with bottom 10 gives BlackLevel, while top 10 with left 10 gives TwoSide, as does any
		/// three edges.
		/// </summary>
		public EdgeBlendMode GetEdgeBlendMode() {
			if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL == 0 && _edgeBlendR == 0) {
				return EdgeBlendMode.Off;
			}
			if (_edgeBlendT != 0 && _edgeBlendB != 0 && _edgeBlendL != 0 && _edgeBlendR != 0) {
				return EdgeBlendMode.FourSide;
			}
			if (_edgeBlendT != 0 && _edgeBlendB == 0 && _edgeBlendL == 0 && _edgeBlendR == 0) {
				return EdgeBlendMode.BlackLevel;
			}
			if (_edgeBlendT == 0 && _edgeBlendB != 0 && _edgeBlendL == 0 && _edgeBlendR == 0) {
				return EdgeBlendMode.BlackLevel;
			}
			if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL != 0 && _edgeBlendR == 0) {
				return EdgeBlendMode.BlackLevel;
			}
			if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL == 0 && _edgeBlendR != 0) {
				return EdgeBlendMode.BlackLevel;
			}
			if (_edgeBlendT != 0 && _edgeBlendB != 0 && _edgeBlendL == 0 && _edgeBlendR == 0) {
				return EdgeBlendMode.BlackLevel;
			}
			if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL != 0 && _edgeBlendR != 0) {
				return EdgeBlendMode.BlackLevel;
			}
			return EdgeBlendMode.TwoSide;
		}

		/// <summary>
		/// Returns the MAC added to every packet; null for an object built without projector
		/// information.
		/// </summary>
		public override string MAC {
			get { return _mac; }
		}

		/// <summary>
		/// Capability flags are fixed for this model and do not depend on any cached setting.
		/// </summary>
		public override bool Is3DProjector {
			get { return true; }
		}

		public override bool SupportsBlanking {
			get { return true; }
		}

		public override bool SupportsLampCompensation {
			get { return false; }
		}

		public LampMode LampMode {
			get { return _lampMode; }
			set { _lampMode = value; }
		}

		public LampPowerMode LampPowerMode {
			get { return _lampPowerMode; }
			set { _lampPowerMode = value; }
		}

		/// <summary>
		/// Reads the count from the base class's Information status rather than from a field of
		/// this class.
		/// </summary>
		public override int LampCount {
			get { return Information.Status.LampCount; }
		}

		/// <summary>
		/// Lamp stages are read-only. They start at Normal after ResetDefaults and change only
		/// through LampStage replies.
		/// </summary>
		public LampStage Lamp1Stage {
			get { return _lamp1Stage; }
		}

		public LampStage Lamp2Stage {
			get { return _lamp2Stage; }
		}

		public int LampPower {
			get { return _lampPower; }
			set { _lampPower = value; }
		}

		/// <summary>
		/// Lamp hours are kept as the reply text, not as a number; empty until a reply arrives.
		/// </summary>
		public string Lamp1Hours {
			get { return _lamp1Hours; }
		}

		public string Lamp2Hours {
			get { return _lamp2Hours; }
		}

		/// <summary>
		/// The setter changes only the cache; the device sees it when a Power write packet is
		/// built, and GetStatusSettings may overwrite it first.
		/// </summary>
		public override bool Power {
			get { return _power; }
			set { _power = value; }
		}

		public int SynchOffset3D {
			get { return _3dSynchOffset; }
			set { _3dSynchOffset = value; }
		}

		public Dominance3D Dominance3D {
			get { return _3dDominance; }
			set { _3dDominance = value; }
		}

		public Format3D Format3D {
			get { return _3dFormat; }
			set { _3dFormat = value; }
		}

		public DarkTime3D DarkTime3D {
			get { return _3dDarkTime; }
			set { _3dDarkTime = value; }
		}

		/// <summary>
		/// The source this object will request in a Source write packet; the source the device
		/// reports is in ActiveSource.
		/// </summary>
		public Input Input {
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

		public override bool Shutter {
			get { return _shutter; }
			set { _shutter = value; }
		}

		/// <summary>
		/// Holds the ModelID text from construction until a ModelName reply replaces it.
		/// </summary>
		public override string ModelName {
			get { return _modelName; }
		}

		public override ModelType ModelType {
			get { return _modelType; }
		}

		public override string SerialNo {
			get { return _serialNo; }
		}

		/// <summary>
		/// Point is a struct, so the getter returns a copy. Changing X or Y on that copy does not
		/// reach the cache; assign a whole Point through the setter instead.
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

		/// <summary>
		/// Setters store the value as given, with no clamping. Whatever is stored goes into the
		/// next write packet unchanged.
		/// </summary>
		public int Brightness {
			get { return _brightness; }
			set { _brightness = value; }
		}

		public int Contrast {
			get { return _contrast; }
			set { _contrast = value; }
		}

		/// <summary>
		/// Holds the Gamma enum value as a plain int, the same form the group mapping writes.
		/// </summary>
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
		/// Both version strings are filled only by replies and stay empty until those replies are
		/// received.
		/// </summary>
		public string SoftwareVersion1 {
			get { return _swVersion1; }
		}

		public string SoftwareVersion2 {
			get { return _swVersion2; }
		}

		public int EdgeBlendTop {
			get { return _edgeBlendT; }
			set { _edgeBlendT = value; }
		}

		public int EdgeBlendBottom {
			get { return _edgeBlendB; }
			set { _edgeBlendB = value; }
		}

		public int EdgeBlendLeft {
			get { return _edgeBlendL; }
			set { _edgeBlendL = value; }
		}

		public int EdgeBlendRight {
			get { return _edgeBlendR; }
			set { _edgeBlendR = value; }
		}

		public int EdgeBlendBluTop {
			get { return _edgeBlendBluT; }
			set { _edgeBlendBluT = value; }
		}

		public int EdgeBlendBluBottom {
			get { return _edgeBlendBluB; }
			set { _edgeBlendBluB = value; }
		}

		public int EdgeBlendBluLeft {
			get { return _edgeBlendBluL; }
			set { _edgeBlendBluL = value; }
		}

		public int EdgeBlendBluRight {
			get { return _edgeBlendBluR; }
			set { _edgeBlendBluR = value; }
		}

		/// <summary>
		/// Filled from the first item of a compound brightness-shift reply, but written back as a
		/// single integer.
		/// </summary>
		public int EdgeBlendBluAll {
			get { return _edgeBlendBluAll; }
			set { _edgeBlendBluAll = value; }
		}

		public int EdgeBlendBluRed {
			get { return _edgeBlendBluRed; }
			set { _edgeBlendBluRed = value; }
		}

		public int EdgeBlendBluBlue {
			get { return _edgeBlendBluBlue; }
			set { _edgeBlendBluBlue = value; }
		}

		public int EdgeBlendBluGreen {
			get { return _edgeBlendBluGreen; }
			set { _edgeBlendBluGreen = value; }
		}

		public Overscan OverScan {
			get { return _overScan; }
			set { _overScan = value; }
		}

		public int VGAPhase {
			get { return _vgaPhase; }
			set { _vgaPhase = value; }
		}

		/// <summary>
		/// Blanking values are not touched by ResetDefaults and change only through these setters
		/// or masking replies.
		/// </summary>
		public int BlankingTop {
			get { return _blankingT; }
			set { _blankingT = value; }
		}

		public int BlankingBottom {
			get { return _blankingB; }
			set { _blankingB = value; }
		}

		public int BlankingLeft {
			get { return _blankingL; }
			set { _blankingL = value; }
		}

		public int BlankingRight {
			get { return _blankingR; }
			set { _blankingR = value; }
		}

		public PictureMode PictureMode {
			get { return _pictureMode; }
			set { _pictureMode = value; }
		}

		public bool DynamicBlack {
			get { return _dynamicBlack; }
			set { _dynamicBlack = value; }
		}

		public bool AdaptiveContrast {
			get { return _adaptiveContrast; }
			set { _adaptiveContrast = value; }
		}

		public int NoiseReduction {
			get { return _noiseReduction; }
			set { _noiseReduction = value; }
		}

		public int VGATracking {
			get { return _vgaTracking; }
			set { _vgaTracking = value; }
		}

		public int VGASyncLevel {
			get { return _vgaSyncLevel; }
			set { _vgaSyncLevel = value; }
		}

		/// <summary>
		/// Also changed by the gamut-type cases of the group gamut mapping, and not reset by
		/// ResetDefaults.
		/// </summary>
		public ColorGamut ColorGamut {
			get { return _colorGamut; }
			set { _colorGamut = value; }
		}

		public ColorSpace ColorSpace {
			get { return _colorSpace; }
			set { _colorSpace = value; }
		}

		public bool EdgeBlendStatus {
			get { return _edgeBlendStatus; }
			set { _edgeBlendStatus = value; }
		}

		public bool EdgeBlendAlignPattern {
			get { return _edgeBlendAlignPattern; }
			set { _edgeBlendAlignPattern = value; }
		}

		public bool DLPLink3D {
			get { return _dlpLink3D; }
			set { _dlpLink3D = value; }
		}

		public Display24P3DMode Mode24p3D {
			get { return _mode24p3D; }
			set { _mode24p3D = value; }
		}

		public bool HighAltitude {
			get { return _highAltitude; }
			set { _highAltitude = value; }
		}

		public bool AutoPowerOn {
			get { return _autoPowerOn; }
			set { _autoPowerOn = value; }
		}

		public bool AutoPowerOff {
			get { return _autoPowerOff; }
			set { _autoPowerOff = value; }
		}

		public bool StartupLogo {
			get { return _startupLogo; }
			set { _startupLogo = value; }
		}

		public BlankScreen BlankScreen {
			get { return _blankScreen; }
			set { _blankScreen = value; }
		}

		public Trigger Trigger1 {
			get { return _trigger1; }
			set { _trigger1 = value; }
		}

		public Trigger Trigger2 {
			get { return _trigger2; }
			set { _trigger2 = value; }
		}

		public bool AutoSource {
			get { return _autoSource; }
			set { _autoSource = value; }
		}

		/// <summary>
		/// IR enable and LAN standby are not reset by ResetDefaults, so they keep their last value
		/// across a reset.
		/// </summary>
		public bool IREnable {
			get { return _irEnable; }
			set { _irEnable = value; }
		}

		public bool LanStandby {
			get { return _lanStandby; }
			set { _lanStandby = value; }
		}

		public WarpDB9Mode WarpDB9Mode {
			get { return _warpDB9Mode; }
			set { _warpDB9Mode = value; }
		}

		public override bool LanDHCP {
			get { return _lanDHCP; }
			set { _lanDHCP = value; }
		}

		/// <summary>
		/// This value is also the address given to warp clients through
		/// IWarpProjector.ConnectionIP.
		/// </summary>
		public override string LanIP {
			get { return _lanIP; }
			set { _lanIP = value; }
		}

		public override string LanSubnet {
			get { return _lanSubnet; }
			set { _lanSubnet = value; }
		}

		public string LanGateway {
			get { return _lanGateway; }
			set { _lanGateway = value; }
		}

		public string LanDNS {
			get { return _lanDNS; }
			set { _lanDNS = value; }
		}

		/// <summary>
		/// Choosing a preset only changes the cache; the recall happens when a MemoryRecall write
		/// packet is sent.
		/// </summary>
		public MemoryPreset RecallPreset {
			get { return _recallPreset; }
			set { _recallPreset = value; }
		}

		/// <summary>
		/// Set-only. The chosen preset leaves this object only in a MemorySave write packet.
		/// </summary>
		public MemoryPreset SavePreset {
			set { _savePreset = value; }
		}

		/// <summary>
		/// Read-only. It changes only when a SourceStatus reply arrives, and ResetDefaults sets it
		/// to the table default.
		/// </summary>
		public Input ActiveSource {
			get { return _activeSource; }
		}

		/// <summary>
		/// Signal and scan-rate values are reply text shown as received; they stay empty until the
		/// matching status replies arrive.
		/// </summary>
		public string Signal {
			get { return _signal; }
		}

		public string HRefresh {
			get { return _hRefresh; }
		}

		public string VRefresh {
			get { return _vRefresh; }
		}

		public string PixelClock {
			get { return _pixelClock; }
		}
		#endregion
	}
}
