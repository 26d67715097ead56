/*
 * Keeps a local copy of every setting and reading for one projector head model, and converts that
 * copy to and from command packets. Replies that arrive through OnCommandSent are parsed by
 * SetCommandValue into private fields. CreateWritePackets builds outgoing packets by asking
 * GetCommandValue to fill each one from those same fields, so for every command the two switches
 * must agree on value format. GetCategoryParameters picks the commands each category offers,
 * partly from the video software version and board id held here. The IGroupProjector members map
 * group-wide enums onto the same fields, and ResetDefaults restores fixed starting values while
 * keeping text already read from the device.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Insight4KHead
{
	/// <summary>
	/// Sealed model class that adds this head's cached state to the shared projector base and also
	/// acts as gamut data source and group member. Setters and properties here store values as
	/// given, with no range checks. The overrides below are the hooks through which the base class
	/// reads, writes and reports on the unit.
	/// </summary>
	public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector
	{
		/// <summary>
		/// Parameterless callbacks raised after SetCommandValue stores a new video board id or
		/// video software version. Handlers read the new value back through the matching property.
		/// </summary>
		public delegate void VideoBoardIdChangedEventHandler();

		public delegate void VideoSoftwareVersionChangedEventHandler();

		/// <summary>
		/// Cached settings, one per command. Each is written by SetCommandValue, by an
		/// IGroupProjector setter or by a public property, and read by GetCommandValue when a write
		/// packet or reply is built.
		/// </summary>
		private CompensationMode _compensationMode;
		private FrameMultiplier3D _3dFrameMultiplier;
		private FormatterPattern _formatterPattern;
		private BlackLevelOffset _blackLevelOffset;
		private DigitalColorSpace _digitalColorSpace;
		private DigitalRange _digitalRange;
		private ComponentColorSpace _componentColorSpace;
		private ComponentSyncType _componentMode;
		private SynchPolarity3D _3dSyncOutPolarity;
		private SynchPolarity3D _3dSyncInPolarity;
		private Latency _displayMode;
		private EdgeBlendBlending _edgeBlendBlending;
		private Dominance3D _3dDominance;
		private Format3D _3dFormat;
		private GeometryEngine _geometryEngine;
		private TestPattern _testPattern;
		private ColorTemp _colorTemp;
		private AspectRatio _aspectRatio;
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
		private SizePosScope _sizePosScope;
		private VerticalMode _verticalMode;
		private LampStage _lamp1Stage;
		private LampStage _lamp2Stage;
		private LampStage _lamp3Stage;
		private LampStage _lamp4Stage;
		/// <summary>
		/// Text readings from the device. ResetDefaults replaces only null ones with empty strings,
		/// so values already read survive a reset.
		/// </summary>
		private string _swVersion;
		private string _fwVersion;
		private string _fwVersion3d;
		private string _romVersion;
		private string _lensVersion;
		private string _boardID;
		private string _boardID3d;
		private string _seqVersion;
		private string _lamp1SerialNo;
		private string _lamp2SerialNo;
		private string _lamp3SerialNo;
		private string _lamp4SerialNo;
		private string _lamp1Hours;
		private string _lamp2Hours;
		private string _lamp3Hours;
		private string _lamp4Hours;
		private string _controlIP;
		private string _controlSubnet;
		private string _scalerCoords;
		private string _videoSoftwareVersion;
		private string _videoBoardId;
		private string _blankingCoords;
		/// <summary>
		/// Point is a value type, so SetCommandValue can assign .X and .Y on these fields directly,
		/// one command per coordinate. Through the public properties, a whole Point must be
		/// assigned instead.
		/// </summary>
		private Point _4cornerUL;
		private Point _4cornerUR;
		private Point _4cornerLL;
		private Point _4cornerLR;
		private Point _edgeBlendBluReducedTLXY1;
		private Point _edgeBlendBluReducedTRXY2;
		private Point _edgeBlendBluReducedBLXY3;
		private Point _edgeBlendBluReducedBRXY4;
		/// <summary>
		/// Holds the number carried in the group dark-time enum name, for example t650µs stores
		/// 650.
		/// </summary>
		private int _3dDarkTime;
		private int _gamma;
		private int _input;
		private int _lampMode;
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
		private int _vgaSamples;
		private int _vgaPhase;
		private int _pipHposition;
		private int _pipVposition;
		private int _detail;
		private int _scurvePower;
		private int _inletTemp;
		private int _dmdTemp;
		private int _lampPower;
		private int _lamp1Strikes;
		private int _lamp2Strikes;
		private int _lamp3Strikes;
		private int _lamp4Strikes;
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
		private int _arrayWidth;
		private int _arrayHeight;
		private int _arrayHSet;
		private int _arrayVSet;
		private int _todGlobal;
		private int _todRed;
		private int _todGreen;
		private int _todBlue;
		private int _todIR;
		private bool _ccsEnabled;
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
		private bool _scalerEnabled;
		private bool _3dSyncOutEnable;
		private bool _3dSyncInEnable;
		/// <summary>
		/// Allocated once in Init and afterwards only cleared or overwritten element by element, so
		/// the references handed out by McgdData, Tcgd1Data, Tcgd2Data and CSCMatrix stay live.
		/// _cscMatrix holds twelve values: GetCommandValue writes the first nine with four decimals
		/// and the last three as rounded integers.
		/// </summary>
		private float[] _mcgdData;
		private float[] _tcgd1Data;
		private float[] _tcgd2Data;
		private float[] _cscMatrix;
		private int _horzSize;
		private int _vertSize;
		private int _blankingT;
		private int _blankingB;
		private int _blankingL;
		private int _blankingR;
		private int _irAddress;
		private int _compensation;
		/// <summary>
		/// Table sizes. Init allocates the arrays with the same literal lengths: 12 for the matrix,
		/// 8 for MCGD and 14 for each TCGD table.
		/// </summary>
		private const int CSC_TABLE_SIZE = 12;
		private const int CSC_TABLE_SIZE_OLD = 12;
		private const int MCGD_TABLE_SIZE = 8;
		private const int TCGD_TABLE_SIZE = 14;
		private const int WARP_IP_PORTNO = 30000;

		/// <summary>
		/// Start as OK with code 0. The ErrorStatus and ErrorCode commands and the alarm simulation
		/// in ExeCommandOnly overwrite them.
		/// </summary>
		private ErrorStatus errorStatus = ErrorStatus.OK;
		private int errorCode = 0;
		/// <summary>
		/// Always reports one TCGD table.
		/// </summary>
		public int TcgdCount => 1;

		public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;

		public event VideoBoardIdChangedEventHandler VideoBoardIdChanged;

		public ErrorStatus ErrorStatus
		{
			get
			{
				return errorStatus;
			}
			set
			{
				errorStatus = value;
			}
		}

		public int ErrorCode
		{
			get
			{
				return errorCode;
			}
			set
			{
				errorCode = value;
			}
		}

		/// <summary>
		/// In this class, only InitVirtualProjector assigns ActiveSource.
		/// </summary>
		public string ActiveSource
		{
			get;
			private set;
		} = string.Empty;


		/// <summary>
		/// In this class, only InitVirtualProjector and the alarm cases in ExeCommandOnly assign
		/// Signal.
		/// </summary>
		public string Signal
		{
			get;
			private set;
		} = string.Empty;


		/// <summary>
		/// Starts at FrontTableTop, which GroupOrientation.DesktopFront also maps to. The
		/// Orientation command sends it as its integer value.
		/// </summary>
		public Orientation1 Orientation
		{
			get;
			set;
		} = Orientation1.FrontTableTop;


		public Projector()
		{
			Init();
		}

		/// <summary>
		/// Runs the base constructor with the supplied information first, then the same Init as the
		/// parameterless form.
		/// </summary>
		public Projector(ProjectorInformation information)
			: base(information)
		{
			Init();
		}

		/// <summary>
		/// InitModel runs first. The four table arrays are then allocated before ResetDefaults
		/// runs, because ResetDefaults clears them with Array.Clear, which throws
		/// ArgumentNullException on a null array.
		/// </summary>
		private void Init()
		{
			InitModel(ModelType.Insight4KHead);
			_mcgdData = new float[8];
			_tcgd1Data = new float[14];
			_tcgd2Data = new float[14];
			_cscMatrix = new float[12];
			ResetDefaults();
		}

		/// <summary>
		/// Seeds a simulated unit with an input name, a 4K signal text and a warning status. These
		/// are the same signal and status that the AlarmOn simulation in ExeCommandOnly sets.
		/// </summary>
		public override void InitVirtualProjector()
		{
			ActiveSource = "HDMI 1";
			Signal = "3840x2160@60Hz";
			ErrorStatus = ErrorStatus.Warning;
		}

		/// <summary>
		/// The group 3D switch writes the cached flag only; nothing is sent to the device from
		/// here.
		/// </summary>
		void IGroupProjector.SetGroup3DEnable(bool enabled)
		{
			_3dEnable = enabled;
		}

		/// <summary>
		/// Maps a group pattern onto this model's TestPattern, with ColourBar selecting SMPTE. Any
		/// value outside the seven handled cases leaves _testPattern unchanged.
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
		/// Returns a fixed code for the pattern passed in, not for the cached _testPattern, and -1
		/// for anything unmapped. Example: GroupTestPattern.White gives 7 whatever pattern is
		/// currently cached.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
		{
			return parameter switch
			{
				GroupTestPattern.Black => 8,
				GroupTestPattern.White => 7,
				GroupTestPattern.GreyHorizontal => 1,
				GroupTestPattern.GreyVertical => 0,
				GroupTestPattern.ColourBar => 5,
				GroupTestPattern.AlignmentGrid => 3,
				GroupTestPattern.CheckerBoard => 6,
				_ => -1,
			};
		}

		/// <summary>
		/// Stores this model's input index: HDMI1 0, HDMI2 1, DisplayPort1 2, DisplayPort2 3.
		/// GetCommandValue sends this same _input value for Input, Input2D and Input3D. Unhandled
		/// inputs leave _input unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.DisplayPort1:
					_input = 2;
					break;
				case GroupInput.DisplayPort2:
					_input = 3;
					break;
				case GroupInput.HDMI1:
					_input = 0;
					break;
				case GroupInput.HDMI2:
					_input = 1;
					break;
			}
		}

		/// <summary>
		/// Returns the same index the setter above would store, or -1 for an input this model has
		/// no mapping for.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupInput parameter)
		{
			return parameter switch
			{
				GroupInput.DisplayPort1 => 2,
				GroupInput.DisplayPort2 => 3,
				GroupInput.HDMI1 => 0,
				GroupInput.HDMI2 => 1,
				_ => -1,
			};
		}

		/// <summary>
		/// Writes through the Orientation property rather than a field. Unhandled values keep the
		/// current orientation.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.CeilingFront:
					Orientation = Orientation1.FrontCeiling;
					break;
				case GroupOrientation.CeilingRear:
					Orientation = Orientation1.RearCeiling;
					break;
				case GroupOrientation.DesktopFront:
					Orientation = Orientation1.FrontTableTop;
					break;
				case GroupOrientation.DesktopRear:
					Orientation = Orientation1.RearTableTop;
					break;
			}
		}

		/// <summary>
		/// Table-top positions get even codes and ceiling positions odd ones, with front before
		/// rear. For example, DesktopFront gives 0 and CeilingRear gives 3.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
		{
			return parameter switch
			{
				GroupOrientation.CeilingFront => 1,
				GroupOrientation.CeilingRear => 3,
				GroupOrientation.DesktopFront => 0,
				GroupOrientation.DesktopRear => 2,
				_ => -1,
			};
		}

		/// <summary>
		/// Stores the number spelled in the enum name, so G22 stores 22 and G10 stores 10, which is
		/// also the ResetDefaults value.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10:
					_gamma = 10;
					break;
				case GroupGamma.G18:
					_gamma = 18;
					break;
				case GroupGamma.G20:
					_gamma = 20;
					break;
				case GroupGamma.G22:
					_gamma = 22;
					break;
				case GroupGamma.G24:
					_gamma = 24;
					break;
				case GroupGamma.G26:
					_gamma = 26;
					break;
				case GroupGamma.G28:
					_gamma = 28;
					break;
			}
		}

		/// <summary>
		/// The codes equal the values the setter above stores; -1 for anything else.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamma parameter)
		{
			return parameter switch
			{
				GroupGamma.G18 => 18,
				GroupGamma.G20 => 20,
				GroupGamma.G22 => 22,
				GroupGamma.G24 => 24,
				GroupGamma.G26 => 26,
				GroupGamma.G28 => 28,
				GroupGamma.G10 => 10,
				_ => -1,
			};
		}

		/// <summary>
		/// Group colour temperature writes _gamutTable, not _colorTemp. It therefore shares a field
		/// with the GroupGamut overload below, and whichever group call runs last decides the gamut
		/// table.
		/// </summary>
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

		/// <summary>
		/// Codes 3 to 7 match the codes GetGroupParameter(GroupGamut) returns for the same
		/// temperatures. For example, C6500K gives 5 from either overload.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
		{
			return parameter switch
			{
				GroupColorTemp.C3200K => 3,
				GroupColorTemp.C5400K => 4,
				GroupColorTemp.C6500K => 5,
				GroupColorTemp.C8000K => 6,
				GroupColorTemp.C9000K => 7,
				_ => -1,
			};
		}

		/// <summary>
		/// Covers the five temperatures plus Peak, REC601 and REC709. In the getter below, Peak,
		/// REC709 and REC601 take codes 0, 1 and 2, and the temperatures take 3 to 7.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				case GroupGamut.Peak:
					_gamutTable = Gamut.Peak;
					break;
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
				case GroupGamut.REC601:
					_gamutTable = Gamut.REC601;
					break;
				case GroupGamut.REC709:
					_gamutTable = Gamut.REC709;
					break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupGamut parameter)
		{
			return parameter switch
			{
				GroupGamut.Peak => 0,
				GroupGamut.C3200K => 3,
				GroupGamut.C5400K => 4,
				GroupGamut.C6500K => 5,
				GroupGamut.C8000K => 6,
				GroupGamut.C9000K => 7,
				GroupGamut.REC601 => 2,
				GroupGamut.REC709 => 1,
				_ => -1,
			};
		}

		/// <summary>
		/// Unhandled formats keep the current _3dFormat, which ResetDefaults sets to Auto.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto:
					_3dFormat = Format3D.Auto;
					break;
				case GroupFormat3D.FramePack:
					_3dFormat = Format3D.FramePack;
					break;
				case GroupFormat3D.Sequential:
					_3dFormat = Format3D.Sequential;
					break;
				case GroupFormat3D.SideBySide:
					_3dFormat = Format3D.SideBySide;
					break;
				case GroupFormat3D.TopAndBottom:
					_3dFormat = Format3D.TopAndBottom;
					break;
			}
		}

		/// <summary>
		/// Auto 0, Sequential 1, FramePack 2, TopAndBottom 3, SideBySide 4; -1 for anything else.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
		{
			return parameter switch
			{
				GroupFormat3D.FramePack => 2,
				GroupFormat3D.Sequential => 1,
				GroupFormat3D.SideBySide => 4,
				GroupFormat3D.TopAndBottom => 3,
				GroupFormat3D.Auto => 0,
				_ => -1,
			};
		}

		/// <summary>
		/// X1 to X3 map one to one onto FrameMultiplier3D. The getter returns the multiplier
		/// itself, for example X2 gives 2.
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
			return parameter switch
			{
				GroupFrameRate3D.X1 => 1,
				GroupFrameRate3D.X2 => 2,
				GroupFrameRate3D.X3 => 3,
				_ => -1,
			};
		}

		/// <summary>
		/// Each assigning case stores the microsecond count from its enum name, for example t1300µs
		/// stores 1300.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t0µs:
					_3dDarkTime = 0;
					break;
				case GroupDarkTime3D.t650µs:
					_3dDarkTime = 650;
					break;
				case GroupDarkTime3D.t1300µs:
					_3dDarkTime = 1300;
					break;
				case GroupDarkTime3D.t7500µs:
					_3dDarkTime = 7500;
					break;
				case GroupDarkTime3D.t1000µs:
					break;
			}
		}

		/// <summary>
		/// Returns the same counts the setter stores, and -1 for any other value.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
		{
			return parameter switch
			{
				GroupDarkTime3D.t0µs => 0,
				GroupDarkTime3D.t650µs => 650,
				GroupDarkTime3D.t1300µs => 1300,
				GroupDarkTime3D.t7500µs => 7500,
				_ => -1,
			};
		}

		/// <summary>
		/// Only Left and Right are mapped; Left is also the ResetDefaults value.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left:
					_3dDominance = Dominance3D.Left;
					break;
				case GroupDominance3D.Right:
					_3dDominance = Dominance3D.Right;
					break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
		{
			return parameter switch
			{
				GroupDominance3D.Left => 0,
				GroupDominance3D.Right => 1,
				_ => -1,
			};
		}

		/// <summary>
		/// Each returns the internal array itself, not a copy. A caller that writes an element
		/// changes the cached table that GetCommandValue later formats, and ResetDefaults zeroes
		/// what the caller holds.
		/// </summary>
		public float[] McgdData => _mcgdData;

		public float[] Tcgd1Data => _tcgd1Data;

		public float[] Tcgd2Data => _tcgd2Data;

		/// <summary>
		/// Fills the packet from the cached fields. Integer and bool settings go out as numbers or
		/// flags, most enums as their integer, and a few enums as text taken from the
		/// ProjectorParameters value list at the enum's index. Returns false for a null packet and
		/// for a non-action command with no case. Action commands fall into the default branch and
		/// return true without a value.
		/// </summary>
		public override bool GetCommandValue(DataPacket packet)
		{
			if (packet == null)
			{
				return false;
			}
			// Clears any parse error left on a reused packet before a new value is set on it.
			packet.ResetParseError();
			bool result = true;
			switch ((int)packet.Command)
			{
				// All three input commands report the same cached index.
				case (int)ProjectorCommand.Input:
				case (int)ProjectorCommand.Input2D:
				case (int)ProjectorCommand.Input3D:
					packet.SetValue(_input);
					break;
				case (int)ProjectorCommand.TestPattern:
					packet.SetValue((int)_testPattern);
					break;
				case (int)ProjectorCommand.Brightness:
					packet.SetValue(_brightness);
					break;
				case (int)ProjectorCommand.Contrast:
					packet.SetValue(_contrast);
					break;
				case (int)ProjectorCommand.Gamma:
					packet.SetValue(_gamma);
					break;
				case (int)ProjectorCommand.Hue:
					packet.SetValue(_hue);
					break;
				case (int)ProjectorCommand.Saturation:
					packet.SetValue(_saturation);
					break;
				case (int)ProjectorCommand.BlackLevelOffset:
					packet.SetValue((int)_blackLevelOffset);
					break;
				case (int)ProjectorCommand.Sharpness:
					packet.SetValue(_sharpness);
					break;
				case (int)ProjectorCommand.ColorTemp:
					packet.SetValue((int)_colorTemp);
					break;
				case (int)ProjectorCommand.RedLift:
					packet.SetValue(_redLift);
					break;
				case (int)ProjectorCommand.GreenLift:
					packet.SetValue(_greenLift);
					break;
				case (int)ProjectorCommand.BlueLift:
					packet.SetValue(_blueLift);
					break;
				case (int)ProjectorCommand.RedGain:
					packet.SetValue(_redGain);
					break;
				case (int)ProjectorCommand.GreenGain:
					packet.SetValue(_greenGain);
					break;
				case (int)ProjectorCommand.BlueGain:
					packet.SetValue(_blueGain);
					break;
				case (int)ProjectorCommand.AspectRatio:
					packet.SetValue((int)_aspectRatio);
					break;
				case (int)ProjectorCommand.HPosition:
					packet.SetValue(_horzPosition);
					break;
				case (int)ProjectorCommand.VPosition:
					packet.SetValue(_vertPosition);
					break;
				case (int)ProjectorCommand.ScalerEnabled:
					packet.SetValue(_scalerEnabled);
					break;
				case (int)ProjectorCommand.ScalerCoordinates:
					packet.SetValue(_scalerCoords);
					break;
				case (int)ProjectorCommand.BlankingCoordinates:
					packet.SetValue(_blankingCoords);
					break;
				case (int)ProjectorCommand.GeometryEngine:
					packet.SetValue((int)_geometryEngine);
					break;
				case (int)ProjectorCommand.HKeyStone:
					packet.SetValue(_horzKeystone);
					break;
				case (int)ProjectorCommand.VKeyStone:
					packet.SetValue(_vertKeystone);
					break;
				case (int)ProjectorCommand.PinBarrel:
					packet.SetValue(_pinBarrel);
					break;
				case (int)ProjectorCommand.Corner4ULX:
					packet.SetValue(_4cornerUL.X);
					break;
				case (int)ProjectorCommand.Corner4ULY:
					packet.SetValue(_4cornerUL.Y);
					break;
				case (int)ProjectorCommand.Corner4URX:
					packet.SetValue(_4cornerUR.X);
					break;
				case (int)ProjectorCommand.Corner4URY:
					packet.SetValue(_4cornerUR.Y);
					break;
				case (int)ProjectorCommand.Corner4LLX:
					packet.SetValue(_4cornerLL.X);
					break;
				case (int)ProjectorCommand.Corner4LLY:
					packet.SetValue(_4cornerLL.Y);
					break;
				case (int)ProjectorCommand.Corner4LRX:
					packet.SetValue(_4cornerLR.X);
					break;
				case (int)ProjectorCommand.Corner4LRY:
					packet.SetValue(_4cornerLR.Y);
					break;
				case (int)ProjectorCommand.Rotation:
					packet.SetValue(_rotation);
					break;
				case (int)ProjectorCommand.Enable3D:
					packet.SetValue(_3dEnable);
					break;
				case (int)ProjectorCommand.Format3D:
					{
						// Text form: the enum's integer indexes the command's value list, and
						// SetCommandValue maps the text back through the same list, so the enum
						// order must match that list. An enum value past the end of the list
						// throws IndexOutOfRangeException here.
						string[] parameterValues8 = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
						packet.SetValue(parameterValues8[(int)_3dFormat]);
						break;
					}
				case (int)ProjectorCommand.FrameMultiplier3D:
					packet.SetValue((int)_3dFrameMultiplier);
					break;
				case (int)ProjectorCommand.DarkTime3D:
					packet.SetValue(_3dDarkTime);
					break;
				case (int)ProjectorCommand.SynchOffset3D:
					packet.SetValue(_3dSynchOffset);
					break;
				case (int)ProjectorCommand.SyncOutEnabled3D:
					packet.SetValue(_3dSyncOutEnable);
					break;
				case (int)ProjectorCommand.SyncOutPolarity3D:
					{
						// Same list-index scheme as Format3D. Inbound and outbound polarity share
						// the SynchPolarity3D enum, but each looks up its own command's list.
						string[] parameterValues7 = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D);
						packet.SetValue(parameterValues7[(int)_3dSyncOutPolarity]);
						break;
					}
				case (int)ProjectorCommand.SyncInEnabled3D:
					packet.SetValue(_3dSyncInEnable);
					break;
				case (int)ProjectorCommand.SyncInPolarity3D:
					{
						string[] parameterValues6 = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D);
						packet.SetValue(parameterValues6[(int)_3dSyncInPolarity]);
						break;
					}
				case (int)ProjectorCommand.Dominance3D:
					{
						string[] parameterValues5 = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
						packet.SetValue(parameterValues5[(int)_3dDominance]);
						break;
					}
				// Both Lamp2Mode and Lamp4Mode report the lamp mode. It is updated from LampMode.
				case (int)ProjectorCommand.Lamp2Mode:
				case (int)ProjectorCommand.Lamp4Mode:
					packet.SetValue(_lampMode);
					break;
				case (int)ProjectorCommand.LampPower:
					packet.SetValue(_lampPower);
					break;
				case (int)ProjectorCommand.Orientation:
					packet.SetValue((int)Orientation);
					break;
				case (int)ProjectorCommand.DviBoostEq:
					packet.SetValue(_dviBoostEq);
					break;
				case (int)ProjectorCommand.DigitalColorSpace:
					packet.SetValue((int)_digitalColorSpace);
					break;
				case (int)ProjectorCommand.DigitalRange:
					packet.SetValue((int)_digitalRange);
					break;
				case (int)ProjectorCommand.DviPort:
					packet.SetValue((int)_dviPort);
					break;
				case (int)ProjectorCommand.ComponentColorSpace:
					packet.SetValue((int)_componentColorSpace);
					break;
				case (int)ProjectorCommand.ComponentSyncType:
					packet.SetValue((int)_componentMode);
					break;
				case (int)ProjectorCommand.Stream3GSDI:
					packet.SetValue((int)_3gsdiStream);
					break;
				case (int)ProjectorCommand.Shutter:
					// Shutter and Power are base members, which GetStatusSettings refreshes from a
					// status report and SetCommandValue sets from replies.
					packet.SetValue(Shutter);
					break;
				case (int)ProjectorCommand.Power:
					packet.SetValue(Power);
					break;
				case (int)ProjectorCommand.RedDmd:
					packet.SetValue(_redDMD);
					break;
				case (int)ProjectorCommand.GreenDmd:
					packet.SetValue(_greenDMD);
					break;
				case (int)ProjectorCommand.BlueDmd:
					packet.SetValue(_blueDMD);
					break;
				case (int)ProjectorCommand.TODSetting:
					// Five comma-separated integers in the order global, red, green, blue, IR. The
					// parse for TODSetting to TOD_BLUE4 depends on this order.
					packet.SetValue(string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todGlobal, _todRed, _todGreen, _todBlue, _todIR));
					break;
				case (int)ProjectorCommand.CSCMatrix:
					// Invariant culture keeps a dot as the decimal separator, so the comma list
					// separator stays unambiguous on any locale. The first nine entries use four
					// decimals, for example 1.23456 becomes 1.2346. The last three go through
					// Convert.ToInt32, which rounds to nearest with ties to even, so 2.5 becomes 2
					// and 3.5 becomes 4.
					packet.SetValue(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}", _cscMatrix[0], _cscMatrix[1], _cscMatrix[2], _cscMatrix[3], _cscMatrix[4], _cscMatrix[5], _cscMatrix[6], _cscMatrix[7], _cscMatrix[8], Convert.ToInt32(_cscMatrix[9]), Convert.ToInt32(_cscMatrix[10]), Convert.ToInt32(_cscMatrix[11])));
					break;
				case (int)ProjectorCommand.MCGDData:
					// Uses three decimals and invariant culture, for example 0.5 becomes 0.500.
					// SetCommandValue parses the same comma-separated form back.
					packet.SetValue(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]));
					break;
				case (int)ProjectorCommand.TCGD1Data:
					// TCGD values are formatted the same way as MCGD. SetCommandValue swaps one
					// pair of positions when it reads a full fourteen-value reply, so the stored
					// order is not always the order the reply arrived in.
					packet.SetValue(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]));
					break;
				case (int)ProjectorCommand.TCGD2Data:
					packet.SetValue(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]));
					break;
				case (int)ProjectorCommand.Gamut:
					packet.SetValue((int)_gamutTable);
					break;
				case (int)ProjectorCommand.FormatterPattern:
					packet.SetValue((int)_formatterPattern);
					break;
				case (int)ProjectorCommand.Freeze:
					packet.SetValue(_freeze);
					break;
				case (int)ProjectorCommand.EdgeBlendLeft:
					packet.SetValue(_edgeBlendL);
					break;
				case (int)ProjectorCommand.EdgeBlendTop:
					packet.SetValue(_edgeBlendT);
					break;
				case (int)ProjectorCommand.EdgeBlendRight:
					packet.SetValue(_edgeBlendR);
					break;
				case (int)ProjectorCommand.EdgeBlendBottom:
					packet.SetValue(_edgeBlendB);
					break;
				case (int)ProjectorCommand.EdgeBlendBLUTop:
					packet.SetValue(_edgeBlendBluT);
					break;
				case (int)ProjectorCommand.EdgeBlendBLUTopLeft:
					packet.SetValue(_edgeBlendBluTL);
					break;
				case (int)ProjectorCommand.EdgeBlendBLUTopRight:
					packet.SetValue(_edgeBlendBluTR);
					break;
				case (int)ProjectorCommand.EdgeBlendBLUUnBlended:
					packet.SetValue(_edgeBlendBluUnblended);
					break;
				case (int)ProjectorCommand.EdgeBlendBLUMiddleLeft:
					packet.SetValue(_edgeBlendBluML);
					break;
				case (int)ProjectorCommand.EdgeBlendBLUMiddleRight:
					packet.SetValue(_edgeBlendBluMR);
					break;
				case (int)ProjectorCommand.EdgeBlendBLUBottom:
					packet.SetValue(_edgeBlendBluB);
					break;
				case (int)ProjectorCommand.EdgeBlendBLUBottomLeft:
					packet.SetValue(_edgeBlendBluBL);
					break;
				case (int)ProjectorCommand.EdgeBlendBLUBottomRight:
					packet.SetValue(_edgeBlendBluBR);
					break;
				case (int)ProjectorCommand.EdgeBlendBLUX1:
					packet.SetValue(_edgeBlendBluReducedTLXY1.X);
					break;
				case (int)ProjectorCommand.EdgeBlendBLUY1:
					packet.SetValue(_edgeBlendBluReducedTLXY1.Y);
					break;
				case (int)ProjectorCommand.EdgeBlendBLUX2:
					packet.SetValue(_edgeBlendBluReducedTRXY2.X);
					break;
				case (int)ProjectorCommand.EdgeBlendBLUY2:
					packet.SetValue(_edgeBlendBluReducedTRXY2.Y);
					break;
				case (int)ProjectorCommand.EdgeBlendBLUX3:
					packet.SetValue(_edgeBlendBluReducedBLXY3.X);
					break;
				case (int)ProjectorCommand.EdgeBlendBLUY3:
					packet.SetValue(_edgeBlendBluReducedBLXY3.Y);
					break;
				case (int)ProjectorCommand.EdgeBlendBLUX4:
					packet.SetValue(_edgeBlendBluReducedBRXY4.X);
					break;
				case (int)ProjectorCommand.EdgeBlendBLUY4:
					packet.SetValue(_edgeBlendBluReducedBRXY4.Y);
					break;
				case (int)ProjectorCommand.EdgeBlendBlending:
					packet.SetValue((int)_edgeBlendBlending);
					break;
				case (int)ProjectorCommand.Segmentation:
					packet.SetValue(_segmentation);
					break;
				case (int)ProjectorCommand.ArrayWidth:
					packet.SetValue(_arrayWidth);
					break;
				case (int)ProjectorCommand.ArrayHeight:
					packet.SetValue(_arrayHeight);
					break;
				case (int)ProjectorCommand.ArrayHSet:
					packet.SetValue(_arrayHSet);
					break;
				case (int)ProjectorCommand.ArrayVSet:
					packet.SetValue(_arrayVSet);
					break;
				case (int)ProjectorCommand.VGASamples:
					packet.SetValue(_vgaSamples);
					break;
				case (int)ProjectorCommand.VGAPhase:
					packet.SetValue(_vgaPhase);
					break;
				case (int)ProjectorCommand.Overscan:
					packet.SetValue((int)_overScan);
					break;
				case (int)ProjectorCommand.PipInput:
					packet.SetValue((int)_pipInput);
					break;
				case (int)ProjectorCommand.PipMode:
					packet.SetValue((int)_pipMode);
					break;
				case (int)ProjectorCommand.PipSize:
					packet.SetValue((int)_pipSize);
					break;
				case (int)ProjectorCommand.PipPosition:
					packet.SetValue((int)_pipPosition);
					break;
				case (int)ProjectorCommand.PipHPosition:
					packet.SetValue(_pipHposition);
					break;
				case (int)ProjectorCommand.PipVPosition:
					packet.SetValue(_pipVposition);
					break;
				case (int)ProjectorCommand.SystemConfig:
					packet.SetValue((int)_systemConfig);
					break;
				case (int)ProjectorCommand.Detail:
					packet.SetValue(_detail);
					break;
				case (int)ProjectorCommand.LumaSharpness:
					packet.SetValue((int)_ltiLevel);
					break;
				case (int)ProjectorCommand.ChromaSharpness:
					packet.SetValue((int)_ctiLevel);
					break;
				case (int)ProjectorCommand.RecursiveNR:
					packet.SetValue((int)_trnrLevel);
					break;
				case (int)ProjectorCommand.MosquitoNR:
					packet.SetValue((int)_mnrLevel);
					break;
				case (int)ProjectorCommand.CCSEnabled:
					// Sent as 1 or 0; SetCommandValue treats only 1 as enabled.
					packet.SetValue(_ccsEnabled ? 1 : 0);
					break;
				case (int)ProjectorCommand.Latency:
					packet.SetValue((int)_displayMode);
					break;
				case (int)ProjectorCommand.SCurvePower:
					packet.SetValue(_scurvePower);
					break;
				case (int)ProjectorCommand.SizePosEnable:
					packet.SetValue(_sizeposEnable);
					break;
				case (int)ProjectorCommand.SizePosScope:
					{
						string[] parameterValues4 = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
						packet.SetValue(parameterValues4[(int)_sizePosScope]);
						break;
					}
				case (int)ProjectorCommand.SizePosAspectLock:
					packet.SetValue(_sizePosAspectLock);
					break;
				case (int)ProjectorCommand.HSize:
					packet.SetValue(_horzSize);
					break;
				case (int)ProjectorCommand.VSize:
					packet.SetValue(_vertSize);
					break;
				case (int)ProjectorCommand.BlankingEnable:
					packet.SetValue(_enableBlanking);
					break;
				case (int)ProjectorCommand.BlankingTop:
					packet.SetValue(_blankingT);
					break;
				case (int)ProjectorCommand.BlankingBottom:
					packet.SetValue(_blankingB);
					break;
				case (int)ProjectorCommand.BlankingLeft:
					packet.SetValue(_blankingL);
					break;
				case (int)ProjectorCommand.BlankingRight:
					packet.SetValue(_blankingR);
					break;
				case (int)ProjectorCommand.IRAddress:
					packet.SetValue(_irAddress);
					break;
				case (int)ProjectorCommand.CompensationMode:
					{
						string[] parameterValues3 = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
						packet.SetValue(parameterValues3[(int)_compensationMode]);
						break;
					}
				case (int)ProjectorCommand.Compensation:
					packet.SetValue(_compensation);
					break;
				case (int)ProjectorCommand.Conditioning:
					packet.SetValue(_conditioning);
					break;
				case (int)ProjectorCommand.VerticalMode:
					{
						// Vertical mode goes out as list text, and VerticalMode reads it back
						// through the same list.
						string[] parameterValues2 = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
						packet.SetValue(parameterValues2[(int)_verticalMode]);
						break;
					}
				case (int)ProjectorCommand.ControlIP:
					packet.SetValue(_controlIP);
					break;
				case (int)ProjectorCommand.ControlSubnet:
					packet.SetValue(_controlSubnet);
					break;
				case (int)ProjectorCommand.ControlDHCP:
					packet.SetValue(_controlDHCP);
					break;
				case (int)ProjectorCommand.LanIP:
					packet.SetValue(LanIP);
					break;
				case (int)ProjectorCommand.LanSubnet:
					packet.SetValue(LanSubnet);
					break;
				case (int)ProjectorCommand.LanDHCP:
					packet.SetValue(LanDHCP);
					break;
				case (int)ProjectorCommand.VideoSoftwareVersion:
					packet.SetValue(_videoSoftwareVersion);
					break;
				case (int)ProjectorCommand.VideoBoardId:
					packet.SetValue(_videoBoardId);
					break;
				case (int)ProjectorCommand.ErrorStatus:
					packet.SetValue((int)ErrorStatus);
					break;
				case (int)ProjectorCommand.ErrorCode:
					packet.SetValue(ErrorCode);
					break;
				// Model name and serial come from base members, not from fields set in this class.
				case (int)ProjectorCommand.ModelName:
					packet.SetValue(ProjectorName);
					break;
				case (int)ProjectorCommand.Serial:
					packet.SetValue(base.Information.SerialNo);
					break;
				default:
					// Unmatched non-action commands return false. On a real unit, a Debug.Assert
					// fires (in debug builds only) and the command is replaced by
					// ProjectorCommand.Unknown. A virtual unit keeps the command and only returns
					// false.
					if (!ProjectorCommands.IsAction(packet.Command))
					{
						if (!IsVirtualProjector)
						{
							Debug.Assert(condition: false, "Assert: No match parameter command for : " + packet.Command.ToString());
							packet.Command = ProjectorCommand.Unknown;
						}
						result = false;
					}
					break;
			}
			return result;
		}

		/// <summary>
		/// Parses a reply packet into the cached fields; OnCommandSent calls it for every data
		/// reply that is not an error. Returns false only for a null packet or a non-action command
		/// with no case. Text enum commands map through the ProjectorParameters value lists, the
		/// reverse of GetCommandValue. Readings such as versions, lamp data and temperatures have a
		/// case only here, not in GetCommandValue.
		/// </summary>
		public override bool SetCommandValue(DataPacket dat)
		{
			if (dat == null)
			{
				return false;
			}
			dat.ResetParseError();
			bool result = true;
			switch ((int)dat.Command)
			{
				case (int)ProjectorCommand.Input:
					_input = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.TestPattern:
					// Casting an integer to an enum accepts any number, including ones with no
					// named member, so an out-of-range reply is stored as it came.
					_testPattern = (TestPattern)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Brightness:
					_brightness = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Contrast:
					_contrast = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Gamma:
					_gamma = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Hue:
					_hue = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Saturation:
					_saturation = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.BlackLevelOffset:
					_blackLevelOffset = (BlackLevelOffset)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Sharpness:
					_sharpness = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.ColorTemp:
					_colorTemp = (ColorTemp)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.RedLift:
					_redLift = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.GreenLift:
					_greenLift = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.BlueLift:
					_blueLift = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.RedGain:
					_redGain = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.GreenGain:
					_greenGain = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.BlueGain:
					_blueGain = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.AspectRatio:
					_aspectRatio = (AspectRatio)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.HPosition:
					_horzPosition = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.VPosition:
					_vertPosition = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.ScalerEnabled:
					// Flags go through GetBoolValue, while CCSEnabled further down is read as an
					// integer instead.
					_scalerEnabled = dat.GetBoolValue();
					break;
				case (int)ProjectorCommand.ScalerCoordinates:
					// Coordinate text is stored verbatim and sent back verbatim by
					// GetCommandValue.
					_scalerCoords = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.BlankingCoordinates:
					_blankingCoords = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.GeometryEngine:
					_geometryEngine = (GeometryEngine)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.HKeyStone:
					_horzKeystone = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.VKeyStone:
					_vertKeystone = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.PinBarrel:
					_pinBarrel = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Corner4ULX:
					// Each corner coordinate arrives as its own command and updates one half of
					// the Point field in place.
					_4cornerUL.X = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Corner4ULY:
					_4cornerUL.Y = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Corner4URX:
					_4cornerUR.X = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Corner4URY:
					_4cornerUR.Y = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Corner4LLX:
					_4cornerLL.X = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Corner4LLY:
					_4cornerLL.Y = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Corner4LRX:
					_4cornerLR.X = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Corner4LRY:
					_4cornerLR.Y = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Rotation:
					_rotation = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Enable3D:
					_3dEnable = dat.GetBoolValue();
					break;
				case (int)ProjectorCommand.Format3D:
					// The text is matched against the Format3D value list, and its position
					// becomes the enum value, mirroring the outbound index lookup.
					_3dFormat = (Format3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
					break;
				case (int)ProjectorCommand.FrameMultiplier3D:
					_3dFrameMultiplier = (FrameMultiplier3D)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.DarkTime3D:
					_3dDarkTime = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.SynchOffset3D:
					_3dSynchOffset = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.SyncOutEnabled3D:
					_3dSyncOutEnable = dat.GetBoolValue();
					break;
				case (int)ProjectorCommand.SyncOutPolarity3D:
					_3dSyncOutPolarity = (SynchPolarity3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D));
					break;
				case (int)ProjectorCommand.SyncInEnabled3D:
					_3dSyncInEnable = dat.GetBoolValue();
					break;
				case (int)ProjectorCommand.SyncInPolarity3D:
					_3dSyncInPolarity = (SynchPolarity3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D));
					break;
				case (int)ProjectorCommand.Dominance3D:
					_3dDominance = (Dominance3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
					break;
				case (int)ProjectorCommand.LampMode:
					_lampMode = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.LampPower:
					_lampPower = dat.GetIntegerValue();
					break;
				// Lamp hours stay as device text rather than numbers.
				case (int)ProjectorCommand.Lamp1Hours:
					_lamp1Hours = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.Lamp2Hours:
					_lamp2Hours = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.Lamp3Hours:
					_lamp3Hours = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.Lamp4Hours:
					_lamp4Hours = dat.GetStringValue();
					break;
				// Starts replies fill the _lampNStrikes fields that the LampNStarts properties
				// expose.
				case (int)ProjectorCommand.Lamp1Starts:
					_lamp1Strikes = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Lamp2Starts:
					_lamp2Strikes = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Lamp3Starts:
					_lamp3Strikes = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Lamp4Starts:
					_lamp4Strikes = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Lamp1Serial:
					_lamp1SerialNo = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.Lamp2Serial:
					_lamp2SerialNo = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.Lamp3Serial:
					_lamp3SerialNo = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.Lamp4Serial:
					_lamp4SerialNo = dat.GetStringValue();
					break;
				// Orientation is read through GetEnum with the Orientation1 type, while
				// GetCommandValue sends the enum's integer.
				case (int)ProjectorCommand.Orientation:
					Orientation = (Orientation1)dat.GetEnum(typeof(Orientation1));
					break;
				case (int)ProjectorCommand.DviBoostEq:
					_dviBoostEq = dat.GetBoolValue();
					break;
				case (int)ProjectorCommand.DigitalColorSpace:
					_digitalColorSpace = (DigitalColorSpace)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.DigitalRange:
					_digitalRange = (DigitalRange)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.DviPort:
					_dviPort = (DviPort)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.ComponentColorSpace:
					_componentColorSpace = (ComponentColorSpace)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.ComponentSyncType:
					_componentMode = (ComponentSyncType)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Stream3GSDI:
					_3gsdiStream = (Stream3GSDI)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Shutter:
					// Shutter and Power write through the base properties.
					Shutter = dat.GetBoolValue();
					break;
				case (int)ProjectorCommand.Power:
					Power = dat.GetBoolValue();
					break;
				// Version and board text readings are stored as received; ResetDefaults keeps them
				// unless they are null.
				case (int)ProjectorCommand.SoftwareVersion:
					_swVersion = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.BoardID:
					_boardID = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.FirmwareVersion:
					_fwVersion = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.FactoryROMVersion:
					_romVersion = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.LensVersion:
					_lensVersion = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.BoardID3D:
					_boardID3d = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.FirmwareVersion3D:
					_fwVersion3d = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.SequenceVersion:
					_seqVersion = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.RedDmd:
					_redDMD = dat.GetBoolValue();
					break;
				case (int)ProjectorCommand.GreenDmd:
					_greenDMD = dat.GetBoolValue();
					break;
				case (int)ProjectorCommand.BlueDmd:
					_blueDMD = dat.GetBoolValue();
					break;
				case (int)ProjectorCommand.CSCMatrix:
					{
						// Needs at least twelve comma-separated values. Array.Copy with a fixed
						// length of 12 throws ArgumentException when the parsed array is shorter,
						// and any extra values are ignored.
						float[] floatValues2 = dat.GetFloatValues(',');
						Array.Copy(floatValues2, _cscMatrix, 12);
						break;
					}
				case (int)ProjectorCommand.TODSetting:
				case (int)ProjectorCommand.TOD_GLOBAL:
				case (int)ProjectorCommand.TOD_RED:
				case (int)ProjectorCommand.TOD_GREEN:
				case (int)ProjectorCommand.TOD_BLUE:
				case (int)ProjectorCommand.TOD_IR:
				case (int)ProjectorCommand.TOD_RED1:
				case (int)ProjectorCommand.TOD_RED2:
				case (int)ProjectorCommand.TOD_RED3:
				case (int)ProjectorCommand.TOD_RED4:
				case (int)ProjectorCommand.TOD_GREEN1:
				case (int)ProjectorCommand.TOD_GREEN2:
				case (int)ProjectorCommand.TOD_GREEN3:
				case (int)ProjectorCommand.TOD_GREEN4:
				case (int)ProjectorCommand.TOD_BLUE1:
				case (int)ProjectorCommand.TOD_BLUE2:
				case (int)ProjectorCommand.TOD_BLUE3:
				case (int)ProjectorCommand.TOD_BLUE4:
					{
						// Every command from TODSetting to TOD_BLUE4 lands in the same five fields. The first
						// five integers are taken in the order global, red, green, blue, IR, which
						// matches the string built for TODSetting in GetCommandValue.
						int[] integerValues2 = dat.GetIntegerValues(',');
						// Needs five entries. With fewer, the indexing throws
						// IndexOutOfRangeException partway through: for example, a three-value
						// reply has already updated global, red and green when index 3 throws, and
						// blue and IR keep their old values.
						_todGlobal = integerValues2[0];
						_todRed = integerValues2[1];
						_todGreen = integerValues2[2];
						_todBlue = integerValues2[3];
						_todIR = integerValues2[4];
						break;
					}
				case (int)ProjectorCommand.MCGDData:
					{
						// Copies at most eight values. A shorter reply overwrites only the leading
						// entries; for example, five values replace indices 0 to 4, and 5 to 7
						// keep their previous values.
						float[] floatValues6 = dat.GetFloatValues(',');
						Array.Copy(floatValues6, _mcgdData, Math.Min(floatValues6.Length, 8));
						break;
					}
				case (int)ProjectorCommand.TCGD1Data:
					{
						float[] floatValues4 = dat.GetFloatValues(',');
						// Only a full fourteen-value reply is reordered: the pair at positions 6
						// and 7 trades places with the pair at 12 and 13 before storing. Example:
						// v0..v13 is stored as v0..v5, v12, v13, v8..v11, v6, v7. Replies of any
						// other length are copied in the order received.
						if (floatValues4.Length == 14)
						{
							float savedValue6 = floatValues4[6];
							float savedValue7 = floatValues4[7];
							floatValues4[6] = floatValues4[12];
							floatValues4[7] = floatValues4[13];
							floatValues4[12] = savedValue6;
							floatValues4[13] = savedValue7;
						}
						// Math.Min caps the copy at fourteen, so a longer reply is cut, and a
						// shorter one leaves the tail of the table as it was.
						Array.Copy(floatValues4, _tcgd1Data, Math.Min(floatValues4.Length, 14));
						break;
					}
				case (int)ProjectorCommand.TCGD2Data:
					{
						// Same reordering and capped copy as TCGD1Data, into the second table.
						float[] floatValues = dat.GetFloatValues(',');
						if (floatValues.Length == 14)
						{
							float savedValue6 = floatValues[6];
							float savedValue7 = floatValues[7];
							floatValues[6] = floatValues[12];
							floatValues[7] = floatValues[13];
							floatValues[12] = savedValue6;
							floatValues[13] = savedValue7;
						}
						Array.Copy(floatValues, _tcgd2Data, Math.Min(floatValues.Length, 14));
						break;
					}
				case (int)ProjectorCommand.Gamut:
					_gamutTable = (Gamut)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.FormatterPattern:
					_formatterPattern = (FormatterPattern)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Indentify:
					_identify = dat.GetBoolValue();
					break;
				case (int)ProjectorCommand.Freeze:
					_freeze = dat.GetBoolValue();
					break;
				case (int)ProjectorCommand.InLetTemp:
					{
						// Keeps the text before the first '?', or the whole text when there is
						// none, so "38?x" gives 38. A parse failure is swallowed, and the previous
						// reading stays.
						string stringValue2 = dat.GetStringValue();
						int markIndex = stringValue2.IndexOf('?');
						try
						{
							_inletTemp = ((markIndex >= 0) ? int.Parse(stringValue2.Substring(0, markIndex)) : int.Parse(stringValue2));
						}
						catch
						{
						}
						break;
					}
				case (int)ProjectorCommand.DMDTemp:
					{
						// Same '?' cut and swallowed parse failure as InLetTemp, applied to the
						// DMD reading.
						string stringValue = dat.GetStringValue();
						int markIndex = stringValue.IndexOf('?');
						try
						{
							_dmdTemp = ((markIndex >= 0) ? int.Parse(stringValue.Substring(0, markIndex)) : int.Parse(stringValue));
						}
						catch
						{
						}
						break;
					}
				// Edge blend widths and the BLU level set are stored one command per field,
				// matching the GetCommandValue cases.
				case (int)ProjectorCommand.EdgeBlendLeft:
					_edgeBlendL = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendTop:
					_edgeBlendT = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendRight:
					_edgeBlendR = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendBottom:
					_edgeBlendB = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendBLUBottom:
					_edgeBlendBluB = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendBLUBottomLeft:
					_edgeBlendBluBL = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendBLUBottomRight:
					_edgeBlendBluBR = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendBLUUnBlended:
					_edgeBlendBluUnblended = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendBLUMiddleLeft:
					_edgeBlendBluML = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendBLUMiddleRight:
					_edgeBlendBluMR = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendBLUTop:
					_edgeBlendBluT = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendBLUTopLeft:
					_edgeBlendBluTL = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendBLUTopRight:
					_edgeBlendBluTR = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendBLUX1:
					// Each BLU corner coordinate updates one half of its Point field in place.
					_edgeBlendBluReducedTLXY1.X = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendBLUY1:
					_edgeBlendBluReducedTLXY1.Y = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendBLUX2:
					_edgeBlendBluReducedTRXY2.X = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendBLUY2:
					_edgeBlendBluReducedTRXY2.Y = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendBLUX3:
					_edgeBlendBluReducedBLXY3.X = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendBLUY3:
					_edgeBlendBluReducedBLXY3.Y = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendBLUX4:
					_edgeBlendBluReducedBRXY4.X = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendBLUY4:
					_edgeBlendBluReducedBRXY4.Y = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.EdgeBlendBlending:
					_edgeBlendBlending = (EdgeBlendBlending)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Segmentation:
					_segmentation = dat.GetBoolValue();
					break;
				case (int)ProjectorCommand.ArrayHeight:
					_arrayHeight = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.ArrayWidth:
					_arrayWidth = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.ArrayHSet:
					_arrayHSet = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.ArrayVSet:
					_arrayVSet = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.VGASamples:
					_vgaSamples = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.VGAPhase:
					_vgaPhase = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Overscan:
					_overScan = (Overscan)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.PipInput:
					_pipInput = (PipInput)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.PipMode:
					_pipMode = (PipMode)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.PipSize:
					_pipSize = (PipSize)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.PipPosition:
					_pipPosition = (PipPosition)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.PipHPosition:
					_pipHposition = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.PipVPosition:
					_pipVposition = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.SystemConfig:
					_systemConfig = (SystemConfig)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Detail:
					_detail = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.LumaSharpness:
					_ltiLevel = (LumaSharpness)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.ChromaSharpness:
					_ctiLevel = (ChromaSharpness)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.RecursiveNR:
					_trnrLevel = (RecursiveNR)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.MosquitoNR:
					_mnrLevel = (MosquitoNR)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.CCSEnabled:
					// Only exactly 1 turns CCS on; 0, 2 or any other number turns it off.
					_ccsEnabled = dat.GetIntegerValue() == 1;
					break;
				case (int)ProjectorCommand.Latency:
					_displayMode = (Latency)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.SCurvePower:
					_scurvePower = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Lamp1Status:
					// Lamp status integers are cast straight to LampStage, one field per lamp.
					_lamp1Stage = (LampStage)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Lamp2Status:
					_lamp2Stage = (LampStage)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Lamp3Status:
					_lamp3Stage = (LampStage)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Lamp4Status:
					_lamp4Stage = (LampStage)dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.SizePosEnable:
					_sizeposEnable = dat.GetBoolValue();
					break;
				case (int)ProjectorCommand.SizePosScope:
					// Scope text maps through the SizePosScope value list, the reverse of the
					// GetCommandValue lookup.
					_sizePosScope = (SizePosScope)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope));
					break;
				case (int)ProjectorCommand.SizePosAspectLock:
					_sizePosAspectLock = dat.GetBoolValue();
					break;
				case (int)ProjectorCommand.HSize:
					_horzSize = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.VSize:
					_vertSize = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.BlankingEnable:
					_enableBlanking = dat.GetBoolValue();
					break;
				case (int)ProjectorCommand.BlankingTop:
					_blankingT = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.BlankingBottom:
					_blankingB = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.BlankingLeft:
					_blankingL = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.BlankingRight:
					_blankingR = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.IRAddress:
					_irAddress = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.CompensationMode:
					// Compensation mode is read as list text, like the 3D polarities and
					// dominance.
					_compensationMode = (CompensationMode)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
					break;
				case (int)ProjectorCommand.Compensation:
					_compensation = dat.GetIntegerValue();
					break;
				case (int)ProjectorCommand.Conditioning:
					_conditioning = dat.GetBoolValue();
					break;
				case (int)ProjectorCommand.VerticalMode:
					_verticalMode = (VerticalMode)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
					break;
				case (int)ProjectorCommand.ControlIP:
					_controlIP = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.ControlSubnet:
					_controlSubnet = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.ControlDHCP:
					_controlDHCP = dat.GetBoolValue();
					break;
				case (int)ProjectorCommand.LanIP:
					// LAN settings write through base properties, unlike the Control address
					// fields, which are held here.
					LanIP = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.LanSubnet:
					LanSubnet = dat.GetStringValue();
					break;
				case (int)ProjectorCommand.LanDHCP:
					LanDHCP = dat.GetBoolValue();
					break;
				case (int)ProjectorCommand.VideoSoftwareVersion:
					_videoSoftwareVersion = dat.GetStringValue();
					// The event fires after the field is stored, so handlers see the new version.
					// The Input and Scaler command lists from GetCategoryParameters depend on this
					// value.
					this.VideoSoftwareVersionChanged?.Invoke();
					break;
				case (int)ProjectorCommand.VideoBoardId:
					_videoBoardId = dat.GetStringValue();
					// Raised after the field is stored, like the version event. The board id also
					// feeds the Input and Scaler list choices.
					this.VideoBoardIdChanged?.Invoke();
					break;
				case (int)ProjectorCommand.ErrorStatus:
					// The status is parsed by enum name, with ignoreCase set to false.
					ErrorStatus = (ErrorStatus)dat.GetEnumValue(typeof(ErrorStatus), ignoreCase: false);
					break;
				case (int)ProjectorCommand.ErrorCode:
					ErrorCode = dat.GetIntegerValue();
					break;
				default:
					// Action commands carry no stored value, so they return true here, as they do
					// in GetCommandValue.
					if (!ProjectorCommands.IsAction(dat.Command))
					{
						result = false;
					}
					break;
			}
			return result;
		}

		/// <summary>
		/// Only simulates effects for an offline unit. AlarmOn raises a warning and a 4K
		/// signal, and AlarmOff clears both. Every packet is answered with an empty value and
		/// reports success.
		/// </summary>
		public override bool ExeCommandOnly(DataPacket packet)
		{
			if (packet == null)
			{
				return false;
			}
			packet.ResetParseError();
			bool result = true;
			switch ((int)packet.Command)
			{
				case (int)ProjectorCommand.AlarmOn:
					ErrorStatus = ErrorStatus.Warning;
					Signal = "3840x2160@60Hz";
					break;
				case (int)ProjectorCommand.AlarmOff:
					ErrorStatus = ErrorStatus.OK;
					Signal = string.Empty;
					break;
			}
			packet.SetValue(string.Empty);
			return result;
		}

		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			// Non-error data replies update the cache before the base handler runs, so the cached
			// fields already hold the reply by then. Error replies and non-data responses skip
			// SetCommandValue and go straight to the base.
			if (e.Response.IsDataPacket && !e.Response.IsError)
			{
				SetCommandValue(e.Response);
			}
			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// Puts each listed setting back to a fixed start value: for example, PIP position 50 by
		/// 50, size 100 by 100, lamp power 100, a one-by-one array and gamma 10. String readings
		/// from the device are kept unless null, and the four tables are zeroed in place.
		/// </summary>
		public void ResetDefaults()
		{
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
			_edgeBlendBlending = EdgeBlendBlending.Off;
			_3dDominance = Dominance3D.Left;
			_3dFormat = Format3D.Auto;
			_3dDarkTime = 0;
			_geometryEngine = GeometryEngine.Off;
			_testPattern = TestPattern.GreyVBars;
			_colorTemp = ColorTemp.C5500K;
			_aspectRatio = AspectRatio.Source;
			_dviPort = DviPort.Digital;
			_overScan = Overscan.P0;
			_pipInput = PipInput.Composite1;
			_pipMode = PipMode.Off;
			_pipSize = PipSize.Small;
			_pipPosition = PipPosition.TopLeft;
			_systemConfig = SystemConfig.EdgeBlend;
			_3gsdiStream = Stream3GSDI.Stream1;
			_gamutTable = Gamut.Empty;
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
			_input = 0;
			_lampMode = 0;
			_3dSynchOffset = 0;
			_brightness = 0;
			_contrast = 0;
			_gamma = 10;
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
			// The array starts one unit wide and one high, with both set indices at 0.
			_arrayWidth = 1;
			_arrayHeight = 1;
			_arrayHSet = 0;
			_arrayVSet = 0;
			_ccsEnabled = false;
			_dviBoostEq = false;
			_3dEnable = false;
			// All three DMD flags start enabled.
			_redDMD = true;
			_greenDMD = true;
			_blueDMD = true;
			_segmentation = false;
			_scalerEnabled = false;
			_lamp1Stage = LampStage.Off;
			_lamp2Stage = LampStage.Off;
			_lamp3Stage = LampStage.Off;
			_lamp4Stage = LampStage.Off;
			_sizeposEnable = false;
			_sizePosScope = SizePosScope.Global;
			_sizePosAspectLock = true;
			_horzSize = 100;
			_vertSize = 100;
			_verticalMode = VerticalMode.Vertical;
			// Null checks rather than plain assignment: a later reset keeps any text already read,
			// while the first reset, called from Init, gives each of these fields an empty,
			// non-null start.
			if (_swVersion == null)
			{
				_swVersion = string.Empty;
			}
			if (_fwVersion == null)
			{
				_fwVersion = string.Empty;
			}
			if (_fwVersion3d == null)
			{
				_fwVersion3d = string.Empty;
			}
			if (_romVersion == null)
			{
				_romVersion = string.Empty;
			}
			if (_lensVersion == null)
			{
				_lensVersion = string.Empty;
			}
			if (_boardID == null)
			{
				_boardID = string.Empty;
			}
			if (_boardID3d == null)
			{
				_boardID3d = string.Empty;
			}
			if (_seqVersion == null)
			{
				_seqVersion = string.Empty;
			}
			if (_lamp1SerialNo == null)
			{
				_lamp1SerialNo = string.Empty;
			}
			if (_lamp2SerialNo == null)
			{
				_lamp2SerialNo = string.Empty;
			}
			if (_lamp3SerialNo == null)
			{
				_lamp3SerialNo = string.Empty;
			}
			if (_lamp4SerialNo == null)
			{
				_lamp4SerialNo = string.Empty;
			}
			if (_lamp1Hours == null)
			{
				_lamp1Hours = string.Empty;
			}
			if (_lamp2Hours == null)
			{
				_lamp2Hours = string.Empty;
			}
			if (_lamp3Hours == null)
			{
				_lamp3Hours = string.Empty;
			}
			if (_lamp4Hours == null)
			{
				_lamp4Hours = string.Empty;
			}
			if (_controlIP == null)
			{
				_controlIP = string.Empty;
			}
			if (_controlSubnet == null)
			{
				_controlSubnet = string.Empty;
			}
			if (_scalerCoords == null)
			{
				_scalerCoords = string.Empty;
			}
			if (_videoSoftwareVersion == null)
			{
				_videoSoftwareVersion = string.Empty;
			}
			if (_videoBoardId == null)
			{
				_videoBoardId = string.Empty;
			}
			if (_blankingCoords == null)
			{
				_blankingCoords = string.Empty;
			}
			// Array.Clear zeroes the existing arrays instead of replacing them, so any reference
			// taken through McgdData, Tcgd1Data, Tcgd2Data or CSCMatrix sees the zeros.
			Array.Clear(_cscMatrix, 0, _cscMatrix.Length);
			Array.Clear(_mcgdData, 0, _mcgdData.Length);
			Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
			Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
		}

		/// <summary>
		/// Builds the command list a category offers on this model. Some categories get fixed
		/// lists, and others start from ProjectorParameters and add or drop entries. One shared set
		/// of removals then applies to every category; List.Remove does nothing when an entry is
		/// absent, so those removals need no presence check.
		/// </summary>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			List<ProjectorCommand> list = null;
			switch (category)
			{
				case CommandCategory.Information:
					list = new List<ProjectorCommand>(new ProjectorCommand[3]
					{
						ProjectorCommand.SystemConfig,
						ProjectorCommand.VideoSoftwareVersion,
						ProjectorCommand.VideoBoardId
					});
					break;
				case CommandCategory.Lamp:
					list = new List<ProjectorCommand>(new ProjectorCommand[17]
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
					});
					break;
				case CommandCategory.Input:
					{
						// Chooses the input command. A version of 29 or more, or a board id that
						// compares at or after "D", gives the plain Input command; otherwise
						// Is3DProjector picks Input3D or Input2D. Example: version 28 with board
						// "C" on a 3D unit gives Input3D, while board "E" gives Input whatever the
						// version.
						decimal videoSoftwareVersion = CommonHelper.GetVideoSoftwareVersion(VideoSoftwareVersion);
						string videoBoardId = CommonHelper.GetVideoBoardId(VideoBoardId);
						if (videoSoftwareVersion >= 29m || videoBoardId.CompareTo("D") >= 0)
						{
							list = new List<ProjectorCommand>(new ProjectorCommand[2]
							{
								ProjectorCommand.Input,
								ProjectorCommand.FormatterPattern
							});
						}
						else if (!Is3DProjector)
						{
							list = new List<ProjectorCommand>(new ProjectorCommand[2]
							{
								ProjectorCommand.Input2D,
								ProjectorCommand.FormatterPattern
							});
						}
						else
						{
							list = new List<ProjectorCommand>(new ProjectorCommand[2]
							{
								ProjectorCommand.Input3D,
								ProjectorCommand.FormatterPattern
							});
						}
						break;
					}
				case CommandCategory.Image:
					{
						// The shared Image list is extended with the per-channel gains and lifts.
						list = ProjectorParameters.GetParameters(category);
						list.Add(ProjectorCommand.RedGain);
						list.Add(ProjectorCommand.GreenGain);
						list.Add(ProjectorCommand.BlueGain);
						list.Add(ProjectorCommand.RedLift);
						list.Add(ProjectorCommand.GreenLift);
						list.Add(ProjectorCommand.BlueLift);
						break;
					}
				case CommandCategory.SizePosition:
				case CommandCategory.Size:
				case CommandCategory.Projection:
					{
						// These three categories share one rule: the shared list plus the four
						// array commands.
						list = ProjectorParameters.GetParameters(category);
						list.Add(ProjectorCommand.ArrayWidth);
						list.Add(ProjectorCommand.ArrayHeight);
						list.Add(ProjectorCommand.ArrayVSet);
						list.Add(ProjectorCommand.ArrayHSet);
						break;
					}
				case CommandCategory.Raster:
					list = ProjectorParameters.GetParameters(category);
					break;
				case CommandCategory.Scaler:
					{
						list = ProjectorParameters.GetParameters(category);
						decimal videoSoftwareVersion2 = CommonHelper.GetVideoSoftwareVersion(VideoSoftwareVersion);
						string videoBoardId2 = CommonHelper.GetVideoBoardId(VideoBoardId);
						// Scaler commands are dropped only when the version is below 30 and the
						// board id also sorts before "D". Example: version 29 with board "C" loses
						// them, while version 29 with board "D" keeps them.
						if (videoSoftwareVersion2 < 30m && videoBoardId2.CompareTo("D") < 0)
						{
							list.Remove(ProjectorCommand.ScalerEnabled);
							list.Remove(ProjectorCommand.ScalerCoordinates);
						}
						break;
					}
				default:
					list = ProjectorParameters.GetParameters(category);
					break;
			}
			// These commands are removed from every category's list, whether the list came from
			// the fixed arrays above or from ProjectorParameters.
			list.Remove(ProjectorCommand.VerticalMode);
			list.Remove(ProjectorCommand.BlankingEnable);
			list.Remove(ProjectorCommand.AspectRatio);
			list.Remove(ProjectorCommand.Overscan);
			list.Remove(ProjectorCommand.Saturation);
			list.Remove(ProjectorCommand.Hue);
			list.Remove(ProjectorCommand.BlackLevelOffset);
			list.Remove(ProjectorCommand.Sharpness);
			list.Remove(ProjectorCommand.Detail);
			list.Remove(ProjectorCommand.LumaSharpness);
			list.Remove(ProjectorCommand.ChromaSharpness);
			list.Remove(ProjectorCommand.PinBarrel);
			list.Remove(ProjectorCommand.RecursiveNR);
			list.Remove(ProjectorCommand.MosquitoNR);
			list.Remove(ProjectorCommand.CCSEnabled);
			list.Remove(ProjectorCommand.Gamut);
			list.Remove(ProjectorCommand.Segmentation);
			list.Remove(ProjectorCommand.CompensationMode);
			list.Remove(ProjectorCommand.Compensation);
			list.Remove(ProjectorCommand.Conditioning);
			list.Remove(ProjectorCommand.ControlDHCP);
			list.Remove(ProjectorCommand.ControlIP);
			list.Remove(ProjectorCommand.ControlSubnet);
			list.Remove(ProjectorCommand.Latency);
			list.Remove(ProjectorCommand.DviBoostEq);
			list.Remove(ProjectorCommand.DigitalColorSpace);
			list.Remove(ProjectorCommand.DigitalRange);
			list.Remove(ProjectorCommand.DviPort);
			list.Remove(ProjectorCommand.ComponentColorSpace);
			list.Remove(ProjectorCommand.ComponentSyncType);
			list.Remove(ProjectorCommand.Stream3GSDI);
			list.Remove(ProjectorCommand.SystemConfig);
			list.Remove(ProjectorCommand.BoardID3D);
			list.Remove(ProjectorCommand.FirmwareVersion3D);
			list.Remove(ProjectorCommand.TCGD2Data);
			list.Remove(ProjectorCommand.RedDmd);
			list.Remove(ProjectorCommand.GreenDmd);
			list.Remove(ProjectorCommand.BlueDmd);
			return list;
		}

		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			// The flags lookup is passed straight to ProjectorParameters with no model-specific
			// filtering.
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		/// Builds one query packet per parameter, addressed with MAC. Write-only parameters are
		/// skipped because there is nothing to read back.
		/// </summary>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> list = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo parameterInfo = ProjectorParameters.Parameters[parameters[i]];
				if (!parameterInfo.WriteOnly)
				{
					list.Add(new DataPacket(parameterInfo.Command, MAC));
				}
			}
			return list.ToArray();
		}

		/// <summary>
		/// Builds a packet for each writable parameter. Read-only ones trip a Debug.Assert in debug
		/// builds and are skipped in every build. Each remaining packet is filled from the cache by
		/// GetCommandValue.
		/// </summary>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> list = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo parameterInfo = ProjectorParameters.Parameters[parameters[i]];
				if (parameterInfo.ReadOnly)
				{
					Debug.Assert(condition: false, "Assert: Can't write to read-only parameter for :" + parameterInfo.Command.ToString());
					continue;
				}
				DataPacket dat = new DataPacket(parameterInfo.Command, MAC);
				GetCommandValue(dat);
				// A packet is kept only while its command is nonzero; GetCommandValue's default
				// branch can rewrite the command to ProjectorCommand.Unknown for an unmatched
				// command on a real unit.
				if ((int)dat.Command != 0)
				{
					list.Add(dat);
				}
			}
			return list.ToArray();
		}

		/// <summary>
		/// Saving and restoring both go through ProjectorBackupFile, which receives this instance
		/// to read or write its settings.
		/// </summary>
		public override void SaveSettings(string fileName)
		{
			new ProjectorBackupFile(fileName).SaveSettings(this);
		}

		public override void RestoreSettings(string fileName)
		{
			new ProjectorBackupFile(fileName).RestoreSettings(this);
		}

		/// <summary>
		/// Only power and shutter are taken from a status report; the other settings come through
		/// command replies.
		/// </summary>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			Power = status.Power;
			Shutter = status.Shutter;
		}

		/// <summary>
		/// Write-only property; SetCommandValue's Indentify case stores into the same field.
		/// </summary>
		public bool Identify
		{
			set
			{
				_identify = value;
			}
		}

		public bool Freeze
		{
			get
			{
				return _freeze;
			}
			set
			{
				_freeze = value;
			}
		}

		public int LampMode
		{
			get
			{
				return _lampMode;
			}
			set
			{
				_lampMode = value;
			}
		}

		/// <summary>
		/// The lamp count comes from the base status information, not from this class's four lamp
		/// slots.
		/// </summary>
		public override int LampCount => Information.Status.LampCount;

		/// <summary>
		/// Lamp text, stage and counter properties have getters only here; SetCommandValue is what
		/// fills them.
		/// </summary>
		public string Lamp1SerialNo => _lamp1SerialNo;

		public string Lamp2SerialNo => _lamp2SerialNo;

		public string Lamp3SerialNo => _lamp3SerialNo;

		public string Lamp4SerialNo => _lamp4SerialNo;

		public LampStage Lamp1Stage => _lamp1Stage;

		public LampStage Lamp2Stage => _lamp2Stage;

		public LampStage Lamp3Stage => _lamp3Stage;

		public LampStage Lamp4Stage => _lamp4Stage;

		public int LampPower
		{
			get
			{
				return _lampPower;
			}
			set
			{
				_lampPower = value;
			}
		}

		public string Lamp1Hours => _lamp1Hours;

		public string Lamp2Hours => _lamp2Hours;

		public string Lamp3Hours => _lamp3Hours;

		public string Lamp4Hours => _lamp4Hours;

		/// <summary>
		/// Starts are kept in the _lampNStrikes fields.
		/// </summary>
		public int Lamp1Starts => _lamp1Strikes;

		public int Lamp2Starts => _lamp2Strikes;

		public int Lamp3Starts => _lamp3Strikes;

		public int Lamp4Starts => _lamp4Strikes;

		public FrameMultiplier3D FrameMultiplier3D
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

		/// <summary>
		/// Exposes the internal twelve-value matrix array itself, not a copy.
		/// </summary>
		public float[] CSCMatrix => _cscMatrix;

		public bool SyncOutEnable3D
		{
			get
			{
				return _3dSyncOutEnable;
			}
			set
			{
				_3dSyncOutEnable = value;
			}
		}

		public SynchPolarity3D SyncOutPolarity3D
		{
			get
			{
				return _3dSyncOutPolarity;
			}
			set
			{
				_3dSyncOutPolarity = value;
			}
		}

		public bool SyncInEnable3D
		{
			get
			{
				return _3dSyncInEnable;
			}
			set
			{
				_3dSyncInEnable = value;
			}
		}

		public SynchPolarity3D SyncInPolarity3D
		{
			get
			{
				return _3dSyncInPolarity;
			}
			set
			{
				_3dSyncInPolarity = value;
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

		public int DarkTime3D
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
		/// The input index follows the group mapping: 0 and 1 for HDMI, 2 and 3 for DisplayPort.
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

		/// <summary>
		/// Shared by the Gamut command and by both the group colour temperature and group gamut
		/// setters.
		/// </summary>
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
		/// Returns a copy of the Point struct, so assigning to Corner4UL.X through the property
		/// does not compile; assign a whole new Point instead.
		/// </summary>
		public Point Corner4UL
		{
			get
			{
				return _4cornerUL;
			}
			set
			{
				_4cornerUL = value;
			}
		}

		public Point Corner4UR
		{
			get
			{
				return _4cornerUR;
			}
			set
			{
				_4cornerUR = value;
			}
		}

		public Point Corner4LL
		{
			get
			{
				return _4cornerLL;
			}
			set
			{
				_4cornerLL = value;
			}
		}

		public Point Corner4LR
		{
			get
			{
				return _4cornerLR;
			}
			set
			{
				_4cornerLR = value;
			}
		}

		public int Brightness
		{
			get
			{
				return _brightness;
			}
			set
			{
				_brightness = value;
			}
		}

		public int Contrast
		{
			get
			{
				return _contrast;
			}
			set
			{
				_contrast = value;
			}
		}

		public int Gamma
		{
			get
			{
				return _gamma;
			}
			set
			{
				_gamma = value;
			}
		}

		public int Hue
		{
			get
			{
				return _hue;
			}
			set
			{
				_hue = value;
			}
		}

		public int Saturation
		{
			get
			{
				return _saturation;
			}
			set
			{
				_saturation = value;
			}
		}

		public int Sharpness
		{
			get
			{
				return _sharpness;
			}
			set
			{
				_sharpness = value;
			}
		}

		/// <summary>
		/// True only when all three lifts are equal, for example 5, 5, 5 gives true and 5, 5, 6
		/// gives false.
		/// </summary>
		public bool IsBrightnessEnabled => _redLift == _greenLift && _redLift == _blueLift;

		/// <summary>
		/// The same rule applied to the three gains.
		/// </summary>
		public bool IsContrastEnabled => _redGain == _greenGain && _redGain == _blueGain;

		public int RedLift
		{
			get
			{
				return _redLift;
			}
			set
			{
				_redLift = value;
			}
		}

		public int GreenLift
		{
			get
			{
				return _greenLift;
			}
			set
			{
				_greenLift = value;
			}
		}

		public int BlueLift
		{
			get
			{
				return _blueLift;
			}
			set
			{
				_blueLift = value;
			}
		}

		public int RedGain
		{
			get
			{
				return _redGain;
			}
			set
			{
				_redGain = value;
			}
		}

		public int GreenGain
		{
			get
			{
				return _greenGain;
			}
			set
			{
				_greenGain = value;
			}
		}

		public int BlueGain
		{
			get
			{
				return _blueGain;
			}
			set
			{
				_blueGain = value;
			}
		}

		public int HorzPosition
		{
			get
			{
				return _horzPosition;
			}
			set
			{
				_horzPosition = value;
			}
		}

		public int VertPosition
		{
			get
			{
				return _vertPosition;
			}
			set
			{
				_vertPosition = value;
			}
		}

		public int HorzKeystone
		{
			get
			{
				return _horzKeystone;
			}
			set
			{
				_horzKeystone = value;
			}
		}

		public int VertKeystone
		{
			get
			{
				return _vertKeystone;
			}
			set
			{
				_vertKeystone = value;
			}
		}

		public int PinBarrel
		{
			get
			{
				return _pinBarrel;
			}
			set
			{
				_pinBarrel = value;
			}
		}

		public int Rotation
		{
			get
			{
				return _rotation;
			}
			set
			{
				_rotation = value;
			}
		}

		public bool DviBoostEq
		{
			get
			{
				return _dviBoostEq;
			}
			set
			{
				_dviBoostEq = value;
			}
		}

		public bool Enable3D
		{
			get
			{
				return _3dEnable;
			}
			set
			{
				_3dEnable = value;
			}
		}

		public bool RedDMD
		{
			get
			{
				return _redDMD;
			}
			set
			{
				_redDMD = value;
			}
		}

		public bool GreenDMD
		{
			get
			{
				return _greenDMD;
			}
			set
			{
				_greenDMD = value;
			}
		}

		public bool BlueDMD
		{
			get
			{
				return _blueDMD;
			}
			set
			{
				_blueDMD = value;
			}
		}

		/// <summary>
		/// Temperatures hold the last reading that parsed; a failed parse in SetCommandValue leaves
		/// them unchanged.
		/// </summary>
		public int InletTemp => _inletTemp;

		public int DmdTemp => _dmdTemp;

		/// <summary>
		/// ResetDefaults gives these an empty, non-null start, and SetCommandValue replaces them
		/// with reply text.
		/// </summary>
		public string SoftwareVersion => _swVersion;

		public string FirmwareVersion => _fwVersion;

		public string FirmwareVersion3D => _fwVersion3d;

		public string ROMVersion => _romVersion;

		public string BoardID => _boardID;

		public string BoardID3D => _boardID3d;

		public string LensVersion => _lensVersion;

		public string SequenceVersion => _seqVersion;

		/// <summary>
		/// Reduced corner points for the BLU edge blend; each coordinate is its own command in both
		/// switches, and the numeric suffix runs 1 to 4 across the TL, TR, BL and BR corners.
		/// </summary>
		public Point EdgeBlendBluReducedTLXY1
		{
			get
			{
				return _edgeBlendBluReducedTLXY1;
			}
			set
			{
				_edgeBlendBluReducedTLXY1 = value;
			}
		}

		public Point EdgeBlendBluReducedTRXY2
		{
			get
			{
				return _edgeBlendBluReducedTRXY2;
			}
			set
			{
				_edgeBlendBluReducedTRXY2 = value;
			}
		}

		public Point EdgeBlendBluReducedBLXY3
		{
			get
			{
				return _edgeBlendBluReducedBLXY3;
			}
			set
			{
				_edgeBlendBluReducedBLXY3 = value;
			}
		}

		public Point EdgeBlendBluReducedBRXY4
		{
			get
			{
				return _edgeBlendBluReducedBRXY4;
			}
			set
			{
				_edgeBlendBluReducedBRXY4 = value;
			}
		}

		public int EdgeBlendT
		{
			get
			{
				return _edgeBlendT;
			}
			set
			{
				_edgeBlendT = value;
			}
		}

		public int EdgeBlendB
		{
			get
			{
				return _edgeBlendB;
			}
			set
			{
				_edgeBlendB = value;
			}
		}

		public int EdgeBlendL
		{
			get
			{
				return _edgeBlendL;
			}
			set
			{
				_edgeBlendL = value;
			}
		}

		public int EdgeBlendR
		{
			get
			{
				return _edgeBlendR;
			}
			set
			{
				_edgeBlendR = value;
			}
		}

		public int EdgeBlendBluT
		{
			get
			{
				return _edgeBlendBluT;
			}
			set
			{
				_edgeBlendBluT = value;
			}
		}

		public int EdgeBlendBluTL
		{
			get
			{
				return _edgeBlendBluTL;
			}
			set
			{
				_edgeBlendBluTL = value;
			}
		}

		public int EdgeBlendBluTR
		{
			get
			{
				return _edgeBlendBluTR;
			}
			set
			{
				_edgeBlendBluTR = value;
			}
		}

		public int EdgeBlendBluB
		{
			get
			{
				return _edgeBlendBluB;
			}
			set
			{
				_edgeBlendBluB = value;
			}
		}

		public int EdgeBlendBluBL
		{
			get
			{
				return _edgeBlendBluBL;
			}
			set
			{
				_edgeBlendBluBL = value;
			}
		}

		public int EdgeBlendBluBR
		{
			get
			{
				return _edgeBlendBluBR;
			}
			set
			{
				_edgeBlendBluBR = value;
			}
		}

		public int EdgeBlendBluUnblended
		{
			get
			{
				return _edgeBlendBluUnblended;
			}
			set
			{
				_edgeBlendBluUnblended = value;
			}
		}

		/// <summary>
		/// EdgeBlendBluMiddleL and EdgeBlendBluMiddleR back the EdgeBlendBLUMiddleLeft and
		/// EdgeBlendBLUMiddleRight commands.
		/// </summary>
		public int EdgeBlendBluMiddleL
		{
			get
			{
				return _edgeBlendBluML;
			}
			set
			{
				_edgeBlendBluML = value;
			}
		}

		public int EdgeBlendBluMiddleR
		{
			get
			{
				return _edgeBlendBluMR;
			}
			set
			{
				_edgeBlendBluMR = value;
			}
		}

		public bool Segmentation
		{
			get
			{
				return _segmentation;
			}
			set
			{
				_segmentation = value;
			}
		}

		/// <summary>
		/// The array size starts at one by one after ResetDefaults, and the array commands are
		/// appended to the size, position and projection categories.
		/// </summary>
		public int ArrayHeight
		{
			get
			{
				return _arrayHeight;
			}
			set
			{
				_arrayHeight = value;
			}
		}

		public int ArrayWidth
		{
			get
			{
				return _arrayWidth;
			}
			set
			{
				_arrayWidth = value;
			}
		}

		public int ArrayHSet
		{
			get
			{
				return _arrayHSet;
			}
			set
			{
				_arrayHSet = value;
			}
		}

		public int ArrayVSet
		{
			get
			{
				return _arrayVSet;
			}
			set
			{
				_arrayVSet = value;
			}
		}

		/// <summary>
		/// Latency is stored in _displayMode, and the Latency command casts to and from the same
		/// enum.
		/// </summary>
		public Latency Latency
		{
			get
			{
				return _displayMode;
			}
			set
			{
				_displayMode = value;
			}
		}

		public EdgeBlendBlending EdgeBlendBlending
		{
			get
			{
				return _edgeBlendBlending;
			}
			set
			{
				_edgeBlendBlending = value;
			}
		}

		public Overscan OverScan
		{
			get
			{
				return _overScan;
			}
			set
			{
				_overScan = value;
			}
		}

		public PipInput PipInput
		{
			get
			{
				return _pipInput;
			}
			set
			{
				_pipInput = value;
			}
		}

		public PipMode PipMode
		{
			get
			{
				return _pipMode;
			}
			set
			{
				_pipMode = value;
			}
		}

		public PipSize PipSize
		{
			get
			{
				return _pipSize;
			}
			set
			{
				_pipSize = value;
			}
		}

		public PipPosition PipPosition
		{
			get
			{
				return _pipPosition;
			}
			set
			{
				_pipPosition = value;
			}
		}

		public int PipHposition
		{
			get
			{
				return _pipHposition;
			}
			set
			{
				_pipHposition = value;
			}
		}

		public int PipVposition
		{
			get
			{
				return _pipVposition;
			}
			set
			{
				_pipVposition = value;
			}
		}

		/// <summary>
		/// Starts as EdgeBlend after ResetDefaults.
		/// </summary>
		public SystemConfig SystemConfig
		{
			get
			{
				return _systemConfig;
			}
			set
			{
				_systemConfig = value;
			}
		}

		public LumaSharpness LtiLevel
		{
			get
			{
				return _ltiLevel;
			}
			set
			{
				_ltiLevel = value;
			}
		}

		public ChromaSharpness CtiLevel
		{
			get
			{
				return _ctiLevel;
			}
			set
			{
				_ctiLevel = value;
			}
		}

		public RecursiveNR TrnrLevel
		{
			get
			{
				return _trnrLevel;
			}
			set
			{
				_trnrLevel = value;
			}
		}

		public MosquitoNR MnrLevel
		{
			get
			{
				return _mnrLevel;
			}
			set
			{
				_mnrLevel = value;
			}
		}

		public int VGASamples
		{
			get
			{
				return _vgaSamples;
			}
			set
			{
				_vgaSamples = value;
			}
		}

		public int VGAPhase
		{
			get
			{
				return _vgaPhase;
			}
			set
			{
				_vgaPhase = value;
			}
		}

		public int Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				_detail = value;
			}
		}

		public int ScurvePower
		{
			get
			{
				return _scurvePower;
			}
			set
			{
				_scurvePower = value;
			}
		}

		public bool CcsEnabled
		{
			get
			{
				return _ccsEnabled;
			}
			set
			{
				_ccsEnabled = value;
			}
		}

		/// <summary>
		/// Backs the SizePosEnable command.
		/// </summary>
		public bool SizePosistionEnable
		{
			get
			{
				return _sizeposEnable;
			}
			set
			{
				_sizeposEnable = value;
			}
		}

		public SizePosScope SizePositionScope
		{
			get
			{
				return _sizePosScope;
			}
			set
			{
				_sizePosScope = value;
			}
		}

		public bool SizePositionAspectLock
		{
			get
			{
				return _sizePosAspectLock;
			}
			set
			{
				_sizePosAspectLock = value;
			}
		}

		public bool EnableBlanking
		{
			get
			{
				return _enableBlanking;
			}
			set
			{
				_enableBlanking = value;
			}
		}

		public int HorzSize
		{
			get
			{
				return _horzSize;
			}
			set
			{
				_horzSize = value;
			}
		}

		public int VertSize
		{
			get
			{
				return _vertSize;
			}
			set
			{
				_vertSize = value;
			}
		}

		public int BlankingT
		{
			get
			{
				return _blankingT;
			}
			set
			{
				_blankingT = value;
			}
		}

		public int BlankingB
		{
			get
			{
				return _blankingB;
			}
			set
			{
				_blankingB = value;
			}
		}

		public int BlankingL
		{
			get
			{
				return _blankingL;
			}
			set
			{
				_blankingL = value;
			}
		}

		public int BlankingR
		{
			get
			{
				return _blankingR;
			}
			set
			{
				_blankingR = value;
			}
		}

		/// <summary>
		/// Each TOD property reads or writes one of the five fields shared by every TOD command.
		/// </summary>
		public int TodGlobal
		{
			get
			{
				return _todGlobal;
			}
			set
			{
				_todGlobal = value;
			}
		}

		public int TodRed
		{
			get
			{
				return _todRed;
			}
			set
			{
				_todRed = value;
			}
		}

		public int TodGreen
		{
			get
			{
				return _todGreen;
			}
			set
			{
				_todGreen = value;
			}
		}

		public int TodBlue
		{
			get
			{
				return _todBlue;
			}
			set
			{
				_todBlue = value;
			}
		}

		public int TodIR
		{
			get
			{
				return _todIR;
			}
			set
			{
				_todIR = value;
			}
		}

		public int IrAddress
		{
			get
			{
				return _irAddress;
			}
			set
			{
				_irAddress = value;
			}
		}

		/// <summary>
		/// Compensation mode goes out as list text, like VerticalMode and the 3D polarities.
		/// </summary>
		public CompensationMode CompensationMode
		{
			get
			{
				return _compensationMode;
			}
			set
			{
				_compensationMode = value;
			}
		}

		public int Compensation
		{
			get
			{
				return _compensation;
			}
			set
			{
				_compensation = value;
			}
		}

		public bool Conditioning
		{
			get
			{
				return _conditioning;
			}
			set
			{
				_conditioning = value;
			}
		}

		public VerticalMode VerticalMode
		{
			get
			{
				return _verticalMode;
			}
			set
			{
				_verticalMode = value;
			}
		}

		public string ControlIP
		{
			get
			{
				return _controlIP;
			}
			set
			{
				_controlIP = value;
			}
		}

		public string ControlSubnet
		{
			get
			{
				return _controlSubnet;
			}
			set
			{
				_controlSubnet = value;
			}
		}

		public bool ControlDHCP
		{
			get
			{
				return _controlDHCP;
			}
			set
			{
				_controlDHCP = value;
			}
		}

		/// <summary>
		/// Scaler commands are offered only for newer video versions or board ids; see the Scaler
		/// case in GetCategoryParameters.
		/// </summary>
		public bool ScalerEnabled
		{
			get
			{
				return _scalerEnabled;
			}
			set
			{
				_scalerEnabled = value;
			}
		}

		public string ScalerCoordinates
		{
			get
			{
				return _scalerCoords;
			}
			set
			{
				_scalerCoords = value;
			}
		}

		/// <summary>
		/// Setting this property does not raise VideoSoftwareVersionChanged; only a parsed reply in
		/// SetCommandValue does.
		/// </summary>
		public string VideoSoftwareVersion
		{
			get
			{
				return _videoSoftwareVersion;
			}
			set
			{
				_videoSoftwareVersion = value;
			}
		}

		/// <summary>
		/// Like the version property, setting this does not raise VideoBoardIdChanged.
		/// </summary>
		public string VideoBoardId
		{
			get
			{
				return _videoBoardId;
			}
			set
			{
				_videoBoardId = value;
			}
		}

		public string BlankingCoordinates
		{
			get
			{
				return _blankingCoords;
			}
			set
			{
				_blankingCoords = value;
			}
		}

		/// <summary>
		/// Always true for this model.
		/// </summary>
		public override bool HasRouterInstalled => true;
	}
}
