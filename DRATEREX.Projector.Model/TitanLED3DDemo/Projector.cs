/*
 * Keeps a cached copy of every setting of one projector model and moves it to and from the unit.
 * Replies arrive through OnCommandSent, which decodes each successful data packet into the field
 * for its command. CreateReadPackets and CreateWritePackets turn lists of ProjectorCommand values
 * into DataPacket requests, and the write side takes every value from those same fields.
 * GetCategoryParameters chooses which commands a category covers and trims lamp entries by lamp
 * count. The IGroupProjector members translate group-wide enum values into this model's enums, and
 * the warp interfaces point a warp tool at the LAN address on a fixed port. Init must run before
 * anything else, because ResetDefaults clears the colour tables that Init allocates.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.TitanLED3DDemo
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using DRATEREX.Projector;
	using DRATEREX.Projector.Warp;
	using DRATEREX.Projector.Groups;

	/// <summary>
	/// Public and explicit-interface properties only read or assign private fields and never
	/// contact the unit. A change made through a property reaches the projector only when
	/// CreateWritePackets is later asked for that command, and a value read from the unit appears
	/// only after its reply passes through OnCommandSent.
	/// </summary>
	public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IWarpProjector, IGroupProjector
	{
		private CompensationMode _compensationMode;
		/// <summary>
		/// Read and written as a plain integer. ResetDefaults starts it at X2.
		/// </summary>
		private FrameMultiplier3D _3dFrameMultiplier;
		/// <summary>
		/// Unlike most enums here, it travels as text. CreateWritePackets indexes the
		/// FormatterPattern value list with this enum's integer, and OnCommandSent decodes replies
		/// against the same list, so enum order and list order must agree.
		/// </summary>
		private FormatterPattern _formatterPattern;
		private BlackLevelOffset _blackLevelOffset;
		private DigitalColorSpace _digitalColorSpace;
		private DigitalRange _digitalRange;
		private ComponentColorSpace _componentColorSpace;
		/// <summary>
		/// Backs the ComponentSyncType property and the ComponentSyncType command.
		/// </summary>
		private ComponentSyncType _componentMode;
		private SynchPolarity3D _3dSynchPolarity;
		/// <summary>
		/// Holds the Latency setting. It is exposed by the Latency property and moved by the
		/// Latency command.
		/// </summary>
		private Latency _displayMode;
		private EdgeBlendBlending _edgeBlendBlending;
		/// <summary>
		/// Dominance and format both travel as text entries of their parameter value lists, like
		/// the formatter pattern.
		/// </summary>
		private Dominance3D _3dDominance;
		private Format3D _3dFormat;
		private DarkTime3D _3dDarkTime;
		/// <summary>
		/// Plain integer on the wire. It is public through GeometryEngine as well as through
		/// replies.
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
		private SystemConfig _systemConfig;
		private Stream3GSDI _3gsdiStream;
		/// <summary>
		/// The Gamut command sets this, and so do both the group colour-temperature setter and the
		/// group gamut setter, so whichever runs last decides the value.
		/// </summary>
		private Gamut _gamutTable;
		private Gamma _gamma;
		/// <summary>
		/// These four hold the LumaSharpness, ChromaSharpness, RecursiveNR and MosquitoNR values
		/// and are exposed as LtiLevel, CtiLevel, TrnrLevel and MnrLevel. All four are sent and
		/// read as integers.
		/// </summary>
		private LumaSharpness _ltiLevel;
		private ChromaSharpness _ctiLevel;
		private RecursiveNR _trnrLevel;
		private MosquitoNR _mnrLevel;
		private SizePosScope _sizePosScope;
		/// <summary>
		/// Travels as text through the VerticalMode value list. ResetDefaults sets it to Vertical.
		/// </summary>
		private VerticalMode _verticalMode;
		private WarpInput _warpInput;
		private WarpSlot _warpSlot;
		/// <summary>
		/// Filled only from Lamp1Status to Lamp4Status replies and exposed read-only. ResetDefaults
		/// sets all four to Off.
		/// </summary>
		private LampStage _lamp1Stage;
		private LampStage _lamp2Stage;
		private LampStage _lamp3Stage;
		private LampStage _lamp4Stage;
		/// <summary>
		/// Version and board strings are filled only from replies and exposed read-only.
		/// ResetDefaults replaces a null with an empty string and leaves any text already read, so
		/// version information survives a reset.
		/// </summary>
		private string _swVersion;
		private string _fwVersion;
		private string _fwVersion3d;
		private string _romVersion;
		private string _lensVersion;
		private string _boardID;
		private string _boardID3d;
		private string _seqVersion;
		/// <summary>
		/// Serial numbers come from LampNSerial replies and are kept as text, with the same
		/// null-to-empty rule in ResetDefaults.
		/// </summary>
		private string _lamp1SerialNo;
		private string _lamp2SerialNo;
		private string _lamp3SerialNo;
		private string _lamp4SerialNo;
		/// <summary>
		/// Lamp hours are stored as the reply text with no parsing, so whatever format the unit
		/// sends is what the properties return.
		/// </summary>
		private string _lamp1Hours;
		private string _lamp2Hours;
		private string _lamp3Hours;
		private string _lamp4Hours;
		/// <summary>
		/// Network strings are sent and received as plain text with no validation here. _lanIP also
		/// serves as the warp connection address.
		/// </summary>
		private string _controlIP;
		private string _controlSubnet;
		private string _lanIP;
		private string _lanSubnet;
		/// <summary>
		/// Each corner is filled one axis at a time, because X and Y come from separate commands
		/// such as Corner4ULX and Corner4ULY. A point can therefore hold a new X and an old Y until
		/// both replies have arrived.
		/// </summary>
		private Point _4cornerUL;
		private Point _4cornerUR;
		private Point _4cornerLL;
		private Point _4cornerLR;
		/// <summary>
		/// These four points follow the same axis-at-a-time rule, fed by the EdgeBlendBLUX1/Y1
		/// through EdgeBlendBLUX4/Y4 commands in order of the number suffix.
		/// </summary>
		private Point _edgeBlendBluReducedTLXY1;
		private Point _edgeBlendBluReducedTRXY2;
		private Point _edgeBlendBluReducedBLXY3;
		private Point _edgeBlendBluReducedBRXY4;
		/// <summary>
		/// This is the raw input number, not an enum. Input2D and Input3D writes both send it,
		/// Input replies overwrite it, and the DualPipe group mapping stores a literal 11 in it.
		/// </summary>
		private Int32 _input;
		/// <summary>
		/// Filled by LampMode replies. Writes of both Lamp2Mode and Lamp4Mode send it.
		/// </summary>
		private Int32 _lampMode;
		/// <summary>
		/// Plain integer on the wire, read by SynchOffset3D replies and sent by SynchOffset3D
		/// writes.
		/// </summary>
		private Int32 _3dSynchOffset;
		private Int32 _brightness;
		private Int32 _contrast;
		private Int32 _hue;
		private Int32 _saturation;
		private Int32 _sharpness;
		private Int32 _redLift;
		private Int32 _greenLift;
		private Int32 _blueLift;
		private Int32 _redGain;
		private Int32 _greenGain;
		private Int32 _blueGain;
		private Int32 _horzPosition;
		private Int32 _vertPosition;
		private Int32 _horzKeystone;
		private Int32 _vertKeystone;
		private Int32 _pinBarrel;
		private Int32 _rotation;
		private Int32 _vgaSamples;
		private Int32 _vgaPhase;
		private Int32 _pipHposition;
		private Int32 _pipVposition;
		private Int32 _detail;
		private Int32 _scurvePower;
		/// <summary>
		/// Both temperatures are parsed from text replies in OnCommandSent and keep their last good
		/// value when parsing fails. They are read-only outside this class.
		/// </summary>
		private Int32 _inletTemp;
		private Int32 _dmdTemp;
		/// <summary>
		/// ResetDefaults sets this to 100, while most numeric picture settings reset to 0.
		/// </summary>
		private Int32 _lampPower;
		/// <summary>
		/// These are counts from the Lamp1Starts to Lamp4Starts replies, exposed read-only as
		/// Lamp1Starts to Lamp4Starts.
		/// </summary>
		private Int32 _lamp1Strikes;
		private Int32 _lamp2Strikes;
		private Int32 _lamp3Strikes;
		private Int32 _lamp4Strikes;
		private Int32 _edgeBlendT;
		private Int32 _edgeBlendB;
		private Int32 _edgeBlendL;
		private Int32 _edgeBlendR;
		private Int32 _edgeBlendBluT;
		private Int32 _edgeBlendBluTL;
		private Int32 _edgeBlendBluTR;
		private Int32 _edgeBlendBluB;
		private Int32 _edgeBlendBluBL;
		private Int32 _edgeBlendBluBR;
		private Int32 _edgeBlendBluUnblended;
		private Int32 _edgeBlendBluML;
		private Int32 _edgeBlendBluMR;
		/// <summary>
		/// ResetDefaults sets the array layout to 1 by 1 with both set positions at 0. These four
		/// are appended to every edge-blend category list.
		/// </summary>
		private Int32 _arrayWidth;
		private Int32 _arrayHeight;
		private Int32 _arrayHSet;
		private Int32 _arrayVSet;
		/// <summary>
		/// On the wire this is the integer 1 or 0, not a boolean packet.
		/// </summary>
		private Boolean _ccsEnabled;
		private Boolean _dviBoostEq;
		private Boolean _3dEnable;
		private Boolean _redDMD;
		private Boolean _greenDMD;
		private Boolean _blueDMD;
		private Boolean _identify;
		private Boolean _freeze;
		private Boolean _segmentation;
		private Boolean _sizeposEnable;
		private Boolean _sizePosAspectLock;
		private Boolean _enableBlanking;
		private Boolean _conditioning;
		private Boolean _controlDHCP;
		private Boolean _lanDHCP;
		/// <summary>
		/// Only freeze and overlay are sent or read. The warp-enabled flag is held solely for
		/// IWarpProjector and appears in no packet.
		/// </summary>
		private Boolean _warpFreeze;
		private Boolean _warpOverlay;
		private Boolean _warpEnabled;
		/// <summary>
		/// The MCGD table is allocated once in Init with MCGD_TABLE_SIZE entries and never
		/// replaced. Replies copy into it and ResetDefaults clears it in place, so the array
		/// returned by McgdData is the live table.
		/// </summary>
		private Single[] _mcgdData;
		/// <summary>
		/// These are the two TCGD tables, each with TCGD_TABLE_SIZE entries and the same
		/// allocate-once rule.
		/// </summary>
		private Single[] _tcgd1Data;
		private Single[] _tcgd2Data;
		/// <summary>
		/// Sizes reset to 100. Blanking margins, the IR address and compensation are not assigned
		/// by ResetDefaults.
		/// </summary>
		private Int32 _horzSize;
		private Int32 _vertSize;
		private Int32 _blankingT;
		private Int32 _blankingB;
		private Int32 _blankingL;
		private Int32 _blankingR;
		private Int32 _irAddress;
		private Int32 _compensation;

		/// <summary>
		/// This caps how many reply values OnCommandSent copies into the MCGD table, and the write
		/// packet formats exactly this many.
		/// </summary>
		private const Int32 MCGD_TABLE_SIZE = 8;
		/// <summary>
		/// A TCGD reply must have exactly this many values for the slot reorder in OnCommandSent to
		/// run. It is also the capacity of each TCGD table.
		/// </summary>
		private const Int32 TCGD_TABLE_SIZE = 14;

		/// <summary>
		/// The TCP port given to the warp tool, paired with the LAN IP.
		/// </summary>
		private const Int32 WARP_IP_PORTNO = 30000;
		//
		// Constructors
		//

		public Projector()
		{
			// Shares Init with the other constructor, so the model type is set and the tables
			// exist before any property is used.
			Init();
		}

		public Projector(ProjectorInformation information)
			: base(information)
		{
			// The base constructor takes the information before Init runs, so the model's defaults
			// are applied after base construction in both constructors.
			Init();
		}

		//
		// Private
		//
		private void Init()
		{
			// Tags the instance with its model type before any field is set.
			InitModel(ModelType.TitanLED3DDemo);

			// The three tables must exist before ResetDefaults, because its Array.Clear calls
			// would throw on a null array.
			this._mcgdData = new Single[MCGD_TABLE_SIZE];
			this._tcgd1Data = new Single[TCGD_TABLE_SIZE];
			this._tcgd2Data = new Single[TCGD_TABLE_SIZE];

			// Applies the model defaults. ResetDefaults lists which fields it leaves alone.
			ResetDefaults();
		}

		#region IWarpProjector Members
		//--------------------------------------
		// IWarpProjector interface members

		bool IWarpProjector.WarpEnabled
		{
			// Stored only. No read or write packet carries this flag.
			get { return this._warpEnabled; }
			set { this._warpEnabled = value; }
		}

		WarpProcessor IWarpProjector.Processor
		{
			// The warp processor type and the TCP connection type are fixed for this model.
			get { return WarpProcessor.ReonVX; }
		}

		WarpConnectionType IWarpProjector.ConnectionType
		{
			get { return WarpConnectionType.TcpIP; }
		}

		string IWarpProjector.ConnectionIP
		{
			// The warp connection uses whatever LanIP last held, from a reply or a property set.
			// Because ResetDefaults turns null into empty, this is an empty string until then.
			get { return this._lanIP; }
		}

		int IWarpProjector.ConnectionPort
		{
			// The port is the WARP_IP_PORTNO constant, whatever the LAN settings are.
			get { return WARP_IP_PORTNO; }
		}

		string IWarpProjector.ComPort
		{
			// A TCP connection uses no serial port, so the getter returns empty and the setter
			// discards any value.
			get { return string.Empty; }
			set { }
		}

		bool IWarpProjector.SupportsOverlay
		{
			// Reports no overlay support through this interface. The separate
			// IReonVXWarpProjector.WarpOverlay flag is still stored, read and written.
			get { return false; }
		}
		#endregion

		public GeometryEngine GeometryEngine
		{
			get { return this._geometryEngine; }
			set { this._geometryEngine = value; }
		}

		#region IReonVXWarpProjector
		/// <summary>
		/// The warp input travels as text through the WarpInput value list.
		/// </summary>
		WarpInput IReonVXWarpProjector.WarpInput
		{
			get { return this._warpInput; }
			set { this._warpInput = value; }
		}

		bool IReonVXWarpProjector.WarpOverlay
		{
			get { return this._warpOverlay; }
			set { this._warpOverlay = value; }
		}

		bool IReonVXWarpProjector.WarpFreeze
		{
			get { return this._warpFreeze; }
			set { this._warpFreeze = value; }
		}
		#endregion

		#region IGroupProjector
		/// <summary>
		/// Only the cached flag changes. The unit sees the value the next time Enable3D is written.
		/// </summary>
		void IGroupProjector.SetGroup3DEnable(bool enabled)
		{
			this._3dEnable = enabled;
		}

		/// <summary>
		/// Each group pattern maps to one TestPattern: ColourBar becomes SMPTE, Black becomes
		/// BlackField and White becomes WhiteField. A group value with no case leaves the current
		/// pattern unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.AlignmentGrid:
					this._testPattern = TestPattern.AlignmentGrid;
					break;

				case GroupTestPattern.Black:
					this._testPattern = TestPattern.BlackField;
					break;

				case GroupTestPattern.CheckerBoard:
					this._testPattern = TestPattern.CheckerBoard;
					break;

				case GroupTestPattern.ColourBar:
					this._testPattern = TestPattern.SMPTE;
					break;

				case GroupTestPattern.GreyHorizontal:
					this._testPattern = TestPattern.GreyHBars;
					break;

				case GroupTestPattern.GreyVertical:
					this._testPattern = TestPattern.GreyVBars;
					break;

				case GroupTestPattern.White:
					this._testPattern = TestPattern.WhiteField;
					break;
			}
		}

		/// <summary>
		/// This translates rather than reads. It returns the model value that the given group value
		/// maps to, whatever the current pattern is, and -1 for a group value with no case. It must
		/// stay in step with the setter above.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.AlignmentGrid:
					return (int)TestPattern.AlignmentGrid;

				case GroupTestPattern.Black:
					return (int)TestPattern.BlackField;

				case GroupTestPattern.CheckerBoard:
					return (int)TestPattern.CheckerBoard;

				case GroupTestPattern.ColourBar:
					return (int)TestPattern.SMPTE;

				case GroupTestPattern.GreyHorizontal:
					return (int)TestPattern.GreyHBars;

				case GroupTestPattern.GreyVertical:
					return (int)TestPattern.GreyVBars;

				case GroupTestPattern.White:
					return (int)TestPattern.WhiteField;
			}
			return -1;
		}

		/// <summary>
		/// Stores the model input as an integer. Component1 becomes Component and HDMI1 becomes
		/// HDMI. Unmatched values leave _input unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.Component1:
					this._input = (Int32)Input3D.Component;
					break;

				case GroupInput.CVBS1:
					this._input = (Int32)Input3D.CVBS1;
					break;

				case GroupInput.CVBS2:
					this._input = (Int32)Input3D.CVBS2;
					break;

				case GroupInput.DVI:
					this._input = (Int32)Input3D.DVI;
					break;

				case GroupInput.HDMI1:
					this._input = (Int32)Input3D.HDMI;
					break;

				case GroupInput.SDI3G:
					this._input = (Int32)Input3D.SDI3G;
					break;

				case GroupInput.SVideo:
					this._input = (Int32)Input3D.SVideo;
					break;

				case GroupInput.TestPattern:
					this._input = (Int32)Input3D.TestPattern;
					break;

				case GroupInput.VGA:
					this._input = (Int32)Input3D.VGA;
					break;

				case GroupInput.MainDVI:
					this._input = (Int32)Input3D.MainDVI;
					break;

				case GroupInput.SubHDMI:
					this._input = (Int32)Input3D.SubHDMI;
					break;

				case GroupInput.DualPipe:
					// DualPipe is stored as the literal 11 rather than an Input member. The getter
					// below returns the same 11, so the two must change together.
					this._input = 11;
					break;
			}
		}

		/// <summary>
		/// Mirrors the input setter case for case and returns -1 for any group input it does not
		/// list. It never looks at the current _input.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.Component1:
					return (int)Input3D.Component;

				case GroupInput.CVBS1:
					return (int)Input3D.CVBS1;

				case GroupInput.CVBS2:
					return (int)Input3D.CVBS2;

				case GroupInput.DVI:
					return (int)Input3D.DVI;

				case GroupInput.HDMI1:
					return (int)Input3D.HDMI;

				case GroupInput.SDI3G:
					return (int)Input3D.SDI3G;

				case GroupInput.SVideo:
					return (int)Input3D.SVideo;

				case GroupInput.TestPattern:
					return (int)Input3D.TestPattern;

				case GroupInput.VGA:
					return (int)Input3D.VGA;

				case GroupInput.MainDVI:
					return (int)Input3D.MainDVI;

				case GroupInput.SubHDMI:
					return (int)Input3D.SubHDMI;

				case GroupInput.DualPipe:
					// Returns the same literal that the setter stores for DualPipe.
					return 11;
			}
			return -1;
		}

		/// <summary>
		/// The four group orientations map to the model orientations of the same names. Other
		/// values change nothing.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront:
					this._orientation = Orientation.DesktopFront;
					break;

				case GroupOrientation.DesktopRear:
					this._orientation = Orientation.DesktopRear;
					break;

				case GroupOrientation.CeilingFront:
					this._orientation = Orientation.CeilingFront;
					break;

				case GroupOrientation.CeilingRear:
					this._orientation = Orientation.CeilingRear;
					break;
			}
		}

		/// <summary>
		/// Returns the integer of the model orientation that the group value maps to, or -1 when
		/// there is no case.
		/// </summary>
		Int32 IGroupProjector.GetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront:
					return (Int32)Model.TitanLED3DDemo.Orientation.DesktopFront;

				case GroupOrientation.DesktopRear:
					return (Int32)Model.TitanLED3DDemo.Orientation.DesktopRear;

				case GroupOrientation.CeilingFront:
					return (Int32)Model.TitanLED3DDemo.Orientation.CeilingFront;

				case GroupOrientation.CeilingRear:
					return (Int32)Model.TitanLED3DDemo.Orientation.CeilingRear;
			}
			return -1;
		}

		/// <summary>
		/// Group gamma values map one to one by name, from G10 through G28. A value without a case
		/// leaves the gamma unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10:
					this._gamma = Gamma.G10;
					break;

				case GroupGamma.G18:
					this._gamma = Gamma.G18;
					break;

				case GroupGamma.G20:
					this._gamma = Gamma.G20;
					break;

				case GroupGamma.G22:
					this._gamma = Gamma.G22;
					break;

				case GroupGamma.G24:
					this._gamma = Gamma.G24;
					break;

				case GroupGamma.G26:
					this._gamma = Gamma.G26;
					break;

				case GroupGamma.G28:
					this._gamma = Gamma.G28;
					break;
			}
		}

		/// <summary>
		/// Returns the Gamma integer that the setter would store, or -1. For example, G22 gives the
		/// integer of Gamma.G22.
		/// </summary>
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
			}
			return -1;
		}

		/// <summary>
		/// The colour temperatures are applied to the gamut table, not to _colorTemp. For the five
		/// Kelvin values this overlaps the GroupGamut setter below, so the later of the two calls
		/// wins.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case GroupColorTemp.C3200K:
					this._gamutTable = Gamut.C3200K;
					break;

				case GroupColorTemp.C5400K:
					this._gamutTable = Gamut.C5400K;
					break;

				case GroupColorTemp.C6500K:
					this._gamutTable = Gamut.C6500K;
					break;

				case GroupColorTemp.C8000K:
					this._gamutTable = Gamut.C8000K;
					break;

				case GroupColorTemp.C9000K:
					this._gamutTable = Gamut.C9000K;
					break;
			}
		}

		/// <summary>
		/// Returns Gamut integers, matching the setter, so the result compares with GamutTable
		/// rather than ColorTemp.
		/// </summary>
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
			}
			return -1;
		}

		/// <summary>
		/// Covers the same five Kelvin gamuts plus HDTV, Peak, SDTV, User1 and User2, each mapped
		/// to the model gamut of the same name.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				case GroupGamut.C3200K:
					this._gamutTable = Gamut.C3200K;
					break;

				case GroupGamut.C5400K:
					this._gamutTable = Gamut.C5400K;
					break;

				case GroupGamut.C6500K:
					this._gamutTable = Gamut.C6500K;
					break;

				case GroupGamut.C8000K:
					this._gamutTable = Gamut.C8000K;
					break;

				case GroupGamut.C9000K:
					this._gamutTable = Gamut.C9000K;
					break;

				case GroupGamut.HDTV:
					this._gamutTable = Gamut.HDTV;
					break;

				case GroupGamut.Peak:
					this._gamutTable = Gamut.Peak;
					break;

				case GroupGamut.SDTV:
					this._gamutTable = Gamut.SDTV;
					break;

				case GroupGamut.User1:
					this._gamutTable = Gamut.User1;
					break;

				case GroupGamut.User2:
					this._gamutTable = Gamut.User2;
					break;
			}
		}

		/// <summary>
		/// Returns the Gamut integer that the setter would store for the given value, or -1 when
		/// there is no case.
		/// </summary>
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
			}
			return -1;
		}

		/// <summary>
		/// The five group 3D formats map to model formats of the same name. The field is later sent
		/// as text through the Format3D value list.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto:
					this._3dFormat = Format3D.Auto;
					break;

				case GroupFormat3D.FramePack:
					this._3dFormat = Format3D.FramePack;
					break;

				case GroupFormat3D.Sequential:
					this._3dFormat = Format3D.Sequential;
					break;

				case GroupFormat3D.SideBySide:
					this._3dFormat = Format3D.SideBySide;
					break;

				case GroupFormat3D.TopAndBottom:
					this._3dFormat = Format3D.TopAndBottom;
					break;
			}
		}

		/// <summary>
		/// Returns the Format3D integer for the given group format, or -1.
		/// </summary>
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
			}
			return -1;
		}

		/// <summary>
		/// X1, X2 and X3 map to the matching frame multipliers. Other values leave the field as it
		/// was.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
		{
			switch (parameter)
			{
				case GroupFrameRate3D.X1:
					this._3dFrameMultiplier = FrameMultiplier3D.X1;
					break;

				case GroupFrameRate3D.X2:
					this._3dFrameMultiplier = FrameMultiplier3D.X2;
					break;

				case GroupFrameRate3D.X3:
					this._3dFrameMultiplier = FrameMultiplier3D.X3;
					break;
			}
		}

		Int32 IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
		{
			switch (parameter)
			{
				case GroupFrameRate3D.X1:
					return (int)FrameMultiplier3D.X1;

				case GroupFrameRate3D.X2:
					return (int)FrameMultiplier3D.X2;

				case GroupFrameRate3D.X3:
					return (int)FrameMultiplier3D.X3;
			}
			return -1;
		}

		/// <summary>
		/// The group enum writes microseconds with µ while the model enum uses us. Each of the four
		/// durations maps to the member with the same number.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t0µs:
					this._3dDarkTime = DarkTime3D.t0us;
					break;

				case GroupDarkTime3D.t650µs:
					this._3dDarkTime = DarkTime3D.t650us;
					break;

				case GroupDarkTime3D.t1300µs:
					this._3dDarkTime = DarkTime3D.t1300us;
					break;

				case GroupDarkTime3D.t7500µs:
					this._3dDarkTime = DarkTime3D.t7500us;
					break;
			}
		}

		/// <summary>
		/// Returns the DarkTime3D integer for the given group value, or -1.
		/// </summary>
		Int32 IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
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
			}
			return -1;
		}

		/// <summary>
		/// Left and right map straight across. Anything else leaves dominance unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left:
					this._3dDominance = Dominance3D.Left;
					break;

				case GroupDominance3D.Right:
					this._3dDominance = Dominance3D.Right;
					break;
			}
		}

		/// <summary>
		/// Returns the Dominance3D integer for the given group value, or -1.
		/// </summary>
		Int32 IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left:
					return (int)Dominance3D.Left;

				case GroupDominance3D.Right:
					return (int)Dominance3D.Right;
			}
			return -1;
		}
		#endregion
		/// <summary>
		/// Fixed at 2, which matches the two TCGD tables exposed below.
		/// </summary>
		public int TcgdCount
		{
			get { return 2; }
		}

		/// <summary>
		/// Returns the live table, not a copy. Callers see later replies and ResetDefaults clears,
		/// and a change they make alters what the next MCGDData write sends.
		/// </summary>
		public Single[] McgdData
		{
			get { return this._mcgdData; }
		}

		public Single[] Tcgd1Data
		{
			get { return this._tcgd1Data; }
		}

		public Single[] Tcgd2Data
		{
			get { return this._tcgd2Data; }
		}

		/// <summary>
		/// Runs for each reply. Only successful data packets update fields, so error replies and
		/// non-data packets leave state unchanged. base.OnCommandSent always runs afterwards, so
		/// base handlers see fields already updated from this reply.
		/// </summary>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			if (e.Response.IsDataPacket && !e.Response.IsError)
			{
				// The reply's command chooses the field. Commands with no case below are passed to
				// the base without touching this class's state.
				ProjectorCommand command = e.Response.Command;
				switch (command)
				{
					case ProjectorCommand.Input:
						// Input replies are stored as a raw integer, with no enum check.
						this._input = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.TestPattern:
						// Enum fields are set by a plain cast of the reply integer, so a value
						// that has no named member is stored as it is.
						this._testPattern = (TestPattern)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Brightness:
						this._brightness = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Contrast:
						this._contrast = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Gamma:
						this._gamma = (Gamma)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Hue:
						this._hue = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Saturation:
						this._saturation = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.BlackLevelOffset:
						this._blackLevelOffset = (BlackLevelOffset)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Sharpness:
						this._sharpness = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.ColorTemp:
						this._colorTemp = (ColorTemp)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.RedLift:
						this._redLift = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.GreenLift:
						this._greenLift = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.BlueLift:
						this._blueLift = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.RedGain:
						this._redGain = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.GreenGain:
						this._greenGain = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.BlueGain:
						this._blueGain = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.AspectRatio:
						this._aspectRatio = (AspectRatio)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.HPosition:
						this._horzPosition = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.VPosition:
						this._vertPosition = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.GeometryEngine:
						this._geometryEngine = (GeometryEngine)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.HKeyStone:
						this._horzKeystone = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.VKeyStone:
						this._vertKeystone = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.PinBarrel:
						this._pinBarrel = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Corner4ULX:
						// Each corner reply sets a single axis of its point. Point is a value
						// type, so the assignment changes the field's own copy.
						this._4cornerUL.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4ULY:
						this._4cornerUL.Y = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4URX:
						this._4cornerUR.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4URY:
						this._4cornerUR.Y = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LLX:
						this._4cornerLL.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LLY:
						this._4cornerLL.Y = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LRX:
						this._4cornerLR.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LRY:
						this._4cornerLR.Y = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Rotation:
						this._rotation = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.WarpSlot:
						this._warpSlot = (WarpSlot)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Enable3D:
						// Boolean replies go through GetBoolValue, and the matching writes pass
						// the bool itself to DataPacket.
						this._3dEnable = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.FrameMultiplier3D:
						this._3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Format3D:
						// Format3D arrives as text. The parameter's value list turns it into an
						// enum through GetEnumValue, and it is the same list that
						// CreateWritePackets indexes when sending.
						String[] vals3d = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
						this._3dFormat = (Format3D)e.Response.GetEnumValue(vals3d);
						break;

					case ProjectorCommand.DarkTime3D:
						this._3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.SynchOffset3D:
						this._3dSynchOffset = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.SynchPolarity3D:
						// Synch polarity uses its own value list, so the list order must match the
						// SynchPolarity3D enum.
						String[] valssp = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
						this._3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(valssp);
						break;

					case ProjectorCommand.Dominance3D:
						// Dominance follows the same text-list rule as format and polarity.
						String[] valsdmd = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
						this._3dDominance = (Dominance3D)e.Response.GetEnumValue(valsdmd);
						break;

					case ProjectorCommand.LampMode:
						// LampMode replies fill _lampMode, which Lamp2Mode and Lamp4Mode writes
						// later send back.
						this._lampMode = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.LampPower:
						this._lampPower = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Lamp1Hours:
						// Hours are kept exactly as the reply text.
						this._lamp1Hours = e.Response.GetStringValue();
						break;

					case ProjectorCommand.Lamp2Hours:
						this._lamp2Hours = e.Response.GetStringValue();
						break;

					case ProjectorCommand.Lamp3Hours:
						this._lamp3Hours = e.Response.GetStringValue();
						break;

					case ProjectorCommand.Lamp4Hours:
						this._lamp4Hours = e.Response.GetStringValue();
						break;

					case ProjectorCommand.Lamp1Starts:
						// Starts replies are integers stored in the strike fields.
						this._lamp1Strikes = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Lamp2Starts:
						this._lamp2Strikes = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Lamp3Starts:
						this._lamp3Strikes = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Lamp4Starts:
						this._lamp4Strikes = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Lamp1Serial:
						// Serial replies are stored as text with no trimming.
						this._lamp1SerialNo = e.Response.GetStringValue();
						break;

					case ProjectorCommand.Lamp2Serial:
						this._lamp2SerialNo = e.Response.GetStringValue();
						break;

					case ProjectorCommand.Lamp3Serial:
						this._lamp3SerialNo = e.Response.GetStringValue();
						break;

					case ProjectorCommand.Lamp4Serial:
						this._lamp4SerialNo = e.Response.GetStringValue();
						break;

					case ProjectorCommand.Orientation:
						this._orientation = (Orientation)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.DviBoostEq:
						this._dviBoostEq = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.DigitalColorSpace:
						this._digitalColorSpace = (DigitalColorSpace)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.DigitalRange:
						this._digitalRange = (DigitalRange)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.DviPort:
						this._dviPort = (DviPort)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.ComponentColorSpace:
						this._componentColorSpace = (ComponentColorSpace)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.ComponentSyncType:
						this._componentMode = (ComponentSyncType)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Stream3GSDI:
						this._3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Shutter:
						// Power and shutter go through the base class's properties rather than
						// fields of this class.
						this.Shutter = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.Power:
						this.Power = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.SoftwareVersion:
						// Version and ID strings are replaced on every reply. Only ResetDefaults
						// treats them specially.
						this._swVersion = e.Response.GetStringValue();
						break;

					case ProjectorCommand.BoardID:
						this._boardID = e.Response.GetStringValue();
						break;

					case ProjectorCommand.FirmwareVersion:
						this._fwVersion = e.Response.GetStringValue();
						break;

					case ProjectorCommand.FactoryROMVersion:
						this._romVersion = e.Response.GetStringValue();
						break;

					case ProjectorCommand.LensVersion:
						this._lensVersion = e.Response.GetStringValue();
						break;

					case ProjectorCommand.BoardID3D:
						this._boardID3d = e.Response.GetStringValue();
						break;

					case ProjectorCommand.FirmwareVersion3D:
						this._fwVersion3d = e.Response.GetStringValue();
						break;

					case ProjectorCommand.SequenceVersion:
						this._seqVersion = e.Response.GetStringValue();
						break;

					case ProjectorCommand.RedDmd:
						this._redDMD = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.GreenDmd:
						this._greenDMD = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.BlueDmd:
						this._blueDMD = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.MCGDData:
						// Values are split on commas. At most eight are copied into the existing
						// table, starting at index 0. A six-value reply overwrites entries 0 to 5
						// and leaves 6 and 7 as they were, and a reply with more than eight values
						// has the extras dropped.
						Single[] mcgd = e.Response.GetFloatValues(',');
						Array.Copy(mcgd, this._mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
						break;

					case ProjectorCommand.TCGD1Data:
						Single[] tcgd1 = e.Response.GetFloatValues(',');
						// Only a reply of exactly 14 values is reordered. The values at 6 and 7
						// trade places with those at 12 and 13, so [.., a6, a7, .., a12, a13]
						// becomes [.., a12, a13, .., a6, a7]. A shorter or longer reply is copied
						// as received, up to 14 values.
						if (tcgd1.Length == TCGD_TABLE_SIZE)
						{
							Single tempX = tcgd1[6];
							Single tempY = tcgd1[7];
							tcgd1[6] = tcgd1[12];
							tcgd1[7] = tcgd1[13];
							tcgd1[12] = tempX;
							tcgd1[13] = tempY;
						}
						// The copy goes into the existing array, so holders of Tcgd1Data see the
						// new values.
						Array.Copy(tcgd1, this._tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
						break;

					case ProjectorCommand.TCGD2Data:
						Single[] tcgd2 = e.Response.GetFloatValues(',');
						// The second table gets the same 14-value reorder and bounded copy as the
						// first.
						if (tcgd2.Length == TCGD_TABLE_SIZE)
						{
							Single tempX = tcgd2[6];
							Single tempY = tcgd2[7];
							tcgd2[6] = tcgd2[12];
							tcgd2[7] = tcgd2[13];
							tcgd2[12] = tempX;
							tcgd2[13] = tempY;
						}
						Array.Copy(tcgd2, this._tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
						break;

					case ProjectorCommand.Gamut:
						this._gamutTable = (Gamut)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.FormatterPattern:
						// The formatter pattern is decoded through its value list, which
						// CreateWritePackets also uses.
						String[] patVals = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
						this._formatterPattern = (FormatterPattern)e.Response.GetEnumValue(patVals);
						break;

					case ProjectorCommand.Indentify:
						// The command member is spelled Indentify. Its reply fills the flag that
						// the write-only Identify property sets.
						this._identify = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.Freeze:
						this._freeze = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.InLetTemp:
						// The temperature arrives as text. Everything from the first '?' on is cut
						// off, so 35? parses as 35, and without a '?' the whole string is parsed.
						// If the text before that point is not a number, the exception is
						// swallowed and the previous temperature is kept.
						String stringVal = e.Response.GetStringValue();
						Int32 index = stringVal.IndexOf('?');
						try
						{
							if (index >= 0)
								this._inletTemp = Int32.Parse(stringVal.Substring(0, index));
							else
								this._inletTemp = Int32.Parse(stringVal);
						}
						catch
						{
						}
						break;

					case ProjectorCommand.DMDTemp:
						// DMD temperature uses the same '?' cut and silent keep-last-value rule as
						// the inlet temperature.
						String stringVal2 = e.Response.GetStringValue();
						Int32 index2 = stringVal2.IndexOf('?');
						try
						{
							if (index2 >= 0)
								this._dmdTemp = Int32.Parse(stringVal2.Substring(0, index2));
							else
								this._dmdTemp = Int32.Parse(stringVal2);
						}
						catch
						{
						}
						break;

					case ProjectorCommand.EdgeBlendLeft:
						// The four edge-blend widths are plain integers on the wire, in both
						// directions.
						this._edgeBlendL = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.EdgeBlendTop:
						this._edgeBlendT = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.EdgeBlendRight:
						this._edgeBlendR = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.EdgeBlendBottom:
						this._edgeBlendB = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.EdgeBlendBLUBottom:
						// The BLU values for the nine regions are integers read straight into
						// their fields.
						this._edgeBlendBluB = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.EdgeBlendBLUBottomLeft:
						this._edgeBlendBluBL = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.EdgeBlendBLUBottomRight:
						this._edgeBlendBluBR = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.EdgeBlendBLUUnBlended:
						this._edgeBlendBluUnblended = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.EdgeBlendBLUMiddleLeft:
						this._edgeBlendBluML = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.EdgeBlendBLUMiddleRight:
						this._edgeBlendBluMR = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.EdgeBlendBLUTop:
						this._edgeBlendBluT = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.EdgeBlendBLUTopLeft:
						this._edgeBlendBluTL = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.EdgeBlendBLUTopRight:
						this._edgeBlendBluTR = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.EdgeBlendBLUX1:
						// The reduced BLU corner points arrive axis by axis, like the four-corner
						// points.
						this._edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUY1:
						this._edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUX2:
						this._edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUY2:
						this._edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUX3:
						this._edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUY3:
						this._edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUX4:
						this._edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUY4:
						this._edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.EdgeBlendBlending:
						// The blending mode is cast straight from the reply integer.
						this._edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Segmentation:
						this._segmentation = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.ArrayHeight:
						// Array layout replies fill the same fields that every edge-blend category
						// writes back.
						this._arrayHeight = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.ArrayWidth:
						this._arrayWidth = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.ArrayHSet:
						this._arrayHSet = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.ArrayVSet:
						this._arrayVSet = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.VGASamples:
						this._vgaSamples = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.VGAPhase:
						this._vgaPhase = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Overscan:
						// The overscan and PIP enums are all integers on the wire.
						this._overScan = (Overscan)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.PipInput:
						this._pipInput = (PipInput)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.PipMode:
						this._pipMode = (PipMode)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.PipSize:
						this._pipSize = (PipSize)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.PipPosition:
						this._pipPosition = (PipPosition)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.PipHPosition:
						this._pipHposition = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.PipVPosition:
						this._pipVposition = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.SystemConfig:
						this._systemConfig = (SystemConfig)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Detail:
						this._detail = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.LumaSharpness:
						this._ltiLevel = (LumaSharpness)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.ChromaSharpness:
						this._ctiLevel = (ChromaSharpness)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.RecursiveNR:
						this._trnrLevel = (RecursiveNR)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.MosquitoNR:
						this._mnrLevel = (MosquitoNR)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.CCSEnabled:
						// Only the integer 1 counts as enabled, so 0, 2 or any other value reads
						// as false. Writes send 1 or 0 to match.
						this._ccsEnabled = e.Response.GetIntegerValue() == 1;
						break;

					case ProjectorCommand.Latency:
						// The Latency reply fills _displayMode.
						this._displayMode = (Latency)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.SCurvePower:
						this._scurvePower = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Lamp1Status:
						// Lamp stages are set only here and are never written to the unit.
						this._lamp1Stage = (LampStage)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Lamp2Status:
						this._lamp2Stage = (LampStage)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Lamp3Status:
						this._lamp3Stage = (LampStage)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Lamp4Status:
						this._lamp4Stage = (LampStage)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.SizePosEnable:
						// The size and position enable and aspect lock are booleans, while the
						// scope is read through its value list.
						this._sizeposEnable = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.SizePosScope:
						this._sizePosScope = (SizePosScope)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope));
						break;

					case ProjectorCommand.SizePosAspectLock:
						this._sizePosAspectLock = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.HSize:
						this._horzSize = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.VSize:
						this._vertSize = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.BlankingEnable:
						// Blanking replies fill fields that ResetDefaults does not touch.
						this._enableBlanking = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.BlankingTop:
						this._blankingT = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.BlankingBottom:
						this._blankingB = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.BlankingLeft:
						this._blankingL = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.BlankingRight:
						this._blankingR = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.IRAddress:
						this._irAddress = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.CompensationMode:
						// Compensation mode is read and written as a value-list entry.
						this._compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
						break;

					case ProjectorCommand.Compensation:
						this._compensation = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Conditioning:
						this._conditioning = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.VerticalMode:
						String[] valvm = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
						// Vertical mode is decoded through its value list.
						this._verticalMode = (VerticalMode)e.Response.GetEnumValue(valvm);
						break;

					case ProjectorCommand.ControlIP:
						// Control and LAN addresses and subnets are stored as the reply text.
						this._controlIP = e.Response.GetStringValue();
						break;

					case ProjectorCommand.ControlSubnet:
						this._controlSubnet = e.Response.GetStringValue();
						break;

					case ProjectorCommand.ControlDHCP:
						this._controlDHCP = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.LanIP:
						// This reply also changes the address the warp tool connects to.
						this._lanIP = e.Response.GetStringValue();
						break;

					case ProjectorCommand.LanSubnet:
						this._lanSubnet = e.Response.GetStringValue();
						break;

					case ProjectorCommand.LanDHCP:
						this._lanDHCP = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.WarpInput:
						String[] valwi = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
						// Warp input is decoded through the WarpInput value list.
						this._warpInput = (WarpInput)e.Response.GetEnumValue(valwi);
						break;

					case ProjectorCommand.WarpFreeze:
						this._warpFreeze = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.WarpOverlay:
						this._warpOverlay = e.Response.GetBoolValue();
						break;
				}
			}
			// Called on every reply, including error and non-data replies.
			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// Puts the cached settings back to this model's defaults without contacting the unit.
		/// Blanking margins and enable, IR address, compensation and its mode, conditioning,
		/// freeze, identify, both DHCP flags and the warp input, freeze, overlay and enabled flags
		/// are not assigned here and keep their current values.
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
			// The test pattern defaults to grey vertical bars, and the gamut defaults to Peak.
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
			this._ltiLevel = LumaSharpness.Off;
			this._ctiLevel = ChromaSharpness.Off;
			this._trnrLevel = RecursiveNR.Off;
			this._mnrLevel = MosquitoNR.Off;
			this._4cornerUL = Point.Empty;
			this._4cornerUR = Point.Empty;
			this._4cornerLL = Point.Empty;
			this._4cornerLR = Point.Empty;
			this._edgeBlendBluReducedTLXY1 = Point.Empty;
			this._edgeBlendBluReducedTRXY2 = Point.Empty;
			this._edgeBlendBluReducedBLXY3 = Point.Empty;
			this._edgeBlendBluReducedBRXY4 = Point.Empty;
			// Numeric picture and geometry settings reset to 0. The exceptions, PIP position, lamp
			// power, array size and image size, follow below.
			this._input = 0;
			this._lampMode = 0;
			this._3dSynchOffset = 0;
			this._brightness = 0;
			this._contrast = 0;
			this._gamma = Gamma.G10;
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
			// The PIP position resets to 50 on each axis.
			this._pipHposition = 50;
			this._pipVposition = 50;
			this._detail = 0;
			this._scurvePower = 0;
			this._warpSlot = WarpSlot.Off;
			this._inletTemp = 0;
			this._dmdTemp = 0;
			this._lampPower = 100;
			this._lamp1Strikes = 0;
			this._lamp2Strikes = 0;
			this._lamp3Strikes = 0;
			this._lamp4Strikes = 0;
			this._edgeBlendT = 0;
			this._edgeBlendB = 0;
			this._edgeBlendL = 0;
			this._edgeBlendR = 0;
			this._edgeBlendBluT = 0;
			this._edgeBlendBluTL = 0;
			this._edgeBlendBluTR = 0;
			this._edgeBlendBluB = 0;
			this._edgeBlendBluBL = 0;
			this._edgeBlendBluBR = 0;
			this._edgeBlendBluUnblended = 0;
			this._edgeBlendBluML = 0;
			this._edgeBlendBluMR = 0;
			// A 1 by 1 array with both set positions at 0.
			this._arrayWidth = 1;
			this._arrayHeight = 1;
			this._arrayHSet = 0;
			this._arrayVSet = 0;
			this._ccsEnabled = false;
			this._dviBoostEq = false;
			this._3dEnable = false;
			// All three DMD channels default to enabled.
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
			// Aspect lock defaults to on, and both sizes to 100.
			this._sizePosAspectLock = true;
			this._horzSize = 100;
			this._vertSize = 100;
			this._verticalMode = VerticalMode.Vertical;

			// Only a null is replaced. A string already read from the unit is kept, so the
			// version, serial, hours and network text survive a reset.
			if (this._swVersion == null) this._swVersion = String.Empty;
			if (this._fwVersion == null) this._fwVersion = String.Empty;
			if (this._fwVersion3d == null) this._fwVersion3d = String.Empty;
			if (this._romVersion == null) this._romVersion = String.Empty;
			if (this._lensVersion == null) this._lensVersion = String.Empty;
			if (this._boardID == null) this._boardID = String.Empty;
			if (this._boardID3d == null) this._boardID3d = String.Empty;
			if (this._seqVersion == null) this._seqVersion = String.Empty;
			if (this._lamp1SerialNo == null) this._lamp1SerialNo = String.Empty;
			if (this._lamp2SerialNo == null) this._lamp2SerialNo = String.Empty;
			if (this._lamp3SerialNo == null) this._lamp3SerialNo = String.Empty;
			if (this._lamp4SerialNo == null) this._lamp4SerialNo = String.Empty;

			if (this._lamp1Hours == null) this._lamp1Hours = String.Empty;
			if (this._lamp2Hours == null) this._lamp2Hours = String.Empty;
			if (this._lamp3Hours == null) this._lamp3Hours = String.Empty;
			if (this._lamp4Hours == null) this._lamp4Hours = String.Empty;

			if (this._controlIP == null) this._controlIP = String.Empty;
			if (this._controlSubnet == null) this._controlSubnet = String.Empty;
			if (this._lanIP == null) this._lanIP = String.Empty;
			if (this._lanSubnet == null) this._lanSubnet = String.Empty;

			// The tables are cleared in place rather than reallocated, so arrays handed out by
			// McgdData, Tcgd1Data and Tcgd2Data stay the live tables and now read as zeros.
			Array.Clear(this._mcgdData, 0, this._mcgdData.Length);
			Array.Clear(this._tcgd1Data, 0, this._tcgd1Data.Length);
			Array.Clear(this._tcgd2Data, 0, this._tcgd2Data.Length);

		}

		/// <summary>
		/// Starts from ProjectorParameters' list for most categories and adjusts it for this model.
		/// SystemConfig, Lamps and Input build their lists here instead.
		/// </summary>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			List<ProjectorCommand> parameters = null;

			switch (category)
			{
				case CommandCategory.SystemConfig:
					parameters = new List<ProjectorCommand>
							{
								ProjectorCommand.SystemConfig
							};
					break;

				case CommandCategory.Lamps:
					// Information.LampCount picks one of three lists. A count of 0 or 1 gives
					// eight commands with Lamp1 entries only, and 2 gives eleven with Lamp1 and
					// Lamp2 entries. Any count of 3 or more gives seventeen with all four lamps
					// and Lamp4Mode in place of Lamp2Mode, so a three-lamp unit gets the four-lamp
					// list.
					if (Information.LampCount <= 1)
					{
						parameters = new List<ProjectorCommand>
						{
							ProjectorCommand.Lamp2Mode,
							ProjectorCommand.LampPower,
							ProjectorCommand.CompensationMode,
							ProjectorCommand.Compensation,
							ProjectorCommand.Conditioning,
							ProjectorCommand.Lamp1Hours,
							ProjectorCommand.Lamp1Starts,
							ProjectorCommand.Lamp1Serial
						};
					}
					else if (Information.LampCount <= 2)
					{
						parameters = new List<ProjectorCommand>
						{
							ProjectorCommand.Lamp2Mode,
							ProjectorCommand.LampPower,
							ProjectorCommand.CompensationMode,
							ProjectorCommand.Compensation,
							ProjectorCommand.Conditioning,
							ProjectorCommand.Lamp1Hours,
							ProjectorCommand.Lamp2Hours,
							ProjectorCommand.Lamp1Starts,
							ProjectorCommand.Lamp2Starts,
							ProjectorCommand.Lamp1Serial,
							ProjectorCommand.Lamp2Serial
						};
					}
					else
					{
						parameters = new List<ProjectorCommand>
						{
							ProjectorCommand.Lamp4Mode,
							ProjectorCommand.LampPower,
							ProjectorCommand.CompensationMode,
							ProjectorCommand.Compensation,
							ProjectorCommand.Conditioning,
							ProjectorCommand.Lamp1Hours,
							ProjectorCommand.Lamp2Hours,
							ProjectorCommand.Lamp3Hours,
							ProjectorCommand.Lamp4Hours,
							ProjectorCommand.Lamp1Starts,
							ProjectorCommand.Lamp2Starts,
							ProjectorCommand.Lamp3Starts,
							ProjectorCommand.Lamp4Starts,
							ProjectorCommand.Lamp1Serial,
							ProjectorCommand.Lamp2Serial,
							ProjectorCommand.Lamp3Serial,
							ProjectorCommand.Lamp4Serial
						};
					}
					break;

				case CommandCategory.Input:
					// Is3DProjector always returns true in this sealed class, so the Input3D list
					// with TestPattern is the one returned.
					if (!this.Is3DProjector)
					{
						parameters = new List<ProjectorCommand>
						{
							ProjectorCommand.Input2D,
							ProjectorCommand.TestPattern
						};
					}
					else
					{
						parameters = new List<ProjectorCommand>
						{
							ProjectorCommand.Input3D,
							ProjectorCommand.TestPattern
						};
					}
					break;

				// The three edge-blend categories share the array layout commands. They are
				// appended after the category's own list in the order ArrayWidth, ArrayHeight,
				// ArrayVSet, ArrayHSet.
				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
					parameters = ProjectorParameters.GetParameters(category);
					parameters.Add(ProjectorCommand.ArrayWidth);
					parameters.Add(ProjectorCommand.ArrayHeight);
					parameters.Add(ProjectorCommand.ArrayVSet);
					parameters.Add(ProjectorCommand.ArrayHSet);
					break;

				case CommandCategory.Information:
					parameters = ProjectorParameters.GetParameters(category);
					// Any count below 4 drops Lamp4Serial and below 3 also Lamp3Serial, so a
					// three-lamp unit lists three serials. A count below 2 also drops Lamp2Serial, and
					// Lamp1Serial always stays. Remove on an absent entry returns false without
					// throwing.
					if (Information.LampCount < 4)
					{
						parameters.Remove(ProjectorCommand.Lamp4Serial);
					}
					if (Information.LampCount < 3)
					{
						parameters.Remove(ProjectorCommand.Lamp3Serial);
					}
					if (Information.LampCount < 2)
					{
						parameters.Remove(ProjectorCommand.Lamp2Serial);
					}

					break;

				default:
					parameters = ProjectorParameters.GetParameters(category);
					break;
			}
			// SystemConfig, Lamps and Input return new lists, while the other categories return
			// what ProjectorParameters.GetParameters gave, after any edits.
			return parameters;
		}

		/// <summary>
		/// Gets a list of projector parameters that have specific parameter flags set.
		/// </summary>
		/// <param name="flags">Bit flags that specify the type of parameters to return.</param>
		/// <returns>List of projector parameters that match the flags.</returns>
		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		/// Builds one read request per command, in input order, and skips commands whose
		/// ParameterInfo is WriteOnly. Each packet carries para.Command from the table plus this
		/// unit's MAC. An empty input gives an empty array.
		/// </summary>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> packets = new List<DataPacket>();
			for (Int32 i = 0; i < parameters.Length; ++i)
			{
				ParameterInfo para = ProjectorParameters.Parameters[parameters[i]];
				if (!para.WriteOnly)
					packets.Add(new DataPacket(para.Command, MAC));
			}
			return packets.ToArray();
		}

		/// <summary>
		/// Builds one write per command that is not ReadOnly, carrying the cached field value. A
		/// command with no case below leaves packet null and is skipped without error, so a newly
		/// writable parameter needs a case here as well as one in OnCommandSent.
		/// </summary>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> packets = new List<DataPacket>();
			for (Int32 i = 0; i < parameters.Length; ++i)
			{
				ParameterInfo para = ProjectorParameters.Parameters[parameters[i]];
				if (!para.ReadOnly)
				{
					DataPacket packet = null;
					switch (parameters[i])
					{
						// Both input commands send the same cached number, whichever command the
						// category list holds.
						case ProjectorCommand.Input2D:
						case ProjectorCommand.Input3D:
							packet = new DataPacket(para.Command, _input, MAC);
							break;

						case ProjectorCommand.TestPattern:
							// Enum settings are sent as their integer value.
							packet = new DataPacket(para.Command, (Int32)_testPattern, MAC);
							break;

						case ProjectorCommand.Brightness:
							packet = new DataPacket(para.Command, _brightness, MAC);
							break;

						case ProjectorCommand.Contrast:
							packet = new DataPacket(para.Command, _contrast, MAC);
							break;

						case ProjectorCommand.Gamma:
							packet = new DataPacket(para.Command, (Int32)_gamma, MAC);
							break;

						case ProjectorCommand.Hue:
							packet = new DataPacket(para.Command, _hue, MAC);
							break;

						case ProjectorCommand.Saturation:
							packet = new DataPacket(para.Command, _saturation, MAC);
							break;

						case ProjectorCommand.BlackLevelOffset:
							packet = new DataPacket(para.Command, (Int32)_blackLevelOffset, MAC);
							break;

						case ProjectorCommand.Sharpness:
							packet = new DataPacket(para.Command, _sharpness, MAC);
							break;

						case ProjectorCommand.ColorTemp:
							packet = new DataPacket(para.Command, (Int32)_colorTemp, MAC);
							break;

						case ProjectorCommand.RedLift:
							packet = new DataPacket(para.Command, _redLift, MAC);
							break;

						case ProjectorCommand.GreenLift:
							packet = new DataPacket(para.Command, _greenLift, MAC);
							break;

						case ProjectorCommand.BlueLift:
							packet = new DataPacket(para.Command, _blueLift, MAC);
							break;

						case ProjectorCommand.RedGain:
							packet = new DataPacket(para.Command, _redGain, MAC);
							break;

						case ProjectorCommand.GreenGain:
							packet = new DataPacket(para.Command, _greenGain, MAC);
							break;

						case ProjectorCommand.BlueGain:
							packet = new DataPacket(para.Command, _blueGain, MAC);
							break;

						case ProjectorCommand.AspectRatio:
							packet = new DataPacket(para.Command, (Int32)_aspectRatio, MAC);
							break;

						case ProjectorCommand.HPosition:
							packet = new DataPacket(para.Command, _horzPosition, MAC);
							break;

						case ProjectorCommand.VPosition:
							packet = new DataPacket(para.Command, _vertPosition, MAC);
							break;

						case ProjectorCommand.GeometryEngine:
							packet = new DataPacket(para.Command, (Int32)_geometryEngine, MAC);
							break;

						case ProjectorCommand.HKeyStone:
							packet = new DataPacket(para.Command, _horzKeystone, MAC);
							break;

						case ProjectorCommand.VKeyStone:
							packet = new DataPacket(para.Command, _vertKeystone, MAC);
							break;

						case ProjectorCommand.PinBarrel:
							packet = new DataPacket(para.Command, _pinBarrel, MAC);
							break;

						case ProjectorCommand.Corner4ULX:
							packet = new DataPacket(para.Command, _4cornerUL.X, MAC);
							break;

						case ProjectorCommand.Corner4ULY:
							packet = new DataPacket(para.Command, _4cornerUL.Y, MAC);
							break;

						case ProjectorCommand.Corner4URX:
							packet = new DataPacket(para.Command, _4cornerUR.X, MAC);
							break;

						case ProjectorCommand.Corner4URY:
							packet = new DataPacket(para.Command, _4cornerUR.Y, MAC);
							break;

						case ProjectorCommand.Corner4LLX:
							packet = new DataPacket(para.Command, _4cornerLL.X, MAC);
							break;

						case ProjectorCommand.Corner4LLY:
							packet = new DataPacket(para.Command, _4cornerLL.Y, MAC);
							break;

						case ProjectorCommand.Corner4LRX:
							packet = new DataPacket(para.Command, _4cornerLR.X, MAC);
							break;

						case ProjectorCommand.Corner4LRY:
							packet = new DataPacket(para.Command, _4cornerLR.Y, MAC);
							break;

						case ProjectorCommand.Rotation:
							packet = new DataPacket(para.Command, _rotation, MAC);
							break;

						case ProjectorCommand.WarpSlot:
							packet = new DataPacket(para.Command, (Int32)_warpSlot, MAC);
							break;

						case ProjectorCommand.Enable3D:
							// Booleans are handed to DataPacket as bool. CCSEnabled is the
							// exception and is sent as 1 or 0.
							packet = new DataPacket(para.Command, _3dEnable, MAC);
							break;

						case ProjectorCommand.FrameMultiplier3D:
							packet = new DataPacket(para.Command, (Int32)_3dFrameMultiplier, MAC);
							break;

						case ProjectorCommand.Format3D:
							String[] vals3d = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
							// Text-valued enums are sent as the entry of the parameter's value
							// list at the enum's integer. The enum order must match that list, and
							// an integer outside it throws IndexOutOfRangeException.
							packet = new DataPacket(para.Command, vals3d[(Int32)_3dFormat], MAC);
							break;

						case ProjectorCommand.DarkTime3D:
							packet = new DataPacket(para.Command, (Int32)_3dDarkTime, MAC);
							break;

						case ProjectorCommand.SynchOffset3D:
							packet = new DataPacket(para.Command, _3dSynchOffset, MAC);
							break;

						case ProjectorCommand.SynchPolarity3D:
							String[] valssp = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
							packet = new DataPacket(para.Command, valssp[(Int32)_3dSynchPolarity], MAC);
							break;

						case ProjectorCommand.Dominance3D:
							String[] valsdmd = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
							packet = new DataPacket(para.Command, valsdmd[(Int32)_3dDominance], MAC);
							break;

						case ProjectorCommand.Lamp2Mode:
						// Lamp2Mode and Lamp4Mode both send _lampMode. Which of them is used
						// depends on the lamp list from GetCategoryParameters.
						case ProjectorCommand.Lamp4Mode:
							packet = new DataPacket(para.Command, _lampMode, MAC);
							break;

						case ProjectorCommand.LampPower:
							packet = new DataPacket(para.Command, _lampPower, MAC);
							break;

						case ProjectorCommand.Orientation:
							packet = new DataPacket(para.Command, (Int32)_orientation, MAC);
							break;

						case ProjectorCommand.DviBoostEq:
							packet = new DataPacket(para.Command, _dviBoostEq, MAC);
							break;

						case ProjectorCommand.DigitalColorSpace:
							packet = new DataPacket(para.Command, (Int32)_digitalColorSpace, MAC);
							break;

						case ProjectorCommand.DigitalRange:
							packet = new DataPacket(para.Command, (Int32)_digitalRange, MAC);
							break;

						case ProjectorCommand.DviPort:
							packet = new DataPacket(para.Command, (Int32)_dviPort, MAC);
							break;

						case ProjectorCommand.ComponentColorSpace:
							packet = new DataPacket(para.Command, (Int32)_componentColorSpace, MAC);
							break;

						case ProjectorCommand.ComponentSyncType:
							packet = new DataPacket(para.Command, (Int32)_componentMode, MAC);
							break;

						case ProjectorCommand.Stream3GSDI:
							packet = new DataPacket(para.Command, (Int32)_3gsdiStream, MAC);
							break;

						case ProjectorCommand.Shutter:
							// Shutter and Power are read from the base class's properties.
							packet = new DataPacket(para.Command, Shutter, MAC);
							break;

						case ProjectorCommand.Power:
							packet = new DataPacket(para.Command, this.Power, MAC);
							break;

						case ProjectorCommand.RedDmd:
							packet = new DataPacket(para.Command, _redDMD, MAC);
							break;

						case ProjectorCommand.GreenDmd:
							packet = new DataPacket(para.Command, _greenDMD, MAC);
							break;

						case ProjectorCommand.BlueDmd:
							packet = new DataPacket(para.Command, _blueDMD, MAC);
							break;

						case ProjectorCommand.MCGDData:
							// Sends the eight MCGD values as comma-separated fixed-point text with
							// three decimals, so 0.5 is sent as 0.500.
							String mcgd = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0],
								_mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
							packet = new DataPacket(para.Command, mcgd, MAC);
							break;

						case ProjectorCommand.TCGD1Data:
							// Only entries 0 to 7 of the fourteen-entry table are formatted into
							// the packet, using the same three-decimal text as the MCGD table.
							String tcgd1 = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd1Data[0],
								_tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
							packet = new DataPacket(para.Command, tcgd1, MAC);
							break;

						case ProjectorCommand.TCGD2Data:
							// The second table is formatted the same way, also from entries 0 to
							// 7.
							String tcgd2 = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd2Data[0],
								_tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
							packet = new DataPacket(para.Command, tcgd2, MAC);
							break;

						case ProjectorCommand.Gamut:
							packet = new DataPacket(para.Command, (Int32)_gamutTable, MAC);
							break;

						case ProjectorCommand.FormatterPattern:
							String[] valsfp = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
							// The formatter pattern is sent as its value-list entry.
							packet = new DataPacket(para.Command, valsfp[(Int32)_formatterPattern], MAC);
							break;

						case ProjectorCommand.Freeze:
							packet = new DataPacket(para.Command, this._freeze, MAC);
							break;

						case ProjectorCommand.EdgeBlendLeft:
							// Edge-blend widths, BLU region values and reduced points each go out
							// as one integer per command, so a point needs its X and Y commands
							// both listed.
							packet = new DataPacket(para.Command, _edgeBlendL, MAC);
							break;

						case ProjectorCommand.EdgeBlendTop:
							packet = new DataPacket(para.Command, _edgeBlendT, MAC);
							break;

						case ProjectorCommand.EdgeBlendRight:
							packet = new DataPacket(para.Command, _edgeBlendR, MAC);
							break;

						case ProjectorCommand.EdgeBlendBottom:
							packet = new DataPacket(para.Command, _edgeBlendB, MAC);
							break;

						case ProjectorCommand.EdgeBlendBLUTop:
							packet = new DataPacket(para.Command, _edgeBlendBluT, MAC);
							break;

						case ProjectorCommand.EdgeBlendBLUTopLeft:
							packet = new DataPacket(para.Command, _edgeBlendBluTL, MAC);
							break;

						case ProjectorCommand.EdgeBlendBLUTopRight:
							packet = new DataPacket(para.Command, _edgeBlendBluTR, MAC);
							break;

						case ProjectorCommand.EdgeBlendBLUUnBlended:
							packet = new DataPacket(para.Command, _edgeBlendBluUnblended, MAC);
							break;

						case ProjectorCommand.EdgeBlendBLUMiddleLeft:
							packet = new DataPacket(para.Command, _edgeBlendBluML, MAC);
							break;

						case ProjectorCommand.EdgeBlendBLUMiddleRight:
							packet = new DataPacket(para.Command, _edgeBlendBluMR, MAC);
							break;

						case ProjectorCommand.EdgeBlendBLUBottom:
							packet = new DataPacket(para.Command, _edgeBlendBluB, MAC);
							break;

						case ProjectorCommand.EdgeBlendBLUBottomLeft:
							packet = new DataPacket(para.Command, _edgeBlendBluBL, MAC);
							break;

						case ProjectorCommand.EdgeBlendBLUBottomRight:
							packet = new DataPacket(para.Command, _edgeBlendBluBR, MAC);
							break;

						case ProjectorCommand.EdgeBlendBLUX1:
							packet = new DataPacket(para.Command, _edgeBlendBluReducedTLXY1.X, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUY1:
							packet = new DataPacket(para.Command, _edgeBlendBluReducedTLXY1.Y, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUX2:
							packet = new DataPacket(para.Command, _edgeBlendBluReducedTRXY2.X, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUY2:
							packet = new DataPacket(para.Command, _edgeBlendBluReducedTRXY2.Y, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUX3:
							packet = new DataPacket(para.Command, _edgeBlendBluReducedBLXY3.X, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUY3:
							packet = new DataPacket(para.Command, _edgeBlendBluReducedBLXY3.Y, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUX4:
							packet = new DataPacket(para.Command, _edgeBlendBluReducedBRXY4.X, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUY4:
							packet = new DataPacket(para.Command, _edgeBlendBluReducedBRXY4.Y, MAC);
							break;

						case ProjectorCommand.EdgeBlendBlending:
							packet = new DataPacket(para.Command, (Int32)_edgeBlendBlending, MAC);
							break;

						case ProjectorCommand.Segmentation:
							packet = new DataPacket(para.Command, this._segmentation, MAC);
							break;

						case ProjectorCommand.ArrayWidth:
							// Array layout values are plain integers, and they are added to every
							// edge-blend category.
							packet = new DataPacket(para.Command, _arrayWidth, MAC);
							break;

						case ProjectorCommand.ArrayHeight:
							packet = new DataPacket(para.Command, _arrayHeight, MAC);
							break;

						case ProjectorCommand.ArrayHSet:
							packet = new DataPacket(para.Command, _arrayHSet, MAC);
							break;

						case ProjectorCommand.ArrayVSet:
							packet = new DataPacket(para.Command, _arrayVSet, MAC);
							break;

						case ProjectorCommand.VGASamples:
							packet = new DataPacket(para.Command, this._vgaSamples, MAC);
							break;

						case ProjectorCommand.VGAPhase:
							packet = new DataPacket(para.Command, this._vgaPhase, MAC);
							break;

						case ProjectorCommand.Overscan:
							packet = new DataPacket(para.Command, (Int32)_overScan, MAC);
							break;

						case ProjectorCommand.PipInput:
							packet = new DataPacket(para.Command, (Int32)_pipInput, MAC);
							break;

						case ProjectorCommand.PipMode:
							packet = new DataPacket(para.Command, (Int32)_pipMode, MAC);
							break;

						case ProjectorCommand.PipSize:
							packet = new DataPacket(para.Command, (Int32)_pipSize, MAC);
							break;

						case ProjectorCommand.PipPosition:
							packet = new DataPacket(para.Command, (Int32)_pipPosition, MAC);
							break;

						case ProjectorCommand.PipHPosition:
							packet = new DataPacket(para.Command, _pipHposition, MAC);
							break;

						case ProjectorCommand.PipVPosition:
							packet = new DataPacket(para.Command, _pipVposition, MAC);
							break;

						case ProjectorCommand.SystemConfig:
							packet = new DataPacket(para.Command, (Int32)_systemConfig, MAC);
							break;

						case ProjectorCommand.Detail:
							packet = new DataPacket(para.Command, _detail, MAC);
							break;

						case ProjectorCommand.LumaSharpness:
							packet = new DataPacket(para.Command, (Int32)_ltiLevel, MAC);
							break;

						case ProjectorCommand.ChromaSharpness:
							packet = new DataPacket(para.Command, (Int32)_ctiLevel, MAC);
							break;

						case ProjectorCommand.RecursiveNR:
							packet = new DataPacket(para.Command, (Int32)_trnrLevel, MAC);
							break;

						case ProjectorCommand.MosquitoNR:
							packet = new DataPacket(para.Command, (Int32)_mnrLevel, MAC);
							break;

						case ProjectorCommand.CCSEnabled:
							// Writes 1 or 0 to match the reply rule, which treats only 1 as
							// enabled.
							packet = new DataPacket(para.Command, this._ccsEnabled ? 1 : 0, MAC);
							break;

						case ProjectorCommand.Latency:
							packet = new DataPacket(para.Command, (Int32)_displayMode, MAC);
							break;

						case ProjectorCommand.SCurvePower:
							packet = new DataPacket(para.Command, _scurvePower, MAC);
							break;

						case ProjectorCommand.SizePosEnable:
							packet = new DataPacket(para.Command, this._sizeposEnable, MAC);
							break;

						case ProjectorCommand.SizePosScope:
							String[] valScope = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
							// Scope is sent through its value list, and replies are resolved
							// through the same list.
							packet = new DataPacket(para.Command, valScope[(Int32)_sizePosScope], MAC);
							break;

						case ProjectorCommand.SizePosAspectLock:
							packet = new DataPacket(para.Command, this._sizePosAspectLock, MAC);
							break;

						case ProjectorCommand.HSize:
							packet = new DataPacket(para.Command, _horzSize, MAC);
							break;

						case ProjectorCommand.VSize:
							packet = new DataPacket(para.Command, _vertSize, MAC);
							break;

						case ProjectorCommand.BlankingEnable:
							packet = new DataPacket(para.Command, _enableBlanking, MAC);
							break;

						case ProjectorCommand.BlankingTop:
							packet = new DataPacket(para.Command, _blankingT, MAC);
							break;

						case ProjectorCommand.BlankingBottom:
							packet = new DataPacket(para.Command, _blankingB, MAC);
							break;

						case ProjectorCommand.BlankingLeft:
							packet = new DataPacket(para.Command, _blankingL, MAC);
							break;

						case ProjectorCommand.BlankingRight:
							packet = new DataPacket(para.Command, _blankingR, MAC);
							break;

						case ProjectorCommand.IRAddress:
							packet = new DataPacket(para.Command, _irAddress, MAC);
							break;

						case ProjectorCommand.CompensationMode:
							String[] valvm = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
							// Compensation mode is sent through its value list, so its enum order
							// must match that list.
							packet = new DataPacket(para.Command, valvm[(Int32)_compensationMode], MAC);
							break;

						case ProjectorCommand.Compensation:
							packet = new DataPacket(para.Command, _compensation, MAC);
							break;

						case ProjectorCommand.Conditioning:
							packet = new DataPacket(para.Command, _conditioning, MAC);
							break;

						case ProjectorCommand.VerticalMode:
							String[] valvm0 = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
							// Vertical mode uses its own list, held in a separate local.
							packet = new DataPacket(para.Command, valvm0[(Int32)_verticalMode], MAC);
							break;

						case ProjectorCommand.ControlIP:
							// Addresses and subnets are sent as plain text, exactly as cached.
							packet = new DataPacket(para.Command, _controlIP, MAC);
							break;

						case ProjectorCommand.ControlSubnet:
							packet = new DataPacket(para.Command, _controlSubnet, MAC);
							break;

						case ProjectorCommand.ControlDHCP:
							packet = new DataPacket(para.Command, _controlDHCP, MAC);
							break;

						case ProjectorCommand.LanIP:
							packet = new DataPacket(para.Command, _lanIP, MAC);
							break;

						case ProjectorCommand.LanSubnet:
							packet = new DataPacket(para.Command, _lanSubnet, MAC);
							break;

						case ProjectorCommand.LanDHCP:
							packet = new DataPacket(para.Command, _lanDHCP, MAC);
							break;

						case ProjectorCommand.WarpInput:
							String[] valwi = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
							// Warp input is sent through the WarpInput value list.
							packet = new DataPacket(para.Command, valwi[(Int32)_warpInput], MAC);
							break;

						case ProjectorCommand.WarpFreeze:
							packet = new DataPacket(para.Command, _warpFreeze, MAC);
							break;

						case ProjectorCommand.WarpOverlay:
							packet = new DataPacket(para.Command, _warpOverlay, MAC);
							break;
					}
					// Commands without a case are dropped here, so the result can be shorter than
					// the input.
					if (packet != null)
						packets.Add(packet);
				}
			}
			return packets.ToArray();
		}

		/// <summary>
		/// Hands this instance to ProjectorBackupFile, which writes the given file. The settings it
		/// stores come from this class's public members.
		/// </summary>
		public override void SaveSettings(String fileName)
		{
			ProjectorBackupFile file = new ProjectorBackupFile(fileName);
			file.SaveSettings(this);
		}

		/// <summary>
		/// ProjectorBackupFile applies the file's values to this instance. Nothing is sent to the
		/// unit until write packets are built.
		/// </summary>
		public override void RestoreSettings(String fileName)
		{
			ProjectorBackupFile file = new ProjectorBackupFile(fileName);
			file.RestoreSettings(this);
		}
		/// <summary>
		/// Takes only power and shutter from a status object. Every other field waits for command
		/// replies.
		/// </summary>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			this.Power = status.Power;
			this.Shutter = status.Shutter;
		}
		#region Properties
		/// <summary>
		/// Always true here, which makes GetCategoryParameters return the Input3D list.
		/// </summary>
		public override Boolean Is3DProjector
		{
			get { return true; }
		}
		public override Boolean SupportsBlanking
		{
			get { return true; }
		}

		/// <summary>
		/// Reports no lamp compensation support, although compensation commands still appear in the
		/// Lamps list.
		/// </summary>
		public override Boolean SupportsLampCompensation
		{
			get { return false; }
		}

		/// <summary>
		/// Write-only from outside. The same field is also set by Indentify replies.
		/// </summary>
		public Boolean Identify
		{
			set { this._identify = value; }
		}

		public Boolean Freeze
		{
			get { return this._freeze; }
			set { this._freeze = value; }
		}

		/// <summary>
		/// Gets or sets the lamp mode of the projector.
		/// </summary>
		public Int32 LampMode
		{
			get { return this._lampMode; }
			set { this._lampMode = value; }
		}

		/// <summary>
		/// Comes from Information.Status.LampCount. GetCategoryParameters reads
		/// Information.LampCount, which is a different member.
		/// </summary>
		public override Int32 LampCount
		{
			get { return Information.Status.LampCount; }
		}

		/// <summary>
		/// Serial, stage, hours and starts properties are read-only, because only replies set them.
		/// </summary>
		public String Lamp1SerialNo
		{
			get { return this._lamp1SerialNo; }
		}

		public String Lamp2SerialNo
		{
			get { return this._lamp2SerialNo; }
		}

		public String Lamp3SerialNo
		{
			get { return this._lamp3SerialNo; }
		}

		public String Lamp4SerialNo
		{
			get { return this._lamp4SerialNo; }
		}

		public LampStage Lamp1Stage
		{
			get { return this._lamp1Stage; }
		}

		public LampStage Lamp2Stage
		{
			get { return this._lamp2Stage; }
		}

		public LampStage Lamp3Stage
		{
			get { return this._lamp3Stage; }
		}

		public LampStage Lamp4Stage
		{
			get { return this._lamp4Stage; }
		}

		/// <summary>
		/// Gets or sets the lamp power level of the projector.
		/// </summary>
		public Int32 LampPower
		{
			get { return this._lampPower; }
			set { this._lampPower = value; }
		}

		public String Lamp1Hours
		{
			get { return this._lamp1Hours; }
		}

		public String Lamp2Hours
		{
			get { return this._lamp2Hours; }
		}

		public String Lamp3Hours
		{
			get { return this._lamp3Hours; }
		}

		public String Lamp4Hours
		{
			get { return this._lamp4Hours; }
		}

		public Int32 Lamp1Starts
		{
			get { return this._lamp1Strikes; }
		}

		public Int32 Lamp2Starts
		{
			get { return this._lamp2Strikes; }
		}

		public Int32 Lamp3Starts
		{
			get { return this._lamp3Strikes; }
		}

		public Int32 Lamp4Starts
		{
			get { return this._lamp4Strikes; }
		}

		/// <summary>
		/// Gets or sets the 3D setting of the projector.
		/// </summary>
		public FrameMultiplier3D FrameMultiplier3D
		{
			get { return this._3dFrameMultiplier; }
			set { this._3dFrameMultiplier = value; }
		}

		public Int32 SynchOffset3D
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
        /// A raw integer, so any number is accepted and sent as it is.
        /// </summary>
        public Int32 Input
        {
            get { return this._input; }
            set { this._input = value; }
        }

		public TestPattern TestPattern
		{
			get { return this._testPattern; }
			set { this._testPattern = value; }
		}

		public ColorTemp ColorTemp
		{
			get { return this._colorTemp; }
			set { this._colorTemp = value; }
		}

		public AspectRatio AspectRatio
		{
			get { return this._aspectRatio; }
			set { this._aspectRatio = value; }
		}

		public Orientation Orientation
		{
			get { return this._orientation; }
			set { this._orientation = value; }
		}

		public DviPort DviPort
		{
			get { return this._dviPort; }
			set { this._dviPort = value; }
		}

		public Stream3GSDI Stream3GSDI
		{
			get { return this._3gsdiStream; }
			set { this._3gsdiStream = value; }
		}

		/// <summary>
		/// Also set by both group colour-temperature and group gamut setters.
		/// </summary>
		public Gamut GamutTable
		{
			get { return this._gamutTable; }
			set { this._gamutTable = value; }
		}
		
		/// <summary>
		/// Sets both axes at once, while reads and writes move one axis per command.
		/// </summary>
		public Point Corner4UL
		{
			get { return this._4cornerUL; }
			set { this._4cornerUL = value; }
		}

		public Point Corner4UR
		{
			get { return this._4cornerUR; }
			set { this._4cornerUR = value; }
		}

		public Point Corner4LL
		{
			get { return this._4cornerLL; }
			set { this._4cornerLL = value; }
		}

		public Point Corner4LR
		{
			get { return this._4cornerLR; }
			set { this._4cornerLR = value; }
		}

		/// <summary>
		/// Gets or sets the brightness setting of the projector.
		/// </summary>
		public Int32 Brightness
		{
			get { return this._brightness; }
			set { this._brightness = value; }
		}

		/// <summary>
		/// Gets or sets the contrast setting of the projector.
		/// </summary>
		public Int32 Contrast
		{
			get { return this._contrast; }
			set { this._contrast = value; }
		}

		public Gamma Gamma
		{
			get { return this._gamma; }
			set { this._gamma = value; }
		}

		/// <summary>
		/// Gets or sets the hue setting of the projector.
		/// </summary>
		public Int32 Hue
		{
			get { return this._hue; }
			set { this._hue = value; }
		}

		/// <summary>
		/// Gets or sets the saturation setting of the projector.
		/// </summary>
		public Int32 Saturation
		{
			get { return this._saturation; }
			set { this._saturation = value; }
		}

		/// <summary>
		/// Gets or sets the sharpness setting of the projector.
		/// </summary>
		public Int32 Sharpness
		{
			get { return this._sharpness; }
			set { this._sharpness = value; }
		}

		/// <summary>
		/// Gets or sets the red-lift setting of the projector.
		/// </summary>
		public Int32 RedLift
		{
			get { return this._redLift; }
			set { this._redLift = value; }
		}

		/// <summary>
		/// Gets or sets the green-lift setting of the projector.
		/// </summary>
		public Int32 GreenLift
		{
			get { return this._greenLift;}
			set { this._greenLift = value; }
		}

		/// <summary>
		/// Gets or sets the blue-lift setting of the projector.
		/// </summary>
		public Int32 BlueLift
		{
			get { return this._blueLift; }
			set { this._blueLift = value; }
		}

		/// <summary>
		/// Gets or sets the red-gain setting of the projector.
		/// </summary>
		public Int32 RedGain
		{
			get { return this._redGain; }
			set { this._redGain = value; }
		}

		/// <summary>
		/// Gets or sets the green-gain setting of the projector.
		/// </summary>
		public Int32 GreenGain
		{
			get { return this._greenGain; }
			set { this._greenGain = value; }
		}

		/// <summary>
		/// Gets or sets the blue-gain setting of the projector.
		/// </summary>
		public Int32 BlueGain
		{
			get { return this._blueGain; }
			set { this._blueGain = value; }
		}

		/// <summary>
		/// Gets or sets the horizontal position setting of the projector.
		/// </summary>
		public Int32 HorzPosition
		{
			get { return this._horzPosition; }
			set { this._horzPosition = value; }
		}

		/// <summary>
		/// Gets or sets the vertical position setting of the projector.
		/// </summary>
		public Int32 VertPosition
		{
			get { return this._vertPosition; }
			set { this._vertPosition = value; }
		}

		public Int32 HorzKeystone
		{
			get { return this._horzKeystone; }
			set { this._horzKeystone = value; }
		}

		public Int32 VertKeystone
		{
			get { return this._vertKeystone; }
			set { this._vertKeystone = value; }
		}

		public Int32 PinBarrel
		{
			get { return this._pinBarrel; }
			set { this._pinBarrel = value; }
		}

		public Int32 Rotation
		{
			get { return this._rotation; }
			set { this._rotation = value; }
		}

		public WarpSlot WarpSlot
		{
			get { return this._warpSlot; }
			set { this._warpSlot = value; }
		}

		public Boolean DviBoostEq
		{
			get { return this._dviBoostEq; }
			set { this._dviBoostEq = value; }
		}

		public Boolean Enable3D
		{
			get { return this._3dEnable; }
			set { this._3dEnable = value; }
		}

		public Boolean RedDMD
		{
			get { return this._redDMD; }
			set { this._redDMD = value; }
		}

		public Boolean GreenDMD
		{
			get { return this._greenDMD; }
			set { this._greenDMD = value; }
		}

		public Boolean BlueDMD
		{
			get { return this._blueDMD; }
			set { this._blueDMD = value; }
		}

		/// <summary>
		/// Returns the last temperature that parsed, or 0 after a reset.
		/// </summary>
		public Int32 InletTemp
		{
			get { return this._inletTemp; }
		}

		public Int32 DmdTemp
		{
			get { return this._dmdTemp; }
		}

		/// <summary>
		/// Gets a string describing the current software version.
		/// </summary>
		public String SoftwareVersion
		{
			get { return this._swVersion; }
		}

		public String FirmwareVersion
		{
			get { return this._fwVersion; }
		}

		public String FirmwareVersion3D
		{
			get { return this._fwVersion3d; }
		}

		public String ROMVersion
		{
			get { return this._romVersion; }
		}

		public String BoardID
		{
			get { return this._boardID; }
		}

		public String BoardID3D
		{
			get { return this._boardID3d; }
		}

		public String LensVersion
		{
			get { return this._lensVersion; }
		}
	
		public String SequenceVersion
		{
			get { return this._seqVersion; }
		}

		/// <summary>
		/// Each reduced point maps to a pair of BLU X and Y commands with the same number.
		/// </summary>
		public Point EdgeBlendBluReducedTLXY1
		{
			get { return this._edgeBlendBluReducedTLXY1; }
			set { this._edgeBlendBluReducedTLXY1 = value; }
		}

		public Point EdgeBlendBluReducedTRXY2
		{
			get { return this._edgeBlendBluReducedTRXY2; }
			set { this._edgeBlendBluReducedTRXY2 = value; }
		}

		public Point EdgeBlendBluReducedBLXY3
		{
			get { return this._edgeBlendBluReducedBLXY3; }
			set { this._edgeBlendBluReducedBLXY3 = value; }
		}

		public Point EdgeBlendBluReducedBRXY4
		{
			get { return this._edgeBlendBluReducedBRXY4; }
			set { this._edgeBlendBluReducedBRXY4 = value; }
		}

		public Int32 EdgeBlendT
		{
			get { return this._edgeBlendT; }
			set { this._edgeBlendT = value; }
		}

		public Int32 EdgeBlendB
		{
			get { return this._edgeBlendB; }
			set { this._edgeBlendB = value; }
		}

		public Int32 EdgeBlendL
		{
			get { return this._edgeBlendL; }
			set { this._edgeBlendL = value; }
		}

		public Int32 EdgeBlendR
		{
			get { return this._edgeBlendR; }
			set { this._edgeBlendR = value; }
		}

		public Int32 EdgeBlendBluT
		{
			get { return this._edgeBlendBluT; }
			set { this._edgeBlendBluT = value; }
		}

		public Int32 EdgeBlendBluTL
		{
			get { return this._edgeBlendBluTL; }
			set { this._edgeBlendBluTL = value; }

		}

		public Int32 EdgeBlendBluTR
		{
			get { return this._edgeBlendBluTR; }
			set { this._edgeBlendBluTR = value; }
		}

		public Int32 EdgeBlendBluB
		{
			get { return this._edgeBlendBluB; }
			set { this._edgeBlendBluB = value; }
		}

		public Int32 EdgeBlendBluBL
		{
			get { return this._edgeBlendBluBL; }
			set { this._edgeBlendBluBL = value; }
		}

		public Int32 EdgeBlendBluBR
		{
			get { return this._edgeBlendBluBR; }
			set { this._edgeBlendBluBR = value; }
		}

		public Int32 EdgeBlendBluUnblended
		{
			get { return this._edgeBlendBluUnblended; }
			set { this._edgeBlendBluUnblended = value; }
		}

		public Int32 EdgeBlendBluMiddleL
		{
			get { return this._edgeBlendBluML; }
			set { this._edgeBlendBluML = value; }
		}

		public Int32 EdgeBlendBluMiddleR
		{
			get { return this._edgeBlendBluMR; }
			set { this._edgeBlendBluMR = value; }
		}

		public Boolean Segmentation
		{
			get { return this._segmentation; }
			set { this._segmentation = value; }
		}

		public Int32 ArrayHeight
		{
			get { return this._arrayHeight; }
			set { this._arrayHeight = value; }
		}

		public Int32 ArrayWidth
		{
			get { return this._arrayWidth; }
			set { this._arrayWidth = value; }
		}

		public Int32 ArrayHSet
		{
			get { return this._arrayHSet; }
			set { this._arrayHSet = value; }
		}

		public Int32 ArrayVSet
		{
			get { return this._arrayVSet; }
			set { this._arrayVSet = value; }
		}

		/// <summary>
		/// Backed by _displayMode.
		/// </summary>
		public Latency Latency
		{
			get { return this._displayMode; }
			set { this._displayMode = value; }
		}

		public EdgeBlendBlending EdgeBlendBlending
		{
			get { return this._edgeBlendBlending; }
			set { this._edgeBlendBlending = value; }
		}

		public Overscan OverScan
		{
			get { return this._overScan; }
			set { this._overScan = value; }
		}

		public PipInput PipInput
		{
			get { return this._pipInput; }
			set { this._pipInput = value; }
		}

		public PipMode PipMode
		{
			get { return this._pipMode; }
			set { this._pipMode = value; }
		}

		public PipSize PipSize
		{
			get { return this._pipSize; }
			set { this._pipSize = value; }
		}

		public PipPosition PipPosition
		{
			get { return this._pipPosition; }
			set { this._pipPosition = value; }
		}

		public Int32 PipHposition
		{
			get { return this._pipHposition; }
			set { this._pipHposition = value; }
		}

		public Int32 PipVposition
		{
			get { return this._pipVposition; }
			set { this._pipVposition = value; }
		}

		public SystemConfig SystemConfig
		{
			get { return this._systemConfig; }
			set { this._systemConfig = value; }
		}

		public LumaSharpness LtiLevel
		{
			get { return this._ltiLevel; }
			set { this._ltiLevel = value; }
		}

		public ChromaSharpness CtiLevel
		{
			get { return this._ctiLevel; }
			set { this._ctiLevel = value; }
		}

		public RecursiveNR TrnrLevel
		{
			get { return this._trnrLevel; }
			set { this._trnrLevel = value; }
		}

		public MosquitoNR MnrLevel
		{
			get { return this._mnrLevel; }
			set { this._mnrLevel = value; }
		}

		public Int32 VGASamples
		{
			get { return this._vgaSamples; }
			set { this._vgaSamples = value; }
		}

		public Int32 VGAPhase
		{
			get { return this._vgaPhase; }
			set { this._vgaPhase = value; }
		}

		public Int32 Detail
		{
			get { return this._detail; }
			set { this._detail = value; }
		}

		public Int32 ScurvePower
		{
			get { return this._scurvePower; }
			set { this._scurvePower = value; }
		}

		public Boolean CcsEnabled
		{
			get { return this._ccsEnabled; }
			set { this._ccsEnabled = value; }
		}

		/// <summary>
		/// The property is named SizePosistionEnable and is backed by _sizeposEnable.
		/// </summary>
		public Boolean SizePosistionEnable
		{
			get { return this._sizeposEnable; }
			set { this._sizeposEnable = value; }
		}

		public SizePosScope SizePositionScope
		{
			get { return this._sizePosScope; }
			set { this._sizePosScope = value; }
		}
		public Boolean SizePositionAspectLock
		{
			get { return this._sizePosAspectLock; }
			set { this._sizePosAspectLock = value; }
		}

		public Boolean EnableBlanking
		{
			get { return this._enableBlanking; }
			set { this._enableBlanking = value; }
		}

		public Int32 HorzSize
		{
			get { return this._horzSize; }
			set { this._horzSize = value; }
		}

		public Int32 VertSize
		{
			get { return this._vertSize; }
			set { this._vertSize = value; }
		}

		public Int32 BlankingT
		{
			get { return this._blankingT; }
			set { this._blankingT = value; }
		}

		public Int32 BlankingB
		{
			get { return this._blankingB; }
			set { this._blankingB = value; }
		}

		public Int32 BlankingL
		{
			get { return this._blankingL; }
			set { this._blankingL = value; }
		}

		public Int32 BlankingR
		{
			get { return this._blankingR; }
			set { this._blankingR = value; }
		}

		public Int32 IrAddress
		{
			get { return this._irAddress; }
			set { this._irAddress = value; }
		}

		public CompensationMode CompensationMode
		{
			get { return this._compensationMode; }
			set { this._compensationMode = value; }
		}

		public Int32 Compensation
		{
			get { return this._compensation; }
			set { this._compensation = value; }
		}

		public Boolean Conditioning
		{
			get { return this._conditioning; }
			set { this._conditioning = value; }
		}

		public VerticalMode VerticalMode
		{
			get { return this._verticalMode; }
			set { this._verticalMode = value; }
		}

		public String ControlIP
		{
			get { return this._controlIP; }
			set { this._controlIP = value; }
		}

		public String ControlSubnet
		{
			get { return this._controlSubnet; }
			set { this._controlSubnet = value; }
		}

		public Boolean ControlDHCP
		{
			get { return this._controlDHCP; }
			set { this._controlDHCP = value; }
		}

		/// <summary>
		/// Setting this also changes the address given as IWarpProjector.ConnectionIP.
		/// </summary>
		public override String LanIP
		{
			get { return this._lanIP; }
			set { this._lanIP = value; }
		}

		public override String LanSubnet
		{
			get { return this._lanSubnet; }
			set { this._lanSubnet = value; }
		}

		public override Boolean LanDHCP
		{
			get { return this._lanDHCP; }
			set { this._lanDHCP = value; }
		}

		/// <summary>
		/// Both slot IDs are fixed at 0 for this model.
		/// </summary>
		public override Int32 WarpSlotID
		{
			get { return 0; }
		}

		public override Int32 MaskSlotID
		{
			get { return 0; }
		}

		/// <summary>
		/// Reports that this model's IP can be set by UDP.
		/// </summary>
		public override Boolean CanSetIPByUDP
		{
			get { return true; }
		}

		/// <summary>
		/// Reports no router installed.
		/// </summary>
		public override Boolean HasRouterInstalled
		{
			get { return false; }
		}
		#endregion
	}
}
