/*
 * Keeps a local copy of every setting of one projector model and converts between those fields and
 * command packets. Replies arrive through OnCommandSent, which stores each accepted value in its
 * field. CreateWritePackets reads the same fields to build outgoing packets, and CreateReadPackets
 * builds value-less packets for the readable commands; both are driven by the ProjectorParameters
 * table. Group-control and warp code reach these fields through explicit interface members that
 * translate shared enums into this model's values. ResetDefaults seeds the fields from the table
 * at construction, and backups go through ProjectorBackupFile.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using ColorValues = DRATEREX.Projector.Model.MVision930;

namespace DRATEREX.Projector.Model.MVision930
{
	/// <summary>
	/// Implements a MVision930 projector, the class contains
	/// all the parameters of the projector.
	/// </summary>
	public sealed class Projector : DRATEREX.Projector.Projector, DRATEREX.Projector.Groups.IGroupProjector, IGEOWarpProjector
	{
		#region Private Variables

		/// <summary>
		/// Every enum field here is filled by casting the integer in a reply. A value outside the
		/// enum's named members is therefore stored unchanged and later written back as that same
		/// integer.
		/// </summary>
		private Dominance3D _3dDominance;
		private Format3D _3dFormat;
		private DarkTime3D _3dDarkTime;
		private TestPattern _testPattern;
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
		/// _recallPreset is both read back from RecallMemory replies and sent in RecallMemory
		/// packets, so reading the projector overwrites whatever preset was last chosen here.
		/// </summary>
		private MemoryPreset _recallPreset;
		/// <summary>
		/// _savePreset is write-only. It is set through SavePreset, is never filled from a reply or
		/// by ResetDefaults, and only leaves the class inside a SaveMemory packet.
		/// </summary>
		private MemoryPreset _savePreset;
		private Trigger _trigger1;
		private Trigger _trigger2;
		/// <summary>
		/// _activeSource is filled only from ActiveSource replies and ResetDefaults and has no
		/// write packet. _input, by contrast, is both read and written through the Input command.
		/// </summary>
		private Input _activeSource;
		private Input _input;
		private LampMode _lampMode;
		private LampStage _lamp1Stage;
		private LampStage _lamp2Stage;
		private LampPowerMode _lampPowerMode;
		/// <summary>
		/// The three warp selections travel through their own Warp commands in both directions and
		/// are left unchanged by ResetDefaults.
		/// </summary>
		private WarpChipSelect _warpChipSelect;
		private WarpCustomMode _warpCustomMode;
		private WarpDB9Mode _warpDB9Mode;

		/// <summary>
		/// These strings start as null and are set to the empty string by ResetDefaults when still
		/// null. After that they change only when a reply arrives or, for the network values,
		/// through their setters.
		/// </summary>
		private string _swVersion1;
		private string _swVersion2;
		private string _lamp1Hours;
		private string _lamp2Hours;
		/// <summary>
		/// _lanIP also serves as the warp connection address reported through
		/// IWarpProjector.ConnectionIP, so the warp link follows whatever address was last read or
		/// set here.
		/// </summary>
		private string _lanIP, _lanSubnet, _lanGateway, _lanDNS;

		//
		private string _signal;
		/// <summary>
		/// The signal description strings are report-only: they come from replies and have no write
		/// packet cases.
		/// </summary>
		private string _hRefresh;
		private string _vRefresh;
		private string _pixelClock;

		//
		private Point _4cornerUL;
		/// <summary>
		/// Each corner is one Point but travels as two commands, one per axis, so replies update X
		/// and Y independently. A corner equal to Point.Empty counts as unused in GetWarpMode.
		/// </summary>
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
		/// <summary>
		/// GetWarpMode tests keystone, rotation and pin-barrel for non-zero in that order, so zero
		/// is the neutral value each of them relies on.
		/// </summary>
		private int _horzKeystone;
		private int _vertKeystone;
		private int _pinBarrel;
		private int _rotation;
		private int _vgaPhase;
		/// <summary>
		/// _gamma is a plain integer. Group control fills it from ColorValues.Gamma codes, replies
		/// store the projector's raw integer, and ResetDefaults does not touch it.
		/// </summary>
		private int _gamma;
		private int _lampPower;
		/// <summary>
		/// The four edge-blend widths decide GetEdgeBlendMode only by which of them are non-zero;
		/// their sizes never affect the mode.
		/// </summary>
		private int _edgeBlendT;
		private int _edgeBlendB;
		private int _edgeBlendL;
		private int _edgeBlendR;

		/// <summary>
		/// The BLU values cover each side plus an overall level and per-colour levels.
		/// _edgeBlendBluAll is the only one whose reply arrives as text, and OnCommandSent parses
		/// it.
		/// </summary>
		private int _edgeBlendBluT;
		private int _edgeBlendBluB;
		private int _edgeBlendBluL;
		private int _edgeBlendBluR;
		private int _edgeBlendBluAll;
		private int _edgeBlendBluRed;
		private int _edgeBlendBluGreen;
		private int _edgeBlendBluBlue;

		/// <summary>
		/// Boolean settings are decoded from replies with GetBoolValue and sent as 1 for true and 0
		/// for false via Convert.ToInt32.
		/// </summary>
		private bool _edgeBlendStatus;
		private bool _edgeBlendAlignPattern;
		private bool _dynamicBlack;
		private bool _adaptiveContrast;
		private bool _dlpLink3D;
		private bool _autoPowerOff;
		private bool _autoPowerOn;
		private bool _startupLogo;
		private bool _autoSource;
		private bool _lanDHCP;
		private bool _highAltitude;
		/// <summary>
		/// ResetDefaults does not assign _irEnable, _lanStandby or _warpEnabled, so they start
		/// false and keep their last value across a reset.
		/// </summary>
		private bool _irEnable;
		private bool _lanStandby;
		/// <summary>
		/// _warpEnabled and _warpComPort are reached only through the IWarpProjector members and
		/// never appear in a command packet here.
		/// </summary>
		private bool _warpEnabled;
		private string _warpComPort;

		/// <summary>
		/// ResetDefaults leaves the four blanking margins untouched, so they begin at zero and
		/// change only through replies or their setters.
		/// </summary>
		private int _blankingT;
		private int _blankingB;
		private int _blankingL;
		private int _blankingR;
		private int _noiseReduction;
		private int _vgaTracking;
		private int _vgaSyncLevel;

		#endregion Private Variables

		/// <summary>
		/// Reported unchanged as IWarpProjector.ConnectionPort, alongside _lanIP as ConnectionIP.
		/// </summary>
		private const int WARP_IP_PORTNO = 8000;

		/// <summary>
		/// Constructs a MVision930 projector class.
		/// </summary>
		public Projector()
		{
			// Runs the shared initialisation, so a projector built without ProjectorInformation
			// still has its model set and every defaulted field seeded.
			Init();
		}

		/// <summary>
		/// Constructs a MVision930 projector class using the specifed ProjectorInformation.
		/// </summary>
		public Projector(ProjectorInformation information)
			: base(information)
		{
			// The base constructor takes the information first. Init then sets the model and
			// defaults exactly as the parameterless constructor does.
			Init();
		}

		private void Init()
		{
			// The model type is set before the defaults are copied from the parameter table, so
			// both constructors end in the same state.
			InitModel(ModelType.MVision930);
			ResetDefaults();
		}

		#region IDP.Projector.Groups.IGroupProjector interface

		void Groups.IGroupProjector.SetGroup3DEnable(bool enabled)
		{
			// True maps to Format3D.Auto and false to Format3D.Off, so enabling also makes
			// Is3DWarp true. Only the cached format changes; nothing is sent here.
			_3dFormat = enabled ? Format3D.Auto : Format3D.Off;
		}

		void Groups.IGroupProjector.SetGroupParameter(Groups.GroupTestPattern parameter)
		{
			// Each group pattern is translated to this model's pattern, and a value with no case
			// leaves _testPattern unchanged. Example: AlignmentGrid becomes TestPattern.FocusGrid
			// and GreyHorizontal becomes HBurst.
			switch (parameter)
			{
				case Groups.GroupTestPattern.AlignmentGrid:
					_testPattern = TestPattern.FocusGrid;
					break;
				case Groups.GroupTestPattern.Black:
					_testPattern = TestPattern.Black;
					break;
				case Groups.GroupTestPattern.CheckerBoard:
					_testPattern = TestPattern.ANSICheckBoard;
					break;
				case Groups.GroupTestPattern.ColourBar:
					_testPattern = TestPattern.ColorBar;
					break;
				case Groups.GroupTestPattern.GreyHorizontal:
					_testPattern = TestPattern.HBurst;
					break;
				case Groups.GroupTestPattern.GreyVertical:
					_testPattern = TestPattern.VBurst;
					break;
				case Groups.GroupTestPattern.White:
					_testPattern = TestPattern.White;
					break;
			}
		}

		int Groups.IGroupProjector.GetGroupParameter(Groups.GroupTestPattern parameter)
		{
			// Returns the model's integer code for the given group value, not the current setting;
			// -1 marks a group value with no equivalent here. Example: CheckerBoard returns
			// (int)TestPattern.ANSICheckBoard whatever _testPattern holds.
			switch (parameter)
			{
				case Groups.GroupTestPattern.AlignmentGrid:
					return (int)TestPattern.FocusGrid;
				case Groups.GroupTestPattern.Black:
					return (int)TestPattern.Black;
				case Groups.GroupTestPattern.CheckerBoard:
					return (int)TestPattern.ANSICheckBoard;
				case Groups.GroupTestPattern.ColourBar:
					return (int)TestPattern.ColorBar;
				case Groups.GroupTestPattern.GreyHorizontal:
					return (int)TestPattern.HBurst;
				case Groups.GroupTestPattern.GreyVertical:
					return (int)TestPattern.VBurst;
				case Groups.GroupTestPattern.White:
					return (int)TestPattern.White;
				default:
					return -1;
			}
		}

		void Groups.IGroupProjector.SetGroupParameter(Groups.GroupInput parameter)
		{
			// Mapped inputs replace _input. SDI3G, MainDVI, SubHDMI and DualPipe have no
			// equivalent here and are ignored, leaving the current input as it was.
			switch (parameter)
			{
				case Groups.GroupInput.Component1:
					_input = Input.Component1;
					break;
				case Groups.GroupInput.Component2:
					_input = Input.Component2;
					break;
				case Groups.GroupInput.DVI:
					_input = Input.DVI;
					break;
				case Groups.GroupInput.HDMI1:
					_input = Input.HDMI1;
					break;
				case Groups.GroupInput.HDMI2:
					_input = Input.HDMI2;
					break;
				case Groups.GroupInput.HDBaseT:
					_input = Input.HDBaseT;
					break;
				case Groups.GroupInput.VGA:
					_input = Input.VGA;
					break;
				case Groups.GroupInput.SDI3G:
				case Groups.GroupInput.MainDVI:
				case Groups.GroupInput.SubHDMI:
				case Groups.GroupInput.DualPipe:
					break;
			}
		}

		int Groups.IGroupProjector.GetGroupParameter(Groups.GroupInput parameter)
		{
			// Mirrors the setter's mapping; the four ignored inputs fall to the default branch and
			// yield -1.
			switch (parameter)
			{
				case Groups.GroupInput.Component1:
					return (int)Input.Component1;
				case Groups.GroupInput.Component2:
					return (int)Input.Component2;
				case Groups.GroupInput.DVI:
					return (int)Input.DVI;
				case Groups.GroupInput.HDMI1:
					return (int)Input.HDMI1;
				case Groups.GroupInput.HDMI2:
					return (int)Input.HDMI2;
				case Groups.GroupInput.HDBaseT:
					return (int)Input.HDBaseT;
				case Groups.GroupInput.VGA:
					return (int)Input.VGA;
				default:
					return -1;
			}
		}

		void Groups.IGroupProjector.SetGroupParameter(Groups.GroupOrientation parameter)
		{
			// The four group orientations map one-to-one onto desktop or ceiling and front or rear
			// mounting. Any other value leaves _orientation unchanged.
			switch (parameter)
			{
				case Groups.GroupOrientation.DesktopFront:
					_orientation = Orientation.FrontTableTop;
					break;
				case Groups.GroupOrientation.DesktopRear:
					_orientation = Orientation.RearTableTop;
					break;
				case Groups.GroupOrientation.CeilingFront:
					_orientation = Orientation.FrontCeiling;
					break;
				case Groups.GroupOrientation.CeilingRear:
					_orientation = Orientation.RearCeiling;
					break;
			}
		}

		int Groups.IGroupProjector.GetGroupParameter(Groups.GroupOrientation parameter)
		{
			// Same four-way mapping as the setter, with -1 for anything else.
			switch (parameter)
			{
				case Groups.GroupOrientation.DesktopFront:
					return (int)Orientation.FrontTableTop;
				case Groups.GroupOrientation.DesktopRear:
					return (int)Orientation.RearTableTop;
				case Groups.GroupOrientation.CeilingFront:
					return (int)Orientation.FrontCeiling;
				case Groups.GroupOrientation.CeilingRear:
					return (int)Orientation.RearCeiling;
				default:
					return -1;
			}
		}

		void Groups.IGroupProjector.SetGroupParameter(Groups.GroupGamma parameter)
		{
			// G24, G26 and G28 have no code here and leave _gamma as it was. The others store the
			// ColorValues.Gamma code as an integer; for example, G22 sets _gamma to
			// (int)ColorValues.Gamma.G22.
			switch (parameter)
			{
				case Groups.GroupGamma.G24:
				case Groups.GroupGamma.G26:
				case Groups.GroupGamma.G28:
					break;
				case Groups.GroupGamma.SCurve:
					_gamma = (int)ColorValues.Gamma.SCurve;
					break;
				case Groups.GroupGamma.G10:
					_gamma = (int)ColorValues.Gamma.G10;
					break;
				case Groups.GroupGamma.G18:
					_gamma = (int)ColorValues.Gamma.G18;
					break;
				case Groups.GroupGamma.G20:
					_gamma = (int)ColorValues.Gamma.G20;
					break;
				case Groups.GroupGamma.G22:
					_gamma = (int)ColorValues.Gamma.G22;
					break;
				case Groups.GroupGamma.G235:
					_gamma = (int)ColorValues.Gamma.G235;
					break;
				case Groups.GroupGamma.G25:
					_gamma = (int)ColorValues.Gamma.G25;
					break;
			}
		}

		int Groups.IGroupProjector.GetGroupParameter(Groups.GroupGamma parameter)
		{
			// The three unsupported gammas reach the default branch and return -1, matching the
			// setter ignoring them.
			switch (parameter)
			{
				case Groups.GroupGamma.SCurve:
					return (int)ColorValues.Gamma.SCurve;
				case Groups.GroupGamma.G10:
					return (int)ColorValues.Gamma.G10;
				case Groups.GroupGamma.G18:
					return (int)ColorValues.Gamma.G18;
				case Groups.GroupGamma.G20:
					return (int)ColorValues.Gamma.G20;
				case Groups.GroupGamma.G22:
					return (int)ColorValues.Gamma.G22;
				case Groups.GroupGamma.G235:
					return (int)ColorValues.Gamma.G235;
				case Groups.GroupGamma.G25:
					return (int)ColorValues.Gamma.G25;
				default:
					return -1;
			}
		}

		void Groups.IGroupProjector.SetGroupParameter(Groups.GroupColorTemp parameter)
		{
			// 3200K, 5400K, 8000K and 9000K have no equivalent on this model and are ignored.
			// Native and the four remaining temperatures replace _colorTemp.
			switch (parameter)
			{
				case Groups.GroupColorTemp.C3200K:
				case Groups.GroupColorTemp.C5400K:
				case Groups.GroupColorTemp.C8000K:
				case Groups.GroupColorTemp.C9000K:
					break;
				case Groups.GroupColorTemp.Native:
					_colorTemp = ColorTemp.Native;
					break;
				case Groups.GroupColorTemp.C5500K:
					_colorTemp = ColorTemp.C5500K;
					break;
				case Groups.GroupColorTemp.C6500K:
					_colorTemp = ColorTemp.C6500K;
					break;
				case Groups.GroupColorTemp.C7500K:
					_colorTemp = ColorTemp.C7500K;
					break;
				case Groups.GroupColorTemp.C9300K:
					_colorTemp = ColorTemp.C9300K;
					break;
			}
		}

		int Groups.IGroupProjector.GetGroupParameter(Groups.GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case Groups.GroupColorTemp.Native:
					return (int)ColorTemp.Native;
				case Groups.GroupColorTemp.C5500K:
					return (int)ColorTemp.C5500K;
				case Groups.GroupColorTemp.C6500K:
					return (int)ColorTemp.C6500K;
				case Groups.GroupColorTemp.C7500K:
					return (int)ColorTemp.C7500K;
				case Groups.GroupColorTemp.C9300K:
					return (int)ColorTemp.C9300K;
			}
			// Reached for the four unsupported temperatures and any value without a case.
			return -1;
		}

		void Groups.IGroupProjector.SetGroupParameter(Groups.GroupGamut parameter)
		{
			// The shared gamut enum mixes colour temperatures with gamuts. Its 5500K to 9300K
			// entries write _colorTemp, while Auto, EBU, REC709, SMPTE_C and Native write
			// _colorGamut, so one call changes only one of the two fields. Peak, HDTV, SDTV and
			// the other temperatures are ignored.
			switch (parameter)
			{
				case Groups.GroupGamut.C5500K:
					_colorTemp = ColorTemp.C5500K; ;
					break;
				case Groups.GroupGamut.C6500K:
					_colorTemp = ColorTemp.C6500K;
					break;
				case Groups.GroupGamut.C7500K:
					_colorTemp = ColorTemp.C7500K;
					break;
				case Groups.GroupGamut.C9300K:
					_colorTemp = ColorTemp.C9300K;
					break;
				case Groups.GroupGamut.Auto:
					_colorGamut = ColorGamut.Auto;
					break;
				case Groups.GroupGamut.EBU:
					_colorGamut = ColorGamut.EBU;
					break;
				case Groups.GroupGamut.REC709:
					_colorGamut = ColorGamut.REC709;
					break;
				case Groups.GroupGamut.SMPTE_C:
					_colorGamut = ColorGamut.SMPTE_C;
					break;
				case Groups.GroupGamut.Native:
					_colorGamut = ColorGamut.Native;
					break;
				case Groups.GroupGamut.Peak:
				case Groups.GroupGamut.HDTV:
				case Groups.GroupGamut.SDTV:
				case Groups.GroupGamut.C3200K:
				case Groups.GroupGamut.C5400K:
				case Groups.GroupGamut.C8000K:
				case Groups.GroupGamut.C9000K:
					break;
			}
		}

		int Groups.IGroupProjector.GetGroupParameter(Groups.GroupGamut parameter)
		{
			// The returned integer belongs to ColorTemp for the temperature entries and to
			// ColorGamut for the rest. A caller must know from the group value which enum to read
			// it against; unsupported entries give -1.
			switch (parameter)
			{
				case Groups.GroupGamut.C5500K:
					return (int)ColorTemp.C5500K;
				case Groups.GroupGamut.C6500K:
					return (int)ColorTemp.C6500K;
				case Groups.GroupGamut.C7500K:
					return (int)ColorTemp.C7500K;
				case Groups.GroupGamut.C9300K:
					return (int)ColorTemp.C9300K;
				case Groups.GroupGamut.Auto:
					return (int)ColorGamut.Auto;
				case Groups.GroupGamut.EBU:
					return (int)ColorGamut.EBU;
				case Groups.GroupGamut.REC709:
					return (int)ColorGamut.REC709;
				case Groups.GroupGamut.SMPTE_C:
					return (int)ColorGamut.SMPTE_C;
				case Groups.GroupGamut.Native:
					return (int)ColorGamut.Native;
				default:
					return -1;
			}
		}

		void Groups.IGroupProjector.SetGroupParameter(Groups.GroupFormat3D parameter)
		{
			// Auto, side-by-side, top-and-bottom and dual-pipe have direct equivalents. Sequential
			// and FramePack are ignored and keep the current format.
			switch (parameter)
			{
				case Groups.GroupFormat3D.Auto:
					_3dFormat = Format3D.Auto;
					break;
				case Groups.GroupFormat3D.SideBySide:
					_3dFormat = Format3D.SideBySide;
					break;
				case Groups.GroupFormat3D.TopAndBottom:
					_3dFormat = Format3D.TopAndBottom;
					break;
				case Groups.GroupFormat3D.DualPipe:
					_3dFormat = Format3D.DualPipe;
					break;
				case Groups.GroupFormat3D.Sequential:
				case Groups.GroupFormat3D.FramePack:
					break;
			}
		}

		int Groups.IGroupProjector.GetGroupParameter(Groups.GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case Groups.GroupFormat3D.Auto:
					return (int)Format3D.Auto;
				case Groups.GroupFormat3D.SideBySide:
					return (int)Format3D.SideBySide;
				case Groups.GroupFormat3D.TopAndBottom:
					return (int)Format3D.TopAndBottom;
				case Groups.GroupFormat3D.DualPipe:
					return (int)Format3D.DualPipe;
			}
			// Reached for Sequential, FramePack and any value without a case.
			return -1;
		}

		void Groups.IGroupProjector.SetGroupParameter(Groups.GroupFrameRate3D parameter)
		{
			// Frame rate is accepted and discarded, so group calls for it have no effect on this
			// model.
			return; //not supported
		}

		int Groups.IGroupProjector.GetGroupParameter(Groups.GroupFrameRate3D parameter)
		{
			// -1 tells the caller no frame-rate code exists for this model.
			return -1; //not supported
		}

		void Groups.IGroupProjector.SetGroupParameter(Groups.GroupDarkTime3D parameter)
		{
			// Each group dark time maps to a DarkTime3D member; for example, t1500µs maps to
			// t15ms. t1300µs and t1950µs have no case and leave _3dDarkTime unchanged.
			switch (parameter)
			{
				case Groups.GroupDarkTime3D.t1000µs:
					_3dDarkTime = DarkTime3D.t1ms;
					break;
				case Groups.GroupDarkTime3D.t1500µs:
					_3dDarkTime = DarkTime3D.t15ms;
					break;
				case Groups.GroupDarkTime3D.t2000µs:
					_3dDarkTime = DarkTime3D.t20ms;
					break;
				case Groups.GroupDarkTime3D.t2500µs:
					_3dDarkTime = DarkTime3D.t25ms;
					break;
				case Groups.GroupDarkTime3D.t1300µs:
				case Groups.GroupDarkTime3D.t1950µs:
					break;
			}
		}

		int Groups.IGroupProjector.GetGroupParameter(Groups.GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case Groups.GroupDarkTime3D.t1000µs:
					return (int)DarkTime3D.t1ms;
				case Groups.GroupDarkTime3D.t1500µs:
					return (int)DarkTime3D.t15ms;
				case Groups.GroupDarkTime3D.t2000µs:
					return (int)DarkTime3D.t20ms;
				case Groups.GroupDarkTime3D.t2500µs:
					return (int)DarkTime3D.t25ms;
			}
			return -1;
		}

		void Groups.IGroupProjector.SetGroupParameter(Groups.GroupDominance3D parameter)
		{
			// Left dominance maps to Dominance3D.Normal and right to Reverse; any other value is
			// ignored.
			switch (parameter)
			{
				case Groups.GroupDominance3D.Left:
					_3dDominance = Dominance3D.Normal;
					break;
				case Groups.GroupDominance3D.Right:
					_3dDominance = Dominance3D.Reverse;
					break;
			}
		}

		int Groups.IGroupProjector.GetGroupParameter(Groups.GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case Groups.GroupDominance3D.Left:
					return (int)Dominance3D.Normal;
				case Groups.GroupDominance3D.Right:
					return (int)Dominance3D.Reverse;
				default:
					return -1;
			}
		}

		#endregion IDP.Projector.Groups.IGroupProjector interface

		#region IDP.Projector.Warp.IWarpProjector interface

		bool Warp.IWarpProjector.WarpEnabled
		{
			// Only toggles the cached flag; no command in this class carries it to the projector.
			get { return _warpEnabled; }
			set { _warpEnabled = value; }
		}

		WarpProcessor Warp.IWarpProjector.Processor
		{
			// The warp processor and link type are fixed for this model, whatever the other
			// settings hold.
			get { return WarpProcessor.Geo; }
		}

		WarpConnectionType Warp.IWarpProjector.ConnectionType
		{
			get { return WarpConnectionType.VirtualSerial; }
		}

		bool Warp.IWarpProjector.SupportsOverlay
		{
			get { return false; }
		}

		string Warp.IWarpProjector.ConnectionIP
		{
			// Returns the LAN address as last read or set. Before any read this is the empty
			// string put there by ResetDefaults.
			get { return _lanIP; }
		}

		int Warp.IWarpProjector.ConnectionPort
		{
			get { return WARP_IP_PORTNO; }
		}

		string Warp.IWarpProjector.ComPort
		{
			// The COM port is held only in this field and is not used anywhere else in this class.
			get { return _warpComPort; }
			set { _warpComPort = value; }
		}

		#endregion IDP.Projector.Warp.IWarpProjector interface

		public bool Is3DWarp
		{
			// Any 3D format other than Off counts as 3D, including Auto. After
			// SetGroup3DEnable(true) this is therefore true even before the projector reports a
			// format.
			get { return _3dFormat != Format3D.Off; }
		}

		public WarpChipSelect WarpChipSelect
		{
			get { return _warpChipSelect; }
			set { _warpChipSelect = value; }
		}

		public WarpCustomMode WarpCustomMode
		{
			get { return _warpCustomMode; }
			set { _warpCustomMode = value; }
		}

		/// <summary>
		/// Event handler called as a command is sent.
		/// </summary>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			// Only data replies without an error update the cache. Other replies and error replies
			// go straight to the base handler and leave every field as it was.
			if (e.Response.IsDataPacket && !e.Response.IsError)
			{
				// Each command writes exactly one field, or one axis of a corner. Commands without
				// a case, such as SaveMemory, change nothing here.
				switch (e.Response.Command)
				{
					case ProjectorCommand.Input:
						// Enum replies are cast without range checks, so the cached value is
						// whatever integer the projector sent.
						_input = (Input)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.TestPattern:
						_testPattern = (TestPattern)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.ColorSpace:
						_colorSpace = (ColorSpace)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.ColorGamut:
						_colorGamut = (ColorGamut)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.ColorTemp:
						_colorTemp = (ColorTemp)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.RedGain:
						_redGain = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.GreenGain:
						_greenGain = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.BlueGain:
						_blueGain = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.RedLift:
						_redLift = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.GreenLift:
						_greenLift = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.BlueLift:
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
					case ProjectorCommand.Hue:
						_hue = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Saturation:
						_saturation = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.DynamicBlack:
						_dynamicBlack = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.AdaptiveContrast:
						_adaptiveContrast = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.LampMode:
						_lampMode = (LampMode)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.LampPowerMode:
						_lampPowerMode = (LampPowerMode)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.LampPower:
						_lampPower = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.HighAltitude:
						_highAltitude = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.Lamp1Hours:
						// Lamp hours are kept as the reply's text rather than a number, so no
						// parsing or unit conversion happens here.
						_lamp1Hours = e.Response.GetStringValue();
						break;
					case ProjectorCommand.Lamp2Hours:
						_lamp2Hours = e.Response.GetStringValue();
						break;
					case ProjectorCommand.Lamp1Status:
						_lamp1Stage = (LampStage)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp2Status:
						_lamp2Stage = (LampStage)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Overscan:
						_overScan = (Overscan)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.AspectRatio:
						_aspectRatio = (AspectRatio)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.VGATracking:
						_vgaTracking = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.VGASyncLevel:
						_vgaSyncLevel = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.VGAPhase:
						_vgaPhase = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.HPosition:
						_horzPosition = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.VPosition:
						_vertPosition = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.HKeyStone:
						_horzKeystone = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.VKeyStone:
						_vertKeystone = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PinBarrel:
						_pinBarrel = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Rotation:
						_rotation = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4ULX:
						// Corner axes arrive as separate replies. The corner is a Point field, so
						// assigning .X updates the stored corner in place and leaves Y as it was.
						_4cornerUL.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4ULY:
						_4cornerUL.Y = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4URX:
						_4cornerUR.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4URY:
						_4cornerUR.Y = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LLX:
						_4cornerLL.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LLY:
						_4cornerLL.Y = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LRX:
						_4cornerLR.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LRY:
						_4cornerLR.Y = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Format3D:
						_3dFormat = (Format3D)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.DarkTime3D:
						_3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Dominance3D:
						_3dDominance = (Dominance3D)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.SynchOffset3D:
						_3dSynchOffset = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.DLPlink3D:
						_dlpLink3D = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.Mode24p3D:
						_mode24p3D = (Display24P3DMode)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendStatus:
						_edgeBlendStatus = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.EdgeBlendAlignPattern:
						_edgeBlendAlignPattern = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.EdgeBlendLeft:
						_edgeBlendL = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendTop:
						_edgeBlendT = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendRight:
						_edgeBlendR = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBottom:
						_edgeBlendB = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUTop:
						_edgeBlendBluT = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUBottom:
						_edgeBlendBluB = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLULeft:
						_edgeBlendBluL = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLURight:
						_edgeBlendBluR = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUAll:
						// The overall BLU level comes back as text rather than an integer. Only
						// the first comma-separated item is used, and everything after its first
						// '=' is parsed; for example, "A=12,B=7" gives items[0] "A=12" and stores
						// 12.
						string value = e.Response.GetStringValue();
						// An empty reply leaves _edgeBlendBluAll unchanged.
						if (value != string.Empty)
						{
							string[] items = value.Split(',');
							if (items.Length != 0)
							{
								// With no '=' in the item, IndexOf gives -1 and the whole item is
								// parsed; for example, "15" stores 15.
								string s = items[0].Substring(items[0].IndexOf('=') + 1);
								int edgeBlendValue = 0;
								// Text that is not an integer, such as "A=" or "A=x", fails
								// TryParse and keeps the previous value rather than storing zero.
								if (int.TryParse(s, out edgeBlendValue))
								{
									_edgeBlendBluAll = edgeBlendValue;
								}
							}
						}
						break;
					case ProjectorCommand.EdgeBlendBLURed:
						_edgeBlendBluRed = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUGreen:
						_edgeBlendBluGreen = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUBlue:
						_edgeBlendBluBlue = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Sharpness:
						_sharpness = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.NoiseReduction:
						_noiseReduction = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.BlankingTop:
						_blankingT = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.BlankingBottom:
						_blankingB = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.BlankingLeft:
						_blankingL = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.BlankingRight:
						_blankingR = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.RecallMemory:
						_recallPreset = (MemoryPreset)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Orientation:
						_orientation = (Orientation)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.StartupLogo:
						_startupLogo = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.BlankScreen:
						_blankScreen = (BlankScreen)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Trigger1:
						_trigger1 = (Trigger)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Trigger2:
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
					case ProjectorCommand.LanStandby:
						_lanStandby = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.WarpCustomMode:
						_warpCustomMode = (WarpCustomMode)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.WarpDB9Mode:
						_warpDB9Mode = (WarpDB9Mode)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.WarpChipSelect:
						_warpChipSelect = (WarpChipSelect)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.LanIP:
						_lanIP = e.Response.GetStringValue();
						break;
					case ProjectorCommand.LanSubnet:
						_lanSubnet = e.Response.GetStringValue();
						break;
					case ProjectorCommand.LanGateway:
						_lanGateway = e.Response.GetStringValue();
						break;
					case ProjectorCommand.LanDNS:
						_lanDNS = e.Response.GetStringValue();
						break;
					case ProjectorCommand.LanDHCP:
						_lanDHCP = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.Shutter:
						// Shutter and Power are stored through the base properties rather than
						// local fields, so the base class holds those two states.
						Shutter = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.Power:
						Power = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.SoftwareVersion:
						_swVersion1 = e.Response.GetStringValue();
						break;
					case ProjectorCommand.SoftwareVersion2:
						_swVersion2 = e.Response.GetStringValue();
						break;
					case ProjectorCommand.ActiveSource:
						_activeSource = (Input)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Signal:
						_signal = e.Response.GetStringValue();
						break;
					case ProjectorCommand.HRefresh:
						_hRefresh = e.Response.GetStringValue();
						break;
					case ProjectorCommand.VRefresh:
						_vRefresh = e.Response.GetStringValue();
						break;
					case ProjectorCommand.PixelClock:
						_pixelClock = e.Response.GetStringValue();
						break;
				}
			}
			// The base handler runs for every reply, including errors, and only after this class
			// has updated its cache.
			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// Resets all the parameters back to their default values.
		/// </summary>
		public void ResetDefaults()
		{
			// Lamp stages and corners get fixed values rather than table defaults: both lamps Off
			// and each corner Point.Empty. The empty corners mean GetWarpMode reports no
			// cornerstone until a corner is set.
			_lamp1Stage = LampStage.Off;
			_lamp2Stage = LampStage.Off;
			_4cornerUL = Point.Empty;
			_4cornerUR = Point.Empty;
			_4cornerLL = Point.Empty;
			_4cornerLR = Point.Empty;
			// Each default is the integer stored for that command in ProjectorParameters, cast to
			// the field's enum.
			_3dDominance = (Dominance3D)ProjectorParameters.Parameters[ProjectorCommand.Dominance3D].Default;
			_3dFormat = (Format3D)ProjectorParameters.Parameters[ProjectorCommand.Format3D].Default;
			_3dDarkTime = (DarkTime3D)ProjectorParameters.Parameters[ProjectorCommand.DarkTime3D].Default;
			_testPattern = (TestPattern)ProjectorParameters.Parameters[ProjectorCommand.TestPattern].Default;
			_colorTemp = (ColorTemp)ProjectorParameters.Parameters[ProjectorCommand.ColorTemp].Default;
			_aspectRatio = (AspectRatio)ProjectorParameters.Parameters[ProjectorCommand.AspectRatio].Default;
			_orientation = (Orientation)ProjectorParameters.Parameters[ProjectorCommand.Orientation].Default;
			_overScan = (Overscan)ProjectorParameters.Parameters[ProjectorCommand.Overscan].Default;
			_input = (Input)ProjectorParameters.Parameters[ProjectorCommand.Input].Default;
			_lampMode = (LampMode)ProjectorParameters.Parameters[ProjectorCommand.LampMode].Default;
			_lampPowerMode = (LampPowerMode)ProjectorParameters.Parameters[ProjectorCommand.LampPowerMode].Default;
			_3dSynchOffset = ProjectorParameters.Parameters[ProjectorCommand.SynchOffset3D].Default;
			_brightness = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
			_contrast = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
			_hue = ProjectorParameters.Parameters[ProjectorCommand.Hue].Default;
			_saturation = ProjectorParameters.Parameters[ProjectorCommand.Saturation].Default;
			_sharpness = ProjectorParameters.Parameters[ProjectorCommand.Sharpness].Default;
			_redLift = ProjectorParameters.Parameters[ProjectorCommand.RedLift].Default;
			_greenLift = ProjectorParameters.Parameters[ProjectorCommand.GreenLift].Default;
			_blueLift = ProjectorParameters.Parameters[ProjectorCommand.BlueLift].Default;
			_redGain = ProjectorParameters.Parameters[ProjectorCommand.RedGain].Default;
			_greenGain = ProjectorParameters.Parameters[ProjectorCommand.GreenGain].Default;
			_blueGain = ProjectorParameters.Parameters[ProjectorCommand.BlueGain].Default;
			_horzPosition = ProjectorParameters.Parameters[ProjectorCommand.HPosition].Default;
			_vertPosition = ProjectorParameters.Parameters[ProjectorCommand.VPosition].Default;
			_horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
			_vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
			_pinBarrel = ProjectorParameters.Parameters[ProjectorCommand.PinBarrel].Default;
			_rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
			_vgaPhase = ProjectorParameters.Parameters[ProjectorCommand.VGAPhase].Default;
			_lampPower = ProjectorParameters.Parameters[ProjectorCommand.LampPower].Default;
			_edgeBlendT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendTop].Default;
			_edgeBlendB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBottom].Default;
			_edgeBlendL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendLeft].Default;
			_edgeBlendR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendRight].Default;

			_edgeBlendBluT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUTop].Default;
			_edgeBlendBluL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLULeft].Default;
			_edgeBlendBluR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURight].Default;
			_edgeBlendBluB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBottom].Default;

			_pictureMode = (PictureMode)ProjectorParameters.Parameters[ProjectorCommand.PictureMode].Default;
			// Boolean defaults are stored as integers; Convert.ToBoolean turns zero into false and
			// any other value into true.
			_dynamicBlack = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DynamicBlack].Default);
			_adaptiveContrast = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AdaptiveContrast].Default);
			_noiseReduction = ProjectorParameters.Parameters[ProjectorCommand.NoiseReduction].Default;
			_vgaTracking = ProjectorParameters.Parameters[ProjectorCommand.VGATracking].Default;
			_vgaSyncLevel = ProjectorParameters.Parameters[ProjectorCommand.VGASyncLevel].Default;
			_colorSpace = (ColorSpace)ProjectorParameters.Parameters[ProjectorCommand.ColorSpace].Default;
			_edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendStatus].Default);
			_edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendAlignPattern].Default);
			_edgeBlendBluAll = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUAll].Default;
			_edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURed].Default;
			_edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUGreen].Default;
			_edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBlue].Default;
			_dlpLink3D = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DLPlink3D].Default);
			_mode24p3D = (Display24P3DMode)ProjectorParameters.Parameters[ProjectorCommand.Mode24p3D].Default;

			_highAltitude = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.HighAltitude].Default);
			_autoPowerOn = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOn].Default);
			_autoPowerOff = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOff].Default);
			_startupLogo = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.StartupLogo].Default);
			_blankScreen = (BlankScreen)ProjectorParameters.Parameters[ProjectorCommand.BlankScreen].Default;
			_trigger1 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger1].Default;
			_trigger2 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger2].Default;
			_autoSource = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoSource].Default);
			_lanDHCP = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanDHCP].Default);
			_recallPreset = (MemoryPreset)ProjectorParameters.Parameters[ProjectorCommand.RecallMemory].Default;
			_activeSource = (Input)ProjectorParameters.Parameters[ProjectorCommand.ActiveSource].Default;

			// Strings are replaced only when null. A reset therefore keeps the last network
			// address, versions, lamp hours and signal details, while none of them is null after
			// construction.
			if (_signal == null) { _signal = string.Empty; }
			if (_hRefresh == null) { _hRefresh = string.Empty; }
			if (_vRefresh == null) { _vRefresh = string.Empty; }
			if (_pixelClock == null) { _pixelClock = string.Empty; }
			if (_lanIP == null) { _lanIP = string.Empty; }
			if (_lanSubnet == null) { _lanSubnet = string.Empty; }
			if (_lanGateway == null) { _lanGateway = string.Empty; }
			if (_lanDNS == null) { _lanDNS = string.Empty; }
			if (_swVersion1 == null) { _swVersion1 = string.Empty; }
			if (_swVersion2 == null) { _swVersion2 = string.Empty; }
			if (_lamp1Hours == null) { _lamp1Hours = string.Empty; }
			if (_lamp2Hours == null) { _lamp2Hours = string.Empty; }
		}

		#region IProjectorModel Members

		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			List<ProjectorCommand> parameters = null;
			// System configuration uses a fixed list of input, edge-blend status and 3D format
			// instead of the table's category, so only those three commands belong to it.
			if (category == CommandCategory.SystemConfig)
			{
				parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input, ProjectorCommand.EdgeBlendStatus, ProjectorCommand.Format3D });
			}
			else if (category == CommandCategory.Warp)
			{
				parameters = ProjectorParameters.GetParameters(CommandCategory.Warp);
			}
			else if (category == CommandCategory.Blanking)
			{
				// Blanking and edge blend both start from the warp parameters and append their
				// own, so either category also includes the geometry commands. Example: Blanking
				// yields every Warp command followed by every Blanking command.
				parameters = ProjectorParameters.GetParameters(CommandCategory.Warp);
				parameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.Blanking));
			}
			else if (category == CommandCategory.EdgeBlend)
			{
				parameters = ProjectorParameters.GetParameters(CommandCategory.Warp);
				parameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.EdgeBlend));
			}
			else
			{
				// Every other category is passed unchanged to the parameter table.
				parameters = ProjectorParameters.GetParameters(category);
			}
			return parameters;
		}

		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			// Flag-based lookups go straight to the shared table with no model-specific changes.
			return ProjectorParameters.GetParameters(flags);
		}

		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> packets = new List<DataPacket>();
			// Builds one packet per readable command, in the order given. Write-only commands are
			// skipped, so the result can be shorter than the input, and empty if every command is
			// write-only.
			for (int index = 0; index < parameters.Length; index++)
			{
				ParameterInfo paramInfo = ProjectorParameters.Parameters[parameters[index]];
				if (!paramInfo.WriteOnly)
				{
					// Read packets carry only the command and the MAC, no value.
					packets.Add(new DataPacket(paramInfo.Command, MAC));
				}
			}
			return packets.ToArray();
		}

		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> packets = new List<DataPacket>();
			for (int index = 0; index < parameters.Length; index++)
			{
				ParameterInfo paramInfo = ProjectorParameters.Parameters[parameters[index]];
				// Read-only commands are skipped before the switch. A writable command without a
				// case leaves packet null and is also dropped, so adding a writable command to the
				// table also needs a case here.
				if (!paramInfo.ReadOnly)
				{
					DataPacket packet = null;
					switch (parameters[index])
					{
						case ProjectorCommand.Input:
							// Enum fields go out as their integer value, the same integer
							// OnCommandSent casts back.
							packet = new DataPacket(paramInfo.Command, (int)_input, MAC);
							break;
						case ProjectorCommand.TestPattern:
							packet = new DataPacket(paramInfo.Command, (int)_testPattern, MAC);
							break;
						case ProjectorCommand.PictureMode:
							packet = new DataPacket(paramInfo.Command, (int)_pictureMode, MAC);
							break;
						case ProjectorCommand.Brightness:
							packet = new DataPacket(paramInfo.Command, _brightness, MAC);
							break;
						case ProjectorCommand.Contrast:
							packet = new DataPacket(paramInfo.Command, _contrast, MAC);
							break;
						case ProjectorCommand.Gamma:
							packet = new DataPacket(paramInfo.Command, _gamma, MAC);
							break;
						case ProjectorCommand.Hue:
							packet = new DataPacket(paramInfo.Command, _hue, MAC);
							break;
						case ProjectorCommand.Saturation:
							packet = new DataPacket(paramInfo.Command, _saturation, MAC);
							break;
						case ProjectorCommand.DynamicBlack:
							// Booleans become 1 or 0 through Convert.ToInt32.
							packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_dynamicBlack), MAC);
							break;
						case ProjectorCommand.AdaptiveContrast:
							packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_adaptiveContrast), MAC);
							break;
						case ProjectorCommand.ColorSpace:
							packet = new DataPacket(paramInfo.Command, (int)_colorSpace, MAC);
							break;
						case ProjectorCommand.ColorGamut:
							packet = new DataPacket(paramInfo.Command, (int)_colorGamut, MAC);
							break;
						case ProjectorCommand.ColorTemp:
							packet = new DataPacket(paramInfo.Command, (int)_colorTemp, MAC);
							break;
						case ProjectorCommand.RedLift:
							packet = new DataPacket(paramInfo.Command, _redLift, MAC);
							break;
						case ProjectorCommand.GreenLift:
							packet = new DataPacket(paramInfo.Command, _greenLift, MAC);
							break;
						case ProjectorCommand.BlueLift:
							packet = new DataPacket(paramInfo.Command, _blueLift, MAC);
							break;
						case ProjectorCommand.RedGain:
							packet = new DataPacket(paramInfo.Command, _redGain, MAC);
							break;
						case ProjectorCommand.GreenGain:
							packet = new DataPacket(paramInfo.Command, _greenGain, MAC);
							break;
						case ProjectorCommand.BlueGain:
							packet = new DataPacket(paramInfo.Command, _blueGain, MAC);
							break;
						case ProjectorCommand.AspectRatio:
							packet = new DataPacket(paramInfo.Command, (int)_aspectRatio, MAC);
							break;
						case ProjectorCommand.Overscan:
							packet = new DataPacket(paramInfo.Command, (int)_overScan, MAC);
							break;
						case ProjectorCommand.HKeyStone:
							packet = new DataPacket(paramInfo.Command, _horzKeystone, MAC);
							break;
						case ProjectorCommand.VKeyStone:
							packet = new DataPacket(paramInfo.Command, _vertKeystone, MAC);
							break;
						case ProjectorCommand.PinBarrel:
							packet = new DataPacket(paramInfo.Command, _pinBarrel, MAC);
							break;
						case ProjectorCommand.Corner4ULX:
							// Each corner is written as two packets, one per axis, matching how
							// replies arrive.
							packet = new DataPacket(paramInfo.Command, _4cornerUL.X, MAC);
							break;
						case ProjectorCommand.Corner4ULY:
							packet = new DataPacket(paramInfo.Command, _4cornerUL.Y, MAC);
							break;
						case ProjectorCommand.Corner4URX:
							packet = new DataPacket(paramInfo.Command, _4cornerUR.X, MAC);
							break;
						case ProjectorCommand.Corner4URY:
							packet = new DataPacket(paramInfo.Command, _4cornerUR.Y, MAC);
							break;
						case ProjectorCommand.Corner4LLX:
							packet = new DataPacket(paramInfo.Command, _4cornerLL.X, MAC);
							break;
						case ProjectorCommand.Corner4LLY:
							packet = new DataPacket(paramInfo.Command, _4cornerLL.Y, MAC);
							break;
						case ProjectorCommand.Corner4LRX:
							packet = new DataPacket(paramInfo.Command, _4cornerLR.X, MAC);
							break;
						case ProjectorCommand.Corner4LRY:
							packet = new DataPacket(paramInfo.Command, _4cornerLR.Y, MAC);
							break;
						case ProjectorCommand.Rotation:
							packet = new DataPacket(paramInfo.Command, _rotation, MAC);
							break;
						case ProjectorCommand.Sharpness:
							packet = new DataPacket(paramInfo.Command, _sharpness, MAC);
							break;
						case ProjectorCommand.NoiseReduction:
							packet = new DataPacket(paramInfo.Command, _noiseReduction, MAC);
							break;
						case ProjectorCommand.HPosition:
							packet = new DataPacket(paramInfo.Command, _horzPosition, MAC);
							break;
						case ProjectorCommand.VPosition:
							packet = new DataPacket(paramInfo.Command, _vertPosition, MAC);
							break;
						case ProjectorCommand.Format3D:
							packet = new DataPacket(paramInfo.Command, (int)_3dFormat, MAC);
							break;
						case ProjectorCommand.DarkTime3D:
							packet = new DataPacket(paramInfo.Command, (int)_3dDarkTime, MAC);
							break;
						case ProjectorCommand.SynchOffset3D:
							packet = new DataPacket(paramInfo.Command, _3dSynchOffset, MAC);
							break;
						case ProjectorCommand.Dominance3D:
							packet = new DataPacket(paramInfo.Command, (int)_3dDominance, MAC);
							break;
						case ProjectorCommand.DLPlink3D:
							packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_dlpLink3D), MAC);
							break;
						case ProjectorCommand.Mode24p3D:
							packet = new DataPacket(paramInfo.Command, (int)_mode24p3D, MAC);
							break;
						case ProjectorCommand.LampMode:
							packet = new DataPacket(paramInfo.Command, (int)_lampMode, MAC);
							break;
						case ProjectorCommand.LampPowerMode:
							packet = new DataPacket(paramInfo.Command, (int)_lampPowerMode, MAC);
							break;
						case ProjectorCommand.LampPower:
							packet = new DataPacket(paramInfo.Command, _lampPower, MAC);
							break;
						case ProjectorCommand.HighAltitude:
							packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_highAltitude), MAC);
							break;
						case ProjectorCommand.EdgeBlendStatus:
							packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_edgeBlendStatus), MAC);
							break;
						case ProjectorCommand.EdgeBlendAlignPattern:
							packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_edgeBlendAlignPattern), MAC);
							break;
						case ProjectorCommand.EdgeBlendLeft:
							packet = new DataPacket(paramInfo.Command, _edgeBlendL, MAC);
							break;
						case ProjectorCommand.EdgeBlendTop:
							packet = new DataPacket(paramInfo.Command, _edgeBlendT, MAC);
							break;
						case ProjectorCommand.EdgeBlendRight:
							packet = new DataPacket(paramInfo.Command, _edgeBlendR, MAC);
							break;
						case ProjectorCommand.EdgeBlendBottom:
							packet = new DataPacket(paramInfo.Command, _edgeBlendB, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUTop:
							packet = new DataPacket(paramInfo.Command, _edgeBlendBluT, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUBottom:
							packet = new DataPacket(paramInfo.Command, _edgeBlendBluB, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLULeft:
							packet = new DataPacket(paramInfo.Command, _edgeBlendBluL, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLURight:
							packet = new DataPacket(paramInfo.Command, _edgeBlendBluR, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUAll:
							packet = new DataPacket(paramInfo.Command, _edgeBlendBluAll, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLURed:
							packet = new DataPacket(paramInfo.Command, _edgeBlendBluRed, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUGreen:
							packet = new DataPacket(paramInfo.Command, _edgeBlendBluGreen, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUBlue:
							packet = new DataPacket(paramInfo.Command, _edgeBlendBluBlue, MAC);
							break;
						case ProjectorCommand.Shutter:
							// Power and shutter are taken from the base class properties, so their
							// packets carry whatever GetStatusSettings or a reply last stored
							// there.
							packet = new DataPacket(paramInfo.Command, Convert.ToInt32(Shutter), MAC);
							break;
						case ProjectorCommand.Power:
							packet = new DataPacket(paramInfo.Command, Convert.ToInt32(Power), MAC);
							break;
						case ProjectorCommand.VGATracking:
							packet = new DataPacket(paramInfo.Command, _vgaTracking, MAC);
							break;
						case ProjectorCommand.VGASyncLevel:
							packet = new DataPacket(paramInfo.Command, _vgaSyncLevel, MAC);
							break;
						case ProjectorCommand.VGAPhase:
							packet = new DataPacket(paramInfo.Command, _vgaPhase, MAC);
							break;
						case ProjectorCommand.BlankingTop:
							packet = new DataPacket(paramInfo.Command, _blankingT, MAC);
							break;
						case ProjectorCommand.BlankingBottom:
							packet = new DataPacket(paramInfo.Command, _blankingB, MAC);
							break;
						case ProjectorCommand.BlankingLeft:
							packet = new DataPacket(paramInfo.Command, _blankingL, MAC);
							break;
						case ProjectorCommand.BlankingRight:
							packet = new DataPacket(paramInfo.Command, _blankingR, MAC);
							break;
						case ProjectorCommand.Orientation:
							packet = new DataPacket(paramInfo.Command, (int)_orientation, MAC);
							break;
						case ProjectorCommand.AutoPowerOn:
							packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_autoPowerOn), MAC);
							break;
						case ProjectorCommand.AutoPowerOff:
							packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_autoPowerOff), MAC);
							break;
						case ProjectorCommand.StartupLogo:
							packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_startupLogo), MAC);
							break;
						case ProjectorCommand.BlankScreen:
							packet = new DataPacket(paramInfo.Command, (int)_blankScreen, MAC);
							break;
						case ProjectorCommand.Trigger1:
							packet = new DataPacket(paramInfo.Command, (int)_trigger1, MAC);
							break;
						case ProjectorCommand.Trigger2:
							packet = new DataPacket(paramInfo.Command, (int)_trigger2, MAC);
							break;
						case ProjectorCommand.AutoSource:
							packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_autoSource), MAC);
							break;
						case ProjectorCommand.IREnable:
							packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_irEnable), MAC);
							break;
						case ProjectorCommand.LanStandby:
							packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_lanStandby), MAC);
							break;
						case ProjectorCommand.WarpCustomMode:
							packet = new DataPacket(paramInfo.Command, (int)_warpCustomMode, MAC);
							break;
						case ProjectorCommand.WarpDB9Mode:
							packet = new DataPacket(paramInfo.Command, (int)_warpDB9Mode, MAC);
							break;
						case ProjectorCommand.WarpChipSelect:
							packet = new DataPacket(paramInfo.Command, (int)_warpChipSelect, MAC);
							break;
						case ProjectorCommand.RecallMemory:
							packet = new DataPacket(paramInfo.Command, (int)_recallPreset, MAC);
							break;
						case ProjectorCommand.SaveMemory:
							// SaveMemory sends the preset last given to SavePreset. It has no
							// reply case, so nothing here records the result.
							packet = new DataPacket(paramInfo.Command, (int)_savePreset, MAC);
							break;
						case ProjectorCommand.LanDHCP:
							packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_lanDHCP), MAC);
							break;
						case ProjectorCommand.LanIP:
							// Network settings are sent as strings rather than integers, using the
							// DataPacket overload that takes text.
							packet = new DataPacket(paramInfo.Command, _lanIP, MAC);
							break;
						case ProjectorCommand.LanSubnet:
							packet = new DataPacket(paramInfo.Command, _lanSubnet, MAC);
							break;
						case ProjectorCommand.LanGateway:
							packet = new DataPacket(paramInfo.Command, _lanGateway, MAC);
							break;
						case ProjectorCommand.LanDNS:
							packet = new DataPacket(paramInfo.Command, _lanDNS, MAC);
							break;
						default:
							break;
					}
					if (packet != null)
					{
						packets.Add(packet);
					}
				}
			}
			return packets.ToArray();
		}

		public override void SaveSettings(string fileName)
		{
			// Both backup operations create a ProjectorBackupFile for the given name and pass this
			// projector in; no field is touched here directly.
			ProjectorBackupFile file = new ProjectorBackupFile(fileName);
			file.SaveSettings(this);
		}

		public override void RestoreSettings(string fileName)
		{
			ProjectorBackupFile file = new ProjectorBackupFile(fileName);
			file.RestoreSettings(this);
		}

		protected override void GetStatusSettings(ProjectorStatus status)
		{
			// Only power and shutter are taken from a status report; every other field waits for
			// its own reply.
			Power = status.Power;
			Shutter = status.Shutter;
		}

		#endregion IProjectorModel Members

		#region TPS Specific Functionality

		public WarpMode GetWarpMode()
		{
			// The mode is the first non-neutral adjustment in a fixed priority: keystone, then
			// rotation, then pin-barrel, then cornerstone. Example: vertical keystone 3 with
			// rotation 5 reports Keystone, while keystone 0, rotation 0 and pin-barrel -2 reports
			// Pincushion.
			if ((_horzKeystone != 0) || (_vertKeystone != 0))
			{
				return WarpMode.Keystone;
			}
			else if (_rotation != 0)
			{
				return WarpMode.Rotation;
			}
			else if (_pinBarrel != 0)
			{
				return WarpMode.Pincushion;
			}
			else if ((!_4cornerUL.IsEmpty) || (!_4cornerUR.IsEmpty) || (!_4cornerLL.IsEmpty) || (!_4cornerLR.IsEmpty))
			{
				// A corner counts as set when either axis is non-zero, since Point.IsEmpty is true
				// only for (0,0). Any one moved corner makes the mode Cornerstone.
				return WarpMode.Cornerstone;
			}
			// Off is returned only when every warp value is neutral.
			return WarpMode.Off;
		}

		public EdgeBlendMode GetEdgeBlendMode()
		{
			// The mode depends only on which of the four widths are non-zero: none gives Off, and
			// all four give FourSide.
			if ((_edgeBlendT == 0) && (_edgeBlendB == 0) && (_edgeBlendL == 0) && (_edgeBlendR == 0))
			{
				return EdgeBlendMode.Off;
			}
			else if ((_edgeBlendT != 0) && (_edgeBlendB != 0) && (_edgeBlendL != 0) && (_edgeBlendR != 0))
			{
				return EdgeBlendMode.FourSide;
			}
			else
			{
				// A single side, or one opposite pair (top with bottom, or left with right),
				// reports BlackLevel. Example: T=10, B=10, L=0, R=0 gives BlackLevel.
				if ((_edgeBlendT != 0) && (_edgeBlendB == 0) && (_edgeBlendL == 0) && (_edgeBlendR == 0))
				{
					return EdgeBlendMode.BlackLevel;
				}
				else if ((_edgeBlendT == 0) && (_edgeBlendB != 0) && (_edgeBlendL == 0) && (_edgeBlendR == 0))
				{
					return EdgeBlendMode.BlackLevel;
				}
				else if ((_edgeBlendT == 0) && (_edgeBlendB == 0) && (_edgeBlendL != 0) && (_edgeBlendR == 0))
				{
					return EdgeBlendMode.BlackLevel;
				}
				else if ((_edgeBlendT == 0) && (_edgeBlendB == 0) && (_edgeBlendL == 0) && (_edgeBlendR != 0))
				{
					return EdgeBlendMode.BlackLevel;
				}
				else if ((_edgeBlendT != 0) && (_edgeBlendB != 0) && (_edgeBlendL == 0) && (_edgeBlendR == 0))
				{
					return EdgeBlendMode.BlackLevel;
				}
				else if ((_edgeBlendT == 0) && (_edgeBlendB == 0) && (_edgeBlendL != 0) && (_edgeBlendR != 0))
				{
					return EdgeBlendMode.BlackLevel;
				}
				else
				{
					// Everything else, meaning two adjacent sides or any three sides, reports
					// TwoSide. Example: T=10 with L=10 gives TwoSide, and T, B and L all non-zero
					// also gives TwoSide.
					return EdgeBlendMode.TwoSide;
				}
			}
		}

		public override bool Is3DProjector
		{
			// Fixed capability answers for this model, independent of any setting.
			get { return true; }
		}

		public override bool SupportsBlanking
		{
			get { return true; }
		}

		public override bool SupportsLampCompensation
		{
			// No lamp compensation value is kept in this class, matching this answer.
			get { return false; }
		}

		public LampMode LampMode
		{
			get { return _lampMode; }
			set { _lampMode = value; }
		}

		public LampPowerMode LampPowerMode
		{
			get { return _lampPowerMode; }
			set { _lampPowerMode = value; }
		}

		public override int LampCount
		{
			// The lamp count comes from the status held in Information rather than from any reply
			// handled here.
			get { return Information.Status.LampCount; }
		}

		public LampStage Lamp1Stage
		{
			// Lamp stages are read-only. They change only through Lamp1Status and Lamp2Status
			// replies and are forced to Off by ResetDefaults.
			get { return _lamp1Stage; }
		}

		public LampStage Lamp2Stage
		{
			get { return _lamp2Stage; }
		}

		public int LampPower
		{
			get { return _lampPower; }
			set { _lampPower = value; }
		}

		public string Lamp1Hours
		{
			// Hours are returned as the projector's text and are empty until the first reply.
			get { return _lamp1Hours; }
		}

		public string Lamp2Hours
		{
			get { return _lamp2Hours; }
		}

		public int SynchOffset3D
		{
			get { return _3dSynchOffset; }
			set { _3dSynchOffset = value; }
		}

		public Dominance3D Dominance3D
		{
			get { return _3dDominance; }
			set { _3dDominance = value; }
		}

		public Format3D Format3D
		{
			get { return _3dFormat; }
			// Setting the format here also changes Is3DWarp. The projector receives it only when a
			// Format3D write packet is built.
			set { _3dFormat = value; }
		}

		public DarkTime3D DarkTime3D
		{
			get { return _3dDarkTime; }
			set { _3dDarkTime = value; }
		}

		public Input Input
		{
			// Like the other setters, this only updates the cache. The value goes out when
			// CreateWritePackets is asked for the Input command.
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

		public Point Corner4UL
		{
			// Point is a value type, so changing X or Y on the returned copy does not alter the
			// stored corner; assign a whole Point instead.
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
			// No setter in this class clamps its value; the integer given is sent unchanged in the
			// next write packet for that command.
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

		public string SoftwareVersion1
		{
			// Both version strings are report-only and stay empty until the SoftwareVersion
			// replies arrive.
			get { return _swVersion1; }
		}

		public string SoftwareVersion2
		{
			get { return _swVersion2; }
		}

		public int EdgeBlendTop
		{
			get { return _edgeBlendT; }
			set { _edgeBlendT = value; }
		}

		public int EdgeBlendBottom
		{
			get { return _edgeBlendB; }
			set { _edgeBlendB = value; }
		}

		public int EdgeBlendLeft
		{
			get { return _edgeBlendL; }
			set { _edgeBlendL = value; }
		}

		public int EdgeBlendRight
		{
			get { return _edgeBlendR; }
			set { _edgeBlendR = value; }
		}

		public int EdgeBlendBluTop
		{
			get { return _edgeBlendBluT; }
			set { _edgeBlendBluT = value; }
		}

		public int EdgeBlendBluBottom
		{
			get { return _edgeBlendBluB; }
			set { _edgeBlendBluB = value; }
		}

		public int EdgeBlendBluLeft
		{
			get { return _edgeBlendBluL; }
			set { _edgeBlendBluL = value; }
		}

		public int EdgeBlendBluRight
		{
			get { return _edgeBlendBluR; }
			set { _edgeBlendBluR = value; }
		}

		public int EdgeBlendBluAll
		{
			// This value is written as an integer but read back by parsing text in OnCommandSent.
			get { return _edgeBlendBluAll; }
			set { _edgeBlendBluAll = value; }
		}

		public int EdgeBlendBluRed
		{
			get { return _edgeBlendBluRed; }
			set { _edgeBlendBluRed = value; }
		}

		public int EdgeBlendBluBlue
		{
			get { return _edgeBlendBluBlue; }
			set { _edgeBlendBluBlue = value; }
		}

		public int EdgeBlendBluGreen
		{
			get { return _edgeBlendBluGreen; }
			set { _edgeBlendBluGreen = value; }
		}

		public Overscan OverScan
		{
			get { return _overScan; }
			set { _overScan = value; }
		}

		public int VGAPhase
		{
			get { return _vgaPhase; }
			set { _vgaPhase = value; }
		}

		public int BlankingTop
		{
			get { return _blankingT; }
			set { _blankingT = value; }
		}

		public int BlankingBottom
		{
			get { return _blankingB; }
			set { _blankingB = value; }
		}

		public int BlankingLeft
		{
			get { return _blankingL; }
			set { _blankingL = value; }
		}

		public int BlankingRight
		{
			get { return _blankingR; }
			set { _blankingR = value; }
		}

		public PictureMode PictureMode
		{
			get { return _pictureMode; }
			set { _pictureMode = value; }
		}

		public bool DynamicBlack
		{
			get { return _dynamicBlack; }
			set { _dynamicBlack = value; }
		}

		public bool AdaptiveContrast
		{
			get { return _adaptiveContrast; }
			set { _adaptiveContrast = value; }
		}

		public int NoiseReduction
		{
			get { return _noiseReduction; }
			set { _noiseReduction = value; }
		}

		public int VGATracking
		{
			get { return _vgaTracking; }
			set { _vgaTracking = value; }
		}

		public int VGASyncLevel
		{
			get { return _vgaSyncLevel; }
			set { _vgaSyncLevel = value; }
		}

		public ColorGamut ColorGamut
		{
			get { return _colorGamut; }
			set { _colorGamut = value; }
		}

		public ColorSpace ColorSpace
		{
			get { return _colorSpace; }
			set { _colorSpace = value; }
		}

		public bool EdgeBlendStatus
		{
			get { return _edgeBlendStatus; }
			set { _edgeBlendStatus = value; }
		}

		public bool EdgeBlendAlignPattern
		{
			get { return _edgeBlendAlignPattern; }
			set { _edgeBlendAlignPattern = value; }
		}

		public bool DLPLink3D
		{
			get { return _dlpLink3D; }
			set { _dlpLink3D = value; }
		}

		public Display24P3DMode Mode24p3D
		{
			get { return _mode24p3D; }
			set { _mode24p3D = value; }
		}

		public bool HighAltitude
		{
			get { return _highAltitude; }
			set { _highAltitude = value; }
		}

		public bool AutoPowerOn
		{
			get { return _autoPowerOn; }
			set { _autoPowerOn = value; }
		}

		public bool AutoPowerOff
		{
			get { return _autoPowerOff; }
			set { _autoPowerOff = value; }
		}

		public bool StartupLogo
		{
			get { return _startupLogo; }
			set { _startupLogo = value; }
		}

		public BlankScreen BlankScreen
		{
			get { return _blankScreen; }
			set { _blankScreen = value; }
		}

		public Trigger Trigger1
		{
			get { return _trigger1; }
			set { _trigger1 = value; }
		}

		public Trigger Trigger2
		{
			get { return _trigger2; }
			set { _trigger2 = value; }
		}

		public bool AutoSource
		{
			get { return _autoSource; }
			set { _autoSource = value; }
		}

		public bool IREnable
		{
			get { return _irEnable; }
			set { _irEnable = value; }
		}

		public bool LanStandby
		{
			get { return _lanStandby; }
			set { _lanStandby = value; }
		}

		public WarpDB9Mode WarpDB9Mode
		{
			get { return _warpDB9Mode; }
			set { _warpDB9Mode = value; }
		}

		public override bool LanDHCP
		{
			// LanDHCP, LanIP and LanSubnet override base members, so code holding the base type
			// reads and writes these same fields.
			get { return _lanDHCP; }
			set { _lanDHCP = value; }
		}

		public override string LanIP
		{
			get { return _lanIP; }
			set { _lanIP = value; }
		}

		public override string LanSubnet
		{
			get { return _lanSubnet; }
			set { _lanSubnet = value; }
		}

		public string LanGateway
		{
			get { return _lanGateway; }
			set { _lanGateway = value; }
		}

		public string LanDNS
		{
			get { return _lanDNS; }
			set { _lanDNS = value; }
		}

		public MemoryPreset RecallPreset
		{
			get { return _recallPreset; }
			set { _recallPreset = value; }
		}

		public MemoryPreset SavePreset
		{
			// Write-only: the preset is used only by a SaveMemory write packet.
			set { _savePreset = value; }
		}

		public Input ActiveSource
		{
			// Report-only. It changes only through ActiveSource replies and ResetDefaults,
			// separately from Input.
			get { return _activeSource; }
		}

		public string Signal
		{
			// The signal timing strings are filled only from replies and are empty until then.
			get { return _signal; }
		}

		public string HRefresh
		{
			get { return _hRefresh; }
		}

		public string VRefresh
		{
			get { return _vRefresh; }
		}

		public string PixelClock
		{
			get { return _pixelClock; }
		}

		public override int WarpSlotID
		{
			// Both slot IDs are fixed at zero for this model.
			get { return 0; }
		}

		public override int MaskSlotID
		{
			get { return 0; }
		}

		public override bool CanSetIPByUDP
		{
			// Fixed capability answers; neither depends on any cached setting.
			get { return true; }
		}

		public override bool HasRouterInstalled
		{
			get { return false; }
		}

		#endregion TPS Specific Functionality
	}
}
