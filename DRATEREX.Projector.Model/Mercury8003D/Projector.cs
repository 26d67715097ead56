/*
 * Holds every setting of one 3D-capable projector model in private fields and moves that state to
 * and from the device as command packets. Values arrive through OnCommandSent, which switches on
 * the reply's command and parses the payload into the matching field. Values leave through
 * CreateWritePackets, which turns each requested command back into a packet built from those same
 * fields, and through CreateReadPackets, which builds requests that carry no value. Group tooling
 * reaches the fields through the explicit IGroupProjector methods, which translate shared group
 * enums into this model's codes, while warp tooling reads fixed connection details plus the LAN
 * address. Init must run InitModel, allocate the three float tables and then call ResetDefaults,
 * in that order, before any other member is used.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Globalization;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;


namespace DRATEREX.Projector.Model.Mercury8003D
{
	/// <summary>
	/// The class is sealed, so these overrides are the final behaviour for this model. Every field
	/// is private, so it changes only through the property setters, the explicit interface members,
	/// reply handling in OnCommandSent and ResetDefaults.
	/// </summary>
	public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IWarpProjector, IGroupProjector
	{
		/// <summary>
		/// The input is kept as a raw integer rather than an enum. Group mapping stores input enum
		/// values cast to int, replies store whatever number arrives, and both the 2D and 3D input
		/// write commands send the value unchanged.
		/// </summary>
		private int _input;
		/// <summary>
		/// This mode travels as text. CreateWritePackets picks its string from the parameter value
		/// table by the enum's number, so the enum order and the table order must agree.
		/// </summary>
		private CompensationMode _compensationMode;
		/// <summary>
		/// One value serves both the two-lamp and the four-lamp mode write commands. Replies to the
		/// LampMode command overwrite it, and the LampMode property exposes it.
		/// </summary>
		private int _lampMode;
		private FrameMultiplier3D _3dFrameMultiplier;
		private int _3dSynchOffset;
		private FormatterPattern _formatterPattern;
		private BlackLevelOffset _blackLevelOffset;
		private DigitalColorSpace _digitalColorSpace;
		private DigitalRange _digitalRange;
		private ComponentColorSpace _componentColorSpace;
		/// <summary>
		/// This field backs the ComponentSyncType property and command, even though its name
		/// suggests a different setting.
		/// </summary>
		private ComponentSyncType _componentMode;
		private int _brightness;
		private int _contrast;
		private Gamma _gamma;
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
        /// The two picture-in-picture position values reset to 50, not 0. They are plain integers
        /// sent as they are, separate from the enum-valued _pipPosition below.
        /// </summary>
        private int _pipHposition;
        private int _pipVposition;
		private SynchPolarity3D _3dSynchPolarity;
		private int _detail;
		private int _scurvePower;
		/// <summary>
		/// Both temperatures are integers parsed from text replies. A reply that fails to parse
		/// leaves the previous reading in place, and ResetDefaults sets both back to 0.
		/// </summary>
		private int _inletTemp;
		private int _dmdTemp;
		private int _lampPower;
		/// <summary>
		/// The four strike counters are filled from the LampNStarts replies and exposed through the
		/// LampNStarts properties. They are never sent back to the device.
		/// </summary>
		private int _lamp1Strikes;
		private int _lamp2Strikes;
		private int _lamp3Strikes;
		private int _lamp4Strikes;
		/// <summary>
		/// Version and board identity text only ever comes from the device. ResetDefaults turns a
		/// null into an empty string but never clears a value, so a reset keeps the last values
		/// read.
		/// </summary>
		private string _swVersion;
		private string _fwVersion;
		private string _fwVersion3d;
		private string _romVersion;
		private string _lensVersion;
		private string _boardID;
		private string _boardID3d;
		private string _seqVersion;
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
        /// Array width and height reset to 1 and the two set positions reset to 0.
        /// GetCategoryParameters appends all four commands to every edge-blend category, so they
        /// are read and written together with the blend values.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
		/// <summary>
		/// This flag is exchanged as the integer 1 for true and 0 for false rather than as a
		/// boolean packet. Any other number in a reply reads as false.
		/// </summary>
		private bool _ccsEnabled;
		private bool _dviBoostEq;
		private bool _3dEnable;
		private DviPort _dviPort;
		private bool _redDMD;
		private bool _greenDMD;
		private bool _blueDMD;
		private bool _identify;
		private bool _freeze;
		private bool _segmentation;
		private LampStage _lamp1Stage;
		private LampStage _lamp2Stage;
		private LampStage _lamp3Stage;
		private LampStage _lamp4Stage;
		/// <summary>
		/// Each corner's X and Y are separate commands, so one reply updates a single coordinate
		/// and leaves the other unchanged. Point is a struct, so the field is changed in place.
		/// </summary>
		private Point _4cornerUL;
		private Point _4cornerUR;
		private Point _4cornerLL;
		private Point _4cornerLR;
		private string _lamp1SerialNo;
		private string _lamp2SerialNo;
		private string _lamp3SerialNo;
		private string _lamp4SerialNo;
		/// <summary>
		/// Lamp hours are kept as the text the device returns and are never parsed. ResetDefaults
		/// only makes them non-null.
		/// </summary>
		private string _lamp1Hours;
		private string _lamp2Hours;
		private string _lamp3Hours;
		private string _lamp4Hours;
		/// <summary>
		/// This field backs the Latency property and command. ResetDefaults sets it to LowLatency.
		/// </summary>
		private Latency _displayMode;
		private EdgeBlendBlending _edgeBlendBlending;
		/// <summary>
		/// These four points use the same per-coordinate scheme as the four corners. The X1/Y1 to
		/// X4/Y4 commands each update one coordinate of one point.
		/// </summary>
		private Point _edgeBlendBluReducedTLXY1;
		private Point _edgeBlendBluReducedTRXY2;
		private Point _edgeBlendBluReducedBLXY3;
		private Point _edgeBlendBluReducedBRXY4;
		private Dominance3D _3dDominance;
		private Format3D _3dFormat;
		private DarkTime3D _3dDarkTime;
		private Overscan _overScan;
        private bool _sizeposEnable;
        private SizePosScope _sizePosScope;
        private bool _sizePosAspectLock;
        private int _horzSize;
        private int _vertSize;
        private bool _enableBlanking;
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private GeometryEngine _geometryEngine;
        private PipInput _pipInput;
        private PipMode _pipMode;
        private PipSize _pipSize;
        private PipPosition _pipPosition;
        private SystemConfig _systemConfig;
        private Stream3GSDI _3gsdiStream;
        private TestPattern _testPattern;
        private Gamut _gamutTable;
        private ColorTemp _colorTemp;
        private AspectRatio _aspectRatio;
        private Orientation _orientation;
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private int _compensation;
		private WarpInput _warpInput;
		private WarpSlot _warpSlot;
		private bool _conditioning;
		private VerticalMode _verticalMode;
		private string _controlIP;
		private string _controlSubnet;
		private bool _controlDHCP;
		private string _lanIP;
		private string _lanSubnet;
		private bool _lanDHCP;
        private int _irAddress;
		/// <summary>
		/// This constant sizes the MCGD array and caps how many reply values are copied into it.
		/// The MCGD write format reads exactly this many entries.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		/// <summary>
		/// A TCGD reply of exactly this many values is the only case whose entries get reordered
		/// before they are stored.
		/// </summary>
		private const int TCGD_TABLE_SIZE = 14;
		/// <summary>
		/// The three arrays are allocated once in Init and never replaced. ResetDefaults and
		/// replies write into the same arrays, so references handed out by the data properties stay
		/// current.
		/// </summary>
		private float[] _mcgdData;
		private float[] _tcgd1Data;
		private float[] _tcgd2Data;
		/// <summary>
		/// The warp flags are reachable only through the explicit warp interfaces, their reply
		/// cases and their write cases. No public property of this class exposes them.
		/// </summary>
		private bool _warpFreeze;
		private bool _warpOverlay;
		private bool _warpEnabled;


		/// <summary>
		/// This fixed TCP port is reported to warp tooling together with the LAN address.
		/// </summary>
		const int WARP_IP_PORTNO = 30000;


		/// <summary>
		/// Both constructors let the base constructor finish first and then call Init. The model
		/// type, the float tables and the defaults are therefore set before the object is returned.
		/// </summary>
		public Projector()
			: base()
		{
			Init();
		}


		/// <summary>
		/// This constructor does the same setup as the parameterless one but passes the supplied
		/// information to the base constructor first.
		/// </summary>
		public Projector(ProjectorInformation information)
			: base(information)
		{
			Init();
		}


		/// <summary>
		/// The order of these steps matters. The arrays must exist before ResetDefaults runs,
		/// because it clears them with Array.Clear, which throws ArgumentNullException on a null
		/// array.
		/// </summary>
		void Init()
		{
			InitModel(ModelType.Mercury8003D);
			_mcgdData = new float[MCGD_TABLE_SIZE];
			_tcgd1Data = new float[TCGD_TABLE_SIZE];
			_tcgd2Data = new float[TCGD_TABLE_SIZE];
			ResetDefaults();
		}


		#region IWarpProjector Members
		bool IWarpProjector.WarpEnabled
		{
			get { return _warpEnabled; }
			set { _warpEnabled = value; }
		}

        /// <summary>
        /// These members return fixed answers. This model always reports the same processor, a
        /// TCP/IP connection and no overlay support, whatever the current settings are.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
		{
            get { return WarpProcessor.ReonVX; }
		}

        WarpConnectionType IWarpProjector.ConnectionType
		{
			get { return WarpConnectionType.TcpIP; }
		}

		bool IWarpProjector.SupportsOverlay
		{
			get { return false; }
		}

		/// <summary>
		/// The warp connection targets the LAN address, not the control address. After Init the
		/// value is an empty string until LanIP is set or a LanIP reply arrives.
		/// </summary>
		string IWarpProjector.ConnectionIP
		{
			get { return _lanIP; }
		}

		int IWarpProjector.ConnectionPort
		{
			get { return WARP_IP_PORTNO; }
		}

		/// <summary>
		/// A TCP/IP connection has no serial port, so the getter returns an empty string and the
		/// setter discards its value.
		/// </summary>
		string IWarpProjector.ComPort
		{
			get { return string.Empty; }
			set { }
		}
		#endregion


		/// <summary>
		/// The geometry engine is also refreshed by GeometryEngine replies and sent by the matching
		/// write case. ResetDefaults sets it to Off.
		/// </summary>
		public GeometryEngine GeometryEngine
		{
			get { return _geometryEngine; }
			set { _geometryEngine = value; }
		}


		#region IReonVXWarpProjector Members
		/// <summary>
		/// These are explicit implementations, so callers must hold the object through the warp
		/// interface to reach them. The fields they set are also filled from replies and sent by
		/// CreateWritePackets.
		/// </summary>
		WarpInput IReonVXWarpProjector.WarpInput
		{
			get { return _warpInput; }
			set { _warpInput = value; }
		}

		bool IReonVXWarpProjector.WarpOverlay
		{
			get { return _warpOverlay; }
			set { _warpOverlay = value; }
		}

		bool IReonVXWarpProjector.WarpFreeze
		{
			get { return _warpFreeze; }
			set { _warpFreeze = value; }
		}
		#endregion

		#region IGroupProjector Members
		/// <summary>
		/// This only stores the flag. Nothing reaches the device until an Enable3D write is
		/// requested through CreateWritePackets.
		/// </summary>
		void IGroupProjector.SetGroup3DEnable(bool enabled)
		{
			_3dEnable = enabled;
		}


		/// <summary>
		/// Each shared group test pattern is translated into this model's pattern. The names differ
		/// for Black, ColourBar and the two grey-bar choices, and a group value without a case
		/// leaves the current pattern unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.AlignmentGrid:
					_testPattern = Model.Mercury8003D.TestPattern.AlignmentGrid;
					break;
				case GroupTestPattern.Black:
					_testPattern = Model.Mercury8003D.TestPattern.BlackField;
					break;
				case GroupTestPattern.CheckerBoard:
					_testPattern = Model.Mercury8003D.TestPattern.CheckerBoard;
					break;
				case GroupTestPattern.ColourBar:
					_testPattern = Model.Mercury8003D.TestPattern.SMPTE;
					break;
				case GroupTestPattern.GreyHorizontal:
					_testPattern = Model.Mercury8003D.TestPattern.GreyHBars;
					break;
				case GroupTestPattern.GreyVertical:
					_testPattern = Model.Mercury8003D.TestPattern.GreyVBars;
					break;
				case GroupTestPattern.White:
					_testPattern = Model.Mercury8003D.TestPattern.WhiteField;
					break;
			}
		}

		/// <summary>
		/// This returns this model's numeric code for the given group value, not the current
		/// setting. The argument alone decides the result: GroupTestPattern.White always gives the
		/// integer value of WhiteField, and an unmapped value gives -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.AlignmentGrid:
					return (int)Model.Mercury8003D.TestPattern.AlignmentGrid;
				case GroupTestPattern.Black:
					return (int)Model.Mercury8003D.TestPattern.BlackField;
				case GroupTestPattern.CheckerBoard:
					return (int)Model.Mercury8003D.TestPattern.CheckerBoard;
				case GroupTestPattern.ColourBar:
					return (int)Model.Mercury8003D.TestPattern.SMPTE;
				case GroupTestPattern.GreyHorizontal:
					return (int)Model.Mercury8003D.TestPattern.GreyHBars;
				case GroupTestPattern.GreyVertical:
					return (int)Model.Mercury8003D.TestPattern.GreyVBars;
				case GroupTestPattern.White:
					return (int)Model.Mercury8003D.TestPattern.WhiteField;
				default:
					return -1;
			}
		}


		/// <summary>
		/// Three group names land on differently named inputs here: SDI3G goes to SDI1, MainDVI to
		/// WUXGA and SubHDMI to DualWUXGA. The enum is cast to int because _input is an int, and an
		/// unlisted group input leaves it unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.Component1:
					_input = (int)Input2D.Component;
					break;
				case GroupInput.CVBS1:
					_input = (int)Input2D.CVBS1;
					break;
				case GroupInput.CVBS2:
					_input = (int)Input2D.CVBS2;
					break;
				case GroupInput.DVI:
					_input = (int)Input2D.DVI;
					break;
				case GroupInput.HDMI1:
					_input = (int)Input2D.HDMI;
					break;
				case GroupInput.SDI3G:
					_input = (int)Input3D.SDI3G;
					break;
				case GroupInput.SVideo:
					_input = (int)Input2D.SVideo;
					break;
				case GroupInput.TestPattern:
					_input = (int)Input2D.TestPattern;
					break;
				case GroupInput.VGA:
					_input = (int)Input2D.VGA;
					break;
				case GroupInput.MainDVI:
					_input = (int)Input3D.MainDVI;
					break;
				case GroupInput.SubHDMI:
					_input = (int)Input3D.SubHDMI;
					break;
				case GroupInput.DualPipe:
					_input = (int)Input3D.DualPipe;
					break;
			}
		}

		/// <summary>
		/// This uses the same table as the setter above but returns the code instead of storing it.
		/// -1 marks a group input this model has no code for.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.Component1:
					return (int)Input2D.Component;
				case GroupInput.CVBS1:
					return (int)Input2D.CVBS1;
				case GroupInput.CVBS2:
					return (int)Input2D.CVBS2;
				case GroupInput.DVI:
					return (int)Input2D.DVI;
				case GroupInput.HDMI1:
					return (int)Input2D.HDMI;
				case GroupInput.SDI3G:
					return (int)Input3D.SDI3G;
				case GroupInput.SVideo:
					return (int)Input2D.SVideo;
				case GroupInput.TestPattern:
					return (int)Input2D.TestPattern;
				case GroupInput.VGA:
					return (int)Input2D.VGA;
				case GroupInput.MainDVI:
					return (int)Input3D.MainDVI;
				case GroupInput.SubHDMI:
					return (int)Input3D.SubHDMI;
				case GroupInput.DualPipe:
					return (int)Input3D.DualPipe;
				default:
					return -1;
			}
		}


		/// <summary>
		/// The four mounting positions map one to one by name. Any other group value leaves the
		/// stored orientation unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront:
					_orientation = Model.Mercury8003D.Orientation.DesktopFront;
					break;
				case GroupOrientation.DesktopRear:
					_orientation = Model.Mercury8003D.Orientation.DesktopRear;
					break;
				case GroupOrientation.CeilingFront:
					_orientation = Model.Mercury8003D.Orientation.CeilingFront;
					break;
				case GroupOrientation.CeilingRear:
					_orientation = Model.Mercury8003D.Orientation.CeilingRear;
					break;
			}
		}

		/// <summary>
		/// The casts use the model's Orientation enum type. The current setting is never read, so
		/// the result depends only on the argument.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront:
					return (int)Orientation.DesktopFront;
				case GroupOrientation.DesktopRear:
					return (int)Orientation.DesktopRear;
				case GroupOrientation.CeilingFront:
					return (int)Orientation.CeilingFront;
				case GroupOrientation.CeilingRear:
					return (int)Orientation.CeilingRear;
				default:
					return -1;
			}
		}


		/// <summary>
		/// Seven gamma steps, G10 to G28, map one to one by name. A group value outside them leaves
		/// the current gamma unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10:
					_gamma = Model.Mercury8003D.Gamma.G10;
					break;
				case GroupGamma.G18:
					_gamma = Model.Mercury8003D.Gamma.G18;
					break;
				case GroupGamma.G20:
					_gamma = Model.Mercury8003D.Gamma.G20;
					break;
				case GroupGamma.G22:
					_gamma = Model.Mercury8003D.Gamma.G22;
					break;
				case GroupGamma.G24:
					_gamma = Model.Mercury8003D.Gamma.G24;
					break;
				case GroupGamma.G26:
					_gamma = Model.Mercury8003D.Gamma.G26;
					break;
				case GroupGamma.G28:
					_gamma = Model.Mercury8003D.Gamma.G28;
					break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10:
					return (int)Gamma.G10;
				case GroupGamma.G18:
					return (int)Gamma.G18;
				case GroupGamma.G20:
					return (int)Gamma.G20;
				case GroupGamma.G22:
					return (int)Gamma.G22;
				case GroupGamma.G24:
					return (int)Gamma.G24;
				case GroupGamma.G26:
					return (int)Gamma.G26;
				case GroupGamma.G28:
					return (int)Gamma.G28;
				default:
					return -1;
			}
		}


		void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case GroupColorTemp.C3200K:
					_gamutTable = Gamut.C3200K;
					break;
				case GroupColorTemp.C5400K:
					_gamutTable = Gamut.C5400K;
					break;
				case GroupColorTemp.C6500K:
					_gamutTable = Gamut.C6500K;
					break;
				case GroupColorTemp.C8000K:
					_gamutTable = Gamut.C8000K;
					break;
				case GroupColorTemp.C9000K:
					_gamutTable = Gamut.C9000K;
					break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case GroupColorTemp.C3200K:
					return (int)Gamut.C3200K;
				case GroupColorTemp.C5400K:
					return (int)Gamut.C5400K;
				case GroupColorTemp.C6500K:
					return (int)Gamut.C6500K;
				case GroupColorTemp.C8000K:
					return (int)Gamut.C8000K;
				case GroupColorTemp.C9000K:
					return (int)Gamut.C9000K;
				default:
					return -1;
			}
		}


		/// <summary>
		/// All ten gamut choices, including both user tables, map one to one by name. Any other
		/// group value leaves the gamut table unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				case GroupGamut.C3200K:
					_gamutTable = Gamut.C3200K;
					break;
				case GroupGamut.C5400K:
					_gamutTable = Gamut.C5400K;
					break;
				case GroupGamut.C6500K:
					_gamutTable = Gamut.C6500K;
					break;
				case GroupGamut.C8000K:
					_gamutTable = Gamut.C8000K;
					break;
				case GroupGamut.C9000K:
					_gamutTable = Gamut.C9000K;
					break;
				case GroupGamut.HDTV:
					_gamutTable = Gamut.HDTV;
					break;
				case GroupGamut.Peak:
					_gamutTable = Gamut.Peak;
					break;
				case GroupGamut.SDTV:
					_gamutTable = Gamut.SDTV;
					break;
				case GroupGamut.User1:
					_gamutTable = Gamut.User1;
					break;
				case GroupGamut.User2:
					_gamutTable = Gamut.User2;
					break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				case GroupGamut.C3200K:
					return (int)Gamut.C3200K;
				case GroupGamut.C5400K:
					return (int)Gamut.C5400K;
				case GroupGamut.C6500K:
					return (int)Gamut.C6500K;
				case GroupGamut.C8000K:
					return (int)Gamut.C8000K;
				case GroupGamut.C9000K:
					return (int)Gamut.C9000K;
				case GroupGamut.HDTV:
					return (int)Gamut.HDTV;
				case GroupGamut.Peak:
					return (int)Gamut.Peak;
				case GroupGamut.SDTV:
					return (int)Gamut.SDTV;
				case GroupGamut.User1:
					return (int)Gamut.User1;
				case GroupGamut.User2:
					return (int)Gamut.User2;
				default:
					return -1;
			}
		}


		/// <summary>
		/// The chosen format is stored as an enum. On write, its number picks a string from the
		/// parameter value table, so the format is sent as text rather than as a number.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto:
					_3dFormat = Mercury8003D.Format3D.Auto;
					break;
				case GroupFormat3D.FramePack:
					_3dFormat = Mercury8003D.Format3D.FramePack;
					break;
				case GroupFormat3D.Sequential:
					_3dFormat = Mercury8003D.Format3D.Sequential;
					break;
				case GroupFormat3D.SideBySide:
					_3dFormat = Mercury8003D.Format3D.SideBySide;
					break;
				case GroupFormat3D.TopAndBottom:
					_3dFormat = Mercury8003D.Format3D.TopAndBottom;
					break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto:
					return (int)Format3D.Auto;
				case GroupFormat3D.FramePack:
					return (int)Format3D.FramePack;
				case GroupFormat3D.Sequential:
					return (int)Format3D.Sequential;
				case GroupFormat3D.SideBySide:
					return (int)Format3D.SideBySide;
				case GroupFormat3D.TopAndBottom:
					return (int)Format3D.TopAndBottom;
				default:
					return -1;
			}
		}


		/// <summary>
		/// The group frame rate choices X1 to X3 map onto the frame multiplier of the same name.
		/// Unlisted values leave the multiplier unchanged; ResetDefaults makes it X2.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
		{
			switch (parameter)
			{
				case GroupFrameRate3D.X1:
					_3dFrameMultiplier = FrameMultiplier3D.X1;
					break;
				case GroupFrameRate3D.X2:
					_3dFrameMultiplier = FrameMultiplier3D.X2;
					break;
				case GroupFrameRate3D.X3:
					_3dFrameMultiplier = FrameMultiplier3D.X3;
					break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
		{
			switch (parameter)
			{
				case GroupFrameRate3D.X1:
					return (int)FrameMultiplier3D.X1;
				case GroupFrameRate3D.X2:
					return (int)FrameMultiplier3D.X2;
				case GroupFrameRate3D.X3:
					return (int)FrameMultiplier3D.X3;
				default:
					return -1;
			}
		}


		/// <summary>
		/// The group names spell the microsecond unit with µ while this model's enum uses "us". The
		/// four durations map one to one.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t0µs:
					_3dDarkTime = Mercury8003D.DarkTime3D.t0us;
					break;
				case GroupDarkTime3D.t650µs:
					_3dDarkTime = Mercury8003D.DarkTime3D.t650us;
					break;
				case GroupDarkTime3D.t1300µs:
					_3dDarkTime = Mercury8003D.DarkTime3D.t1300us;
					break;
				case GroupDarkTime3D.t7500µs:
					_3dDarkTime = Mercury8003D.DarkTime3D.t7500us;
					break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t0µs:
					return (int)DarkTime3D.t0us;
				case GroupDarkTime3D.t650µs:
					return (int)DarkTime3D.t650us;
				case GroupDarkTime3D.t1300µs:
					return (int)DarkTime3D.t1300us;
				case GroupDarkTime3D.t7500µs:
					return (int)DarkTime3D.t7500us;
				default:
					return -1;
			}
		}


		/// <summary>
		/// Only left and right dominance exist. Any other group value leaves the setting unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left:
					_3dDominance = Mercury8003D.Dominance3D.Left;
					break;
				case GroupDominance3D.Right:
					_3dDominance = Mercury8003D.Dominance3D.Right;
					break;
			}
		}


		/// <summary>
		/// An unlisted value returns -1, the same marker every GetGroupParameter overload uses.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left:
					return (int)Dominance3D.Left;
				case GroupDominance3D.Right:
					return (int)Dominance3D.Right;
				default:
					return -1;
			}
		}
		#endregion


		/// <summary>
		/// This is fixed at two, matching the two fourteen-entry TCGD tables exposed below.
		/// </summary>
		public int TcgdCount
		{
			get { return 2; }
		}

		/// <summary>
		/// This returns the live array, not a copy. A caller that changes an entry changes what the
		/// next MCGD write packet formats, and a later MCGD reply overwrites it in place.
		/// </summary>
		public float[] McgdData
		{
			get { return _mcgdData; }
		}

		/// <summary>
		/// This live array holds the reply values after the reordering in OnCommandSent. Entries
		/// that a shorter reply did not supply keep their earlier values.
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
		/// This runs after each command exchange. Only replies that carry data and are not errors
		/// update state. The base handler is called afterwards in every case, so error replies and
		/// acknowledgements still reach it. A command with no case below changes nothing here.
		/// </summary>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			if (e.Response.IsDataPacket && !e.Response.IsError)
			{
				// Enum-typed fields are cast straight from the reply's number. C# does not check
				// such casts, so an out-of-range number is stored as it is and later sent back
				// unchanged.
				switch ((ProjectorCommand)e.Response.Command)
				{
					case ProjectorCommand.Input:
						// The raw number is kept, so a reply can hold any input code, including
						// values the group mapping never produces.
						_input = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.TestPattern:
						_testPattern = (Mercury8003D.TestPattern)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Brightness:
						_brightness = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Contrast:
						_contrast = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Gamma:
						_gamma = (Gamma)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Hue:
						_hue = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Saturation:
						_saturation = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.BlackLevelOffset:
						_blackLevelOffset = (BlackLevelOffset)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Sharpness:
						_sharpness = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.ColorTemp:
						_colorTemp = (ColorTemp)e.Response.GetIntegerValue();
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
					case ProjectorCommand.RedGain:
						_redGain = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.GreenGain:
						_greenGain = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.BlueGain:
						_blueGain = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.AspectRatio:
						_aspectRatio = (AspectRatio)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.HPosition:
						_horzPosition = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.VPosition:
						_vertPosition = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.GeometryEngine:
						_geometryEngine = (GeometryEngine)e.Response.GetIntegerValue();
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
					case ProjectorCommand.Corner4ULX:
						// Point is a struct and the field is assigned directly, so only this
						// coordinate changes. The matching Y reply fills in the other half of the
						// corner.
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
					case ProjectorCommand.Rotation:
						_rotation = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.WarpSlot:
						_warpSlot = (WarpSlot)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Enable3D:
						_3dEnable = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.FrameMultiplier3D:
						_3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Format3D:
						// Text-valued settings are turned back into enum numbers by GetEnumValue
						// against the same value table that the write path indexes. Read and write
						// therefore stay in step as long as that table and the enum keep the same
						// order.
						_3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
						break;
					case ProjectorCommand.DarkTime3D:
						_3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.SynchOffset3D:
						_3dSynchOffset = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.SynchPolarity3D:
						_3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
						break;
					case ProjectorCommand.Dominance3D:
						_3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
						break;
					case ProjectorCommand.LampMode:
						_lampMode = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.LampPower:
						_lampPower = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp1Hours:
						_lamp1Hours = e.Response.GetStringValue();
						break;
					case ProjectorCommand.Lamp2Hours:
						_lamp2Hours = e.Response.GetStringValue();
						break;
					case ProjectorCommand.Lamp3Hours:
						_lamp3Hours = e.Response.GetStringValue();
						break;
					case ProjectorCommand.Lamp4Hours:
						_lamp4Hours = e.Response.GetStringValue();
						break;
					case ProjectorCommand.Lamp1Starts:
						_lamp1Strikes = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp2Starts:
						_lamp2Strikes = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp3Starts:
						_lamp3Strikes = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp4Starts:
						_lamp4Strikes = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp1Serial:
						_lamp1SerialNo = e.Response.GetStringValue();
						break;
					case ProjectorCommand.Lamp2Serial:
						_lamp2SerialNo = e.Response.GetStringValue();
						break;
					case ProjectorCommand.Lamp3Serial:
						_lamp3SerialNo = e.Response.GetStringValue();
						break;
					case ProjectorCommand.Lamp4Serial:
						_lamp4SerialNo = e.Response.GetStringValue();
						break;
					case ProjectorCommand.Orientation:
						_orientation = (Orientation)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.DviBoostEq:
						_dviBoostEq = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.DigitalColorSpace:
						_digitalColorSpace = (DigitalColorSpace)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.DigitalRange:
						_digitalRange = (DigitalRange)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.DviPort:
						_dviPort = (DviPort)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.ComponentColorSpace:
						_componentColorSpace = (ComponentColorSpace)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.ComponentSyncType:
						_componentMode = (ComponentSyncType)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Stream3GSDI:
						_3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Shutter:
						// Power and shutter go through the base class properties rather than
						// private fields, so any logic in those setters also runs when a reply
						// arrives.
						this.Shutter = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.Power:
						this.Power = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.SoftwareVersion:
						_swVersion = e.Response.GetStringValue();
						break;
					case ProjectorCommand.BoardID:
						_boardID = e.Response.GetStringValue();
						break;
					case ProjectorCommand.FirmwareVersion:
						_fwVersion = e.Response.GetStringValue();
						break;
					case ProjectorCommand.FactoryROMVersion:
						_romVersion = e.Response.GetStringValue();
						break;
					case ProjectorCommand.LensVersion:
						_lensVersion = e.Response.GetStringValue();
						break;
					case ProjectorCommand.BoardID3D:
						_boardID3d = e.Response.GetStringValue();
						break;
					case ProjectorCommand.FirmwareVersion3D:
						_fwVersion3d = e.Response.GetStringValue();
						break;
					case ProjectorCommand.SequenceVersion:
						_seqVersion = e.Response.GetStringValue();
						break;
					case ProjectorCommand.RedDmd:
						_redDMD = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.GreenDmd:
						_greenDMD = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.BlueDmd:
						_blueDMD = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.MCGDData:
						// At most eight values are copied, and extra values are dropped. A shorter
						// reply replaces only the leading entries: five values overwrite indices 0
						// to 4 and keep the old values at 5 to 7.
						float[] mcgd = e.Response.GetFloatValues(',');
						Array.Copy(mcgd, _mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.TCGD1Data:
						float[] tcgd1 = e.Response.GetFloatValues(',');

						// The reordering runs only for a full fourteen-value reply. Any other
						// length is stored in arrival order, up to fourteen entries. After the
						// swap, the value that arrived at index 12 sits at 6, and the one that
						// arrived at 6 sits at 12.
						if (tcgd1.Length == TCGD_TABLE_SIZE)
						{
							// swap entries 6 <-> 12 and 7 <-> 13
							float temp = tcgd1[6];
							float temp1 = tcgd1[7];
							tcgd1[6] = tcgd1[12];
							tcgd1[7] = tcgd1[13];
							tcgd1[12] = temp;
							tcgd1[13] = temp1;
						}

						// Math.Min stops a longer reply from overrunning the fixed table. A
						// shorter reply leaves the tail of the stored table unchanged.
						Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.TCGD2Data:
						float[] tcgd2 = e.Response.GetFloatValues(',');

						// This uses the same full-length rule and the same swap as the first TCGD
						// table.
						if (tcgd2.Length == TCGD_TABLE_SIZE)
						{
							// swap entries 6 <-> 12 and 7 <-> 13
							float temp = tcgd2[6];
							float temp1 = tcgd2[7];
							tcgd2[6] = tcgd2[12];
							tcgd2[7] = tcgd2[13];
							tcgd2[12] = temp;
							tcgd2[13] = temp1;
						}

						Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.Gamut:
						_gamutTable = (Gamut)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.FormatterPattern:
						_formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
						break;
					case ProjectorCommand.Indentify:
						_identify = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.Freeze:
						_freeze = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.InLetTemp:
						// Only the text before the first '?' is parsed, so a reply of "41?" yields
						// 41 and a reply with no '?' is parsed whole. int.Parse throws on empty or
						// non-numeric text, and the empty catch then keeps the previous
						// temperature.
						string inlet = e.Response.GetStringValue();
						int id = inlet.IndexOf('?');

						try
						{
							if (id >= 0)
								_inletTemp = int.Parse(inlet.Substring(0, id));
							else
								_inletTemp = int.Parse(inlet);
						}
						catch { }
						break;
					case ProjectorCommand.DMDTemp:
						// The DMD temperature is parsed the same way as the inlet temperature. A
						// failed parse leaves the last good reading in place.
						string dmd = e.Response.GetStringValue();
						int id1 = dmd.IndexOf('?');

						try
						{
							if (id1 >= 0)
								_dmdTemp = int.Parse(dmd.Substring(0, id1));
							else
								_dmdTemp = int.Parse(dmd);
						}
						catch { }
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
					case ProjectorCommand.EdgeBlendBLUBottom:
						_edgeBlendBluB = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUBottomLeft:
						_edgeBlendBluBL = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUBottomRight:
						_edgeBlendBluBR = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUUnBlended:
						_edgeBlendBluUnblended = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUMiddleLeft:
						_edgeBlendBluML = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUMiddleRight:
						_edgeBlendBluMR = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUTop:
						_edgeBlendBluT = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUTopLeft:
						_edgeBlendBluTL = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUTopRight:
						_edgeBlendBluTR = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUX1:
						// Each reduced-area point is filled one coordinate at a time. X1 and Y1
						// together make the top-left point, and so on up to X4 and Y4 for the
						// bottom-right point.
						_edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUY1:
						_edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUX2:
						_edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUY2:
						_edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUX3:
						_edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUY3:
						_edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUX4:
						_edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUY4:
						_edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBlending:
						_edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Segmentation:
						_segmentation = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.ArrayHeight:
						_arrayHeight = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.ArrayWidth:
						_arrayWidth = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.ArrayHSet:
						_arrayHSet = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.ArrayVSet:
						_arrayVSet = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.VGASamples:
						_vgaSamples = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.VGAPhase:
						_vgaPhase = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Overscan:
						_overScan = (Overscan)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PipInput:
						_pipInput = (PipInput)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PipMode:
						_pipMode = (PipMode)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PipSize:
						_pipSize = (PipSize)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PipPosition:
						_pipPosition = (PipPosition)e.Response.GetIntegerValue();
						break;
                    case ProjectorCommand.PipHPosition:
                        _pipHposition = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipVPosition:
                        _pipVposition = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SystemConfig:
						_systemConfig = (SystemConfig)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Detail:
						_detail = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.LumaSharpness:
						_ltiLevel = (LumaSharpness)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.ChromaSharpness:
						_ctiLevel = (ChromaSharpness)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.RecursiveNR:
						_trnrLevel = (RecursiveNR)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.MosquitoNR:
						_mnrLevel = (MosquitoNR)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.CCSEnabled:
						// Only the integer 1 counts as enabled. Zero or any other number reads as
						// disabled.
						_ccsEnabled = e.Response.GetIntegerValue() == 1;
						break;
					case ProjectorCommand.Latency:
						_displayMode = (Latency)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.SCurvePower:
						_scurvePower = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp1Status:
						// Lamp status numbers are cast directly to LampStage. ResetDefaults sets
						// all four to Off until the first status reply arrives.
						_lamp1Stage = (LampStage)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp2Status:
						_lamp2Stage = (LampStage)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp3Status:
						_lamp3Stage = (LampStage)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp4Status:
						_lamp4Stage = (LampStage)e.Response.GetIntegerValue();
						break;
                    case ProjectorCommand.SizePosEnable:
                        _sizeposEnable = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.SizePosScope:
                        _sizePosScope = (SizePosScope)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope));
                        break;
                    case ProjectorCommand.SizePosAspectLock:
                        _sizePosAspectLock = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.HSize:
                        _horzSize = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VSize:
                        _vertSize = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingEnable:
                        _enableBlanking = e.Response.GetBoolValue();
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
                    case ProjectorCommand.IRAddress:
                        _irAddress = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.CompensationMode:
						_compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
						break;
					case ProjectorCommand.Compensation:
						_compensation = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Conditioning:
						_conditioning = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.VerticalMode:
						_verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
						break;
					case ProjectorCommand.ControlIP:
						_controlIP = e.Response.GetStringValue();
						break;
					case ProjectorCommand.ControlSubnet:
						_controlSubnet = e.Response.GetStringValue();
						break;
					case ProjectorCommand.ControlDHCP:
						_controlDHCP = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.LanIP:
						_lanIP = e.Response.GetStringValue();
						break;
					case ProjectorCommand.LanSubnet:
						_lanSubnet = e.Response.GetStringValue();
						break;
					case ProjectorCommand.LanDHCP:
						_lanDHCP = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.WarpFreeze:
						_warpFreeze = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.WarpOverlay:
						_warpOverlay = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.WarpInput:
						// Warp input arrives as text and is mapped back through the WarpInput
						// value table, the same table CreateWritePackets indexes.
						_warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
						break;
				}
			}

			// Calling the base handler after the switch means this class's fields are already
			// updated when the base handler runs.
			base.OnCommandSent(sender, e);
		}


		/// <summary>
		/// Sets the projector to its default values.
		/// </summary>
		public void ResetDefaults()
		{
			// Every setting assigned below is overwritten unconditionally. Settings not listed
			// here, such as blanking, IR address, compensation, conditioning, the DHCP flags,
			// identify, freeze and the warp settings, keep whatever they held; right after
			// construction that is the type default.
			_3dFrameMultiplier = Mercury8003D.FrameMultiplier3D.X2;
			_formatterPattern = Mercury8003D.FormatterPattern.White;
			_blackLevelOffset = Mercury8003D.BlackLevelOffset.IRE;
			_digitalColorSpace = Mercury8003D.DigitalColorSpace.RGB;
			_digitalRange = Mercury8003D.DigitalRange.Full;
			_componentColorSpace = Mercury8003D.ComponentColorSpace.RGB;
			_componentMode = Mercury8003D.ComponentSyncType.ThreeWire;
			_3dSynchPolarity = Mercury8003D.SynchPolarity3D.Positive;
			_displayMode = Mercury8003D.Latency.LowLatency;
			_edgeBlendBlending = Mercury8003D.EdgeBlendBlending.Off;
			_3dDominance = Mercury8003D.Dominance3D.Left;
			_3dFormat = Mercury8003D.Format3D.Auto;
			_3dDarkTime = DarkTime3D.t0us;
			_geometryEngine = GeometryEngine.Off;
			_testPattern = Mercury8003D.TestPattern.GreyVBars;
			_colorTemp = Mercury8003D.ColorTemp.C5500K;
			_aspectRatio = Mercury8003D.AspectRatio.Source;
			_orientation = Mercury8003D.Orientation.DesktopFront;
			_dviPort = Mercury8003D.DviPort.Digital;
			_overScan = Overscan.P0;
			_pipInput = Mercury8003D.PipInput.Composite1;
			_pipMode = Mercury8003D.PipMode.Off;
			_pipSize = Mercury8003D.PipSize.Small;
			_pipPosition = Mercury8003D.PipPosition.TopLeft;
			_systemConfig = Mercury8003D.SystemConfig.PIP;
			_3gsdiStream = Mercury8003D.Stream3GSDI.Stream1;
			_gamutTable = Gamut.Peak;
			_ltiLevel = LumaSharpness.Off;
			_ctiLevel = ChromaSharpness.Off;
			_trnrLevel = RecursiveNR.Off;
			_mnrLevel = MosquitoNR.Off;
			_4cornerUL = Point.Empty;
			_4cornerUR = Point.Empty;
			_4cornerLL = Point.Empty;
			_4cornerLR = Point.Empty;
			_edgeBlendBluReducedTLXY1 = Point.Empty;
			_edgeBlendBluReducedTRXY2 = Point.Empty;
			_edgeBlendBluReducedBLXY3 = Point.Empty;
			_edgeBlendBluReducedBRXY4 = Point.Empty;
			// Integer settings go to 0 with a few exceptions: lamp power is 100, both
			// picture-in-picture positions are 50, array width and height are 1, and horizontal
			// and vertical size are 100.
			_input = 0;
			_lampMode = 0;
			_3dSynchOffset = 0;
			_brightness = 0;
			_contrast = 0;
			_gamma = Mercury8003D.Gamma.G10;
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
            _pipHposition = 50;
            _pipVposition = 50;
			_detail = 0;
			_scurvePower = 0;
			_warpSlot = WarpSlot.Off;
			_inletTemp = 0;
			_dmdTemp = 0;
			_lampPower = 100;
			_lamp1Strikes = 0;
			_lamp2Strikes = 0;
			_lamp3Strikes = 0;
			_lamp4Strikes = 0;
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
			_dviBoostEq = false;
			_3dEnable = false;
			// All three colour channel flags start enabled, unlike the other boolean settings,
			// which start false.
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
            // Aspect lock starts on and both sizes start at 100, while size-and-position itself
            // starts disabled with global scope.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = Mercury8003D.VerticalMode.Vertical;

			// Text fields are only made non-null, never cleared. Versions, serial numbers, lamp
			// hours and network addresses read earlier survive a reset, and after Init none of
			// them is null.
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
			if (_controlIP == null)
				_controlIP = string.Empty;
			if (_controlSubnet == null)
				_controlSubnet = string.Empty;
			if (_lanIP == null)
				_lanIP = string.Empty;
			if (_lanSubnet == null)
				_lanSubnet = string.Empty;

			// The tables are cleared in place rather than reallocated, so arrays already handed
			// out through the data properties see the zeros.
			Array.Clear(_mcgdData, 0, _mcgdData.Length);
			Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
			Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
		}


		/// <summary>
		/// This builds the command list for one settings category. Most categories come straight
		/// from the shared parameter table; lamps and input get fixed lists, edge-blend categories
		/// are extended with the array commands, and information is trimmed by lamp count.
		/// </summary>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			List<ProjectorCommand> list = null;

			switch (category)
			{
				case CommandCategory.SystemConfig:
					list = new List<ProjectorCommand> { ProjectorCommand.SystemConfig };
					break;
				// The lamp count picks one of three fixed lists. One lamp or fewer gives lamp 1
				// details with the two-lamp mode command, two lamps give lamps 1 and 2, and three
				// or more give all four lamps with the four-lamp mode command; a count of 3
				// therefore lists four lamps.
				case CommandCategory.Lamps:
					if (Information.LampCount <= 1)
						list = new List<ProjectorCommand> { ProjectorCommand.Lamp2Mode, ProjectorCommand.LampPower, ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning, ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp1Serial};
					else if (Information.LampCount <= 2)
						list = new List<ProjectorCommand> { ProjectorCommand.Lamp2Mode, ProjectorCommand.LampPower, ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning, ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp2Hours, ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp2Starts, ProjectorCommand.Lamp1Serial, ProjectorCommand.Lamp2Serial };
					else
						list = new List<ProjectorCommand> { ProjectorCommand.Lamp4Mode, ProjectorCommand.LampPower, ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning, ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp2Hours, ProjectorCommand.Lamp3Hours, ProjectorCommand.Lamp4Hours, ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp2Starts, ProjectorCommand.Lamp3Starts, ProjectorCommand.Lamp4Starts, ProjectorCommand.Lamp1Serial, ProjectorCommand.Lamp2Serial, ProjectorCommand.Lamp3Serial, ProjectorCommand.Lamp4Serial };
					break;
				case CommandCategory.Input:
					// Is3DProjector always returns true in this class, so the 3D input command is
					// the one listed, alongside the test pattern.
					if (!Is3DProjector)
						list = new List<ProjectorCommand> { ProjectorCommand.Input2D, ProjectorCommand.TestPattern };
					else
						list = new List<ProjectorCommand> { ProjectorCommand.Input3D, ProjectorCommand.TestPattern };
					break;
				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
					// The three edge-blend categories share one rule: take the table's entries for
					// the category, then append width, height, vertical set and horizontal set in
					// that order.
					list = ProjectorParameters.GetParameters(category);
					list.Add(ProjectorCommand.ArrayWidth);
					list.Add(ProjectorCommand.ArrayHeight);
					list.Add(ProjectorCommand.ArrayVSet);
					list.Add(ProjectorCommand.ArrayHSet);
					break;
				case CommandCategory.Information:
					// Lamp serials are trimmed by count. Fewer than four lamps removes the lamp 4
					// serial, fewer than three also lamp 3, and fewer than two also lamp 2, so a
					// count of 3 lists serials for lamps 1 to 3. List.Remove returns false without
					// throwing when an entry is absent.
					list = ProjectorParameters.GetParameters(category);

					if (Information.LampCount < 4)
					{
						list.Remove(ProjectorCommand.Lamp4Serial);
					}
					if (Information.LampCount < 3)
					{
						list.Remove(ProjectorCommand.Lamp3Serial);
					}

					if (Information.LampCount < 2)
						list.Remove(ProjectorCommand.Lamp2Serial);
					break;
				default:
					list = ProjectorParameters.GetParameters(category);
					break;
			}

			return list;
		}


		/// <summary>
		/// This has no model-specific filtering; the shared table answers directly.
		/// </summary>
		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			return ProjectorParameters.GetParameters(flags);
		}


		/// <summary>
		/// This builds one request per readable parameter, in input order. Write-only parameters
		/// are skipped, so the array can be shorter than the input. Each packet carries only the
		/// command and the MAC, with no value.
		/// </summary>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> packets = new List<DataPacket>();

			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];

				if (!info.WriteOnly)
					packets.Add(new DataPacket(info.Command, MAC));
			}

			return packets.ToArray();
		}


		/// <summary>
		/// This builds one packet per writable requested parameter from the current field values,
		/// in input order. Read-only parameters are skipped, and a writable parameter with no case
		/// below leaves the packet null and is dropped, so the result may hold fewer packets than
		/// there are parameters.
		/// </summary>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> packets = new List<DataPacket>();

			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];

				if (!info.ReadOnly)
				{
					DataPacket packet = null;

					switch ((ProjectorCommand)parameters[i])
					{
						case ProjectorCommand.Input2D:
						case ProjectorCommand.Input3D:
							// Both input commands send the same stored number. Which of the two
							// gets requested is decided by GetCategoryParameters.
							packet = new DataPacket(info.Command, _input, MAC);
							break;
						case ProjectorCommand.TestPattern:
							packet = new DataPacket(info.Command, (int)_testPattern, MAC);
							break;
						case ProjectorCommand.Brightness:
							packet = new DataPacket(info.Command, _brightness, MAC);
							break;
						case ProjectorCommand.Contrast:
							packet = new DataPacket(info.Command, _contrast, MAC);
							break;
						case ProjectorCommand.Gamma:
							packet = new DataPacket(info.Command, (int)_gamma, MAC);
							break;
						case ProjectorCommand.Hue:
							packet = new DataPacket(info.Command, _hue, MAC);
							break;
						case ProjectorCommand.Saturation:
							packet = new DataPacket(info.Command, _saturation, MAC);
							break;
						case ProjectorCommand.BlackLevelOffset:
							packet = new DataPacket(info.Command, (int)_blackLevelOffset, MAC);
							break;
						case ProjectorCommand.Sharpness:
							packet = new DataPacket(info.Command, _sharpness, MAC);
							break;
						case ProjectorCommand.ColorTemp:
							packet = new DataPacket(info.Command, (int)_colorTemp, MAC);
							break;
						case ProjectorCommand.RedLift:
							packet = new DataPacket(info.Command, _redLift, MAC);
							break;
						case ProjectorCommand.GreenLift:
							packet = new DataPacket(info.Command, _greenLift, MAC);
							break;
						case ProjectorCommand.BlueLift:
							packet = new DataPacket(info.Command, _blueLift, MAC);
							break;
						case ProjectorCommand.RedGain:
							packet = new DataPacket(info.Command, _redGain, MAC);
							break;
						case ProjectorCommand.GreenGain:
							packet = new DataPacket(info.Command, _greenGain, MAC);
							break;
						case ProjectorCommand.BlueGain:
							packet = new DataPacket(info.Command, _blueGain, MAC);
							break;
						case ProjectorCommand.AspectRatio:
							packet = new DataPacket(info.Command, (int)_aspectRatio, MAC);
							break;
						case ProjectorCommand.HPosition:
							packet = new DataPacket(info.Command, _horzPosition, MAC);
							break;
						case ProjectorCommand.VPosition:
							packet = new DataPacket(info.Command, _vertPosition, MAC);
							break;
						case ProjectorCommand.GeometryEngine:
							packet = new DataPacket(info.Command, (int)_geometryEngine, MAC);
							break;
						case ProjectorCommand.HKeyStone:
							packet = new DataPacket(info.Command, _horzKeystone, MAC);
							break;
						case ProjectorCommand.VKeyStone:
							packet = new DataPacket(info.Command, _vertKeystone, MAC);
							break;
						case ProjectorCommand.PinBarrel:
							packet = new DataPacket(info.Command, _pinBarrel, MAC);
							break;
						case ProjectorCommand.Corner4ULX:
							packet = new DataPacket(info.Command, _4cornerUL.X, MAC);
							break;
						case ProjectorCommand.Corner4ULY:
							packet = new DataPacket(info.Command, _4cornerUL.Y, MAC);
							break;
						case ProjectorCommand.Corner4URX:
							packet = new DataPacket(info.Command, _4cornerUR.X, MAC);
							break;
						case ProjectorCommand.Corner4URY:
							packet = new DataPacket(info.Command, _4cornerUR.Y, MAC);
							break;
						case ProjectorCommand.Corner4LLX:
							packet = new DataPacket(info.Command, _4cornerLL.X, MAC);
							break;
						case ProjectorCommand.Corner4LLY:
							packet = new DataPacket(info.Command, _4cornerLL.Y, MAC);
							break;
						case ProjectorCommand.Corner4LRX:
							packet = new DataPacket(info.Command, _4cornerLR.X, MAC);
							break;
						case ProjectorCommand.Corner4LRY:
							packet = new DataPacket(info.Command, _4cornerLR.Y, MAC);
							break;
						case ProjectorCommand.Rotation:
							packet = new DataPacket(info.Command, _rotation, MAC);
							break;
						case ProjectorCommand.WarpSlot:
							packet = new DataPacket(info.Command, (int)_warpSlot, MAC);
							break;
						case ProjectorCommand.Enable3D:
							packet = new DataPacket(info.Command, _3dEnable, MAC);
							break;
						case ProjectorCommand.FrameMultiplier3D:
							packet = new DataPacket(info.Command, (int)_3dFrameMultiplier, MAC);
							break;
						case ProjectorCommand.Format3D:
							string[] _3dFormatValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
							// The enum's numeric value indexes the value-string table, so the enum
							// order must match the table order. A value past the table's end
							// throws IndexOutOfRangeException here and aborts building the whole
							// array.
							packet = new DataPacket(info.Command, _3dFormatValues[(int)_3dFormat], MAC);
							break;
						case ProjectorCommand.DarkTime3D:
							packet = new DataPacket(info.Command, (int)_3dDarkTime, MAC);
							break;
						case ProjectorCommand.SynchOffset3D:
							packet = new DataPacket(info.Command, _3dSynchOffset, MAC);
							break;
						case ProjectorCommand.SynchPolarity3D:
							string[] _3dSynchPolarityValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
							// Sync polarity follows the same enum-to-text rule as the 3D format.
							packet = new DataPacket(info.Command, _3dSynchPolarityValues[(int)_3dSynchPolarity], MAC);
							break;
						case ProjectorCommand.Dominance3D:
							string[] _3dDominanceValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
							packet = new DataPacket(info.Command, _3dDominanceValues[(int)_3dDominance], MAC);
							break;
						case ProjectorCommand.Lamp2Mode:
						case ProjectorCommand.Lamp4Mode:
							// The two-lamp and four-lamp mode commands both send the single stored
							// lamp mode.
							packet = new DataPacket(info.Command, _lampMode, MAC);
							break;
						case ProjectorCommand.LampPower:
							packet = new DataPacket(info.Command, _lampPower, MAC);
							break;
						case ProjectorCommand.Orientation:
							packet = new DataPacket(info.Command, (int)_orientation, MAC);
							break;
						case ProjectorCommand.DviBoostEq:
							packet = new DataPacket(info.Command, _dviBoostEq, MAC);
							break;
						case ProjectorCommand.DigitalColorSpace:
							packet = new DataPacket(info.Command, (int)_digitalColorSpace, MAC);
							break;
						case ProjectorCommand.DigitalRange:
							packet = new DataPacket(info.Command, (int)_digitalRange, MAC);
							break;
						case ProjectorCommand.DviPort:
							packet = new DataPacket(info.Command, (int)_dviPort, MAC);
							break;
						case ProjectorCommand.ComponentColorSpace:
							packet = new DataPacket(info.Command, (int)_componentColorSpace, MAC);
							break;
						case ProjectorCommand.ComponentSyncType:
							packet = new DataPacket(info.Command, (int)_componentMode, MAC);
							break;
						case ProjectorCommand.Stream3GSDI:
							packet = new DataPacket(info.Command, (int)_3gsdiStream, MAC);
							break;
						case ProjectorCommand.Shutter:
							// Power and shutter come from the base class properties, which replies
							// and GetStatusSettings also update.
							packet = new DataPacket(info.Command, this.Shutter, MAC);
							break;
						case ProjectorCommand.Power:
							packet = new DataPacket(info.Command, this.Power, MAC);
							break;
						case ProjectorCommand.RedDmd:
							packet = new DataPacket(info.Command, _redDMD, MAC);
							break;
						case ProjectorCommand.GreenDmd:
							packet = new DataPacket(info.Command, _greenDMD, MAC);
							break;
						case ProjectorCommand.BlueDmd:
							packet = new DataPacket(info.Command, _blueDMD, MAC);
							break;
						case ProjectorCommand.MCGDData:
							// Eight entries are written with three decimals each and joined by
							// commas, so a stored 0.5 goes out as 0.500. The format reads indices
							// 0 to 7 directly.
							string mcgdData = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
							packet = new DataPacket(info.Command, mcgdData, MAC);
							break;
						case ProjectorCommand.TCGD1Data:
							string tcgd1Data = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
							packet = new DataPacket(info.Command, tcgd1Data, MAC);
							break;
						case ProjectorCommand.TCGD2Data:
							string tcgd2Data = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
							packet = new DataPacket(info.Command, tcgd2Data, MAC);
							break;
						case ProjectorCommand.Gamut:
							packet = new DataPacket(info.Command, (int)_gamutTable, MAC);
							break;
						case ProjectorCommand.FormatterPattern:
							string[] formatterValues = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
							packet = new DataPacket(info.Command, formatterValues[(int)_formatterPattern], MAC);
							break;
						case ProjectorCommand.Indentify:
							packet = new DataPacket(info.Command, _identify, MAC);
							break;
						case ProjectorCommand.Freeze:
							packet = new DataPacket(info.Command, _freeze, MAC);
							break;
						case ProjectorCommand.EdgeBlendLeft:
							packet = new DataPacket(info.Command, _edgeBlendL, MAC);
							break;
						case ProjectorCommand.EdgeBlendTop:
							packet = new DataPacket(info.Command, _edgeBlendT, MAC);
							break;
						case ProjectorCommand.EdgeBlendRight:
							packet = new DataPacket(info.Command, _edgeBlendR, MAC);
							break;
						case ProjectorCommand.EdgeBlendBottom:
							packet = new DataPacket(info.Command, _edgeBlendB, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUTop:
							packet = new DataPacket(info.Command, _edgeBlendBluT, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUTopLeft:
							packet = new DataPacket(info.Command, _edgeBlendBluTL, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUTopRight:
							packet = new DataPacket(info.Command, _edgeBlendBluTR, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUUnBlended:
							packet = new DataPacket(info.Command, _edgeBlendBluUnblended, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUMiddleLeft:
							packet = new DataPacket(info.Command, _edgeBlendBluML, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUMiddleRight:
							packet = new DataPacket(info.Command, _edgeBlendBluMR, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUBottom:
							packet = new DataPacket(info.Command, _edgeBlendBluB, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUBottomLeft:
							packet = new DataPacket(info.Command, _edgeBlendBluBL, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUBottomRight:
							packet = new DataPacket(info.Command, _edgeBlendBluBR, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUX1:
							packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.X, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUY1:
							packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.Y, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUX2:
							packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.X, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUY2:
							packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.Y, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUX3:
							packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.X, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUY3:
							packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.Y, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUX4:
							packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.X, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUY4:
							packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.Y, MAC);
							break;
						case ProjectorCommand.EdgeBlendBlending:
							packet = new DataPacket(info.Command, (int)_edgeBlendBlending, MAC);
							break;
						case ProjectorCommand.Segmentation:
							packet = new DataPacket(info.Command, _segmentation, MAC);
							break;
						case ProjectorCommand.ArrayWidth:
							packet = new DataPacket(info.Command, _arrayWidth, MAC);
							break;
						case ProjectorCommand.ArrayHeight:
							packet = new DataPacket(info.Command, _arrayHeight, MAC);
							break;
						case ProjectorCommand.ArrayHSet:
							packet = new DataPacket(info.Command, _arrayHSet, MAC);
							break;
						case ProjectorCommand.ArrayVSet:
							packet = new DataPacket(info.Command, _arrayVSet, MAC);
							break;
						case ProjectorCommand.VGASamples:
							packet = new DataPacket(info.Command, _vgaSamples, MAC);
							break;
						case ProjectorCommand.VGAPhase:
							packet = new DataPacket(info.Command, _vgaPhase, MAC);
							break;
						case ProjectorCommand.Overscan:
							packet = new DataPacket(info.Command, (int)_overScan, MAC);
							break;
						case ProjectorCommand.PipInput:
							packet = new DataPacket(info.Command, (int)_pipInput, MAC);
							break;
						case ProjectorCommand.PipMode:
							packet = new DataPacket(info.Command, (int)_pipMode, MAC);
							break;
						case ProjectorCommand.PipSize:
							packet = new DataPacket(info.Command, (int)_pipSize, MAC);
							break;
						case ProjectorCommand.PipPosition:
							packet = new DataPacket(info.Command, (int)_pipPosition, MAC);
							break;
                        case ProjectorCommand.PipHPosition:
                            packet = new DataPacket(info.Command, _pipHposition, MAC);
							break;
                        case ProjectorCommand.PipVPosition:
                            packet = new DataPacket(info.Command, _pipVposition, MAC);
							break;
						case ProjectorCommand.SystemConfig:
							packet = new DataPacket(info.Command, (int)_systemConfig, MAC);
							break;
						case ProjectorCommand.Detail:
							packet = new DataPacket(info.Command, _detail, MAC);
							break;
						case ProjectorCommand.LumaSharpness:
							packet = new DataPacket(info.Command, (int)_ltiLevel, MAC);
							break;
						case ProjectorCommand.ChromaSharpness:
							packet = new DataPacket(info.Command, (int)_ctiLevel, MAC);
							break;
						case ProjectorCommand.RecursiveNR:
							packet = new DataPacket(info.Command, (int)_trnrLevel, MAC);
							break;
						case ProjectorCommand.MosquitoNR:
							packet = new DataPacket(info.Command, (int)_mnrLevel, MAC);
							break;
						case ProjectorCommand.CCSEnabled:
							// The flag is sent as the integer 1 or 0, matching how OnCommandSent
							// reads it back.
							packet = new DataPacket(info.Command, _ccsEnabled ? 1 : 0, MAC);
							break;
						case ProjectorCommand.Latency:
							packet = new DataPacket(info.Command, (int)_displayMode, MAC);
							break;
						case ProjectorCommand.SCurvePower:
							packet = new DataPacket(info.Command, _scurvePower, MAC);
							break;
                        case ProjectorCommand.SizePosEnable:
                            packet = new DataPacket(info.Command, _sizeposEnable, MAC);
                            break;
                        case ProjectorCommand.SizePosScope:
                            string[] sizeposScopeValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            // Size-and-position scope goes out as text chosen by the enum's
                            // number, so the enum and the value table must keep the same order.
                            packet = new DataPacket(info.Command, sizeposScopeValues[(int)_sizePosScope], MAC);
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            packet = new DataPacket(info.Command, _sizePosAspectLock, MAC);
                            break;
                        case ProjectorCommand.HSize:
                            packet = new DataPacket(info.Command, _horzSize, MAC);
                            break;
                        case ProjectorCommand.VSize:
                            packet = new DataPacket(info.Command, _vertSize, MAC);
                            break;
                        case ProjectorCommand.BlankingEnable:
                            packet = new DataPacket(info.Command, _enableBlanking, MAC);
                            break;
                        case ProjectorCommand.BlankingTop:
                            packet = new DataPacket(info.Command, _blankingT, MAC);
                            break;
                        case ProjectorCommand.BlankingBottom:
                            packet = new DataPacket(info.Command, _blankingB, MAC);
                            break;
                        case ProjectorCommand.BlankingLeft:
                            packet = new DataPacket(info.Command, _blankingL, MAC);
                            break;
                        case ProjectorCommand.BlankingRight:
                            packet = new DataPacket(info.Command, _blankingR, MAC);
                            break;
                        case ProjectorCommand.IRAddress:
                            packet = new DataPacket(info.Command, _irAddress, MAC);
                            break;
                        case ProjectorCommand.CompensationMode:
							string[] compensationModeValues = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
							// Compensation mode is sent as text from its value table, indexed by
							// the enum's number.
							packet = new DataPacket(info.Command, compensationModeValues[(int)_compensationMode], MAC);
							break;
						case ProjectorCommand.Compensation:
							packet = new DataPacket(info.Command, _compensation, MAC);
							break;
						case ProjectorCommand.Conditioning:
							packet = new DataPacket(info.Command, _conditioning, MAC);
							break;
						case ProjectorCommand.VerticalMode:
							string[] verticalModeValues = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
							// Vertical mode is sent as text from its value table, indexed by the
							// enum's number.
							packet = new DataPacket(info.Command, verticalModeValues[(int)_verticalMode], MAC);
							break;
						case ProjectorCommand.ControlIP:
							packet = new DataPacket(info.Command, _controlIP, MAC);
							break;
						case ProjectorCommand.ControlSubnet:
							packet = new DataPacket(info.Command, _controlSubnet, MAC);
							break;
						case ProjectorCommand.ControlDHCP:
							packet = new DataPacket(info.Command, _controlDHCP, MAC);
							break;
						case ProjectorCommand.LanIP:
							packet = new DataPacket(info.Command, _lanIP, MAC);
							break;
						case ProjectorCommand.LanSubnet:
							packet = new DataPacket(info.Command, _lanSubnet, MAC);
							break;
						case ProjectorCommand.LanDHCP:
							packet = new DataPacket(info.Command, _lanDHCP, MAC);
							break;
						case ProjectorCommand.WarpInput:
							string[] warpInputValues = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
							// Warp input is sent as text from its value table, indexed by the
							// enum's number.
							packet = new DataPacket(info.Command, warpInputValues[(int)_warpInput], MAC);
							break;
						case ProjectorCommand.WarpFreeze:
							packet = new DataPacket(info.Command, _warpFreeze, MAC);
							break;
						case ProjectorCommand.WarpOverlay:
							packet = new DataPacket(info.Command, _warpOverlay, MAC);
							break;
					}

					// A null packet means no case above matched. It is left out rather than sent.
					if (packet != null)
						packets.Add(packet);
				}
			}

			return packets.ToArray();
		}


		/// <summary>
		/// Saving and restoring are both delegated to a backup file object built around the given
		/// path, which is handed this projector to read from or write into.
		/// </summary>
		public override void SaveSettings(string fileName)
		{
			ProjectorBackupFile file = new ProjectorBackupFile(fileName);
			file.SaveSettings(this);
		}


		public override void RestoreSettings(string fileName)
		{
			ProjectorBackupFile file = new ProjectorBackupFile(fileName);
			file.RestoreSettings(this);
		}


		/// <summary>
		/// Only power and shutter are taken from a status snapshot. Every other setting is
		/// refreshed by replies handled in OnCommandSent.
		/// </summary>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			this.Power = status.Power;
			this.Shutter = status.Shutter;
		}

		/// <summary>
		/// A fixed true, which makes GetCategoryParameters list the 3D input command.
		/// </summary>
		public override bool Is3DProjector
		{
			get { return true; }
		}


		public override bool SupportsBlanking
		{
			get { return true; }
		}


		/// <summary>
		/// This reports no lamp compensation support, while compensation values are still read and
		/// written like any other setting.
		/// </summary>
		public override bool SupportsLampCompensation
		{
			get { return false; }
		}


		/// <summary>
		/// This property has a setter only; an Identify reply also updates the same field.
		/// </summary>
		public bool Identify
		{
			set { _identify = value; }
		}


		public bool Freeze
		{
			get { return _freeze; }
			set { _freeze = value; }
		}


		/// <summary>
		/// The one value behind both lamp mode write commands.
		/// </summary>
		public int LampMode
		{
			get { return _lampMode; }
			set { _lampMode = value; }
		}


		public override int LampCount
		{
			// The count is read from the status information. GetCategoryParameters decides its
			// lamp lists from Information.LampCount instead.
			get { return Information.Status.LampCount; }
		}


		/// <summary>
		/// The lamp serial numbers are read-only and filled only by replies. Each is an empty
		/// string until its first reply arrives.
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
		/// The lamp stages are Off after ResetDefaults until a lamp status reply arrives.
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
		/// Lamp power resets to 100. Any int is stored and sent without a range check.
		/// </summary>
		public int LampPower
		{
			get { return _lampPower; }
			set { _lampPower = value; }
		}


		/// <summary>
		/// Lamp hours are exposed as the raw reply text, never parsed into a number.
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
		/// Starts counts come from the strike fields filled by LampNStarts replies. Each is 0 after
		/// a reset.
		/// </summary>
		public int Lamp1Starts
		{
			get { return _lamp1Strikes; }
		}


		public int Lamp2Starts
		{
			get { return _lamp2Strikes; }
		}


		public int Lamp3Starts
		{
			get { return _lamp3Strikes; }
		}


		public int Lamp4Starts
		{
			get { return _lamp4Strikes; }
		}


		/// <summary>
		/// The frame multiplier is also set by group mapping and defaults to X2.
		/// </summary>
		public FrameMultiplier3D FrameMultiplier3D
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


		/// <summary>
		/// Setting a value beyond the end of the format value table makes the next Format3D write
		/// throw while the packets are being built.
		/// </summary>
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
		/// The input is a raw integer with no validation. It is sent unchanged by both input write
		/// commands.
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


		/// <summary>
		/// The gamut table is also set by the group gamut mapping. It defaults to Peak.
		/// </summary>
		public Gamut GamutTable
		{
			get { return _gamutTable; }
			set { _gamutTable = value; }
		}


		/// <summary>
		/// Point is a struct, so the getter returns a copy. Changing X on the returned value does
		/// nothing until the whole Point is assigned back.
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


		/// <summary>
		/// No range check is applied to any picture setting. The stored int is sent unchanged in
		/// the next write packet.
		/// </summary>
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


		public Gamma Gamma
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


		/// <summary>
		/// The warp slot is read and written as its enum number and defaults to Off.
		/// </summary>
		public WarpSlot WarpSlot
		{
			get { return _warpSlot; }
			set { _warpSlot = value; }
		}


		public bool DviBoostEq
		{
			get { return _dviBoostEq; }
			set { _dviBoostEq = value; }
		}


		/// <summary>
		/// Enable3D is also set by IGroupProjector.SetGroup3DEnable and defaults to false.
		/// </summary>
		public bool Enable3D
		{
			get { return _3dEnable; }
			set { _3dEnable = value; }
		}


        /// <summary>
        /// The three colour channel flags all default to true and are sent as booleans.
        /// </summary>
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
        /// Each temperature is 0 until a temperature reply parses successfully. A failed parse
        /// keeps the previous value.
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
		/// The version and board strings are empty after construction and filled only by replies.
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
		/// These reduced-area points are struct copies too; assign a whole Point to change one.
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
		/// The edge blend widths all reset to 0 and are sent without checks.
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
        /// Width and height reset to 1; both travel with every edge-blend category.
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
		/// The Latency property is backed by the _displayMode field and defaults to LowLatency.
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
        /// Both picture-in-picture positions default to 50 and are sent as plain integers.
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


        /// <summary>
        /// The system configuration defaults to PIP. Its category lists only this one command.
        /// </summary>
        public SystemConfig SystemConfig
        {
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }


		/// <summary>
		/// LtiLevel and CtiLevel back the luma and chroma sharpness commands. Both default to Off.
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
		/// This flag is exchanged as the integer 1 or 0 rather than as a boolean.
		/// </summary>
		public bool CcsEnabled
		{
			get { return _ccsEnabled; }
			set { _ccsEnabled = value; }
		}

        public bool SizePosistionEnable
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


        /// <summary>
        /// Both sizes default to 100.
        /// </summary>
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


        /// <summary>
        /// The blanking values are not touched by ResetDefaults, so they keep their last value
        /// across a reset.
        /// </summary>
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


		/// <summary>
		/// Compensation mode is read and written as text through its value table.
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
		/// Vertical mode defaults to Vertical and is read and written as text.
		/// </summary>
		public VerticalMode VerticalMode
		{
			get { return _verticalMode; }
			set { _verticalMode = value; }
		}


		/// <summary>
		/// The control address is separate from the LAN address; only the LAN address feeds the
		/// warp connection.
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

		/// <summary>
		/// This is also the address that IWarpProjector.ConnectionIP reports to warp tooling.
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


		public override bool LanDHCP
		{
			get { return _lanDHCP; }
			set { _lanDHCP = value; }
		}


		/// <summary>
		/// Both slot identifiers are fixed at 0 for this model.
		/// </summary>
		public override int WarpSlotID
		{
			get { return 0; }
		}


		public override int MaskSlotID
		{
			get { return 0; }
		}


		/// <summary>
		/// These are fixed capability answers, true for setting the address over UDP and false for
		/// an installed router.
		/// </summary>
		public override bool CanSetIPByUDP
		{
			get { return true; }
		}


		public override bool HasRouterInstalled
		{
			get { return false; }
		}
	}
}
