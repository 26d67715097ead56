/*
 * Mirrors one 3D projector's settings in private fields and moves them between the device and the
 * rest of the program. Reads go out as packets that carry only a command and the unit's MAC.
 * Writes go out as packets that also carry the field's current value. Every successful data reply
 * comes back through OnCommandSent, which stores its value in the matching field before the base
 * handler runs. Public properties and the group and warp interface members only change these
 * fields, so a change reaches the projector only once a write packet is built from it.
 * ResetDefaults, run by both constructors, seeds the fields from the shared ProjectorParameters
 * table, and GetWarpMode and GetEdgeBlendMode classify the stored geometry and blend values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.EVision68003D
{
	/// <summary>
	/// Controls the EVision 3D model projector
	/// </summary>
	public sealed class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGEOWarpProjector, IWarpProjector
	{
		#region Objects
		// Parameter variables
		private Dominance3D _3dDominance;
		/// <summary>
		/// Read by the Format3D property, the group 3D mappings and Is3DWarp, which treats every
		/// value other than Format3D.Off as 3D, so changing this one field changes what all three
		/// report.
		/// </summary>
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
		/// Updated from RecallMemory replies.
		/// </summary>
		private MemoryPreset _recallPreset;
		private MemoryPreset _savePreset;
		private Trigger _trigger1;
		private Trigger _trigger2;
		private Input _activeSource;
		private Input _input;
		private LampMode _lampMode;
		private LampStage _lamp1Stage;
		private LampStage _lamp2Stage;
		/// <summary>
		/// Holds replies to both the LampPowerMode and the PowerMode command, and is the value
		/// written for either of them, so the two commands share one stored setting.
		/// </summary>
		private LampPowerMode _powerMode;
		private WarpChipSelect _warpChipSelect;
		private WarpCustomMode _warpCustomMode;
		private WarpDB9Mode _warpDB9Mode;

		/// <summary>
		/// These text fields stay null until ResetDefaults turns any null into an empty string;
		/// replies later overwrite them with the text exactly as received.
		/// </summary>
		private string _swVersion1;
		private string _swVersion2;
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
		/// Each reply carries only one coordinate, so a corner point is assembled from two separate
		/// replies. GetWarpMode counts a corner as set when either of its coordinates is non-zero.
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
		private int _gamma;
		private int _lampPower;
		/// <summary>
		/// Per-side blend widths, which GetEdgeBlendMode classifies by which of them are zero.
		/// ResetDefaults does not touch them, so they keep the last reply or set value.
		/// </summary>
		private int _edgeBlendT;
		private int _edgeBlendB;
		private int _edgeBlendL;
		private int _edgeBlendR;
		private int _edgeBlendBluT;
		private int _edgeBlendBluB;
		private int _edgeBlendBluL;
		private int _edgeBlendBluR;
		/// <summary>
		/// The only integer filled by parsing a text reply instead of reading an integer reply.
		/// </summary>
		private int _edgeBlendBluAll;
		private int _edgeBlendBluRed;
		private int _edgeBlendBluGreen;
		private int _edgeBlendBluBlue;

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
		private bool _irEnable;
		private bool _lanStandby;

		/// <summary>
		/// Kept only for IWarpProjector. The reply handler and write-packet code never read or
		/// write these two fields.
		/// </summary>
		private bool _warpEnabled;
		private string _warpComPort;
		private int _blankingT;
		private int _blankingB;
		private int _blankingL;
		private int _blankingR;
		private int _noiseReduction;
		private int _vgaTracking;
		private int _vgaSyncLevel;
		/// <summary>
		/// Fixed port reported as the warp connection port, paired with the LAN address as the warp
		/// connection IP.
		/// </summary>
		private const int WARP_IP_PORTNO = 8000;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a new projector
		/// </summary>
		public Projector()
		{
			// The base is built by its parameterless constructor. Then the same Init runs as for
			// the information constructor, so both paths end with the same defaults.
			Init();
		}

		/// <summary>
		/// Creates a new projector from its information
		/// </summary>
		/// <param name="information">The projector information</param>
		public Projector(ProjectorInformation information) : base(information)
		{
			// The base constructor receives the information first, and only then does Init set the
			// model type and load the defaults into this class's fields.
			Init();
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Init the projector
		/// </summary>
		private void Init()
		{
			// Registers the model for this instance before the default values are loaded; every
			// new instance runs both steps in this order.
			InitModel(ModelType.EVision68003D);
			ResetDefaults();
		}
		#endregion

		#region Public Methods

        /// <summary>
        /// Enabling selects Auto format instead of restoring any earlier format; disabling sets
        /// Off. Dark time, dominance and the other 3D fields stay as they are, and nothing is sent.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dFormat = enabled ? Format3D.Auto : Format3D.Off;
        }

		/// <summary>
		/// Maps the shared group patterns onto this model's patterns: GreyHorizontal becomes HRamp
		/// and GreyVertical becomes Burst. A value not listed leaves the current pattern unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.Black: _testPattern = TestPattern.Black; break;
				case GroupTestPattern.CheckerBoard: _testPattern = TestPattern.Checkerboard; break;
				case GroupTestPattern.ColourBar: _testPattern = TestPattern.ColorBar; break;
				case GroupTestPattern.GreyHorizontal: _testPattern = TestPattern.HRamp; break;
				case GroupTestPattern.GreyVertical: _testPattern = TestPattern.Burst; break;
				case GroupTestPattern.White: _testPattern = TestPattern.White; break;
			}
		}

		/// <summary>
		/// Returns this model's code for each group pattern. Any value the switch does not list
		/// yields -1, marking a pattern the model has no code for.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
                case GroupTestPattern.Black: return 8;
                case GroupTestPattern.CheckerBoard: return 9;
				case GroupTestPattern.ColourBar: return 0;
				case GroupTestPattern.GreyHorizontal: return 3;
				case GroupTestPattern.GreyVertical: return 2;
                case GroupTestPattern.White: return 7;
				default: return -1;
			}
		}

		/// <summary>
		/// HDMI1 maps to the single HDMI input and DVI to DVID. Group inputs not listed leave
		/// _input unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.Component1: _input = Input.Component1; break;
				case GroupInput.Component2: _input = Input.Component2; break;
				case GroupInput.DVI: _input = Input.DVID; break;
				case GroupInput.HDMI1: _input = Input.HDMI; break;
                case GroupInput.HDBaseT: _input = Input.HDBaseT; break;
				case GroupInput.VGA: _input = Input.VGA; break;
			}
		}

		/// <summary>
		/// The same six inputs get device codes here; every other group input yields -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.Component1: return 4;
				case GroupInput.Component2: return 5;
				case GroupInput.DVI: return 1;
				case GroupInput.HDMI1: return 0;
                case GroupInput.HDBaseT: return 2;
				case GroupInput.VGA: return 3;
				default: return -1;
			}
		}

		/// <summary>
		/// A one-to-one mapping between the four group orientations and the model's orientations.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront: _orientation = Orientation.DesktopFront; break;
				case GroupOrientation.DesktopRear: _orientation = Orientation.DesktopRear; break;
				case GroupOrientation.CeilingFront: _orientation = Orientation.CeilingFront; break;
				case GroupOrientation.CeilingRear: _orientation = Orientation.CeilingRear; break;
			}
		}

		/// <summary>
		/// Codes follow the order desktop front, desktop rear, ceiling front, ceiling rear, from 0
		/// to 3.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront: return 0;
				case GroupOrientation.DesktopRear: return 1;
				case GroupOrientation.CeilingFront: return 2;
				case GroupOrientation.CeilingRear: return 3;
				default: return -1;
			}
		}

		/// <summary>
		/// Gamma has no enum on this model, so each group value is stored as a plain index. For
		/// example, G22 stores 3.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10: _gamma = 0; break;
				case GroupGamma.G18: _gamma = 1; break;
				case GroupGamma.G20: _gamma = 2; break;
				case GroupGamma.G22: _gamma = 3; break;
				case GroupGamma.G235: _gamma = 4; break;
				case GroupGamma.G25: _gamma = 5; break;
			}
		}

		/// <summary>
		/// Returns the same index the setter stores, so G22 writes 3 and also reads back as 3.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10: return 0;
				case GroupGamma.G18: return 1;
				case GroupGamma.G20: return 2;
				case GroupGamma.G22: return 3;
				case GroupGamma.G235: return 4;
				case GroupGamma.G25: return 5;
				default: return -1;
			}
		}

		/// <summary>
		/// C3200K and C5400K are accepted but ignored, leaving the current colour temperature in
		/// place.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case GroupColorTemp.Native: _colorTemp = ColorTemp.Native; break;
				case GroupColorTemp.C5500K: _colorTemp = ColorTemp.C5500K; break;
				case GroupColorTemp.C6500K: _colorTemp = ColorTemp.C6500K; break;
                case GroupColorTemp.C9300K: _colorTemp = ColorTemp.C9300K; break;
				case GroupColorTemp.C3200K: 
				case GroupColorTemp.C5400K: break;
			}
		}

		/// <summary>
		/// C3200K and C5400K fall to -1, matching the setter that ignores them.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case GroupColorTemp.Native: return 0;
				case GroupColorTemp.C5500K: return 1;
				case GroupColorTemp.C6500K: return 2;
                case GroupColorTemp.C9300K: return 4;
                default: return -1;
			}
		}

		/// <summary>
		/// One group type drives two settings. The temperature members write _colorTemp, the gamut
		/// members write _colorGamut, and Peak, HDTV, SDTV, C3200K and C5400K change nothing.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
                case GroupGamut.C5500K: _colorTemp = ColorTemp.C5500K; break;
                case GroupGamut.C6500K: _colorTemp = ColorTemp.C6500K; break;
                case GroupGamut.C9300K: _colorTemp = ColorTemp.C9300K; break;
				case GroupGamut.Auto: _colorGamut = ColorGamut.Auto; break;
				case GroupGamut.EBU: _colorGamut = ColorGamut.EBU; break;
				case GroupGamut.REC709: _colorGamut = ColorGamut.REC709; break;
				case GroupGamut.SMPTE_C: _colorGamut = ColorGamut.SMPTE_C; break;
				case GroupGamut.Native: _colorGamut = ColorGamut.Native; break;
				case GroupGamut.Peak:
				case GroupGamut.HDTV:
				case GroupGamut.SDTV:
				case GroupGamut.C3200K:
                case GroupGamut.C5400K: break;
			}
		}

		/// <summary>
		/// The codes come from two numbering sets. The temperature members return the same numbers
		/// as the GroupColorTemp overload, and the gamut members return gamut codes, so 1 is
		/// returned both for C5500K and for REC709.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				case GroupGamut.C5500K: return 1;
				case GroupGamut.C6500K: return 2;
                case GroupGamut.C9300K: return 4;
                case GroupGamut.Auto: return 0;
				case GroupGamut.EBU: return 3;
				case GroupGamut.REC709: return 1;
				case GroupGamut.SMPTE_C: return 2;
                case GroupGamut.Native: return 4;
                default: return -1;
			}
		}

		/// <summary>
		/// DualPipe is stored as FrameSequential. Sequential and FramePack leave the current format
		/// unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto: _3dFormat = Format3D.Auto; break;
				case GroupFormat3D.SideBySide: _3dFormat = Format3D.SideBySide; break;
				case GroupFormat3D.TopAndBottom: _3dFormat = Format3D.TopAndBottom; break;
				case GroupFormat3D.DualPipe: _3dFormat = Format3D.FrameSequential; break;
				case GroupFormat3D.Sequential:
				case GroupFormat3D.FramePack: break;
			}
		}

		/// <summary>
		/// Codes start at 1 for Auto. Sequential and FramePack, which the setter ignores, return
		/// -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto: return 1;
				case GroupFormat3D.SideBySide: return 2;
				case GroupFormat3D.TopAndBottom: return 3;
				case GroupFormat3D.DualPipe: return 4;
				default: 
					return -1;
			}
		}

		/// <summary>
		/// This model keeps no 3D frame-rate setting, so the group value is dropped.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
		{
		}

		/// <summary>
		/// Always -1, since there is no frame-rate setting to report.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
		{
			return -1;
		}

		/// <summary>
		/// Each group dark time maps to one model value. t1300µs and t1950µs are ignored and leave
		/// the current dark time in place.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t1000µs: _3dDarkTime = DarkTime3D.t1ms; break;
				case GroupDarkTime3D.t1500µs: _3dDarkTime = DarkTime3D.t15ms; break;
				case GroupDarkTime3D.t2000µs: _3dDarkTime = DarkTime3D.t20ms; break;
				case GroupDarkTime3D.t2500µs: _3dDarkTime = DarkTime3D.t25ms; break;
				case GroupDarkTime3D.t1300µs:
				case GroupDarkTime3D.t1950µs: break;
			}
		}

		/// <summary>
		/// Codes 0 to 3 follow the same four supported dark times; the rest return -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t1000µs: return 0;
				case GroupDarkTime3D.t1500µs: return 1;
				case GroupDarkTime3D.t2000µs: return 2;
				case GroupDarkTime3D.t2500µs: return 3;
				default: return -1;
			}
		}

		/// <summary>
		/// Left dominance is stored as Normal and right as Reverse. Any other value leaves the
		/// field unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left: _3dDominance = Dominance3D.Normal; break;
				case GroupDominance3D.Right: _3dDominance = Dominance3D.Reverse; break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left: return 0;
				case GroupDominance3D.Right: return 1;
				default: return -1;
			}
		}

        /// <summary>
        /// Stored locally only; this class never sends it to the device.
        /// </summary>
        bool IWarpProjector.WarpEnabled { get { return _warpEnabled; } set { _warpEnabled = value; } }

        /// <summary>
        /// The warp processor, connection type and overlay support are fixed for this model and do
        /// not depend on any stored setting.
        /// </summary>
        WarpProcessor IWarpProjector.Processor { get { return WarpProcessor.Geo; } }

        WarpConnectionType IWarpProjector.ConnectionType { get { return WarpConnectionType.VirtualSerial; } }

        bool IWarpProjector.SupportsOverlay { get { return false; } }

        /// <summary>
        /// Reuses the LAN IP field, so it is empty after ResetDefaults until a LanIP reply arrives
        /// or the LanIP property is set.
        /// </summary>
        string IWarpProjector.ConnectionIP { get { return _lanIP; } }

        int IWarpProjector.ConnectionPort { get { return Projector.WARP_IP_PORTNO; } }

        string IWarpProjector.ComPort { get { return _warpComPort; } set { _warpComPort = value; } }

        /// <summary>
        /// Any stored 3D format other than Off counts as 3D, including Auto.
        /// </summary>
        public bool Is3DWarp { get { return _3dFormat != Format3D.Off; } }

        /// <summary>
        /// The warp chip select.
        /// </summary>
        public WarpChipSelect WarpChipSelect { get { return _warpChipSelect; } set { _warpChipSelect = value; } }

        /// <summary>
        /// The warp custom mode.
        /// </summary>
        public WarpCustomMode WarpCustomMode { get { return _warpCustomMode; } set { _warpCustomMode = value; } }

		/// <summary>
		/// Event handler for a command having been sent
		/// </summary>
		/// <param name="sender">The object sending the event</param>
		/// <param name="e">Event arguments</param>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			// Only successful data replies update fields. Error or non-data replies skip the
			// switch but still reach the base handler.
			if ((e.Response.IsDataPacket) && (!e.Response.IsError))
			{
				ProjectorCommand command = e.Response.Command;
				switch (command)
				{
					// Enum replies are cast directly from the reply integer, so a number with no
					// matching member is stored unchanged as that number.
					case ProjectorCommand.Input: _input = (Input)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.TestPattern: _testPattern = (TestPattern)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.ColorSpace: _colorSpace = (ColorSpace)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.ColorGamut: _colorGamut = (ColorGamut)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.ColorTemp: _colorTemp = (ColorTemp)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.RedGain: _redGain = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.GreenGain: _greenGain = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlueGain: _blueGain = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.RedLift: _redLift = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.GreenLift: _greenLift = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlueLift: _blueLift = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.PictureMode: _pictureMode = (PictureMode)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Brightness: _brightness = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Contrast: _contrast = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Gamma: _gamma = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Hue: _hue = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Saturation: _saturation = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.DynamicBlack: _dynamicBlack = e.Response.GetBoolValue(); break;
					case ProjectorCommand.AdaptiveContrast: _adaptiveContrast = e.Response.GetBoolValue(); break;
					case ProjectorCommand.LampMode: _lampMode = (LampMode)e.Response.GetIntegerValue(); break;
					// Both commands land in _powerMode, so the last of the two replies wins.
					case ProjectorCommand.LampPowerMode:
					case ProjectorCommand.PowerMode: _powerMode = (LampPowerMode)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.LampPower: _lampPower = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.HighAltitude: _highAltitude = e.Response.GetBoolValue(); break;
					case ProjectorCommand.Lamp1Hours: _lamp1Hours = e.Response.GetStringValue(); break;
					case ProjectorCommand.Lamp2Hours: _lamp2Hours = e.Response.GetStringValue(); break;
					case ProjectorCommand.Lamp1Status: _lamp1Stage = (LampStage)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Lamp2Status: _lamp2Stage = (LampStage)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Overscan: _overScan = (Overscan)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.AspectRatio: _aspectRatio = (AspectRatio)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.VGATracking: _vgaTracking = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.VGASyncLevel: _vgaSyncLevel = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.VGAPhase: _vgaPhase = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.HPosition: _horzPosition = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.VPosition: _vertPosition = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.HKeyStone: _horzKeystone = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.VKeyStone: _vertKeystone = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.PinBarrel: _pinBarrel = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Rotation: _rotation = e.Response.GetIntegerValue(); break;
					// Each corner reply sets one coordinate of the stored point and leaves the
					// other coordinate as it was.
					case ProjectorCommand.Corner4ULX: _4cornerUL.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Corner4ULY: _4cornerUL.Y = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Corner4URX: _4cornerUR.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Corner4URY: _4cornerUR.Y = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Corner4LLX: _4cornerLL.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Corner4LLY: _4cornerLL.Y = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Corner4LRX: _4cornerLR.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Corner4LRY: _4cornerLR.Y = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Format3D: _3dFormat = (Format3D)e.Response.GetIntegerValue() ; break;
					case ProjectorCommand.DarkTime3D: _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Dominance3D: _3dDominance = (Dominance3D)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.SynchOffset3D: _3dSynchOffset = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.DLPlink3D: _dlpLink3D = e.Response.GetBoolValue(); break;
					case ProjectorCommand.Mode24p3D: _mode24p3D = (Display24P3DMode)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendStatus: _edgeBlendStatus = e.Response.GetBoolValue(); break;
					case ProjectorCommand.EdgeBlendAlignPattern: _edgeBlendAlignPattern = e.Response.GetBoolValue(); break;
					case ProjectorCommand.EdgeBlendLeft: _edgeBlendL = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendTop: _edgeBlendT = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendRight: _edgeBlendR = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBottom: _edgeBlendB = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUTop: _edgeBlendBluT = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUBottom: _edgeBlendBluB = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLULeft: _edgeBlendBluL = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLURight: _edgeBlendBluR = e.Response.GetIntegerValue(); break;
					// This reply is text, so it is parsed by hand. An empty reply leaves the
					// stored value unchanged.
					case ProjectorCommand.EdgeBlendBLUAll:
                        string value = e.Response.GetStringValue();
                        if (value == string.Empty)
                            break;
                        string[] split = value.Split(new char[] { ',' });
                        if (split.Length == 0)
                            break;
                        // Only the first comma-separated item is used, taking the text after its
                        // '='. If there is no '=', IndexOf gives -1, and the +1 makes the whole
                        // item the number. For example, "x=12,y=5" gives "x=12", then "12", then
                        // 12.
                        string item = split[0].Substring(split[0].IndexOf('=') + 1);
                        int n = 0;
                        // Text that is not an integer leaves _edgeBlendBluAll at its previous
                        // value.
                        if (!int.TryParse(item, out n)) break;
                        _edgeBlendBluAll = n; 
                        break;
					case ProjectorCommand.EdgeBlendBLURed: _edgeBlendBluRed = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUGreen: _edgeBlendBluGreen = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUBlue: _edgeBlendBluBlue = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Sharpness: _sharpness = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.NoiseReduction: _noiseReduction = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlankingTop: _blankingT = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlankingBottom: _blankingB = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlankingLeft: _blankingL = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlankingRight: _blankingR = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.RecallMemory: _recallPreset = (MemoryPreset)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Orientation: _orientation = (Orientation)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.StartupLogo: _startupLogo = e.Response.GetBoolValue(); break;
					case ProjectorCommand.BlankScreen: _blankScreen = (BlankScreen)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Trigger1: _trigger1 = (Trigger)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Trigger2: _trigger2 = (Trigger)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.AutoPowerOn: _autoPowerOn = e.Response.GetBoolValue(); break;
					case ProjectorCommand.AutoPowerOff: _autoPowerOff = e.Response.GetBoolValue(); break;
					case ProjectorCommand.AutoSource: _autoSource = e.Response.GetBoolValue(); break;
					case ProjectorCommand.IREnable: _irEnable = e.Response.GetBoolValue(); break;
					case ProjectorCommand.LanStandby: _lanStandby = e.Response.GetBoolValue(); break;

                    case ProjectorCommand.WarpCustomMode: _warpCustomMode = (WarpCustomMode)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.WarpDB9Mode: _warpDB9Mode = (WarpDB9Mode)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.WarpChipSelect: _warpChipSelect = (WarpChipSelect)e.Response.GetIntegerValue(); break;

					case ProjectorCommand.LanIP: _lanIP = e.Response.GetStringValue(); break;
					case ProjectorCommand.LanSubnet: _lanSubnet = e.Response.GetStringValue(); break;
					case ProjectorCommand.LanGateway: _lanGateway = e.Response.GetStringValue(); break;
					case ProjectorCommand.LanDNS: _lanDNS = e.Response.GetStringValue(); break;
					case ProjectorCommand.LanDHCP: _lanDHCP = e.Response.GetBoolValue(); break;
					// Power and shutter go through the inherited properties instead of private
					// fields.
					case ProjectorCommand.Shutter: Shutter = e.Response.GetBoolValue(); break;
					case ProjectorCommand.Power: Power = e.Response.GetBoolValue(); break;
					case ProjectorCommand.SoftwareVersion: _swVersion1 = e.Response.GetStringValue(); break;
					case ProjectorCommand.SoftwareVersion2: _swVersion2 = e.Response.GetStringValue(); break;
					case ProjectorCommand.ActiveSource: _activeSource = (Input)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Signal: _signal = e.Response.GetStringValue(); break;
					case ProjectorCommand.HRefresh: _hRefresh = e.Response.GetStringValue(); break;
					case ProjectorCommand.VRefresh: _vRefresh = e.Response.GetStringValue(); break;
					case ProjectorCommand.PixelClock: _pixelClock = e.Response.GetStringValue(); break;
					default: break;
				}
			}
			// Runs for every reply, whether or not it updated a field, and always after the local
			// fields have been updated.
			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// Resets the internal values to their default values
		/// </summary>
		public void ResetDefaults()
		{
			// Lamp stages and corner points get fixed values instead of table defaults.
			// Point.Empty is (0,0), so GetWarpMode sees no cornerstone afterwards.
			_lamp1Stage = LampStage.Off;
			_lamp2Stage = LampStage.Off;
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;

			// Defaults come from the shared ProjectorParameters table. Enum fields are cast from
			// the table's integer, and boolean fields go through Convert.ToBoolean, so any
			// non-zero default becomes true.
			_3dDominance = (Dominance3D)ProjectorParameters.Parameters[ProjectorCommand.Dominance3D].Default;
			_3dFormat = (Format3D)ProjectorParameters.Parameters[ProjectorCommand.Format3D].Default;
			_testPattern = (TestPattern)ProjectorParameters.Parameters[ProjectorCommand.TestPattern].Default;
			_colorTemp = (ColorTemp)ProjectorParameters.Parameters[ProjectorCommand.ColorTemp].Default;
			_aspectRatio = (AspectRatio)ProjectorParameters.Parameters[ProjectorCommand.AspectRatio].Default;
			_orientation = (Orientation)ProjectorParameters.Parameters[ProjectorCommand.Orientation].Default;
			_overScan = (Overscan)ProjectorParameters.Parameters[ProjectorCommand.Overscan].Default;
			_input = (Input)ProjectorParameters.Parameters[ProjectorCommand.Input].Default;
			_lampMode = (LampMode)ProjectorParameters.Parameters[ProjectorCommand.LampMode].Default;
			_powerMode = (LampPowerMode)ProjectorParameters.Parameters[ProjectorCommand.PowerMode].Default;
			_brightness = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
			_contrast = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
			_sharpness = ProjectorParameters.Parameters[ProjectorCommand.Sharpness].Default;
			_redLift = ProjectorParameters.Parameters[ProjectorCommand.RedLift].Default;
			_greenLift = ProjectorParameters.Parameters[ProjectorCommand.GreenLift].Default;
			_blueLift = ProjectorParameters.Parameters[ProjectorCommand.BlueLift].Default;
			_redGain = ProjectorParameters.Parameters[ProjectorCommand.RedGain].Default;
			_greenGain = ProjectorParameters.Parameters[ProjectorCommand.GreenGain].Default;
			_blueGain = ProjectorParameters.Parameters[ProjectorCommand.BlueGain].Default;
			_horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
			_vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
			_lampPower = ProjectorParameters.Parameters[ProjectorCommand.LampPower].Default;
			_pictureMode = (PictureMode)ProjectorParameters.Parameters[ProjectorCommand.PictureMode].Default;
			_dynamicBlack = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DynamicBlack].Default);
			_noiseReduction = ProjectorParameters.Parameters[ProjectorCommand.NoiseReduction].Default;
			_colorSpace = (ColorSpace)ProjectorParameters.Parameters[ProjectorCommand.ColorSpace].Default;
			_dlpLink3D = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DLPlink3D].Default);
			_highAltitude = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.HighAltitude].Default);
			_autoPowerOn = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOn].Default);
			_autoPowerOff = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOff].Default);
			_startupLogo = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.StartupLogo].Default);
			_blankScreen = (BlankScreen)ProjectorParameters.Parameters[ProjectorCommand.BlankScreen].Default;
			// Only trigger 1 is reset. Fields not named here, such as hue, saturation, gamma,
			// rotation, trigger 2, edge blend, blanking and the warp settings, keep their current
			// values. On a new instance those are the type defaults: 0, false or the enum's zero
			// value.
			_trigger1 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger1].Default;
			_autoSource = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoSource].Default);
			_lanDHCP = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanDHCP].Default);
			_activeSource = (Input)ProjectorParameters.Parameters[ProjectorCommand.ActiveSource].Default;

			// Strings are replaced only when null, so a later call keeps text already read from
			// the device while ensuring these properties never return null after construction.
			if (_signal == null) _signal = string.Empty;
			if (_hRefresh == null) _hRefresh = string.Empty;
			if (_vRefresh == null) _vRefresh = string.Empty;
			if (_pixelClock == null) _pixelClock = string.Empty;
			if (_lanIP == null) _lanIP = string.Empty;
			if (_lanSubnet == null) _lanSubnet = string.Empty;
			if (_lanGateway == null) _lanGateway = string.Empty;
			if (_lanDNS == null) _lanDNS = string.Empty;
			if (_swVersion1 == null) _swVersion1 = string.Empty;
			if (_swVersion2 == null) _swVersion2 = string.Empty;
			if (_lamp1Hours == null) _lamp1Hours = string.Empty;
			if (_lamp2Hours == null) _lamp2Hours = string.Empty;
		}

		/// <summary>
		/// Gets the command set category
		/// </summary>
		/// <param name="category">The command category to get the system commands for</param>
		/// <returns>A list of the projector commands</returns>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			List<ProjectorCommand> returnValue = null;
			// System configuration is narrowed to a fixed pair, input and 3D format, built as a
			// new list on each call. Every other category is looked up in the parameter table.
			if (category == CommandCategory.SystemConfig) returnValue = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input, ProjectorCommand.Format3D });
			else returnValue = ProjectorParameters.GetParameters(category);
			return returnValue;
		}

		/// <summary>
		/// Gets a list of commands that meet certain criteria
		/// </summary>
		/// <param name="flags">Parameter flags</param>
		/// <returns>A list of the parameters that match the criteria</returns>
		public override List<ProjectorCommand> GetParameters (ParameterFlags flags)
		{
			// Filtering by flags is left entirely to the shared parameter table.
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		/// Creates the read packets
		/// </summary>
		/// <param name="parameters">Parameters to read</param>
		/// <returns>Data packets to write</returns>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			// Packets are produced in the same order as the requested commands.
			List<DataPacket> returnValue = new List<DataPacket>();
			for (int index = 0; index < parameters.Length; index++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters[index]];
				// Write-only commands get no read packet, so the result can be shorter than the
				// input, or empty.
				if (!info.WriteOnly)
				{
					// A read packet carries only the command and this unit's MAC, with no value.
					returnValue.Add(new DataPacket(info.Command, this.MAC));
				}
			}
			return returnValue.ToArray();
		}

		/// <summary>
		/// Create write packets for a list of commands
		/// </summary>
		/// <param name="parameters">Commands to write</param>
		/// <returns>Data packets to write</returns>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> returnValue = new List<DataPacket>();
			for (int index = 0; index < parameters.Length; index++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters[index]];
				// Read-only commands are skipped before the switch is consulted.
				if (!info.ReadOnly)
				{
					DataPacket p = null;
					// Only the commands listed here get a packet. A writable command not listed,
					// such as Hue, Saturation, Rotation, any edge blend, blanking or warp command,
					// leaves p null and is dropped below.
					switch (parameters[index])
					{
						case ProjectorCommand.Input: p = new DataPacket(info.Command, (int)_input, this.MAC); break;
						case ProjectorCommand.TestPattern: p = new DataPacket(info.Command, (int)_testPattern, this.MAC); break;
						case ProjectorCommand.PictureMode: p = new DataPacket(info.Command, (int)_pictureMode, this.MAC); break;
						case ProjectorCommand.Brightness: p = new DataPacket(info.Command, _brightness, this.MAC); break;
						case ProjectorCommand.Contrast: p = new DataPacket(info.Command, _contrast, this.MAC); break;
						case ProjectorCommand.Gamma: p = new DataPacket(info.Command, _gamma, this.MAC); break;
						// Booleans are sent as 1 for true and 0 for false.
						case ProjectorCommand.DynamicBlack: p = new DataPacket(info.Command, Convert.ToInt32(_dynamicBlack), this.MAC); break;
						case ProjectorCommand.Sharpness: p = new DataPacket(info.Command, _sharpness, this.MAC); break;
						case ProjectorCommand.NoiseReduction: p = new DataPacket(info.Command, _noiseReduction, this.MAC); break;
						case ProjectorCommand.ColorSpace: p = new DataPacket(info.Command, (int)_colorSpace, this.MAC); break;
						case ProjectorCommand.ColorGamut: p = new DataPacket(info.Command, (int)_colorGamut, this.MAC); break;
						case ProjectorCommand.ColorTemp: p = new DataPacket(info.Command, (int)_colorTemp, this.MAC); break;
						case ProjectorCommand.RedLift: p = new DataPacket(info.Command, _redLift, this.MAC); break;
						case ProjectorCommand.GreenLift: p = new DataPacket(info.Command, _greenLift, this.MAC); break;
						case ProjectorCommand.BlueLift: p = new DataPacket(info.Command, _blueLift, this.MAC); break;
						case ProjectorCommand.RedGain: p = new DataPacket(info.Command, _redGain, this.MAC); break;
						case ProjectorCommand.GreenGain: p = new DataPacket(info.Command, _greenGain, this.MAC); break;
						case ProjectorCommand.BlueGain: p = new DataPacket(info.Command, _blueGain, this.MAC); break;
						case ProjectorCommand.AspectRatio: p = new DataPacket(info.Command, (int)_aspectRatio, this.MAC); break;
						case ProjectorCommand.Overscan: p = new DataPacket(info.Command, (int)_overScan, this.MAC); break;
						case ProjectorCommand.HKeyStone: p = new DataPacket(info.Command, _horzKeystone, this.MAC); break;
						case ProjectorCommand.VKeyStone: p = new DataPacket(info.Command, _vertKeystone, this.MAC); break;
						case ProjectorCommand.Format3D: p = new DataPacket(info.Command, (int)_3dFormat, this.MAC); break;
						case ProjectorCommand.Dominance3D: p = new DataPacket(info.Command, (int)_3dDominance, this.MAC); break;
						case ProjectorCommand.DLPlink3D: p = new DataPacket(info.Command, Convert.ToInt32(_dlpLink3D), this.MAC); break;
						case ProjectorCommand.LampMode: p = new DataPacket(info.Command, (int)_lampMode, this.MAC); break;
						case ProjectorCommand.LampPowerMode:
						// Both power-mode commands send the shared _powerMode value.
						case ProjectorCommand.PowerMode: p = new DataPacket(info.Command, (int)_powerMode, this.MAC); break;
						case ProjectorCommand.LampPower: p = new DataPacket(info.Command, _lampPower, this.MAC); break;
						case ProjectorCommand.HighAltitude: p = new DataPacket(info.Command, Convert.ToInt32(_highAltitude), this.MAC); break;
						// Shutter and power are read from the inherited properties, like the
						// values set in the reply handler.
						case ProjectorCommand.Shutter: p = new DataPacket(info.Command, Convert.ToInt32(Shutter), this.MAC); break;
						case ProjectorCommand.Power: p = new DataPacket(info.Command, Convert.ToInt32(Power), this.MAC); break;
						case ProjectorCommand.Orientation: p = new DataPacket(info.Command, (int)_orientation, this.MAC); break;
						case ProjectorCommand.AutoPowerOn: p = new DataPacket(info.Command, Convert.ToInt32(_autoPowerOn), this.MAC); break;
						case ProjectorCommand.AutoPowerOff: p = new DataPacket(info.Command, Convert.ToInt32(_autoPowerOff), this.MAC); break;
						case ProjectorCommand.StartupLogo: p = new DataPacket(info.Command, Convert.ToInt32(_startupLogo), this.MAC); break;
						case ProjectorCommand.BlankScreen: p = new DataPacket(info.Command, (int)_blankScreen, this.MAC); break;
						case ProjectorCommand.Trigger1: p = new DataPacket(info.Command, (int)_trigger1, this.MAC); break;
						case ProjectorCommand.AutoSource: p = new DataPacket(info.Command, Convert.ToInt32(_autoSource), this.MAC); break;
						case ProjectorCommand.IREnable: p = new DataPacket(info.Command, Convert.ToInt32(_irEnable), this.MAC); break;
						case ProjectorCommand.LanDHCP: p = new DataPacket(info.Command, Convert.ToInt32(_lanDHCP), this.MAC); break;
						// LAN address fields use the text overload of DataPacket, sending the
						// stored string as is.
						case ProjectorCommand.LanIP: p = new DataPacket(info.Command, _lanIP, this.MAC); break;
						case ProjectorCommand.LanSubnet: p = new DataPacket(info.Command, _lanSubnet, this.MAC); break;
						case ProjectorCommand.LanGateway: p = new DataPacket(info.Command, _lanGateway, this.MAC); break;
						case ProjectorCommand.LanDNS: p = new DataPacket(info.Command, _lanDNS, this.MAC); break;
						case ProjectorCommand.LanStandby: p = new DataPacket(info.Command, Convert.ToInt32(_lanStandby), this.MAC); break;
					}
					if (p != null) returnValue.Add(p);
				}
			}
			return returnValue.ToArray();
		}

        public override void SaveSettings(string fileName)
        {
            // A new backup file object is created for each call and given this whole projector to
            // save.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.SaveSettings(this);
        }

        public override void RestoreSettings(string fileName)
        {
            // Restoring hands this projector to the backup file, which fills it from the named
            // file.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);
        }

		protected override void GetStatusSettings(ProjectorStatus status)
		{
			// Only power and shutter are taken from a status poll; every other field keeps its
			// last reply.
			this.Power = status.Power;
			this.Shutter = status.Shutter;
		}

        public WarpMode GetWarpMode()
        {
            // Modes are checked in priority order: keystone, then rotation, then pincushion, then
            // corners. For example, keystone 0, rotation 5 and pin-barrel 3 gives Rotation,
            // because rotation is tested first.
            if ((_horzKeystone != 0) || (_vertKeystone != 0)) return WarpMode.Keystone;
            if (_rotation != 0) return WarpMode.Rotation;
            if (_pinBarrel != 0) return WarpMode.Pincushion;
            // Point.IsEmpty is true only when both X and Y are zero, so a single non-zero
            // coordinate on any corner gives Cornerstone.
            if ((!_4cornerUL.IsEmpty) || (!_4cornerUR.IsEmpty) || (!_4cornerLL.IsEmpty) || (!_4cornerLR.IsEmpty)) return WarpMode.Cornerstone;
            return WarpMode.Off;
        }

        public EdgeBlendMode GetEdgeBlendMode()
        {
            // All four sides zero gives Off, and all four non-zero gives FourSide. A single
            // non-zero side, or only top and bottom, or only left and right, gives BlackLevel.
            if ((_edgeBlendT == 0) && (_edgeBlendB == 0) && (_edgeBlendL == 0) && (_edgeBlendR == 0)) return EdgeBlendMode.Off;
            if ((_edgeBlendT != 0) && (_edgeBlendB != 0) && (_edgeBlendL != 0) && (_edgeBlendR != 0)) return EdgeBlendMode.FourSide;
            if ((_edgeBlendT != 0) && (_edgeBlendB == 0) && (_edgeBlendL == 0) && (_edgeBlendR == 0)) return EdgeBlendMode.BlackLevel;
            if ((_edgeBlendT == 0) && (_edgeBlendB != 0) && (_edgeBlendL == 0) && (_edgeBlendR == 0)) return EdgeBlendMode.BlackLevel;
            if ((_edgeBlendT == 0) && (_edgeBlendB == 0) && (_edgeBlendL != 0) && (_edgeBlendR == 0)) return EdgeBlendMode.BlackLevel;
            if ((_edgeBlendT == 0) && (_edgeBlendB == 0) && (_edgeBlendL == 0) && (_edgeBlendR != 0)) return EdgeBlendMode.BlackLevel;
            if ((_edgeBlendT != 0) && (_edgeBlendB != 0) && (_edgeBlendL == 0) && (_edgeBlendR == 0)) return EdgeBlendMode.BlackLevel;
            if ((_edgeBlendT == 0) && (_edgeBlendB == 0) && (_edgeBlendL != 0) && (_edgeBlendR != 0)) return EdgeBlendMode.BlackLevel;
            // Reached only for two adjacent sides or three sides. For example, T=10 and L=10 give
            // TwoSide, and so do T=10, B=10 and L=10.
            return EdgeBlendMode.TwoSide;
        }
		#endregion

		#region Public Properties

		/// <summary>
		/// Fixed capability flags for this model, independent of any stored setting.
		/// </summary>
		public override bool Is3DProjector { get { return true; } }

        public override bool SupportsBlanking { get { return true; } }

		public override bool SupportsLampCompensation { get { return false; } }

		/// <summary>
		/// Setters in this region only store the value. The device sees it only if a write packet
		/// is later built for the matching command.
		/// </summary>
		public LampMode LampMode
		{
			get { return _lampMode; }
			set { _lampMode = value; }
		}

		public LampPowerMode LampPowerMode
		{
			get { return _powerMode; }
			set { _powerMode = value; }
		}

		public override int LampCount
		{
			// Read from the projector information on every get, not kept in this class.
			get { return Information.Status.LampCount; }
		}

		/// <summary>
		/// Read-only; changed only by Lamp1Status replies and set to Off by ResetDefaults.
		/// </summary>
		public LampStage Lamp1Stage { get { return _lamp1Stage; } }

		public LampStage Lamp2Stage { get { return _lamp2Stage; } }

		public int LampPower
		{
			get { return _lampPower; }
			set { _lampPower = value; }
		}

		/// <summary>
		/// The hours are kept as the reply text, not converted to a number.
		/// </summary>
		public string Lamp1Hours { get { return _lamp1Hours; } }

		public string Lamp2Hours { get { return _lamp2Hours; } }

		/// <summary>
		/// Filled from SynchOffset3D replies, but no write packet is built for it, so setting it
		/// changes only the local copy.
		/// </summary>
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
			set { _3dFormat = value; }
		}

		public DarkTime3D DarkTime3D
		{
			get { return _3dDarkTime; }
			set { _3dDarkTime = value; }
		}

		/// <summary>
		/// Sent as the enum's integer value when a write packet for Input is built.
		/// </summary>
		public Input Input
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

        /// <summary>
        /// The corner points are filled from replies and read by GetWarpMode, but no write packet
        /// is built from them.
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
		/// Holds the same index the group gamma mapping stores, and is written as that integer.
		/// </summary>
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

		public string SoftwareVersion1 { get { return _swVersion1; } }

		public string SoftwareVersion2 { get { return _swVersion2; } }

		/// <summary>
		/// The four side widths feed GetEdgeBlendMode.
		/// </summary>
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
		/// <summary>
		/// Filled from the first value of a text reply in OnCommandSent.
		/// </summary>
		public int EdgeBlendBluAll
		{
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

		/// <summary>
		/// Blanking values are filled from replies, and the class reports blanking support.
		/// </summary>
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

		/// <summary>
		/// Written to the device as the enum's integer.
		/// </summary>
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

		/// <summary>
		/// Filled from Trigger2 replies, but neither reset by ResetDefaults nor written by any
		/// packet.
		/// </summary>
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

		/// <summary>
		/// Overrides the base LAN properties with this class's fields, which replies also fill.
		/// </summary>
		public override bool LanDHCP
		{
			get { return _lanDHCP; }
			set { _lanDHCP = value; }
		}

		/// <summary>
		/// Also returned as the warp connection IP, so changing it moves the warp address too.
		/// </summary>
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
			set { _savePreset = value; }
		}

		/// <summary>
		/// The source the projector reports as active, kept apart from the selected Input and
		/// changed only by ActiveSource replies.
		/// </summary>
		public Input ActiveSource { get { return _activeSource; } }

		/// <summary>
		/// Signal details are read-only text from replies and are empty until the first reply
		/// arrives.
		/// </summary>
		public string Signal { get { return _signal; } }

		public string HRefresh { get { return _hRefresh; } }

		public string VRefresh { get { return _vRefresh; } }

		public string PixelClock { get { return _pixelClock; } }

        /// <summary>
        /// This model reports slot 0 for both warp and mask.
        /// </summary>
        public override int WarpSlotID { get { return 0; } }

        public override int MaskSlotID { get { return 0; } }

        /// <summary>
        /// Fixed flags: addressing over UDP is supported, and no router is reported.
        /// </summary>
        public override bool CanSetIPByUDP { get { return true; } }

        public override bool HasRouterInstalled { get { return false; } }

		#endregion
	}
}
