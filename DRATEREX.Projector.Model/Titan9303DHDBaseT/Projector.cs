/*
 * Keeps a local copy of every setting this projector model exposes and moves it to and from the
 * device. OnCommandSent parses each successful reply and stores the value in the matching field.
 * CreateWritePackets goes the other way: it turns those same fields into outgoing packets, while
 * CreateReadPackets builds query packets that carry no value. GetCategoryParameters chooses which
 * commands a category covers and trims the lamp entries to the lamp count. The IGroupProjector
 * members turn group-wide choices into these fields and into device integers, and backups are
 * saved and restored through ProjectorBackupFile. Construction must go through Init, so that the
 * gamut arrays exist before ResetDefaults clears them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Titan9303DHDBaseT
{
	/// <summary>
	/// Model-specific projector that adds warp and group-control interfaces to the shared base
	/// class. All state lives in the private fields below. The public and explicit interface
	/// properties are plain accessors over those fields, so setting a property changes only the
	/// local copy until CreateWritePackets builds a packet from it.
	/// </summary>
	public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IWarpProjector, IGroupProjector
	{
		#region Private Fields

		/// <summary>
		/// Enum-typed settings. Several of them are sent as text: the enum's integer indexes the
		/// value list that ProjectorParameters returns for the command. This applies to 3D format,
		/// sync polarity, dominance, formatter pattern, size/position scope, compensation mode,
		/// vertical mode and warp input. Replies for these come back through GetEnumValue.
		/// </summary>
		private CompensationMode		_compensationMode;
		private FrameMultiplier3D		_3dFrameMultiplier;
		private FormatterPattern		_formatterPattern;
		private BlackLevelOffset		_blackLevelOffset;
		private DigitalColorSpace		_digitalColorSpace;
		private DigitalRange			_digitalRange;
		private ComponentColorSpace		_componentColorSpace;
		/// <summary>
		/// Holds the ComponentSyncType value and is exposed through the ComponentSyncType property.
		/// </summary>
		private ComponentSyncType		_componentMode;
		private SynchPolarity3D			_3dSynchPolarity;
		private Latency					_displayMode;
		/// <summary>
		/// Holds the Latency setting. Both the Latency property and the Latency command read and
		/// write this field.
		/// </summary>
		private EdgeBlendBlending		_edgeBlendBlending;
		private Dominance3D				_3dDominance;
		private Format3D				_3dFormat;
		private DarkTime3D				_3dDarkTime;
		private GeometryEngine			_geometryEngine;
		private TestPattern				_testPattern;
		private ColorTemp				_colorTemp;
		private AspectRatio				_aspectRatio;
		private Orientation				_orientation;
		private DviPort					_dviPort;
		private Overscan				_overScan;
		private PipInput				_pipInput;
		private PipMode					_pipMode;
		private PipSize					_pipSize;
		private PipPosition				_pipPosition;
		private SystemConfig			_systemConfig;
		private Stream3GSDI				_3gsdiStream;
		/// <summary>
		/// Written by the Gamut reply, the GamutTable property, and both the GroupColorTemp and
		/// GroupGamut overloads. Whichever of these runs last decides the value that is sent.
		/// </summary>
		private Gamut					_gamutTable;
		private Gamma					_gamma;
		/// <summary>
		/// These four fields hold the luma sharpness, chroma sharpness, recursive and mosquito
		/// noise reduction levels. Each is exchanged with the device as the integer of its enum.
		/// </summary>
		private LumaSharpness			_ltiLevel;
		private ChromaSharpness			_ctiLevel;
		private RecursiveNR				_trnrLevel;
		private MosquitoNR				_mnrLevel;
		private SizePosScope			_sizePosScope;
		private VerticalMode			_verticalMode;
		private WarpInput				_warpInput;
		private WarpSlot				_warpSlot;
		/// <summary>
		/// One stage per lamp slot, filled from the Lamp1Status to Lamp4Status replies.
		/// ResetDefaults sets all four back to Off.
		/// </summary>
		private LampStage				_lamp1Stage, _lamp2Stage, _lamp3Stage, _lamp4Stage;

		/// <summary>
		/// Text values as the device reports them. After construction they all start as empty
		/// strings. ResetDefaults replaces only null values, so a version, serial or address
		/// already read survives a reset.
		/// </summary>
		private string					_swVersion;
		private string					_fwVersion;
		private string					_fwVersion3d;
		private string					_romVersion;
		private string					_lensVersion;
		private string					_boardID;
		private string					_boardID3d;
		private string					_seqVersion;
		private string					_lamp1SerialNo;
		private string					_lamp2SerialNo;
		private string					_lamp3SerialNo;
		private string					_lamp4SerialNo;
		/// <summary>
		/// Lamp hours are kept as the device's text rather than parsed into numbers.
		/// </summary>
		private string					_lamp1Hours;
		private string					_lamp2Hours;
		private string					_lamp3Hours;
		private string					_lamp4Hours;
		/// <summary>
		/// Besides being read and written under its own command, _lanIP is also the host the warp
		/// interface reports as its connection address.
		/// </summary>
		private string					_controlIP;
		private string					_controlSubnet;
		private string					_lanIP;
		private string					_lanSubnet;

		/// <summary>
		/// Each corner coordinate is read and written as its own command (Corner4ULX, Corner4ULY
		/// and so on). A single reply therefore updates only one axis of a point.
		/// </summary>
		private Point					_4cornerUL;
		private Point					_4cornerUR;
		private Point					_4cornerLL;
		private Point					_4cornerLR;
		/// <summary>
		/// Edge-blend reduced-area points. Like the corners, each X and Y travels under its own
		/// command, EdgeBlendBLUX1 through EdgeBlendBLUY4.
		/// </summary>
		private Point					_edgeBlendBluReducedTLXY1;
		private Point					_edgeBlendBluReducedTRXY2;
		private Point					_edgeBlendBluReducedBLXY3;
		private Point					_edgeBlendBluReducedBRXY4;
		
		/// <summary>
		/// Device input number. It is set by replies tagged Input, by the Input property and by the
		/// GroupInput overload. The same value is sent whether the write command is Input2D or
		/// Input3D.
		/// </summary>
		private int						_input;
		/// <summary>
		/// Filled from the LampMode reply and sent under Lamp2Mode or Lamp4Mode, whichever command
		/// the lamp category list includes.
		/// </summary>
		private int						_lampMode;
		private int						_3dSynchOffset;
		private int						_brightness;
		private int						_contrast;
		private int						_hue;
		private int						_saturation;
		private int						_sharpness;
		private int						_redLift;
		private int						_greenLift;
		private int						_blueLift;
		private int						_redGain;
		private int						_greenGain;
		private int						_blueGain;
		private int						_horzPosition;
		private int						_vertPosition;
		private int						_horzKeystone;
		private int						_vertKeystone;
		private int						_pinBarrel;
		private int						_rotation;
		private int						_vgaSamples;
		private int						_vgaPhase;
		/// <summary>
		/// PIP position values. ResetDefaults sets both to 50.
		/// </summary>
		private int						_pipHposition;
		private int						_pipVposition;
		private int						_detail;
		private int						_scurvePower;

		/// <summary>
		/// Temperatures are parsed from the device's text in OnCommandSent. A reply that cannot be
		/// parsed leaves the previous value in place.
		/// </summary>
		private int						_inletTemp;
		private int						_dmdTemp;
		/// <summary>
		/// Defaults to 100 on reset.
		/// </summary>
		private int						_lampPower;
		private int						_lamp1Strikes, _lamp2Strikes, _lamp3Strikes, _lamp4Strikes;

		/// <summary>
		/// Edge-blend widths for the four sides, each read and written as a separate integer
		/// command.
		/// </summary>
		private int						_edgeBlendT;
		private int						_edgeBlendB;
		private int						_edgeBlendL;
		private int						_edgeBlendR;
		private int						_edgeBlendBluT;
		private int						_edgeBlendBluTL;
		private int						_edgeBlendBluTR;
		private int						_edgeBlendBluB;
		private int						_edgeBlendBluBL;
		private int						_edgeBlendBluBR;
		private int						_edgeBlendBluUnblended;
		private int						_edgeBlendBluML;
		private int						_edgeBlendBluMR;
		/// <summary>
		/// Array dimensions default to 1 by 1, and both set positions default to 0.
		/// </summary>
		private int						_arrayWidth;
		private int						_arrayHeight;
		private int						_arrayHSet;
		private int						_arrayVSet;

		/// <summary>
		/// Exchanged with the device as the integer 1 or 0 rather than as a bool packet. Any reply
		/// other than 1 reads as false.
		/// </summary>
		private bool					_ccsEnabled;
		private bool					_dviBoostEq;
		
		/// <summary>
		/// Also set by IGroupProjector.SetGroup3DEnable, which changes only this local flag.
		/// </summary>
		private bool					_3dEnable;
		/// <summary>
		/// The three DMD flags default to true on reset.
		/// </summary>
		private bool					_redDMD;
		private bool					_greenDMD;
		private bool					_blueDMD;
		private bool					_identify;
		private bool					_freeze;
		private bool					_segmentation;
		private bool					_sizeposEnable;
		private bool					_sizePosAspectLock;
		private bool					_enableBlanking;
		private bool					_conditioning;
		private bool					_controlDHCP;
		private bool					_lanDHCP;
		/// <summary>
		/// Warp flags are set through the explicit warp interface members and the warp replies.
		/// ResetDefaults does not change them.
		/// </summary>
		private bool					_warpFreeze;
		private bool					_warpOverlay;
		private bool					_warpEnabled;

		/// <summary>
		/// Gamut tables. Init creates them once with fixed sizes; after that they are only
		/// overwritten or cleared in place. The references that McgdData, Tcgd1Data and Tcgd2Data
		/// hand out therefore stay valid for the life of the object.
		/// </summary>
		private float[]					_mcgdData;
		private float[]					_tcgd1Data;
		private float[]					_tcgd2Data;

		/// <summary>
		/// Size values default to 100 on reset. The blanking edges, IR address and compensation
		/// below are not touched by ResetDefaults.
		/// </summary>
		private int						_horzSize;
		private int						_vertSize;
		private int						_blankingT;
		private int						_blankingB;
		private int						_blankingL;
		private int						_blankingR;
		private int						_irAddress;
		private int						_compensation;

		/// <summary>
		/// The MCGD table holds 8 values and each TCGD table holds 14. Reply copies are capped at
		/// these lengths: extra values are dropped, and shorter replies overwrite only the leading
		/// entries.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		private const int TCGD_TABLE_SIZE = 14;
		/// <summary>
		/// Fixed TCP port reported to warp clients. The host reported with it is _lanIP.
		/// </summary>
		private const int WARP_IP_PORTNO = 30000;

		#endregion Private Fields

		#region #ctor()

		/// <summary>
		/// Initializes a new instance of the <see cref="Projector"/> class.
		/// </summary>
		public Projector()
		{
			// Default construction. Init selects the model and builds the initial state.
			Init();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Projector"/> class.
		/// </summary>
		/// <param name="information">The information.</param>
		public Projector(ProjectorInformation information)
			: base(information)
		{
			// The base constructor runs first with the supplied information, then Init applies the
			// model type and defaults on top of it.
			Init();
		}

		/// <summary>
		/// Initializes this instance.
		/// </summary>
		private void Init()
		{
			InitModel(ModelType.Titan9303DHDBaseT);
			// The arrays must exist before ResetDefaults runs, because it calls Array.Clear on
			// them and Array.Clear throws on a null array.
			_mcgdData = new float[MCGD_TABLE_SIZE];
			_tcgd1Data = new float[TCGD_TABLE_SIZE];
			_tcgd2Data = new float[TCGD_TABLE_SIZE];

			// At this point every string field is still null, so ResetDefaults turns all of them
			// into empty strings.
			ResetDefaults();
		}
		#endregion #ctor()

		#region IWarpProjector Interface

		/// <summary>
		/// Explicit interface members can be reached only through an IWarpProjector reference. The
		/// enabled flag is a plain local field.
		/// </summary>
		bool IWarpProjector.WarpEnabled
		{
			get { return _warpEnabled; }
			set { _warpEnabled = value; }
		}

		WarpProcessor IWarpProjector.Processor
		{
			// The processor type is constant for this model.
			get { return WarpProcessor.ReonVX; }
		}

		WarpConnectionType IWarpProjector.ConnectionType
		{
			get { return WarpConnectionType.TcpIP; }
		}

		string IWarpProjector.ConnectionIP
		{
			// The warp connection uses the LAN address, which stays empty until a LanIP reply or
			// the LanIP setter fills it. It is paired with the fixed port constant.
			get { return _lanIP; }
		}

		int IWarpProjector.ConnectionPort
		{
			get { return WARP_IP_PORTNO; }
		}

		string IWarpProjector.ComPort
		{
			// No serial port is used: the getter returns an empty string and the setter discards
			// its value, in line with the TCP/IP connection type above.
			get { return string.Empty; }
			set { }
		}

		bool IWarpProjector.SupportsOverlay
		{
			get { return true; }
		}

		/// <summary>
		/// Public accessor over the geometry engine field. The same field is also written from the
		/// GeometryEngine reply and sent under the GeometryEngine command.
		/// </summary>
		public GeometryEngine GeometryEngine
		{
			get { return _geometryEngine; }
			set { _geometryEngine = value; }
		}

		#endregion IWarpProjector Interface

		#region IReonWarpProjector Interface
		/// <summary>
		/// The warp input goes out as text chosen from the WarpInput value list by this enum's
		/// integer. The enum order therefore has to line up with that list.
		/// </summary>
		WarpInput IReonVXWarpProjector.WarpInput
		{
			get
			{
				return _warpInput;
			}

			set
			{
				_warpInput = value;
			}
		}

		/// <summary>
		/// Local overlay flag. It is sent as a bool packet under WarpOverlay and refreshed from its
		/// reply.
		/// </summary>
		bool IReonVXWarpProjector.WarpOverlay
		{
			get
			{
				return _warpOverlay;
			}

			set
			{
				_warpOverlay = value;
			}
		}

		/// <summary>
		/// Local freeze flag. It is sent as a bool packet under WarpFreeze and refreshed from its
		/// reply.
		/// </summary>
		bool IReonVXWarpProjector.WarpFreeze
		{
			get
			{
				return _warpFreeze;
			}

			set
			{
				_warpFreeze = value;
			}
		}

		#endregion IReonWarpProjector Interface

		#region IGroupProjector

		/// <summary>
		/// Only the local flag changes here. The device sees the new value the next time Enable3D
		/// is written.
		/// </summary>
		void IGroupProjector.SetGroup3DEnable(bool enabled)
		{
			_3dEnable = enabled;
		}

		/// <summary>
		/// Maps a group pattern to this model's TestPattern: ColourBar selects SMPTE, and Black and
		/// White select the full-field patterns. A value with no case leaves the current pattern
		/// unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.AlignmentGrid:
					_testPattern = TestPattern.AlignmentGrid;
					break;
				case GroupTestPattern.Black:
					_testPattern = TestPattern.BlackField;
					break;
				case GroupTestPattern.CheckerBoard:
					_testPattern = TestPattern.CheckerBoard;
					break;
				case GroupTestPattern.ColourBar:
					_testPattern = TestPattern.SMPTE;
					break;
				case GroupTestPattern.GreyHorizontal:
					_testPattern = TestPattern.GreyHBars;
					break;
				case GroupTestPattern.GreyVertical:
					_testPattern = TestPattern.GreyVBars;
					break;
				case GroupTestPattern.White:
					_testPattern = TestPattern.WhiteField;
					break;
			}
		}

		/// <summary>
		/// Returns the device integer for each group pattern, or -1 for a pattern with no case. For
		/// example, GreyVertical gives 0 and White gives 7. This numbering is written out here and
		/// is not derived from the TestPattern values that the Set overload stores.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.AlignmentGrid: return 3;
				case GroupTestPattern.Black: return 8;
				case GroupTestPattern.CheckerBoard: return 6;
				case GroupTestPattern.ColourBar: return 5;
				case GroupTestPattern.GreyHorizontal: return 1;
				case GroupTestPattern.GreyVertical: return 0;
				case GroupTestPattern.White: return 7;
				default: return -1;
			}
		}

		/// <summary>
		/// Stores the device input number directly, using the same numbers the matching Get
		/// overload returns, so a Set followed by a Get agree. For example, DVI both sets and
		/// returns 6. A value with no case leaves _input unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.Component1:		_input = 3; break;
				case GroupInput.CVBS1:			_input = 0; break;
				case GroupInput.CVBS2:			_input = 1; break;
				case GroupInput.DVI:			_input = 6; break;
				case GroupInput.HDMI1:			_input = 7; break;
				case GroupInput.SDI3G:			_input = 5; break;
				case GroupInput.SVideo:			_input = 2; break;
				case GroupInput.TestPattern:	_input = 8; break;
				case GroupInput.VGA:			_input = 4; break;
				case GroupInput.MainDVI:		_input = 10; break;
				case GroupInput.SubHDMI:		_input = 11; break;
				case GroupInput.DualPipe:		_input = 12; break;
			}
		}

		/// <summary>
		/// Same table as the Set overload above. It returns -1 for any input it has no case for.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.Component1:		return 3;
				case GroupInput.CVBS1:			return 0;
				case GroupInput.CVBS2:			return 1;
				case GroupInput.DVI:			return 6;
				case GroupInput.HDMI1:			return 7;
				case GroupInput.SDI3G:			return 5;
				case GroupInput.SVideo:			return 2;
				case GroupInput.TestPattern:	return 8;
				case GroupInput.VGA:			return 4;
				case GroupInput.MainDVI:		return 10;
				case GroupInput.SubHDMI:		return 11;
				case GroupInput.DualPipe:		return 12;
				default:						return -1;
			}
		}

		/// <summary>
		/// An orientation value with no case leaves the field unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront:	_orientation = Orientation.DesktopFront; break;
				case GroupOrientation.DesktopRear:	_orientation = Orientation.DesktopRear; break;
				case GroupOrientation.CeilingFront:	_orientation = Orientation.CeilingFront; break;
				case GroupOrientation.CeilingRear:	_orientation = Orientation.CeilingRear; break;
			}
		}

		/// <summary>
		/// The numbering is not in declaration order: CeilingFront is 1 and DesktopRear is 2.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront:		return 0;
				case GroupOrientation.DesktopRear:		return 2;
				case GroupOrientation.CeilingFront:		return 1;
				case GroupOrientation.CeilingRear:		return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// A gamma value with no case leaves the current gamma unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10:	_gamma = Gamma.G10; break;
				case GroupGamma.G18:	_gamma = Gamma.G18; break;
				case GroupGamma.G20:	_gamma = Gamma.G20; break;
				case GroupGamma.G22:	_gamma = Gamma.G22; break;
				case GroupGamma.G24:	_gamma = Gamma.G24; break;
				case GroupGamma.G26:	_gamma = Gamma.G26; break;
				case GroupGamma.G28:	_gamma = Gamma.G28; break;
			}
		}

		/// <summary>
		/// Gamma numbers run from 0 to 6 in the group enum's order, G10 through G28.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10:	return 0;
				case GroupGamma.G18:	return 1;
				case GroupGamma.G20:	return 2;
				case GroupGamma.G22:	return 3;
				case GroupGamma.G24:	return 4;
				case GroupGamma.G26:	return 5;
				case GroupGamma.G28:	return 6;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Colour temperatures are applied through the gamut table, not through _colorTemp. They
		/// use the same Gamut values, C3200K to C9000K, as the GroupGamut overload.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case GroupColorTemp.C3200K:	_gamutTable = Gamut.C3200K; break;
				case GroupColorTemp.C5400K:	_gamutTable = Gamut.C5400K; break;
				case GroupColorTemp.C6500K:	_gamutTable = Gamut.C6500K; break;
				case GroupColorTemp.C8000K:	_gamutTable = Gamut.C8000K; break;
				case GroupColorTemp.C9000K:	_gamutTable = Gamut.C9000K; break;
			}
		}

		/// <summary>
		/// Returns the same numbers, 3 to 7, that the GroupGamut overload gives for the matching
		/// temperatures, so both overloads share one numbering.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case GroupColorTemp.C3200K: return 3;
				case GroupColorTemp.C5400K: return 4;
				case GroupColorTemp.C6500K: return 5;
				case GroupColorTemp.C8000K: return 6;
				case GroupColorTemp.C9000K: return 7;
				default: return -1;
			}
		}

		/// <summary>
		/// Covers every gamut the group enum offers. A value with no case leaves the gamut
		/// unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				case GroupGamut.C3200K:		_gamutTable = Gamut.C3200K; break;
				case GroupGamut.C5400K:		_gamutTable = Gamut.C5400K; break;
				case GroupGamut.C6500K:		_gamutTable = Gamut.C6500K; break;
				case GroupGamut.C8000K:		_gamutTable = Gamut.C8000K; break;
				case GroupGamut.C9000K:		_gamutTable = Gamut.C9000K; break;
				case GroupGamut.HDTV:		_gamutTable = Gamut.HDTV; break;
				case GroupGamut.Peak:		_gamutTable = Gamut.Peak; break;
				case GroupGamut.SDTV:		_gamutTable = Gamut.SDTV; break;
				case GroupGamut.User1:		_gamutTable = Gamut.User1; break;
				case GroupGamut.User2:		_gamutTable = Gamut.User2; break;
			}
		}

		/// <summary>
		/// Peak, HDTV and SDTV take 0 to 2, the temperatures take 3 to 7, and the two user tables
		/// take 8 and 9.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				case GroupGamut.C3200K:		return 3;
				case GroupGamut.C5400K:		return 4;
				case GroupGamut.C6500K:		return 5;
				case GroupGamut.C8000K:		return 6;
				case GroupGamut.C9000K:		return 7;
				case GroupGamut.HDTV:		return 1;
				case GroupGamut.Peak:		return 0;
				case GroupGamut.SDTV:		return 2;
				case GroupGamut.User1:		return 8;
				case GroupGamut.User2:		return 9;
				default:					return -1;
			}
		}

		/// <summary>
		/// A format with no case leaves the current 3D format unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto:			_3dFormat = Format3D.Auto; break;
				case GroupFormat3D.FramePack:		_3dFormat = Format3D.FramePack; break;
				case GroupFormat3D.Sequential:		_3dFormat = Format3D.Sequential; break;
				case GroupFormat3D.SideBySide:		_3dFormat = Format3D.SideBySide; break;
				case GroupFormat3D.TopAndBottom:	_3dFormat = Format3D.TopAndBottom; break;
			}
		}

		/// <summary>
		/// The numbers are not in declaration order: Sequential is 1, FramePack 2, TopAndBottom 3
		/// and SideBySide 4.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto:			return 0;
				case GroupFormat3D.FramePack:		return 2;
				case GroupFormat3D.Sequential:		return 1;
				case GroupFormat3D.SideBySide:		return 4;
				case GroupFormat3D.TopAndBottom:	return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Frame multipliers map one to one. A value with no case leaves the field unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
		{
			switch (parameter)
			{
				case GroupFrameRate3D.X1:	_3dFrameMultiplier = FrameMultiplier3D.X1; break;
				case GroupFrameRate3D.X2:	_3dFrameMultiplier = FrameMultiplier3D.X2; break;
				case GroupFrameRate3D.X3:	_3dFrameMultiplier = FrameMultiplier3D.X3; break;
			}
		}

		/// <summary>
		/// X1 to X3 map to 0 to 2.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
		{
			switch (parameter)
			{
				case GroupFrameRate3D.X1:	return 0;
				case GroupFrameRate3D.X2:	return 1;
				case GroupFrameRate3D.X3:	return 2;
				default: return -1;
			}
		}

		/// <summary>
		/// The group enum's microsecond members map to the same dark times in DarkTime3D.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t0µs:		_3dDarkTime = DarkTime3D.t0us; break;
				case GroupDarkTime3D.t650µs:		_3dDarkTime = DarkTime3D.t650us; break;
				case GroupDarkTime3D.t1300µs:		_3dDarkTime = DarkTime3D.t1300us; break;
				case GroupDarkTime3D.t7500µs:		_3dDarkTime = DarkTime3D.t7500us; break;
			}
		}

		/// <summary>
		/// Here the -1 fallback sits after the switch rather than in a default branch. Unmatched
		/// values still return -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t0µs:		return 0;
				case GroupDarkTime3D.t650µs:	return 1;
				case GroupDarkTime3D.t1300µs:	return 2;
				case GroupDarkTime3D.t7500µs:	return 3;
			}
			return -1;
		}

		/// <summary>
		/// Only Left and Right are handled. Any other value leaves the current dominance unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left:					_3dDominance= Dominance3D.Left; break;
				case GroupDominance3D.Right:				_3dDominance = Dominance3D.Right; break;
			}
		}

		/// <summary>
		/// Left is 0 and Right is 1. Any other value returns -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left:					return 0;
				case GroupDominance3D.Right:				return 1;
				default:
					return -1;
			}
		}
		#endregion IGroupProjector

		#region Public Properties

		/// <summary>
		/// Always 2, matching the two tables exposed as Tcgd1Data and Tcgd2Data.
		/// </summary>
		public int	TcgdCount	{	get { return 2; }	}
		/// <summary>
		/// These return the live arrays, not copies. Writing into them changes the values that
		/// CreateWritePackets formats next.
		/// </summary>
		public float[] McgdData	{ get { return _mcgdData; } }
		public float[] Tcgd1Data	{ get { return _tcgd1Data; } }
		public float[] Tcgd2Data	{ get { return _tcgd2Data; } }
		#endregion Public Properties
		
		#region Protected Methods

		/// <summary>
		/// Called when [command sent].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The e.</param>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			// Only successful data replies update state. Error replies and non-data packets skip
			// the switch but still reach the base handler. Each case reads the reply in the form
			// its field needs: integer, enum cast, bool, string, or list position for the
			// text-valued settings. Commands with no case are ignored here.
			if (e.Response.IsDataPacket && !e.Response.IsError)
			{
				switch (e.Response.Command)
				{
					// Replies tagged Input fill the same _input field that writes under Input2D
					// and Input3D send.
					case ProjectorCommand.Input:		_input = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.TestPattern:	_testPattern = (TestPattern) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Brightness:	_brightness = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Contrast:		_contrast = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Gamma:		_gamma = (Gamma) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Hue:			_hue = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Saturation:	_saturation = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlackLevelOffset: _blackLevelOffset = (BlackLevelOffset) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Sharpness:	_sharpness = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.ColorTemp:	_colorTemp = (ColorTemp) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.RedLift:		_redLift = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.GreenLift:	_greenLift = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlueLift:		_blueLift = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.RedGain:		_redGain = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.GreenGain:	_greenGain = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlueGain:		_blueGain = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.AspectRatio:	_aspectRatio = (AspectRatio) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.HPosition:	_horzPosition = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.VPosition:	_vertPosition = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.GeometryEngine: _geometryEngine = (GeometryEngine) e.Response.GetIntegerValue();  break;
					case ProjectorCommand.HKeyStone:	_horzKeystone = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.VKeyStone:	_vertKeystone = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.PinBarrel:	_pinBarrel = e.Response.GetIntegerValue(); break;
					// Each reply sets a single axis of a corner point, leaving the other
					// coordinate as it was.
					case ProjectorCommand.Corner4ULX:	_4cornerUL.X = e.Response.GetIntegerValue();  break;
					case ProjectorCommand.Corner4ULY:	_4cornerUL.Y = e.Response.GetIntegerValue();  break;
					case ProjectorCommand.Corner4URX:	_4cornerUR.X = e.Response.GetIntegerValue();  break;
					case ProjectorCommand.Corner4URY:	_4cornerUR.Y = e.Response.GetIntegerValue();  break;
					case ProjectorCommand.Corner4LLX:	_4cornerLL.X = e.Response.GetIntegerValue();  break;
					case ProjectorCommand.Corner4LLY:	_4cornerLL.Y = e.Response.GetIntegerValue();  break;
					case ProjectorCommand.Corner4LRX:	_4cornerLR.X = e.Response.GetIntegerValue();  break;
					case ProjectorCommand.Corner4LRY:	_4cornerLR.Y = e.Response.GetIntegerValue();  break;
					case ProjectorCommand.Rotation:		_rotation = e.Response.GetIntegerValue();  break;
					case ProjectorCommand.WarpSlot:		_warpSlot = (WarpSlot) e.Response.GetIntegerValue(); break;
					// Bool replies are read with GetBoolValue; the integer-encoded CCS flag
					// further down is handled differently.
					case ProjectorCommand.Enable3D:		_3dEnable = e.Response.GetBoolValue(); break;
					case ProjectorCommand.FrameMultiplier3D:_3dFrameMultiplier = (FrameMultiplier3D) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Format3D:
						// The command's value list goes to GetEnumValue and the result is cast to
						// Format3D. CreateWritePackets picks the outgoing text by indexing the
						// same list with the enum's integer, so the enum order and the list order
						// must match.
						_3dFormat = (Format3D) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
						break;
					case ProjectorCommand.DarkTime3D:	_3dDarkTime = (DarkTime3D) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.SynchOffset3D: _3dSynchOffset = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.SynchPolarity3D: 
						_3dSynchPolarity = (SynchPolarity3D) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
						break;
					case ProjectorCommand.Dominance3D:	
						_3dDominance = (Dominance3D) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
						break;
					// Lamp mode arrives under LampMode but is written back under Lamp2Mode or
					// Lamp4Mode.
					case ProjectorCommand.LampMode:
						_lampMode = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.LampPower:	_lampPower = e.Response.GetIntegerValue(); break;
					// Lamp hours, serials and version fields are stored as the reply text, without
					// parsing.
					case ProjectorCommand.Lamp1Hours:	_lamp1Hours = e.Response.GetStringValue(); break;
					case ProjectorCommand.Lamp2Hours:	_lamp2Hours = e.Response.GetStringValue(); break;
					case ProjectorCommand.Lamp3Hours:	_lamp3Hours = e.Response.GetStringValue(); break;
					case ProjectorCommand.Lamp4Hours:	_lamp4Hours = e.Response.GetStringValue(); break;
					case ProjectorCommand.Lamp1Starts:	_lamp1Strikes = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Lamp2Starts:	_lamp2Strikes = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Lamp3Starts:	_lamp3Strikes = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Lamp4Starts:	_lamp4Strikes = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Lamp1Serial: _lamp1SerialNo = e.Response.GetStringValue(); break;
					case ProjectorCommand.Lamp2Serial: _lamp2SerialNo = e.Response.GetStringValue(); break;
					case ProjectorCommand.Lamp3Serial: _lamp3SerialNo = e.Response.GetStringValue(); break;
					case ProjectorCommand.Lamp4Serial: _lamp4SerialNo = e.Response.GetStringValue(); break;
					case ProjectorCommand.Orientation:	_orientation = (Orientation) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.DviBoostEq:	_dviBoostEq = e.Response.GetBoolValue(); break;
					case ProjectorCommand.DigitalColorSpace: _digitalColorSpace = (DigitalColorSpace) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.DigitalRange:	_digitalRange = (DigitalRange) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.DviPort:
						_dviPort = (DviPort) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.ComponentColorSpace:
						_componentColorSpace = (ComponentColorSpace) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.ComponentSyncType:	_componentMode = (ComponentSyncType) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Stream3GSDI: _3gsdiStream = (Stream3GSDI) e.Response.GetIntegerValue(); break;
					// Shutter and Power are assigned through the base properties rather than
					// fields in this class.
					case ProjectorCommand.Shutter:		Shutter = e.Response.GetBoolValue(); break;
					case ProjectorCommand.Power:		Power = e.Response.GetBoolValue(); break;
					case ProjectorCommand.SoftwareVersion:	_swVersion = e.Response.GetStringValue(); break;
					case ProjectorCommand.BoardID:			_boardID = e.Response.GetStringValue(); break;
					case ProjectorCommand.FirmwareVersion:	_fwVersion = e.Response.GetStringValue(); break;
					case ProjectorCommand.FactoryROMVersion:	_romVersion = e.Response.GetStringValue(); break;
					case ProjectorCommand.LensVersion:			_lensVersion = e.Response.GetStringValue(); break;
					case ProjectorCommand.BoardID3D:			_boardID3d = e.Response.GetStringValue(); break;
					case ProjectorCommand.FirmwareVersion3D:	_fwVersion3d = e.Response.GetStringValue();	break;
					case ProjectorCommand.SequenceVersion:		_seqVersion = e.Response.GetStringValue(); break;
					case ProjectorCommand.RedDmd:		_redDMD = e.Response.GetBoolValue(); break;
					case ProjectorCommand.GreenDmd:		_greenDMD = e.Response.GetBoolValue(); break;
					case ProjectorCommand.BlueDmd:		_blueDMD = e.Response.GetBoolValue(); break;
					// Copies at most MCGD_TABLE_SIZE values into the existing array. A 5-value
					// reply overwrites entries 0 to 4 and leaves 5 to 7 as they were; values
					// beyond the eighth are dropped.
					case ProjectorCommand.MCGDData:
						float[] mcgddata = e.Response.GetFloatValues(',');
						Array.Copy(mcgddata, _mcgdData, Math.Min(mcgddata.Length, MCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.TCGD1Data:
						var tcgddata1 = e.Response.GetFloatValues(',');
						// Only a full 14-value reply is reordered: entries 6 and 7 trade places
						// with entries 12 and 13. For example, a reply holding a6, a7 ... a12, a13
						// is stored as a12, a13 ... a6, a7. Shorter replies are copied without
						// swapping.
						if (tcgddata1.Length == TCGD_TABLE_SIZE)
						{
							float xyx = tcgddata1[6];
							float xyy = tcgddata1[7];
							
							// Swap over the xy co-ordinates
							tcgddata1[6] = tcgddata1[12];
							tcgddata1[7] = tcgddata1[13];
							tcgddata1[12] = xyx;
							tcgddata1[13] = xyy;
						}

						// The copy runs after the swap, so the stored table holds the exchanged
						// order. Replies longer than 14 are cut to 14.
						Array.Copy(tcgddata1, _tcgd1Data, Math.Min(tcgddata1.Length, TCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.TCGD2Data:
						var tcgddata2 = e.Response.GetFloatValues(',');

						// Same length check and same 6/7 with 12/13 exchange as the first TCGD
						// table.
						if (tcgddata2.Length == TCGD_TABLE_SIZE)
						{
							float xyx = tcgddata2[6];
							float xyy = tcgddata2[7];

							// Swap over the xy co-ordinates
							tcgddata2[6] = tcgddata2[12];
							tcgddata2[7] = tcgddata2[13];
							tcgddata2[12] = xyx;
							tcgddata2[13] = xyy;
						}

						Array.Copy(tcgddata2, _tcgd2Data, Math.Min(tcgddata2.Length, TCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.Gamut:		_gamutTable = (Gamut) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.FormatterPattern:
						_formatterPattern = (FormatterPattern) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
						break;
					case ProjectorCommand.Indentify:	_identify = e.Response.GetBoolValue(); break;
					case ProjectorCommand.Freeze:		_freeze = e.Response.GetBoolValue(); break;
					case ProjectorCommand.InLetTemp:
						// The temperature arrives as text, and everything from the first '?'
						// onward is dropped before parsing, so "42?abc" gives 42. If int.Parse
						// rejects the text, the exception is swallowed and the previous
						// temperature stays.
						string inletTempStr = e.Response.GetStringValue();
						int inletIdx = inletTempStr.IndexOf('?');
						try
						{
							if (inletIdx >= 0)
								_inletTemp = int.Parse(inletTempStr.Substring(0, inletIdx));
							else
								_inletTemp = int.Parse(inletTempStr);
						}
						catch { }
						break;
					case ProjectorCommand.DMDTemp:
						// Same parsing as the inlet temperature: the text is cut at the first '?',
						// and a failed parse keeps the old DMD temperature.
						string dmdTempStr = e.Response.GetStringValue();
						int markPos = dmdTempStr.IndexOf('?');
						try
						{
							if (markPos >= 0)
								_dmdTemp = int.Parse(dmdTempStr.Substring(0, markPos));
							else
								_dmdTemp = int.Parse(dmdTempStr);
						}
						catch { }
						break;

					// Edge-blend widths and BLU levels are plain integers, one command per side or
					// region.
					case ProjectorCommand.EdgeBlendLeft:			_edgeBlendL = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendTop:				_edgeBlendT = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendRight:			_edgeBlendR = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBottom:			_edgeBlendB = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUBottom:		_edgeBlendBluB = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUBottomLeft:	_edgeBlendBluBL = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUBottomRight:	_edgeBlendBluBR = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUUnBlended:	_edgeBlendBluUnblended = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUMiddleLeft:	_edgeBlendBluML = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUMiddleRight:	_edgeBlendBluMR = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUTop:			_edgeBlendBluT = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUTopLeft:		_edgeBlendBluTL = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUTopRight:		_edgeBlendBluTR = e.Response.GetIntegerValue(); break;
					// Reduced-area points are updated one axis per reply, as with the four
					// corners.
					case ProjectorCommand.EdgeBlendBLUX1:			_edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUY1:			_edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUX2:			_edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUY2:			_edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUX3:			_edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUY3:			_edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUX4:			_edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUY4:			_edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBlending:		_edgeBlendBlending = (EdgeBlendBlending) e.Response.GetIntegerValue(); break;

					// Array layout values are read here; GetCategoryParameters adds their commands
					// to each edge-blend category.
					case ProjectorCommand.Segmentation:	 _segmentation = e.Response.GetBoolValue(); break;
					case ProjectorCommand.ArrayHeight:	 _arrayHeight = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.ArrayWidth:	 _arrayWidth = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.ArrayHSet:	 _arrayHSet = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.ArrayVSet:	 _arrayVSet = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.VGASamples:	 _vgaSamples = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.VGAPhase:		 _vgaPhase = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Overscan:		 _overScan = (Overscan) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.PipInput:		 _pipInput = (PipInput) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.PipMode:		 _pipMode = (PipMode) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.PipSize:		 _pipSize = (PipSize) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.PipPosition:	 _pipPosition = (PipPosition) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.PipHPosition:	 _pipHposition = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.PipVPosition:	 _pipVposition = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.SystemConfig:	 _systemConfig = (SystemConfig) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Detail:		 _detail = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.LumaSharpness: _ltiLevel = (LumaSharpness) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.ChromaSharpness: _ctiLevel = (ChromaSharpness) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.RecursiveNR:	 _trnrLevel = (RecursiveNR) e.Response.GetIntegerValue(); break;
					case ProjectorCommand.MosquitoNR:	 _mnrLevel = (MosquitoNR) e.Response.GetIntegerValue(); break;
					// Only the integer 1 counts as enabled. A reply of 0 or 2 both read as false.
					case ProjectorCommand.CCSEnabled:	 _ccsEnabled = e.Response.GetIntegerValue() == 1; break;
					case ProjectorCommand.Latency:		 _displayMode = (Latency) e.Response.GetIntegerValue();	break;
					case ProjectorCommand.SCurvePower:	 _scurvePower = e.Response.GetIntegerValue(); break;
					// Lamp status integers are cast straight to LampStage.
					case ProjectorCommand.Lamp1Status:		_lamp1Stage = (LampStage) e.Response.GetIntegerValue();  break;
					case ProjectorCommand.Lamp2Status:		_lamp2Stage = (LampStage) e.Response.GetIntegerValue();  break;
					case ProjectorCommand.Lamp3Status:		_lamp3Stage = (LampStage) e.Response.GetIntegerValue();  break;
					case ProjectorCommand.Lamp4Status:		_lamp4Stage = (LampStage) e.Response.GetIntegerValue();  break;
					case ProjectorCommand.SizePosEnable:	_sizeposEnable = e.Response.GetBoolValue(); break;
					case ProjectorCommand.SizePosScope:		_sizePosScope = (SizePosScope) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope)); break;
					case ProjectorCommand.SizePosAspectLock:_sizePosAspectLock = e.Response.GetBoolValue(); break;
					case ProjectorCommand.HSize:			_horzSize = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.VSize:			_vertSize = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlankingEnable:	_enableBlanking = e.Response.GetBoolValue(); break;
					case ProjectorCommand.BlankingTop:		_blankingT = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlankingBottom:	_blankingB = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlankingLeft:		_blankingL = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlankingRight:	_blankingR = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.IRAddress:		_irAddress = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.CompensationMode:	_compensationMode = (CompensationMode) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode)); break;
					case ProjectorCommand.Compensation:		_compensation = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Conditioning:		_conditioning = e.Response.GetBoolValue(); break;
					// Vertical mode is another text-valued setting resolved through its value
					// list.
					case ProjectorCommand.VerticalMode:		
						_verticalMode = (VerticalMode) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
						break;
					case ProjectorCommand.ControlIP:		_controlIP = e.Response.GetStringValue(); break;
					case ProjectorCommand.ControlSubnet:	_controlSubnet = e.Response.GetStringValue(); break;
					case ProjectorCommand.ControlDHCP:		_controlDHCP = e.Response.GetBoolValue(); break;
					case ProjectorCommand.LanIP:			_lanIP = e.Response.GetStringValue(); break;
					case ProjectorCommand.LanSubnet:		_lanSubnet = e.Response.GetStringValue(); break;
					case ProjectorCommand.LanDHCP:		_lanDHCP = e.Response.GetBoolValue(); break;

					// Warp replies refresh the fields behind the explicit warp interface
					// properties.
					case ProjectorCommand.WarpFreeze:		_warpFreeze = e.Response.GetBoolValue(); break;
					case ProjectorCommand.WarpOverlay:		_warpOverlay = e.Response.GetBoolValue(); break;
					case ProjectorCommand.WarpInput:		
						_warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
						break;
				}
			}
			
			// The local fields are updated before the base handler runs. The base call is made for
			// every reply, including errors.
			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// Resets to default settings.
		/// </summary>
		public void ResetDefaults()
		{
			// Restores this object's local copy to its defaults; nothing reaches the device until
			// packets are written. Enum and numeric settings are overwritten. Several fields are
			// left as they are: identify, freeze, the blanking enable and edges, IR address,
			// compensation mode and value, conditioning, both DHCP flags, and the warp flags and
			// input.
			_3dFrameMultiplier = FrameMultiplier3D.X2;
			_formatterPattern = FormatterPattern.White;
			_blackLevelOffset = BlackLevelOffset.IRE;
			_digitalColorSpace = DigitalColorSpace.RGB;
			_digitalRange = DigitalRange.Full;
			_componentColorSpace = ComponentColorSpace.RGB;
			_componentMode= ComponentSyncType.ThreeWire;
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
			_gamma = Gamma.G10;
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
			// PIP positions reset to 50 rather than 0.
			_pipHposition = 50;
			_pipVposition = 50;
			_detail = 0;
			_scurvePower = 0;
			_warpSlot = WarpSlot.Off;

			_inletTemp = 0;
			_dmdTemp = 0;
			// Lamp power resets to 100, and every strike count resets to 0.
			_lampPower = 100;
			_lamp1Strikes = _lamp2Strikes = _lamp3Strikes = _lamp4Strikes = 0;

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
			// A 1 by 1 array with set positions 0 and 0 is the reset layout.
			_arrayWidth = 1;
			_arrayHeight = 1;
			_arrayHSet = 0;
			_arrayVSet = 0;

			_ccsEnabled = false;
			_dviBoostEq = false;
			_3dEnable = false;
			_redDMD = true;
			_greenDMD = true;
			_blueDMD = true;
			_segmentation = false;

			// All four lamp slots go back to Off, whatever the lamp count.
			_lamp1Stage = _lamp2Stage = _lamp3Stage = _lamp4Stage = LampStage.Off;
			_sizeposEnable = false;
			_sizePosScope = SizePosScope.Global;
			// Aspect lock defaults to on, and both size values to 100.
			_sizePosAspectLock = true;
			_horzSize = 100;
			_vertSize = 100;

			_verticalMode = VerticalMode.Vertical;
			
			// Strings are filled only when null, so a value already read from the device is kept
			// through a reset.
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

			// The tables are cleared in place, so existing references to them now see zeros
			// instead of being left behind.
			Array.Clear(_mcgdData, 0, _mcgdData.Length);
			Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
			Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
		}

		/// <summary>
		/// Gets the category parameters.
		/// </summary>
		/// <param name="category">The category.</param>
		/// <returns></returns>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			// Builds the command list for a category. Most categories come straight from
			// ProjectorParameters; the cases below adjust the list for this model.
			List<ProjectorCommand> commands = null;

			switch (category)
			{
				case CommandCategory.SystemConfig:
					commands = new List<ProjectorCommand>(new ProjectorCommand[]{ProjectorCommand.SystemConfig});
					break;
				case CommandCategory.Lamps:
					// The lamp list depends on Information.LampCount. With 0 or 1 lamps it lists
					// lamp 1 with Lamp2Mode, 2 lamps adds lamp 2, and 3 or more lists all four
					// lamps with Lamp4Mode. For example, a count of 3 falls to the last branch and
					// lists lamps 3 and 4 as well. The LampCount property reads
					// Information.Status.LampCount instead.
					if (Information.LampCount <= 1)
					{
						commands = new List<ProjectorCommand>(new ProjectorCommand[]{ProjectorCommand.Lamp2Mode, 
						ProjectorCommand.LampPower, 
						ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning, 
						ProjectorCommand.Lamp1Hours,
						ProjectorCommand.Lamp1Starts,
						ProjectorCommand.Lamp1Serial});
					}
					else if (Information.LampCount <= 2)
					{
						commands = new List<ProjectorCommand>(new ProjectorCommand[]{ProjectorCommand.Lamp2Mode, 
						ProjectorCommand.LampPower, 
						ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning, 
						ProjectorCommand.Lamp1Hours,ProjectorCommand.Lamp2Hours,
						ProjectorCommand.Lamp1Starts,ProjectorCommand.Lamp2Starts,
						ProjectorCommand.Lamp1Serial, ProjectorCommand.Lamp2Serial});
					}
					else
					{
						commands = new List<ProjectorCommand>(new ProjectorCommand[]{ProjectorCommand.Lamp4Mode, 
						ProjectorCommand.LampPower, 
						ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning, 
						ProjectorCommand.Lamp1Hours,ProjectorCommand.Lamp2Hours,ProjectorCommand.Lamp3Hours,ProjectorCommand.Lamp4Hours,
						ProjectorCommand.Lamp1Starts,ProjectorCommand.Lamp2Starts,ProjectorCommand.Lamp3Starts,ProjectorCommand.Lamp4Starts,
						ProjectorCommand.Lamp1Serial, ProjectorCommand.Lamp2Serial, ProjectorCommand.Lamp3Serial, ProjectorCommand.Lamp4Serial});
					}
					break;

				case CommandCategory.Input:
					// Is3DProjector always returns true in this class, so this branch always takes
					// the Input3D list.
					if (!Is3DProjector)
					{
						commands = new List<ProjectorCommand>(new ProjectorCommand[]{ProjectorCommand.Input2D, ProjectorCommand.TestPattern});
					}
					else
					{
						commands = new List<ProjectorCommand>(new ProjectorCommand[]{ProjectorCommand.Input3D, ProjectorCommand.TestPattern});
					}
					break;

				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
					// The four array commands are appended to the list ProjectorParameters
					// returns. ArrayVSet is added before ArrayHSet.
					commands = ProjectorParameters.GetParameters(category);
					commands.Add(ProjectorCommand.ArrayWidth);
					commands.Add(ProjectorCommand.ArrayHeight);
					commands.Add(ProjectorCommand.ArrayVSet);
					commands.Add(ProjectorCommand.ArrayHSet);
					break;

				case CommandCategory.Information:
					commands = ProjectorParameters.GetParameters(category);
					// Serial commands for absent lamps are removed. With 3 lamps, 3 < 4 removes
					// Lamp4Serial while Lamp3Serial stays; with 1 lamp all three
					// go.
					if (Information.LampCount < 4)
					{
						commands.Remove(ProjectorCommand.Lamp4Serial);
					}
					if (Information.LampCount < 3)
					{
						commands.Remove(ProjectorCommand.Lamp3Serial);
					}

					if (Information.LampCount < 2)
					{
						commands.Remove(ProjectorCommand.Lamp2Serial);
					}
					break;

				default:
					commands = ProjectorParameters.GetParameters(category);
					break;
			}

			return commands;
		}

		/// <summary>
		/// Flag-based lookups pass straight through with no model-specific changes.
		/// </summary>
		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		/// Creates the read packets.
		/// </summary>
		/// <param name="parameters">The parameters.</param>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			// Builds one query packet per readable command, addressed with MAC and carrying no
			// value. Write-only commands are skipped, so the result can be shorter than the input.
			var list = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
				if (!info.WriteOnly)
					list.Add(new DataPacket(info.Command, MAC));
			}
			return list.ToArray();
		}

		/// <summary>
		/// Creates the write packets.
		/// </summary>
		/// <param name="parameters">The parameters.</param>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			// Builds one packet per writable command, carrying the value currently held in this
			// object. Read-only commands are skipped, and so is any command with no case below.
			var list = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
				if (!info.ReadOnly)
				{
					DataPacket packet = null;

					switch (parameters[i])
					{
						// Both input commands carry the same stored input number, so choosing
						// Input2D or Input3D changes only the command sent.
						case ProjectorCommand.Input2D:
						case ProjectorCommand.Input3D:
							packet = new DataPacket(info.Command, _input, this.MAC);
							break;
						// Some cases read through the public properties and others through the
						// fields directly. Both read the same storage, because those properties
						// are plain accessors.
						case ProjectorCommand.TestPattern:	packet = new DataPacket(info.Command, (int)TestPattern, this.MAC); break;
						case ProjectorCommand.Brightness:	packet = new DataPacket(info.Command, Brightness, this.MAC); break;
						case ProjectorCommand.Contrast:		packet = new DataPacket(info.Command, Contrast, this.MAC); break;
						case ProjectorCommand.Gamma:		packet = new DataPacket(info.Command, (int)Gamma, this.MAC); break;
						case ProjectorCommand.Hue:			packet = new DataPacket(info.Command, Hue, this.MAC); break;
						case ProjectorCommand.Saturation:	packet = new DataPacket(info.Command, Saturation, this.MAC); break;
						case ProjectorCommand.BlackLevelOffset: packet = new DataPacket(info.Command, (int)_blackLevelOffset, this.MAC); break;
						case ProjectorCommand.Sharpness:	packet = new DataPacket(info.Command, Sharpness, this.MAC); break;
						case ProjectorCommand.ColorTemp:	packet = new DataPacket(info.Command, (int)ColorTemp, this.MAC); break;
						case ProjectorCommand.RedLift:		packet = new DataPacket(info.Command, _redLift, this.MAC); break;
						case ProjectorCommand.GreenLift:	packet = new DataPacket(info.Command, _greenLift, this.MAC); break;
						case ProjectorCommand.BlueLift:		packet = new DataPacket(info.Command, _blueLift, this.MAC); break;
						case ProjectorCommand.RedGain:		packet = new DataPacket(info.Command, _redGain, this.MAC); break;
						case ProjectorCommand.GreenGain:	packet = new DataPacket(info.Command, _greenGain, this.MAC); break;
						case ProjectorCommand.BlueGain:		packet = new DataPacket(info.Command, _blueGain, this.MAC); break;
						case ProjectorCommand.AspectRatio:	packet = new DataPacket(info.Command, (int)AspectRatio, this.MAC); break;
						case ProjectorCommand.HPosition:	packet = new DataPacket(info.Command, HorzPosition, this.MAC); break;
						case ProjectorCommand.VPosition:	packet = new DataPacket(info.Command, VertPosition, this.MAC); break;
						case ProjectorCommand.GeometryEngine: packet = new DataPacket(info.Command, (int)_geometryEngine, this.MAC); break;
						case ProjectorCommand.HKeyStone:	packet = new DataPacket(info.Command, HorzKeystone, this.MAC); break;
						case ProjectorCommand.VKeyStone:	packet = new DataPacket(info.Command, VertKeystone, this.MAC); break;
						case ProjectorCommand.PinBarrel:	packet = new DataPacket(info.Command, PinBarrel, this.MAC); break;
						case ProjectorCommand.Corner4ULX:	packet = new DataPacket(info.Command, _4cornerUL.X, this.MAC); break;
						case ProjectorCommand.Corner4ULY:	packet = new DataPacket(info.Command, _4cornerUL.Y, this.MAC); break;
						case ProjectorCommand.Corner4URX:	packet = new DataPacket(info.Command, _4cornerUR.X, this.MAC); break;
						case ProjectorCommand.Corner4URY:	packet = new DataPacket(info.Command, _4cornerUR.Y, this.MAC); break;
						case ProjectorCommand.Corner4LLX:	packet = new DataPacket(info.Command, _4cornerLL.X, this.MAC); break;
						case ProjectorCommand.Corner4LLY:	packet = new DataPacket(info.Command, _4cornerLL.Y, this.MAC); break;
						case ProjectorCommand.Corner4LRX:	packet = new DataPacket(info.Command, _4cornerLR.X, this.MAC); break;
						case ProjectorCommand.Corner4LRY:	packet = new DataPacket(info.Command, _4cornerLR.Y, this.MAC); break;
						case ProjectorCommand.Rotation:		packet = new DataPacket(info.Command, Rotation, this.MAC); break;
						case ProjectorCommand.WarpSlot:		packet = new DataPacket(info.Command, (int) _warpSlot, this.MAC); break;
						// Bool settings use the bool overload of DataPacket; the CCS flag below is
						// sent as an integer instead.
						case ProjectorCommand.Enable3D:		packet = new DataPacket(info.Command, _3dEnable, this.MAC); break;
						case ProjectorCommand.FrameMultiplier3D: packet = new DataPacket(info.Command, (int) _3dFrameMultiplier, this.MAC); break;
						case ProjectorCommand.Format3D:
							// Text-valued enums send the list entry at the enum's integer index,
							// so enum value 2 sends the third text. An index outside the list
							// throws IndexOutOfRangeException.
							string[] f3dv = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
							packet = new DataPacket(info.Command, f3dv[(int)_3dFormat], this.MAC);
							break;
						case ProjectorCommand.DarkTime3D: packet = new DataPacket(info.Command, (int)_3dDarkTime, this.MAC); break;
						case ProjectorCommand.SynchOffset3D: packet = new DataPacket(info.Command, _3dSynchOffset, this.MAC); break;
						case ProjectorCommand.SynchPolarity3D:
							string[] polarity3dv = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
							packet = new DataPacket(info.Command, polarity3dv[(int)_3dSynchPolarity], this.MAC);
							break;
						case ProjectorCommand.Dominance3D:
							string[] dominance3dv = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
							packet = new DataPacket(info.Command, dominance3dv[(int)_3dDominance], this.MAC);
							break;
						// Both lamp-mode commands send the same stored mode. Only one of them is
						// in the lamp category for a given lamp count.
						case ProjectorCommand.Lamp2Mode:
						case ProjectorCommand.Lamp4Mode:
							packet = new DataPacket(info.Command, _lampMode, this.MAC);
							break;
						case ProjectorCommand.LampPower:	packet = new DataPacket(info.Command, _lampPower, this.MAC); break;
						case ProjectorCommand.Orientation:	packet = new DataPacket(info.Command, (int)_orientation, this.MAC); break;
						case ProjectorCommand.DviBoostEq:	packet = new DataPacket(info.Command, _dviBoostEq, this.MAC); break;
						case ProjectorCommand.DigitalColorSpace:	packet = new DataPacket(info.Command, (int)_digitalColorSpace, this.MAC); break;
						case ProjectorCommand.DigitalRange:	packet = new DataPacket(info.Command, (int)_digitalRange, this.MAC); break;
						case ProjectorCommand.DviPort:
							packet = new DataPacket(info.Command, (int)_dviPort, this.MAC);
							break;
						case ProjectorCommand.ComponentColorSpace:	packet = new DataPacket(info.Command, (int)_componentColorSpace, this.MAC); break;
						case ProjectorCommand.ComponentSyncType: packet = new DataPacket(info.Command, (int)_componentMode, this.MAC); break;
						case ProjectorCommand.Stream3GSDI:	packet = new DataPacket(info.Command, (int)_3gsdiStream, this.MAC); break;
						case ProjectorCommand.Shutter:		packet = new DataPacket(info.Command, Shutter, this.MAC);	break;
						case ProjectorCommand.Power:		packet = new DataPacket(info.Command, Power, this.MAC); break;
						case ProjectorCommand.RedDmd:		packet = new DataPacket(info.Command, _redDMD, this.MAC);	break;
						case ProjectorCommand.GreenDmd:		packet = new DataPacket(info.Command, _greenDMD, this.MAC);	break;
						case ProjectorCommand.BlueDmd:		packet = new DataPacket(info.Command, _blueDMD, this.MAC);	break;
						case ProjectorCommand.MCGDData:		
							// Formats the eight MCGD values as comma-separated numbers with three
							// decimals, so 0.31274 is written as 0.313.
							string mcgdCmd = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
								_mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3],
								_mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
							packet = new DataPacket(info.Command, mcgdCmd, this.MAC);
							break;
						case ProjectorCommand.TCGD1Data:
							// Formats entries 0 to 7 of the 14-entry table with three decimals.
							// Entries 6 and 7 hold the values the reply handler moved there from
							// 12 and 13.
							string tcgd1Cmd = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
								_tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3],
								_tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
							packet = new DataPacket(info.Command, tcgd1Cmd, this.MAC);
							break;
						case ProjectorCommand.TCGD2Data:
							// Same eight-entry, three-decimal format as the first TCGD table.
							string tcgd2Cmd = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
								_tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3],
								_tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
							packet = new DataPacket(info.Command, tcgd2Cmd, this.MAC);
							break;
						case ProjectorCommand.Gamut:		packet = new DataPacket(info.Command, (int)_gamutTable, this.MAC); break;
						case ProjectorCommand.FormatterPattern:
							string[] fpv = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
							packet = new DataPacket(info.Command, fpv[(int)_formatterPattern], this.MAC);
							break;
						case ProjectorCommand.Freeze:		packet = new DataPacket(info.Command, _freeze, this.MAC);	break;
						case ProjectorCommand.EdgeBlendLeft: packet = new DataPacket(info.Command, _edgeBlendL, this.MAC);	break;
						case ProjectorCommand.EdgeBlendTop: packet = new DataPacket(info.Command, _edgeBlendT, this.MAC);	break;
						case ProjectorCommand.EdgeBlendRight: packet = new DataPacket(info.Command, _edgeBlendR, this.MAC);	break;
						case ProjectorCommand.EdgeBlendBottom: packet = new DataPacket(info.Command, _edgeBlendB, this.MAC); break;
						case ProjectorCommand.EdgeBlendBLUTop: packet = new DataPacket(info.Command, _edgeBlendBluT, this.MAC);	break;
						case ProjectorCommand.EdgeBlendBLUTopLeft: packet = new DataPacket(info.Command, _edgeBlendBluTL, this.MAC);	break;
						case ProjectorCommand.EdgeBlendBLUTopRight: packet = new DataPacket(info.Command, _edgeBlendBluTR, this.MAC);	break;
						case ProjectorCommand.EdgeBlendBLUUnBlended: packet = new DataPacket(info.Command, _edgeBlendBluUnblended, this.MAC); break;
						case ProjectorCommand.EdgeBlendBLUMiddleLeft: packet = new DataPacket(info.Command, _edgeBlendBluML, this.MAC); break;
						case ProjectorCommand.EdgeBlendBLUMiddleRight: packet = new DataPacket(info.Command, _edgeBlendBluMR, this.MAC); break;
						case ProjectorCommand.EdgeBlendBLUBottom: packet = new DataPacket(info.Command, _edgeBlendBluB, this.MAC); break;
						case ProjectorCommand.EdgeBlendBLUBottomLeft: packet = new DataPacket(info.Command, _edgeBlendBluBL, this.MAC); break;
						case ProjectorCommand.EdgeBlendBLUBottomRight: packet = new DataPacket(info.Command, _edgeBlendBluBR, this.MAC); break;
						case ProjectorCommand.EdgeBlendBLUX1: packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.X, this.MAC); break;
						case ProjectorCommand.EdgeBlendBLUY1: packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.Y, this.MAC); break;
						case ProjectorCommand.EdgeBlendBLUX2: packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.X, this.MAC); break;
						case ProjectorCommand.EdgeBlendBLUY2: packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.Y, this.MAC); break;
						case ProjectorCommand.EdgeBlendBLUX3: packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.X, this.MAC); break;
						case ProjectorCommand.EdgeBlendBLUY3: packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.Y, this.MAC); break;
						case ProjectorCommand.EdgeBlendBLUX4: packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.X, this.MAC); break;
						case ProjectorCommand.EdgeBlendBLUY4: packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.Y, this.MAC); break;
						case ProjectorCommand.EdgeBlendBlending: packet = new DataPacket(info.Command, (int) _edgeBlendBlending, this.MAC); break;
						case ProjectorCommand.Segmentation:	packet = new DataPacket(info.Command, _segmentation, this.MAC); break;
						case ProjectorCommand.ArrayWidth:	packet = new DataPacket(info.Command, _arrayWidth, this.MAC); break;
						case ProjectorCommand.ArrayHeight:	packet = new DataPacket(info.Command, _arrayHeight, this.MAC); break;
						case ProjectorCommand.ArrayHSet:	packet = new DataPacket(info.Command, _arrayHSet, this.MAC); break;
						case ProjectorCommand.ArrayVSet:	packet = new DataPacket(info.Command, _arrayVSet, this.MAC); break;
						case ProjectorCommand.VGASamples:	packet = new DataPacket(info.Command, _vgaSamples, this.MAC); break;
						case ProjectorCommand.VGAPhase:		packet = new DataPacket(info.Command, _vgaPhase, this.MAC); break;
						case ProjectorCommand.Overscan:		packet = new DataPacket(info.Command, (int) _overScan, this.MAC); break;
						case ProjectorCommand.PipInput:		packet = new DataPacket(info.Command, (int) _pipInput, this.MAC); break;
						case ProjectorCommand.PipMode:		packet = new DataPacket(info.Command, (int) _pipMode, this.MAC); break;
						case ProjectorCommand.PipSize:		packet = new DataPacket(info.Command, (int) _pipSize, this.MAC); break;
						case ProjectorCommand.PipPosition:	packet = new DataPacket(info.Command, (int) _pipPosition, this.MAC); break;
						case ProjectorCommand.PipHPosition:	packet = new DataPacket(info.Command, _pipHposition, this.MAC); break;
						case ProjectorCommand.PipVPosition:	packet = new DataPacket(info.Command, _pipVposition, this.MAC); break;
						case ProjectorCommand.SystemConfig:	packet = new DataPacket(info.Command, (int) _systemConfig, this.MAC); break;
						case ProjectorCommand.Detail:		packet = new DataPacket(info.Command, _detail, this.MAC); break;
						case ProjectorCommand.LumaSharpness: packet = new DataPacket(info.Command, (int) _ltiLevel, this.MAC); break;
						case ProjectorCommand.ChromaSharpness: packet = new DataPacket(info.Command, (int) _ctiLevel, this.MAC); break;
						case ProjectorCommand.RecursiveNR:	packet = new DataPacket(info.Command, (int) _trnrLevel, this.MAC); break;
						case ProjectorCommand.MosquitoNR:	packet = new DataPacket(info.Command, (int) _mnrLevel, this.MAC); break;
						// The CCS flag goes out as 1 or 0, matching the integer check on read.
						case ProjectorCommand.CCSEnabled:	packet = new DataPacket(info.Command, _ccsEnabled ? 1 : 0, this.MAC); break;
						case ProjectorCommand.Latency:		packet = new DataPacket(info.Command, (int)_displayMode, this.MAC); break;
						case ProjectorCommand.SCurvePower:	packet = new DataPacket(info.Command, _scurvePower, this.MAC); break;

						case ProjectorCommand.SizePosEnable: packet = new DataPacket(info.Command, _sizeposEnable, this.MAC);  break;
						// Size/position scope is written as text from its value list, and its
						// reply is resolved through the same list.
						case ProjectorCommand.SizePosScope:
							string[] sps = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
							packet = new DataPacket(info.Command, sps[(int)_sizePosScope], this.MAC);
							break;
						
						case ProjectorCommand.SizePosAspectLock: packet = new DataPacket(info.Command, _sizePosAspectLock, this.MAC);	break;
						case ProjectorCommand.HSize:packet = new DataPacket(info.Command, _horzSize, this.MAC);		break;
						case ProjectorCommand.VSize:packet = new DataPacket(info.Command, _vertSize, this.MAC);		break;
						case ProjectorCommand.BlankingEnable:packet = new DataPacket(info.Command, _enableBlanking, this.MAC);break;
						case ProjectorCommand.BlankingTop:packet = new DataPacket(info.Command, _blankingT, this.MAC);	break;
						case ProjectorCommand.BlankingBottom:packet = new DataPacket(info.Command, _blankingB, this.MAC);	break;
						case ProjectorCommand.BlankingLeft: packet = new DataPacket(info.Command, _blankingL, this.MAC); break;
						case ProjectorCommand.BlankingRight: packet = new DataPacket(info.Command, _blankingR, this.MAC); break;
						case ProjectorCommand.IRAddress: packet = new DataPacket(info.Command, _irAddress, this.MAC); break;
						// Compensation mode is written as text from its value list, and its
						// reply is resolved through the same list.
						case ProjectorCommand.CompensationMode: 
							string[] cm = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
							packet = new DataPacket(info.Command, cm[(int)_compensationMode], this.MAC); break;
						case ProjectorCommand.Compensation: packet = new DataPacket(info.Command, _compensation, this.MAC); break;
						case ProjectorCommand.Conditioning: packet = new DataPacket(info.Command, _conditioning, this.MAC); break;
						case ProjectorCommand.VerticalMode:
							string[] vm = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
							packet = new DataPacket(info.Command, vm[(int)_verticalMode], this.MAC);
							break;

						case ProjectorCommand.ControlIP:		packet = new DataPacket(info.Command, _controlIP, this.MAC); break;
						case ProjectorCommand.ControlSubnet:	packet = new DataPacket(info.Command, _controlSubnet, this.MAC); break;
						case ProjectorCommand.ControlDHCP:		packet = new DataPacket(info.Command, _controlDHCP, this.MAC); break;
						case ProjectorCommand.LanIP:			packet = new DataPacket(info.Command, _lanIP, this.MAC); break;
						case ProjectorCommand.LanSubnet:		packet = new DataPacket(info.Command, _lanSubnet, this.MAC); break;
						case ProjectorCommand.LanDHCP:			packet = new DataPacket(info.Command, _lanDHCP, this.MAC); break;
						case ProjectorCommand.WarpInput:
							string[] warpInputValues = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
							packet = new DataPacket(info.Command, warpInputValues[(int)_warpInput], this.MAC);
							break;
						case ProjectorCommand.WarpFreeze:	packet = new DataPacket(info.Command, _warpFreeze, this.MAC); break;
						case ProjectorCommand.WarpOverlay:	packet = new DataPacket(info.Command, _warpOverlay, this.MAC); break;
					}

					// A command with no case leaves packet null and produces nothing, so the array
					// holds only the commands this switch handles.
					if (packet != null)
						list.Add(packet);
				}
			}
			return list.ToArray();
		}

		/// <summary>
		/// Saves the settings to a file on disk.
		/// </summary>
		/// <param name="fileName">Name of the file.</param>
		public override void SaveSettings(string fileName)
		{
			// Writing is delegated to a backup file object bound to the given path, which receives
			// this projector.
			ProjectorBackupFile pj = new ProjectorBackupFile(fileName);
			pj.SaveSettings(this);
		}

		/// <summary>
		/// Restores the settings from a file on disk.
		/// </summary>
		/// <param name="fileName">Name of the file.</param>
		public override void RestoreSettings(string fileName)
		{
			// Restoring is delegated the same way; the backup object is handed this projector to
			// apply the stored values.
			ProjectorBackupFile pj = new ProjectorBackupFile(fileName);
			pj.RestoreSettings(this);
		}

		/// <summary>
		/// Gets the status settings.
		/// </summary>
		/// <param name="status">The status.</param>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			// Only power and shutter are taken from a status poll; every other setting comes from
			// command replies.
			Power = status.Power;
			Shutter = status.Shutter;
		}

		#endregion Protected Methods

		#region Public Properties

		public override bool Is3DProjector
		{
			// Always true, which makes GetCategoryParameters pick the Input3D command.
			get { return true; }
		}

		public override bool SupportsBlanking
		{
			// Blanking commands are handled in both the read and write paths of this class.
			get { return true; }
		}

		public override bool SupportsLampCompensation
		{
			// Reports false even though compensation commands are in the lamp category list.
			get { return false; }
		}

		/// <summary>
		/// Sets the identify.
		/// </summary>
		/// <value>The identify.</value>
		public bool Identify
		{
			// Write-only: it updates the local flag, which the Indentify reply also sets.
			set { _identify = value; }
		}

		/// <summary>
		/// Gets or sets the freeze.
		/// </summary>
		/// <value>The freeze.</value>
		public bool Freeze
		{
			// Local freeze flag, sent as a bool under Freeze.
			get { return _freeze; }
			set { _freeze = value; }
		}

		/// <summary>
		/// Gets or sets the lamp mode.
		/// </summary>
		/// <value>The lamp mode.</value>
		public int LampMode
		{
			// Raw lamp-mode integer, sent unchanged under Lamp2Mode or Lamp4Mode.
			get { return _lampMode; }
			set { _lampMode = value; }
		}

		public override int LampCount
		{
			// Reads the lamp count from Information.Status, whereas GetCategoryParameters reads
			// Information.LampCount.
			get { return Information.Status.LampCount; }
		}

		/// <summary>
		/// Gets the lamp1 serial no.
		/// </summary>
		/// <value>The lamp1 serial no.</value>
		public string Lamp1SerialNo
		{
			// Empty until the Lamp1Serial reply arrives. It is never null after construction.
			get { return _lamp1SerialNo; }
		}

		public string Lamp2SerialNo
		{
			get { return _lamp2SerialNo; }
		}

		/// <summary>
		/// Gets the lamp3 serial no.
		/// </summary>
		/// <value>The lamp3 serial no.</value>
		public string Lamp3SerialNo
		{
			get { return _lamp3SerialNo; }
		}

		/// <summary>
		/// Gets the lamp4 serial no.
		/// </summary>
		/// <value>The lamp4 serial no.</value>
		public string Lamp4SerialNo
		{
			get { return _lamp4SerialNo; }
		}

		/// <summary>
		/// Gets the lamp1 status.
		/// </summary>
		/// <value>The lamp1 status.</value>
		public LampStage Lamp1Stage
		{
			// Stage values come from the LampNStatus replies and return to Off on reset.
			get { return _lamp1Stage; }
		}

		/// <summary>
		/// Gets the lamp2 status.
		/// </summary>
		/// <value>The lamp2 status.</value>
		public LampStage Lamp2Stage
		{
			get { return _lamp2Stage; }
		}

		/// <summary>
		/// Gets the lamp3 status.
		/// </summary>
		/// <value>The lamp3 status.</value>
		public LampStage Lamp3Stage
		{
			get { return _lamp3Stage; }
		}

		/// <summary>
		/// Gets the lamp4 status.
		/// </summary>
		/// <value>The lamp4 status.</value>
		public LampStage Lamp4Stage
		{
			get { return _lamp4Stage; }
		}

		/// <summary>
		/// Gets or sets the lamp power.
		/// </summary>
		/// <value>The lamp power.</value>
		public int LampPower
		{
			// Local lamp power, defaulting to 100 and sent under LampPower.
			get { return _lampPower; }
			set { _lampPower = value; }
		}

		/// <summary>
		/// Gets the lamp1 hours.
		/// </summary>
		/// <value>The lamp1 hours.</value>
		public string Lamp1Hours
		{
			// Hours text exactly as the device returned it, or empty if it has not been read.
			get { return _lamp1Hours; }
		}

		/// <summary>
		/// Gets the lamp2 hours.
		/// </summary>
		/// <value>The lamp2 hours.</value>
		public string Lamp2Hours
		{
			get { return _lamp2Hours; }
		}

		/// <summary>
		/// Gets the lamp3 hours.
		/// </summary>
		/// <value>The lamp3 hours.</value>
		public string Lamp3Hours
		{
			get { return _lamp3Hours; }
		}

		/// <summary>
		/// Gets the lamp4 hours.
		/// </summary>
		/// <value>The lamp4 hours.</value>
		public string Lamp4Hours
		{
			get { return _lamp4Hours; }
		}

		public int Lamp1Starts
		{
			// Exposed as Starts but stored in the strike counter filled from the Lamp1Starts
			// reply.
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
		/// Gets or sets the frame multiplier3 D.
		/// </summary>
		/// <value>The frame multiplier3 D.</value>
		public FrameMultiplier3D FrameMultiplier3D
		{
			// The group frame-rate overload and the FrameMultiplier3D reply also write this field.
			get { return _3dFrameMultiplier; }
			set { _3dFrameMultiplier = value; }
		}

		/// <summary>
		/// Gets or sets the synch offset3 D.
		/// </summary>
		/// <value>The synch offset3 D.</value>
		public int SynchOffset3D
		{
			// Sync offset integer, sent under SynchOffset3D.
			get { return _3dSynchOffset; }
			set { _3dSynchOffset = value; }
		}

		/// <summary>
		/// Gets or sets the formatter pattern.
		/// </summary>
		/// <value>The formatter pattern.</value>
		public FormatterPattern FormatterPattern
		{
			// Its integer is used as an index into the formatter pattern value list when written.
			get { return _formatterPattern; }
			set { _formatterPattern = value; }
		}

		/// <summary>
		/// Gets or sets the black level offset.
		/// </summary>
		/// <value>The black level offset.</value>
		public BlackLevelOffset BlackLevelOffset
		{
			get { return _blackLevelOffset; }
			set { _blackLevelOffset = value; }
		}

		/// <summary>
		/// Gets or sets the digital color space.
		/// </summary>
		/// <value>The digital color space.</value>
		public DigitalColorSpace DigitalColorSpace
		{
			get { return _digitalColorSpace; }
			set { _digitalColorSpace = value; }
		}

		/// <summary>
		/// Gets or sets the digital range.
		/// </summary>
		/// <value>The digital range.</value>
		public DigitalRange DigitalRange
		{
			get { return _digitalRange; }
			set { _digitalRange = value; }
		}

		/// <summary>
		/// Gets or sets the color space of the component.
		/// </summary>
		/// <value>The color space of the component.</value>
		public ComponentColorSpace ComponentColorSpace
		{
			get { return _componentColorSpace; }
			set { _componentColorSpace = value; }
		}

		/// <summary>
		/// Gets or sets the component mode.
		/// </summary>
		/// <value>The component mode.</value>
		public ComponentSyncType ComponentSyncType
		{
			get { return _componentMode; }
			set { _componentMode = value; }
		}

		/// <summary>
		/// Gets or sets the synch polarity3 D.
		/// </summary>
		/// <value>The synch polarity3 D.</value>
		public SynchPolarity3D SynchPolarity3D
		{
			get { return _3dSynchPolarity; }
			set { _3dSynchPolarity = value; }
		}

		/// <summary>
		/// Gets or sets the dominance3 D.
		/// </summary>
		/// <value>The dominance3 D.</value>
		public Dominance3D Dominance3D
		{
			// Its integer is used as an index into the dominance value list when written; replies
			// resolve back through GetEnumValue.
			get { return _3dDominance; }
			set { _3dDominance = value; }
		}

		/// <summary>
		/// Gets or sets the format3 D.
		/// </summary>
		/// <value>The format3 D.</value>
		public Format3D Format3D
		{
			// Its integer is used as an index into the Format3D value list when written.
			get { return _3dFormat; }
			set { _3dFormat = value; }
		}

		/// <summary>
		/// Gets or sets the dark time3 D.
		/// </summary>
		/// <value>The dark time3 D.</value>
		public DarkTime3D DarkTime3D
		{
			get { return _3dDarkTime; }
			set { _3dDarkTime = value; }
		}

		/// <summary>
		/// Gets or sets the input.
		/// </summary>
		/// <value>The input.</value>
		public int Input	{ get { return _input; }	set { _input = value; }	}
		/// <summary>
		/// Gets or sets the test pattern.
		/// </summary>
		/// <value>The test pattern.</value>
		public TestPattern TestPattern { get { return _testPattern; } set { _testPattern = value; } }

		/// <summary>
		/// Gets or sets the color temp.
		/// </summary>
		/// <value>The color temp.</value>
		public ColorTemp ColorTemp { get { return _colorTemp; } set { _colorTemp = value; } }

		/// <summary>
		/// Gets or sets the aspect ratio.
		/// </summary>
		/// <value>The aspect ratio.</value>
		public AspectRatio AspectRatio { get { return _aspectRatio; } set { _aspectRatio = value; } }

		/// <summary>
		/// Gets or sets the orientation.
		/// </summary>
		/// <value>The orientation.</value>
		public Orientation Orientation { get { return _orientation; } set { _orientation = value; } }

		/// <summary>
		/// Gets or sets the DVI port.
		/// </summary>
		/// <value>The DVI port.</value>
		public DviPort DviPort
		{
			// DVI port is exchanged with the device as an integer.
			get { return _dviPort; }
			set { _dviPort = value; }
		}

		/// <summary>
		/// Gets or sets the stream3 GSDI.
		/// </summary>
		/// <value>The stream3 GSDI.</value>
		public Stream3GSDI Stream3GSDI { get { return _3gsdiStream; } set { _3gsdiStream = value; } }

		/// <summary>
		/// Gets or sets the gamut table.
		/// </summary>
		/// <value>The gamut table.</value>
		public Gamut GamutTable	{ get { return _gamutTable; } set { _gamutTable = value; } }

		/// <summary>
		/// Gets or sets the corner4 UL.
		/// </summary>
		/// <value>The corner4 UL.</value>
		public Point Corner4UL	{ get { return _4cornerUL; }	set { _4cornerUL = value; }	}
		/// <summary>
		/// Gets or sets the corner4 UR.
		/// </summary>
		/// <value>The corner4 UR.</value>
		public Point Corner4UR	{ get { return _4cornerUR; }	set { _4cornerUR = value; }	}
		/// <summary>
		/// Gets or sets the corner4 LL.
		/// </summary>
		/// <value>The corner4 LL.</value>
		public Point Corner4LL	{ get { return _4cornerLL; }	set { _4cornerLL = value; }	}
		/// <summary>
		/// Gets or sets the corner4 LR.
		/// </summary>
		/// <value>The corner4 LR.</value>
		public Point Corner4LR	{ get { return _4cornerLR; }	set { _4cornerLR = value; }	}
		/// <summary>
		/// Gets or sets the brightness.
		/// </summary>
		/// <value>The brightness.</value>
		public int Brightness	{ get { return _brightness; }	set { _brightness = value; }	}
		/// <summary>
		/// Gets or sets the contrast.
		/// </summary>
		/// <value>The contrast.</value>
		public int Contrast	{ get { return _contrast; }	set { _contrast = value; } }
		/// <summary>
		/// Gets or sets the gamma.
		/// </summary>
		/// <value>The gamma.</value>
		public Gamma Gamma	{ get { return _gamma; }	set { _gamma = value; } }

		/// <summary>
		/// Gets or sets the hue.
		/// </summary>
		/// <value>The hue.</value>
		public int Hue	{ get { return _hue; }	set { _hue = value; } }
		/// <summary>
		/// Gets or sets the saturation.
		/// </summary>
		/// <value>The saturation.</value>
		public int Saturation	{ get { return _saturation; }	set { _saturation = value; } }
		/// <summary>
		/// Gets or sets the sharpness.
		/// </summary>
		/// <value>The sharpness.</value>
		public int Sharpness	{ get { return _sharpness; }	set { _sharpness = value; } }
		/// <summary>
		/// Gets or sets the red lift.
		/// </summary>
		/// <value>The red lift.</value>
		public int RedLift	{ get { return _redLift; }	set { _redLift = value; } }
		/// <summary>
		/// Gets or sets the green lift.
		/// </summary>
		/// <value>The green lift.</value>
		public int GreenLift	{ get { return _greenLift; }	set { _greenLift = value; } }
		/// <summary>
		/// Gets or sets the blue lift.
		/// </summary>
		/// <value>The blue lift.</value>
		public int BlueLift	{ get { return _blueLift; }	set { _blueLift = value; } }
		/// <summary>
		/// Gets or sets the red gain.
		/// </summary>
		/// <value>The red gain.</value>
		public int RedGain	{ get { return _redGain; }	set { _redGain = value; } }
		/// <summary>
		/// Gets or sets the green gain.
		/// </summary>
		/// <value>The green gain.</value>
		public int GreenGain	{ get { return _greenGain; }	set { _greenGain = value; } }
		/// <summary>
		/// Gets or sets the blue gain.
		/// </summary>
		/// <value>The blue gain.</value>
		public int BlueGain	{ get { return _blueGain; }	set { _blueGain = value; } }

		/// <summary>
		/// Gets or sets the horz position.
		/// </summary>
		/// <value>The horz position.</value>
		public int HorzPosition	{ get { return _horzPosition; }	set { _horzPosition = value; } }
		/// <summary>
		/// Gets or sets the vert position.
		/// </summary>
		/// <value>The vert position.</value>
		public int VertPosition	{ get { return _vertPosition; }	set { _vertPosition = value; } }
		/// <summary>
		/// Gets or sets the horz keystone.
		/// </summary>
		/// <value>The horz keystone.</value>
		public int HorzKeystone	{ get { return _horzKeystone; }	set { _horzKeystone = value; } }
		/// <summary>
		/// Gets or sets the vert keystone.
		/// </summary>
		/// <value>The vert keystone.</value>
		public int VertKeystone	{ get { return _vertKeystone; }	set { _vertKeystone = value; } }
		
		/// <summary>
		/// Gets or sets the pin barrel.
		/// </summary>
		/// <value>The pin barrel.</value>
		public int PinBarrel { get { return _pinBarrel; } set { _pinBarrel = value; } }
		/// <summary>
		/// Gets or sets the rotation.
		/// </summary>
		/// <value>The rotation.</value>
		public int Rotation	{	get { return _rotation; }		set { _rotation = value; }	}
		/// <summary>
		/// Gets or sets the warp slot.
		/// </summary>
		/// <value>The warp slot.</value>
		public WarpSlot WarpSlot { get { return _warpSlot; } set { _warpSlot = value; } }
		/// <summary>
		/// Gets or sets a value indicating whether [DVI boost eq].
		/// </summary>
		/// <value><c>true</c> if [DVI boost eq]; otherwise, <c>false</c>.</value>
		public bool DviBoostEq { get { return _dviBoostEq; } set { _dviBoostEq = value; } }
		/// <summary>
		/// Gets or sets a value indicating whether [enable3 D].
		/// </summary>
		/// <value><c>true</c> if [enable3 D]; otherwise, <c>false</c>.</value>
		public bool Enable3D { get { return _3dEnable; } set { _3dEnable = value; } }
		/// <summary>
		/// Gets or sets a value indicating whether [red DMD].
		/// </summary>
		/// <value><c>true</c> if [red DMD]; otherwise, <c>false</c>.</value>
		public bool RedDMD { get { return _redDMD; } set { _redDMD = value; } }
		/// <summary>
		/// Gets or sets a value indicating whether [green DMD].
		/// </summary>
		/// <value><c>true</c> if [green DMD]; otherwise, <c>false</c>.</value>
		public bool GreenDMD { get { return _greenDMD; } set { _greenDMD = value; } }
		/// <summary>
		/// Gets or sets a value indicating whether [blue DMD].
		/// </summary>
		/// <value><c>true</c> if [blue DMD]; otherwise, <c>false</c>.</value>
		public bool BlueDMD { get { return _blueDMD; } set { _blueDMD = value; } }
		/// <summary>
		/// Gets the inlet temp.
		/// </summary>
		/// <value>The inlet temp.</value>
		public int	InletTemp	{ get { return _inletTemp; } }
		/// <summary>
		/// Gets the dmd temp.
		/// </summary>
		/// <value>The dmd temp.</value>
		public int	DmdTemp	{ get { return _dmdTemp; } }
		/// <summary>
		/// Gets the software version.
		/// </summary>
		/// <value>The software version.</value>
		public string	SoftwareVersion	{ get { return _swVersion; } }
		/// <summary>
		/// Gets the firmware version.
		/// </summary>
		/// <value>The firmware version.</value>
		public string	FirmwareVersion { get { return _fwVersion; } }
		/// <summary>
		/// Gets the firmware version3 D.
		/// </summary>
		/// <value>The firmware version3 D.</value>
		public string	FirmwareVersion3D { get { return _fwVersion3d; } }
		/// <summary>
		/// Gets the ROM version.
		/// </summary>
		/// <value>The ROM version.</value>
		public string	ROMVersion	{ get { return _romVersion; } }

		/// <summary>
		/// Gets the board ID.
		/// </summary>
		/// <value>The board ID.</value>
		public string	BoardID	{ get { return _boardID; } }
		/// <summary>
		/// Gets the board ID3 D.
		/// </summary>
		/// <value>The board ID3 D.</value>
		public string BoardID3D { get { return _boardID3d; } }
		/// <summary>
		/// Gets the lens version.
		/// </summary>
		/// <value>The lens version.</value>
		public string	LensVersion { get { return _lensVersion; } }
		/// <summary>
		/// Gets the sequence version.
		/// </summary>
		/// <value>The sequence version.</value>
		public string	SequenceVersion	{ get { return _seqVersion; } }
		/// <summary>
		/// Gets or sets the edge blend BLU reduced TLXY1.
		/// </summary>
		/// <value>The edge blend BLU reduced TLXY1.</value>
		public Point	EdgeBlendBluReducedTLXY1	{ get { return _edgeBlendBluReducedTLXY1; } set { _edgeBlendBluReducedTLXY1 = value; } }
		/// <summary>
		/// Gets or sets the edge blend BLU reduced TRXY2.
		/// </summary>
		/// <value>The edge blend BLU reduced TRXY2.</value>
		public Point	EdgeBlendBluReducedTRXY2	{ get { return _edgeBlendBluReducedTRXY2; } set { _edgeBlendBluReducedTRXY2 = value; } }
		/// <summary>
		/// Gets or sets the edge blend BLU reduced BLXY3.
		/// </summary>
		/// <value>The edge blend BLU reduced BLXY3.</value>
		public Point	EdgeBlendBluReducedBLXY3	{ get { return _edgeBlendBluReducedBLXY3; } set { _edgeBlendBluReducedBLXY3 = value; } }
		/// <summary>
		/// Gets or sets the edge blend BLU reduced BRXY4.
		/// </summary>
		/// <value>The edge blend BLU reduced BRXY4.</value>
		public Point	EdgeBlendBluReducedBRXY4	{ get { return _edgeBlendBluReducedBRXY4; } set { _edgeBlendBluReducedBRXY4 = value; } }
		// public Edge Blend properties
		/// <summary>
		/// Gets or sets the edge blend T.
		/// </summary>
		/// <value>The edge blend T.</value>
		public int		EdgeBlendT	{ get { return _edgeBlendT; } set { _edgeBlendT = value; } }
		/// <summary>
		/// Gets or sets the edge blend B.
		/// </summary>
		/// <value>The edge blend B.</value>
		public int		EdgeBlendB	{ get { return _edgeBlendB; } set { _edgeBlendB = value; } }
		/// <summary>
		/// Gets or sets the edge blend L.
		/// </summary>
		/// <value>The edge blend L.</value>
		public int		EdgeBlendL	{ get { return _edgeBlendL; } set { _edgeBlendL = value; } }
		/// <summary>
		/// Gets or sets the edge blend R.
		/// </summary>
		/// <value>The edge blend R.</value>
		public int		EdgeBlendR	{ get { return _edgeBlendR; } set { _edgeBlendR = value; } }
		/// <summary>
		/// Gets or sets the edge blend BLU T.
		/// </summary>
		/// <value>The edge blend BLU T.</value>
		public int		EdgeBlendBluT	{ get { return _edgeBlendBluT; } set { _edgeBlendBluT = value; } }
		/// <summary>
		/// Gets or sets the edge blend BLU TL.
		/// </summary>
		/// <value>The edge blend BLU TL.</value>
		public int		EdgeBlendBluTL	{ get { return _edgeBlendBluTL; } set { _edgeBlendBluTL = value; } }
		/// <summary>
		/// Gets or sets the edge blend BLU TR.
		/// </summary>
		/// <value>The edge blend BLU TR.</value>
		public int		EdgeBlendBluTR	{ get { return _edgeBlendBluTR; } set { _edgeBlendBluTR = value; } }
		/// <summary>
		/// Gets or sets the edge blend BLU B.
		/// </summary>
		/// <value>The edge blend BLU B.</value>
		public int		EdgeBlendBluB	{ get { return _edgeBlendBluB; } set { _edgeBlendBluB = value; } }
		/// <summary>
		/// Gets or sets the edge blend BLU BL.
		/// </summary>
		/// <value>The edge blend BLU BL.</value>
		public int		EdgeBlendBluBL	{ get { return _edgeBlendBluBL; } set { _edgeBlendBluBL = value; } }
		/// <summary>
		/// Gets or sets the edge blend BLU BR.
		/// </summary>
		/// <value>The edge blend BLU BR.</value>
		public int		EdgeBlendBluBR	{ get { return _edgeBlendBluBR; } set { _edgeBlendBluBR = value; } }

		/// <summary>
		/// Gets or sets the edge blend BLU unblended.
		/// </summary>
		/// <value>The edge blend BLU unblended.</value>
		public int		EdgeBlendBluUnblended	{ get { return _edgeBlendBluUnblended; } set { _edgeBlendBluUnblended = value; } }
		/// <summary>
		/// Gets or sets the edge blend BLU middle L.
		/// </summary>
		/// <value>The edge blend BLU middle L.</value>
		public int		EdgeBlendBluMiddleL	{ get { return _edgeBlendBluML; } set { _edgeBlendBluML = value; } }
		/// <summary>
		/// Gets or sets the edge blend BLU middle R.
		/// </summary>
		/// <value>The edge blend BLU middle R.</value>
		public int		EdgeBlendBluMiddleR { get { return _edgeBlendBluMR; } set { _edgeBlendBluMR = value; } }
		/// <summary>
		/// Gets or sets a value indicating whether [segmentation].
		/// </summary>
		/// <value><c>true</c> if [segmentation]; otherwise, <c>false</c>.</value>
		public bool		Segmentation		{ get { return _segmentation; } set { _segmentation = value; } }

		/// <summary>
		/// Array layout values. GetCategoryParameters adds their commands to every edge-blend
		/// category, and ResetDefaults sets them to 1, 1, 0 and 0.
		/// </summary>
		public int		ArrayHeight		{ get { return _arrayHeight; } set { _arrayHeight = value; } }
		public int		ArrayWidth		{ get { return _arrayWidth; } set { _arrayWidth = value; } }
		public int		ArrayHSet		{ get { return _arrayHSet; } set { _arrayHSet = value; } }
		public int		ArrayVSet		{ get { return _arrayVSet; } set { _arrayVSet = value; } }

		/// <summary>
		/// Gets or sets the display mode.
		/// </summary>
		/// <value>The display mode.</value>
		public Latency Latency { get { return _displayMode; } set { _displayMode = value; } }
		/// <summary>
		/// Gets or sets the edge blend blending.
		/// </summary>
		/// <value>The edge blend blending.</value>
		public EdgeBlendBlending EdgeBlendBlending { get { return _edgeBlendBlending; } set { _edgeBlendBlending = value; } }
		/// <summary>
		/// Gets or sets the over scan.
		/// </summary>
		/// <value>The over scan.</value>
		public Overscan OverScan { get { return _overScan; } set { _overScan = value; } }
		/// <summary>
		/// Gets or sets the pip input.
		/// </summary>
		/// <value>The pip input.</value>
		public PipInput PipInput { get { return _pipInput; } set { _pipInput = value; } }
		/// <summary>
		/// Gets or sets the pip mode.
		/// </summary>
		/// <value>The pip mode.</value>
		public PipMode PipMode { get { return _pipMode; } set { _pipMode = value; } }
		/// <summary>
		/// Gets or sets the pip size.
		/// </summary>
		/// <value>The pip size.</value>
		public PipSize PipSize { get { return _pipSize; } set { _pipSize = value; } }
		/// <summary>
		/// Gets or sets the pip position.
		/// </summary>
		/// <value>The pip position.</value>
		public PipPosition PipPosition { get { return _pipPosition; } set { _pipPosition = value; } }
		/// <summary>
		/// Gets or sets the pip hposition.
		/// </summary>
		/// <value>The pip hposition.</value>
		public int PipHposition { get { return _pipHposition; } set { _pipHposition = value; } }
		/// <summary>
		/// Gets or sets the pip vposition.
		/// </summary>
		/// <value>The pip vposition.</value>
		public int PipVposition { get { return _pipVposition; } set { _pipVposition = value; } }
		/// <summary>
		/// Gets or sets the system config.
		/// </summary>
		/// <value>The system config.</value>
		public SystemConfig SystemConfig { get { return _systemConfig; } set { _systemConfig = value; } }
		/// <summary>
		/// Gets or sets the LTI level.
		/// </summary>
		/// <value>The LTI level.</value>
		public LumaSharpness LtiLevel { get { return _ltiLevel; } set { _ltiLevel = value; } }
		
		/// <summary>
		/// Gets or sets the CTI level.
		/// </summary>
		/// <value>The CTI level.</value>
		public ChromaSharpness CtiLevel { get { return _ctiLevel; } set { _ctiLevel = value; } }
		/// <summary>
		/// Gets or sets the TRNR level.
		/// </summary>
		/// <value>The TRNR level.</value>
		public RecursiveNR TrnrLevel { get { return _trnrLevel; } set { _trnrLevel = value; } }

		/// <summary>
		/// Gets or sets the MNR level.
		/// </summary>
		/// <value>The MNR level.</value>
		public MosquitoNR MnrLevel { get { return _mnrLevel; } set { _mnrLevel = value; } }
		/// <summary>
		/// Gets or sets the VGA samples.
		/// </summary>
		/// <value>The VGA samples.</value>
		public int VGASamples { get { return _vgaSamples; } set { _vgaSamples = value; } }
		/// <summary>
		/// Gets or sets the VGA phase.
		/// </summary>
		/// <value>The VGA phase.</value>
		public int VGAPhase { get { return _vgaPhase; } set { _vgaPhase = value; } }
		/// <summary>
		/// Gets or sets the detail.
		/// </summary>
		/// <value>The detail.</value>
		public int Detail { get { return _detail; } set { _detail = value; } }
		/// <summary>
		/// Gets or sets the scurve power.
		/// </summary>
		/// <value>The scurve power.</value>
		public int ScurvePower { get { return _scurvePower; } set { _scurvePower = value; } }

		/// <summary>
		/// Gets or sets a value indicating whether [CCS enabled].
		/// </summary>
		/// <value><c>true</c> if [CCS enabled]; otherwise, <c>false</c>.</value>
		public bool CcsEnabled { get { return _ccsEnabled; } set { _ccsEnabled = value; } }

		/// <summary>
		/// Gets or sets a value indicating whether size and position is enabled.
		/// </summary>
		/// <value><c>true</c> if size and position is enabled; otherwise, <c>false</c>.</value>
		public bool SizePosistionEnable { get { return _sizeposEnable; } set { _sizeposEnable = value; } }
		/// <summary>
		/// Gets or sets the size position scope.
		/// </summary>
		/// <value>The size position scope.</value>
		public SizePosScope SizePositionScope { get { return _sizePosScope; } set { _sizePosScope = value; } }
		/// <summary>
		/// Gets or sets a value indicating whether [size position aspect lock].
		/// </summary>
		/// <value><c>true</c> if [size position aspect lock]; otherwise, <c>false</c>.</value>
		public bool SizePositionAspectLock { get { return _sizePosAspectLock; } set { _sizePosAspectLock = value; } }
		/// <summary>
		/// Gets or sets a value indicating whether [enable blanking].
		/// </summary>
		/// <value><c>true</c> if [enable blanking]; otherwise, <c>false</c>.</value>
		public bool EnableBlanking { get { return _enableBlanking; } set { _enableBlanking = value; } }
		/// <summary>
		/// Gets or sets the H size.
		/// </summary>
		/// <value>The H size.</value>
		public int HorzSize { get { return _horzSize; } set { _horzSize = value; } }
		/// <summary>
		/// Gets or sets the V size.
		/// </summary>
		/// <value>The V size.</value>
		public int VertSize { get { return _vertSize; } set { _vertSize = value; } }
		/// <summary>
		/// Gets or sets the blanking T.
		/// </summary>
		/// <value>The blanking T.</value>
		public int BlankingT { get { return _blankingT; } set { _blankingT = value; } }
		/// <summary>
		/// Gets or sets the blanking B.
		/// </summary>
		/// <value>The blanking B.</value>
		public int BlankingB { get { return _blankingB; } set { _blankingB = value; } }
		/// <summary>
		/// Gets or sets the blanking L.
		/// </summary>
		/// <value>The blanking L.</value>
		public int BlankingL { get { return _blankingL; } set { _blankingL = value; } }
		/// <summary>
		/// Gets or sets the blanking R.
		/// </summary>
		/// <value>The blanking R.</value>
		public int BlankingR { get { return _blankingR; } set { _blankingR = value; } }
		/// <summary>
		/// Gets or sets the ir address.
		/// </summary>
		/// <value>The ir address.</value>
		public int IrAddress { get { return _irAddress; } set { _irAddress = value; } }

		/// <summary>
		/// Gets or sets the compensation mode.
		/// </summary>
		/// <value>The compensation mode.</value>
		public CompensationMode CompensationMode { get { return _compensationMode; } set { _compensationMode = value; } }
		/// <summary>
		/// Gets or sets the compensation.
		/// </summary>
		/// <value>The compensation.</value>
		public int Compensation	{ get { return _compensation; } set { _compensation = value; } }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="Projector"/> is conditioning.
		/// </summary>
		/// <value><c>true</c> if conditioning; otherwise, <c>false</c>.</value>
		public bool			Conditioning { get { return _conditioning; } set { _conditioning = value; } }

		/// <summary>
		/// Gets or sets the vertical mode.
		/// </summary>
		/// <value>The vertical mode.</value>
		public VerticalMode VerticalMode { get { return _verticalMode; } set { _verticalMode = value; } }

		/// <summary>
		/// Gets or sets the control IP.
		/// </summary>
		/// <value>The control IP.</value>
		public string		ControlIP { get { return _controlIP;} set { _controlIP = value; } }
		/// <summary>
		/// Gets or sets the control subnet.
		/// </summary>
		/// <value>The control subnet.</value>
		public string		ControlSubnet { get { return _controlSubnet; } set { _controlSubnet = value; } }
		/// <summary>
		/// Gets or sets a value indicating whether [control DHCP].
		/// </summary>
		/// <value><c>true</c> if [control DHCP]; otherwise, <c>false</c>.</value>
		public bool			ControlDHCP { get { return _controlDHCP; } set { _controlDHCP = value; } }
		/// <summary>
		/// Gets or sets the lan IP.
		/// </summary>
		/// <value>The lan IP.</value>
		public override string		LanIP { get { return _lanIP;} set { _lanIP = value; } }
		/// <summary>
		/// Gets or sets the lan subnet.
		/// </summary>
		/// <value>The lan subnet.</value>
		public override string		LanSubnet { get { return _lanSubnet; } set { _lanSubnet = value; } }
		/// <summary>
		/// Gets or sets a value indicating whether [lan DHCP].
		/// </summary>
		/// <value><c>true</c> if [lan DHCP]; otherwise, <c>false</c>.</value>
		public override bool			LanDHCP { get { return _lanDHCP; } set { _lanDHCP = value; } }

		/// <summary>
		/// Gets the warp slot ID.
		/// </summary>
		/// <value>The warp slot ID.</value>
		public override int WarpSlotID { get { return 0; } }
		/// <summary>
		/// Gets the mask slot ID.
		/// </summary>
		/// <value>The mask slot ID.</value>
		public override int MaskSlotID { get { return 0; } }

		/// <summary>
		/// Always true for this model.
		/// </summary>
		public override bool CanSetIPByUDP { get { return true; } }
		/// <summary>
		/// Always false for this model.
		/// </summary>
		public override bool HasRouterInstalled { get { return false; } }

		#endregion Public Properties

	}
}
