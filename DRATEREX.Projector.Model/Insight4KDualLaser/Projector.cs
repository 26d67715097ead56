using DRATEREX.Projector.Warp;
namespace DRATEREX.Projector.Model.Insight4KDualLaser
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using DRATEREX.Tools;
	using DRATEREX.Tools.Comms;
	using DRATEREX.Tools.Warp;
	using DPGroups = DRATEREX.Projector.Groups;

	/// <summary>
	/// Model for the Insight 4K Dual Laser Projector.
	/// </summary>
	public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, DPGroups.IGroupProjector
	{
		#region declarations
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
		private Point _4cornerUL;
		private Point _4cornerUR;
		private Point _4cornerLL;
		private Point _4cornerLR;
		private Point _edgeBlendBluReducedTLXY1;
		private Point _edgeBlendBluReducedTRXY2;
		private Point _edgeBlendBluReducedBLXY3;
		private Point _edgeBlendBluReducedBRXY4;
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
		/// CSC_TABLE_SIZE is both the matrix length and the fixed copy length in SetCommandValue.
		/// The format string also indexes entries 0-11.
		/// </summary>
		private const int CSC_TABLE_SIZE = 12;
		private const int CSC_TABLE_SIZE_OLD = 12;
		/// <summary>
		/// The MCGD send path formats exactly eight entries, so this must stay at least 8.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		/// <summary>
		/// Fourteen entries are needed, because the swap of indices 6-7 with 12-13 applies only at
		/// exactly this length.
		/// </summary>
		private const int TCGD_TABLE_SIZE = 14;
		private const int WARP_IP_PORTNO = 30000;
		#endregion

		#region events
		/// <summary>
		/// Called when the status of the Video software version changes.
		/// </summary>
		public delegate void VideoSoftwareVersionChangedEventHandler();

		/// <summary>
		/// Called when the status of the Video software version changes.
		/// </summary>
		public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;

		/// <summary>
		/// Called when the status of the Video board ID changes.
		/// </summary>
		public delegate void VideoBoardIdChangedEventHandler();

		/// <summary>
		/// Called when the status of the Video board ID changes.
		/// </summary>
		public event VideoBoardIdChangedEventHandler VideoBoardIdChanged;
		#endregion

		#region properties
		/// <summary>
		/// Gets or sets the orientation setting.
		/// </summary>
		public Orientation Orientation { get; set; } = Orientation.DesktopFront;

		/// <summary>
		/// Gets or sets the error status setting.
		/// </summary>
		public ErrorStatus ErrorStatus { get; set; } = ErrorStatus.Ok;

		/// <summary>
		/// Gets or sets the error code setting.
		/// </summary>
		public int ErrorCode { get; set; } = 0;

		/// <summary>
		/// Gets the active source.
		/// </summary>
		public string ActiveSource { get; private set; } = string.Empty;

		/// <summary>
		/// Gets the signal and refresh rate.
		/// </summary>
		public string Signal { get; private set; } = string.Empty;

		#endregion

		/// <summary>
		/// Initialise a new instance of the Projector class.
		/// </summary>
		public Projector()
		{
			// This builds the tables and applies defaults, with no ProjectorInformation.
			this.Init();
		}

		/// <summary>
		/// Initialise a new instance of the <see cref="Projector"/> class.
		/// </summary>
		/// <param name="information">Information to initialise with.</param>
		public Projector(ProjectorInformation information)
			: base(information)
		{
			// The base class stores the information first, and then the tables and defaults are
			// built.
			this.Init();
		}

		/// <summary>
		/// The tables must exist before ResetDefaults runs, because it clears them with
		/// Array.Clear, and that throws on null.
		/// </summary>
		void Init()
		{
			// The model type is set before the defaults, for both constructors.
			this.InitModel(ModelType.Insight4KDualLaser);

			_mcgdData = new float[MCGD_TABLE_SIZE];
			_tcgd1Data = new float[TCGD_TABLE_SIZE];
			_tcgd2Data = new float[TCGD_TABLE_SIZE];
			_cscMatrix = new float[CSC_TABLE_SIZE];

			this.ResetDefaults();
		}

		/// <summary>
		/// Initialises relevant status infomation.
		/// </summary>
		public override void InitVirtualProjector()
		{
			// This fakes a live status for a virtual unit: an HDMI source at 3840x2160, 60 Hz,
			// shown with a warning, just as after SignalOn.
			this.ActiveSource = "HDMI 1";
			this.Signal = "3840x2160@60Hz";
			this.ErrorStatus = ErrorStatus.Warning;
		}

		#region DPGroups.IGroupProjector Implementation
		/// <summary>
		/// Group commands only change local state. Nothing is sent from here.
		/// </summary>
		void DPGroups.IGroupProjector.SetGroup3DEnable(bool enabled)
		{
			_3dEnable = enabled;
		}

		void DPGroups.IGroupProjector.SetGroupParameter(DPGroups.GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case DPGroups.GroupTestPattern.AlignmentGrid:
					_testPattern = TestPattern.AlignmentGrid;
					break;

				case DPGroups.GroupTestPattern.Black:
					_testPattern = TestPattern.BlackField;
					break;

				case DPGroups.GroupTestPattern.CheckerBoard:
					_testPattern = TestPattern.CheckerBoard;
					break;

				case DPGroups.GroupTestPattern.ColourBar:
					_testPattern = TestPattern.SMPTE;
					break;

				case DPGroups.GroupTestPattern.GreyHorizontal:
					_testPattern = TestPattern.GreyHBars;
					break;

				case DPGroups.GroupTestPattern.GreyVertical:
					_testPattern = TestPattern.GreyVBars;
					break;

				case DPGroups.GroupTestPattern.White:
					_testPattern = TestPattern.WhiteField;
					break;
			}
		}

		/// <summary>
		/// This returns the model's own code for the requested group value without touching state.
		/// Values this model lacks give -1.
		/// </summary>
		int DPGroups.IGroupProjector.GetGroupParameter(DPGroups.GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case DPGroups.GroupTestPattern.AlignmentGrid:
					return (int)TestPattern.AlignmentGrid;

				case DPGroups.GroupTestPattern.Black:
					return (int)TestPattern.BlackField;

				case DPGroups.GroupTestPattern.CheckerBoard:
					return (int)TestPattern.CheckerBoard;

				case DPGroups.GroupTestPattern.ColourBar:
					return (int)TestPattern.SMPTE;

				case DPGroups.GroupTestPattern.GreyHorizontal:
					return (int)TestPattern.GreyHBars;

				case DPGroups.GroupTestPattern.GreyVertical:
					return (int)TestPattern.GreyVBars;

				case DPGroups.GroupTestPattern.White:
					return (int)TestPattern.WhiteField;
			}

			// -1 marks a group value with no equivalent on this model.
			return -1;
		}

		void DPGroups.IGroupProjector.SetGroupParameter(DPGroups.GroupInput parameter)
		{
			switch (parameter)
			{
				case DPGroups.GroupInput.HDMI1:
					// Inputs are numbered 0-3 in the order HDMI1, HDMI2, DisplayPort1,
					// DisplayPort2. Other group inputs leave the current input unchanged.
					_input = 0;
					break;

				case DPGroups.GroupInput.HDMI2:
					_input = 1;
					break;

				case DPGroups.GroupInput.DisplayPort1:
					_input = 2;
					break;

				case DPGroups.GroupInput.DisplayPort2:
					_input = 3;
					break;
			}
		}

		int DPGroups.IGroupProjector.GetGroupParameter(DPGroups.GroupInput parameter)
		{
			switch (parameter)
			{
				case DPGroups.GroupInput.HDMI1:
					return 0;

				case DPGroups.GroupInput.HDMI2:
					return 1;

				case DPGroups.GroupInput.DisplayPort1:
					return 2;

				case DPGroups.GroupInput.DisplayPort2:
					return 3;
			}

			return -1;
		}

		void DPGroups.IGroupProjector.SetGroupParameter(DPGroups.GroupOrientation parameter)
		{
			switch (parameter)
			{
				// Desktop rear maps to vertical mirroring, and ceiling front maps to horizontal
				// mirroring.
				case DPGroups.GroupOrientation.DesktopFront:
					this.Orientation = Orientation.DesktopFront; // 0;
					break;

				case DPGroups.GroupOrientation.DesktopRear:
					this.Orientation = Orientation.DesktopRear; // 2;
					break;

				case DPGroups.GroupOrientation.CeilingFront:
					this.Orientation = Orientation.CeilingFront; // 1
					break;

				case DPGroups.GroupOrientation.CeilingRear:
					this.Orientation = Orientation.CeilingRear; // 3;
					break;
			}
		}

		int DPGroups.IGroupProjector.GetGroupParameter(DPGroups.GroupOrientation parameter)
		{
			switch (parameter)
			{
				case DPGroups.GroupOrientation.DesktopFront:
					return (int)Orientation.DesktopFront;

				case DPGroups.GroupOrientation.DesktopRear:
					return (int)Orientation.DesktopRear;

				case DPGroups.GroupOrientation.CeilingFront:
					return (int)Orientation.CeilingFront;

				case DPGroups.GroupOrientation.CeilingRear:
					return (int)Orientation.CeilingRear;
			}

			return -1;
		}

		void DPGroups.IGroupProjector.SetGroupParameter(DPGroups.GroupGamma parameter)
		{
			switch (parameter)
			{
				// Gamma is stored as ten times the exponent, so G22 is 22, meaning 2.2.
				case DPGroups.GroupGamma.G10:
					_gamma = 10;
					break;

				case DPGroups.GroupGamma.G18:
					_gamma = 18;
					break;

				case DPGroups.GroupGamma.G20:
					_gamma = 20;
					break;

				case DPGroups.GroupGamma.G22:
					_gamma = 22;
					break;

				case DPGroups.GroupGamma.G24:
					_gamma = 24;
					break;

				case DPGroups.GroupGamma.G26:
					_gamma = 26;
					break;

				case DPGroups.GroupGamma.G28:
					_gamma = 28;
					break;
			}
		}

		int DPGroups.IGroupProjector.GetGroupParameter(DPGroups.GroupGamma parameter)
		{
			switch (parameter)
			{
				case DPGroups.GroupGamma.G10:
					return 10;

				case DPGroups.GroupGamma.G18:
					return 18;

				case DPGroups.GroupGamma.G20:
					return 20;

				case DPGroups.GroupGamma.G22:
					return 22;

				case DPGroups.GroupGamma.G24:
					return 24;

				case DPGroups.GroupGamma.G26:
					return 26;

				case DPGroups.GroupGamma.G28:
					return 28;
			}

			return -1;
		}

		/// <summary>
		/// Colour temperature is applied through the gamut table, not through _colorTemp.
		/// </summary>
		void DPGroups.IGroupProjector.SetGroupParameter(DPGroups.GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case DPGroups.GroupColorTemp.C3200K:
					_gamutTable = Gamut.C3200K;
					break;

				case DPGroups.GroupColorTemp.C5400K:
					_gamutTable = Gamut.C5400K;
					break;

				case DPGroups.GroupColorTemp.C6500K:
					_gamutTable = Gamut.C6500K;
					break;

				case DPGroups.GroupColorTemp.C8000K:
					_gamutTable = Gamut.C8000K;
					break;

				case DPGroups.GroupColorTemp.C9000K:
					_gamutTable = Gamut.C9000K;
					break;
			}
		}

		int DPGroups.IGroupProjector.GetGroupParameter(DPGroups.GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case DPGroups.GroupColorTemp.C3200K:
					return (int)Gamut.C3200K;

				case DPGroups.GroupColorTemp.C5400K:
					return (int)Gamut.C5400K;

				case DPGroups.GroupColorTemp.C6500K:
					return (int)Gamut.C6500K;

				case DPGroups.GroupColorTemp.C8000K:
					return (int)Gamut.C8000K;

				case DPGroups.GroupColorTemp.C9000K:
					return (int)Gamut.C9000K;
			}

			return -1;
		}

		void DPGroups.IGroupProjector.SetGroupParameter(DPGroups.GroupGamut parameter)
		{
			switch (parameter)
			{
				case DPGroups.GroupGamut.Peak:
					_gamutTable = Gamut.Peak;
					break;

				case DPGroups.GroupGamut.C3200K:
					_gamutTable = Gamut.C3200K;
					break;

				case DPGroups.GroupGamut.C5400K:
					_gamutTable = Gamut.C5400K;
					break;

				case DPGroups.GroupGamut.C6500K:
					_gamutTable = Gamut.C6500K;
					break;

				case DPGroups.GroupGamut.C8000K:
					_gamutTable = Gamut.C8000K;
					break;

				case DPGroups.GroupGamut.C9000K:
					_gamutTable = Gamut.C9000K;
					break;

				case DPGroups.GroupGamut.REC601:
					_gamutTable = Gamut.REC601;
					break;

				case DPGroups.GroupGamut.REC709:
					_gamutTable = Gamut.REC709;
					break;

				// These group gamuts have no table on this model and are ignored, leaving the
				// current gamut as it is.
				case DPGroups.GroupGamut.SMPTE_C:
					break;

				case DPGroups.GroupGamut.EBU:
					break;

				case DPGroups.GroupGamut.HDTV:
					break;

				case DPGroups.GroupGamut.SDTV:
					break;

				case DPGroups.GroupGamut.C5500K:
					break;

				case DPGroups.GroupGamut.C7500K:
					break;
			}
		}

		int DPGroups.IGroupProjector.GetGroupParameter(DPGroups.GroupGamut parameter)
		{
			switch (parameter)
			{
				// Peak has no case here, so reading it returns -1 even though setting it is
				// supported.
				case DPGroups.GroupGamut.C3200K:
					return (int)Gamut.C3200K;

				case DPGroups.GroupGamut.C5400K:
					return (int)Gamut.C5400K;

				case DPGroups.GroupGamut.C6500K:
					return (int)Gamut.C6500K;

				case DPGroups.GroupGamut.C8000K:
					return (int)Gamut.C8000K;

				case DPGroups.GroupGamut.C9000K:
					return (int)Gamut.C9000K;

				case DPGroups.GroupGamut.REC601:
					return (int)Gamut.REC601;

				case DPGroups.GroupGamut.REC709:
					return (int)Gamut.REC709;

				case DPGroups.GroupGamut.C5500K:
					break;

				case DPGroups.GroupGamut.C7500K:
					break;

				case DPGroups.GroupGamut.C9300K:
					break;

				case DPGroups.GroupGamut.User1:
					break;

				case DPGroups.GroupGamut.User2:
					break;
			}

			return -1;
		}

		void DPGroups.IGroupProjector.SetGroupParameter(DPGroups.GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case DPGroups.GroupFormat3D.Auto:
					_3dFormat = Format3D.Auto;
					break;

				case DPGroups.GroupFormat3D.FramePack:
					_3dFormat = Format3D.FramePack;
					break;

				case DPGroups.GroupFormat3D.Sequential:
					_3dFormat = Format3D.Sequential;
					break;

				case DPGroups.GroupFormat3D.SideBySide:
					_3dFormat = Format3D.SideBySide;
					break;

				case DPGroups.GroupFormat3D.TopAndBottom:
					_3dFormat = Format3D.TopAndBottom;
					break;
			}
		}

		int DPGroups.IGroupProjector.GetGroupParameter(DPGroups.GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case DPGroups.GroupFormat3D.Auto:
					return (int)Format3D.Auto;

				case DPGroups.GroupFormat3D.FramePack:
					return (int)Format3D.FramePack;

				case DPGroups.GroupFormat3D.Sequential:
					return (int)Format3D.Sequential;

				case DPGroups.GroupFormat3D.SideBySide:
					return (int)Format3D.SideBySide;

				case DPGroups.GroupFormat3D.TopAndBottom:
					return (int)Format3D.TopAndBottom;
			}

			return -1;
		}

		void DPGroups.IGroupProjector.SetGroupParameter(DPGroups.GroupFrameRate3D parameter)
		{
			switch (parameter)
			{
				case DPGroups.GroupFrameRate3D.X1:
					_3dFrameMultiplier = FrameMultiplier3D.X1;
					break;

				case DPGroups.GroupFrameRate3D.X2:
					_3dFrameMultiplier = FrameMultiplier3D.X2;
					break;

				case DPGroups.GroupFrameRate3D.X3:
					_3dFrameMultiplier = FrameMultiplier3D.X3;
					break;
			}
		}

		int DPGroups.IGroupProjector.GetGroupParameter(DPGroups.GroupFrameRate3D parameter)
		{
			switch (parameter)
			{
				case DPGroups.GroupFrameRate3D.X1:
					return (int)FrameMultiplier3D.X1;

				case DPGroups.GroupFrameRate3D.X2:
					return (int)FrameMultiplier3D.X2;

				case DPGroups.GroupFrameRate3D.X3:
					return (int)FrameMultiplier3D.X3;
			}

			return -1;
		}

		void DPGroups.IGroupProjector.SetGroupParameter(DPGroups.GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case DPGroups.GroupDarkTime3D.t0µs:
					// The dark time is stored in microseconds, so t650µs becomes 650.
					_3dDarkTime = 0;
					break;

				case DPGroups.GroupDarkTime3D.t650µs:
					_3dDarkTime = 650;
					break;

				// A 1000 µs request is ignored and keeps the current dark time. Reading it gives
				// -1.
				case DPGroups.GroupDarkTime3D.t1000µs:
					break;

				case DPGroups.GroupDarkTime3D.t1300µs:
					_3dDarkTime = 1300;
					break;

				case DPGroups.GroupDarkTime3D.t7500µs:
					_3dDarkTime = 7500;
					break;
			}
		}

		int DPGroups.IGroupProjector.GetGroupParameter(DPGroups.GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case DPGroups.GroupDarkTime3D.t0µs:
					return 0;

				case DPGroups.GroupDarkTime3D.t650µs:
					return 650;

				case DPGroups.GroupDarkTime3D.t1000µs:
					break;

				case DPGroups.GroupDarkTime3D.t1300µs:
					return 1300;

				case DPGroups.GroupDarkTime3D.t7500µs:
					return 7500;
			}

			return -1;
		}

		void DPGroups.IGroupProjector.SetGroupParameter(DPGroups.GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case DPGroups.GroupDominance3D.Left:
					_3dDominance = Dominance3D.Left;
					break;

				case DPGroups.GroupDominance3D.Right:
					_3dDominance = Dominance3D.Right;
					break;
			}
		}

		int DPGroups.IGroupProjector.GetGroupParameter(DPGroups.GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case DPGroups.GroupDominance3D.Left:
					return (int)Dominance3D.Left;

				case DPGroups.GroupDominance3D.Right:
					return (int)Dominance3D.Right;
			}

			return -1;
		}
		#endregion

		#region IGamutData Implementation
		/// <summary>
		/// Gets the TGCD count.
		/// </summary>
		public int TcgdCount
		{
			// This model reports a single TCGD table, although a second one is stored and parsed.
			get { return 1; }
		}

		/// <summary>
		/// Gets the associated output values of a specific gamut parameter configuration.
		/// </summary>
		public float[] McgdData
		{
			// The live array is returned, not a copy, so callers that write into it change the
			// values sent by GetCommandValue.
			get { return _mcgdData; }
		}

		/// <summary>
		/// Gets the associated data values of the tristimulus configuration parameters.
		/// </summary>
		public float[] Tcgd1Data
		{
			get { return _tcgd1Data; }
		}

		/// <summary>
		/// Gets the associated data values of the tristimulus configuration parameters.
		/// </summary>
		public float[] Tcgd2Data
		{
			get { return _tcgd2Data; }
		}
		#endregion

		#region Projector implementation
		/// <summary>
		/// Gets the command value of the parameter, which is required to format a read command packet.
		/// </summary>
		/// <param name="packet">Data packet to set the command value for.</param>
		/// <returns>True if the parameter is valid.</returns>
		public override bool GetCommandValue(DataPacket packet)
		{
			// A null packet returns false so callers need no null check.
			if (packet == null)
				return false;

			// Any stale parse error is cleared before a new value is written.
			packet.ResetParseError();

			var rtn = true;

			switch (packet.Command)
			{
				// The three input commands report the same input index. GetCategoryParameters
				// picks which of them is shown.
				case ProjectorCommand.Input: // 1
				case ProjectorCommand.Input2D: // 2
				case ProjectorCommand.Input3D: // 3
					packet.SetValue(_input);
					break;

				case ProjectorCommand.TestPattern: // 11
					packet.SetValue((int)_testPattern);
					break;

				case ProjectorCommand.Brightness: // 15
					packet.SetValue(_brightness);
					break;

				case ProjectorCommand.Contrast: // 17
					packet.SetValue(_contrast);
					break;

				case ProjectorCommand.Gamma: // 18
					packet.SetValue(_gamma);
					break;

				case ProjectorCommand.Hue: // 28
					packet.SetValue(_hue);
					break;

				case ProjectorCommand.Saturation: // 29
					packet.SetValue(_saturation);
					break;

				case ProjectorCommand.BlackLevelOffset: // 30
					packet.SetValue((int)_blackLevelOffset);
					break;

				case ProjectorCommand.Sharpness: // 31
					packet.SetValue(_sharpness);
					break;

				case ProjectorCommand.ColorTemp: // 40
					packet.SetValue((int)_colorTemp);
					break;

				case ProjectorCommand.RedLift: // 52
					packet.SetValue(_redLift);
					break;

				case ProjectorCommand.GreenLift: // 53
					packet.SetValue(_greenLift);
					break;

				case ProjectorCommand.BlueLift: // 54
					packet.SetValue(_blueLift);
					break;

				case ProjectorCommand.RedGain: // 55
					packet.SetValue(_redGain);
					break;

				case ProjectorCommand.GreenGain: // 56
					packet.SetValue(_greenGain);
					break;

				case ProjectorCommand.BlueGain: // 57
					packet.SetValue(_blueGain);
					break;

				case ProjectorCommand.AspectRatio: // 58
					packet.SetValue((int)_aspectRatio);
					break;

				case ProjectorCommand.HPosition: // 59
					packet.SetValue(_horzPosition);
					break;

				case ProjectorCommand.VPosition: // 60
					packet.SetValue(_vertPosition);
					break;

				case ProjectorCommand.ScalerEnabled: // 522
					packet.SetValue(_scalerEnabled);
					break;

				case ProjectorCommand.ScalerCoordinates: // 523
					packet.SetValue(_scalerCoords);
					break;

				case ProjectorCommand.BlankingCoordinates: // 527
					packet.SetValue(_blankingCoords);
					break;

				case ProjectorCommand.GeometryEngine: // 61
					packet.SetValue((int)_geometryEngine);
					break;

				case ProjectorCommand.HKeyStone: // 62
					packet.SetValue(_horzKeystone);
					break;

				case ProjectorCommand.VKeyStone: // 63
					packet.SetValue(_vertKeystone);
					break;

				case ProjectorCommand.PinBarrel: // 65
					packet.SetValue(_pinBarrel);
					break;

				// The four corner points are sent as separate X and Y values, in the order UL, UR,
				// LL, LR.
				case ProjectorCommand.Corner4ULX: // 71
					packet.SetValue(_4cornerUL.X);
					break;

				case ProjectorCommand.Corner4ULY: // 72
					packet.SetValue(_4cornerUL.Y);
					break;

				case ProjectorCommand.Corner4URX: // 73
					packet.SetValue(_4cornerUR.X);
					break;

				case ProjectorCommand.Corner4URY: // 74
					packet.SetValue(_4cornerUR.Y);
					break;

				case ProjectorCommand.Corner4LLX: // 75
					packet.SetValue(_4cornerLL.X);
					break;

				case ProjectorCommand.Corner4LLY: // 76
					packet.SetValue(_4cornerLL.Y);
					break;

				case ProjectorCommand.Corner4LRX: // 77
					packet.SetValue(_4cornerLR.X);
					break;

				case ProjectorCommand.Corner4LRY: // 78
					packet.SetValue(_4cornerLR.Y);
					break;

				case ProjectorCommand.Rotation: // 79
					packet.SetValue(_rotation);
					break;

				case ProjectorCommand.Enable3D: // 81
					packet.SetValue(_3dEnable);
					break;

				case ProjectorCommand.Format3D: // 83
					// These enum-backed settings are sent as their display text. The enum value is
					// used as an index into the parameter's value list, so the enum order must
					// match that list's order. An enum value past the list length throws.
					string[] val83 = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D); // "Auto" "Sequential" "Frame Pack" "Top and Bottom" "Side By Side"
					packet.SetValue(val83[(int)_3dFormat]);
					break;

				case ProjectorCommand.FrameMultiplier3D: // 82
					packet.SetValue((int)_3dFrameMultiplier);
					break;

				case ProjectorCommand.DarkTime3D: // 84
					packet.SetValue(_3dDarkTime);
					break;

				case ProjectorCommand.SynchOffset3D: // 85
					packet.SetValue(_3dSynchOffset);
					break;

				case ProjectorCommand.SyncOutEnabled3D: // 87
					packet.SetValue(_3dSyncOutEnable);
					break;

				case ProjectorCommand.SyncOutPolarity3D: // 88
					string[] val88 = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D); // "Positive" "Negative"
					packet.SetValue(val88[(int)_3dSyncOutPolarity]);
					break;

				case ProjectorCommand.SyncInEnabled3D: // 89
					packet.SetValue(_3dSyncInEnable);
					break;

				case ProjectorCommand.SyncInPolarity3D: // 90
					string[] val90 = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D); // "Positive" "Negative"
					packet.SetValue(val90[(int)_3dSyncInPolarity]);
					break;

				case ProjectorCommand.Dominance3D: // 91
					string[] val91 = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D); // "Left" "Right"
					packet.SetValue(val91[(int)_3dDominance]);
					break;

				// All three lamp mode commands share the one stored mode. Only Lamp2Mode writes it
				// back in SetCommandValue.
				case ProjectorCommand.Lamp2Mode: // 95
				case ProjectorCommand.Lamp3Mode: // 96
				case ProjectorCommand.Lamp4Mode: // 97
					packet.SetValue(_lampMode);
					break;

				case ProjectorCommand.LampPower: // 98
					packet.SetValue(_lampPower);
					break;

				case ProjectorCommand.Orientation: // 116
					packet.SetValue((int)this.Orientation);
					break;

				case ProjectorCommand.DviBoostEq: // 117
					packet.SetValue(_dviBoostEq);
					break;

				case ProjectorCommand.DigitalColorSpace: // 118
					packet.SetValue((int)_digitalColorSpace);
					break;

				case ProjectorCommand.DigitalRange: // 119
					packet.SetValue((int)_digitalRange);
					break;

				case ProjectorCommand.DviPort: // 120
					packet.SetValue((int)_dviPort);
					break;

				case ProjectorCommand.ComponentColorSpace: // 121
					packet.SetValue((int)_componentColorSpace);
					break;

				case ProjectorCommand.ComponentSyncType: // 122
					packet.SetValue((int)_componentMode);
					break;

				case ProjectorCommand.Stream3GSDI: // 123
					packet.SetValue((int)_3gsdiStream);
					break;

				case ProjectorCommand.ShutterActive: // 124
					packet.SetValue(this.Shutter);
					break;

				case ProjectorCommand.Power: // 126
					packet.SetValue(this.Power);
					break;

				case ProjectorCommand.RedDmd: // 162
					packet.SetValue(_redDMD);
					break;

				case ProjectorCommand.GreenDmd: // 163
					packet.SetValue(_greenDMD);
					break;

				case ProjectorCommand.BlueDmd: // 164
					packet.SetValue(_blueDMD);
					break;

				case ProjectorCommand.TODSetting: // 404
					// The five TOD values go out comma-separated in the order global, red, green,
					// blue, IR, for example "0,1,2,3,4". SetCommandValue expects the same order
					// back.
					string val404 = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todGlobal, _todRed, _todGreen, _todBlue, _todIR);
					packet.SetValue(val404);
					break;

				case ProjectorCommand.CSCMatrix: // 37
					// The first nine matrix entries go out as fixed four-decimal numbers, for
					// example 1.0000. The last three are rounded to integers, so 12.6 is sent as
					// 13. The matrix must hold at least twelve entries.
					string cscData = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}",
						_cscMatrix[0], _cscMatrix[1], _cscMatrix[2], _cscMatrix[3], _cscMatrix[4], _cscMatrix[5],
						_cscMatrix[6], _cscMatrix[7], _cscMatrix[8], Convert.ToInt32(_cscMatrix[9]), Convert.ToInt32(_cscMatrix[10]), Convert.ToInt32(_cscMatrix[11]));
					packet.SetValue(cscData);
					break;

				case ProjectorCommand.MCGDData: // 165
					// Only the first eight entries are sent, each to three decimals, for example
					// 0.640. This matches MCGD_TABLE_SIZE.
					string mcgdData = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
						_mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
					packet.SetValue(mcgdData);
					break;

				case ProjectorCommand.TCGD1Data: // 167
					// Only indices 0-7 of the fourteen-entry table are sent. Indices 8-13 are kept
					// locally but never written back to the device by this command.
					string tcgdData = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
						_tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
					packet.SetValue(tcgdData);
					break;

				case ProjectorCommand.TCGD2Data: // 168
					// As with Tcgd500Data, only the first eight of fourteen entries are formatted,
					// so the reordered tail stays local.
					string tcgdData1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
						_tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
					packet.SetValue(tcgdData1);
					break;

				case ProjectorCommand.Gamut: // 169
					packet.SetValue((int)_gamutTable);
					break;

				case ProjectorCommand.FormatterPattern: // 170
					packet.SetValue((int)_formatterPattern);
					break;

				case ProjectorCommand.Freeze: // 172
					packet.SetValue(_freeze);
					break;

				case ProjectorCommand.EdgeBlendLeft: // 216
					packet.SetValue(_edgeBlendL);
					break;

				// The blend widths are reported individually for each edge.
				case ProjectorCommand.EdgeBlendTop: // 214
					packet.SetValue(_edgeBlendT);
					break;

				case ProjectorCommand.EdgeBlendRight: // 217
					packet.SetValue(_edgeBlendR);
					break;

				case ProjectorCommand.EdgeBlendBottom: // 215
					packet.SetValue(_edgeBlendB);
					break;

				case ProjectorCommand.EdgeBlendBLUTop: // 218
					packet.SetValue(_edgeBlendBluT);
					break;

				case ProjectorCommand.EdgeBlendBLUTopLeft: // 219
					packet.SetValue(_edgeBlendBluTL);
					break;

				case ProjectorCommand.EdgeBlendBLUTopRight: // 220
					packet.SetValue(_edgeBlendBluTR);
					break;

				case ProjectorCommand.EdgeBlendBLUUnBlended: // 224
					packet.SetValue(_edgeBlendBluUnblended);
					break;

				case ProjectorCommand.EdgeBlendBLUMiddleLeft: // 225
					packet.SetValue(_edgeBlendBluML);
					break;

				case ProjectorCommand.EdgeBlendBLUMiddleRight: // 226
					packet.SetValue(_edgeBlendBluMR);
					break;

				case ProjectorCommand.EdgeBlendBLUBottom: // 221
					packet.SetValue(_edgeBlendBluB);
					break;

				case ProjectorCommand.EdgeBlendBLUBottomLeft: // 222
					packet.SetValue(_edgeBlendBluBL);
					break;

				case ProjectorCommand.EdgeBlendBLUBottomRight: // 223
					packet.SetValue(_edgeBlendBluBR);
					break;

				// Each reduced blend corner point is sent as separate X and Y values.
				case ProjectorCommand.EdgeBlendBLUX1: // 227
					packet.SetValue(_edgeBlendBluReducedTLXY1.X);
					break;

				case ProjectorCommand.EdgeBlendBLUY1: // 228
					packet.SetValue(_edgeBlendBluReducedTLXY1.Y);
					break;

				case ProjectorCommand.EdgeBlendBLUX2: // 229
					packet.SetValue(_edgeBlendBluReducedTRXY2.X);
					break;

				case ProjectorCommand.EdgeBlendBLUY2: // 230
					packet.SetValue(_edgeBlendBluReducedTRXY2.Y);
					break;

				case ProjectorCommand.EdgeBlendBLUX3: // 231
					packet.SetValue(_edgeBlendBluReducedBLXY3.X);
					break;

				case ProjectorCommand.EdgeBlendBLUY3: // 232
					packet.SetValue(_edgeBlendBluReducedBLXY3.Y);
					break;

				case ProjectorCommand.EdgeBlendBLUX4: // 233
					packet.SetValue(_edgeBlendBluReducedBRXY4.X);
					break;

				case ProjectorCommand.EdgeBlendBLUY4: // 234
					packet.SetValue(_edgeBlendBluReducedBRXY4.Y);
					break;

				case ProjectorCommand.EdgeBlendBlending: // 236
					packet.SetValue((int)_edgeBlendBlending);
					break;

				case ProjectorCommand.Segmentation: // 259
					packet.SetValue(_segmentation);
					break;

				case ProjectorCommand.ArrayWidth: // 261
					packet.SetValue(_arrayWidth);
					break;

				case ProjectorCommand.ArrayHeight: // 260
					packet.SetValue(_arrayHeight);
					break;

				case ProjectorCommand.ArrayHSet: // 262
					packet.SetValue(_arrayHSet);
					break;

				case ProjectorCommand.ArrayVSet: // 263
					packet.SetValue(_arrayVSet);
					break;

				case ProjectorCommand.VGASamples: // 238
					packet.SetValue(_vgaSamples);
					break;

				case ProjectorCommand.VGAPhase: // 239
					packet.SetValue(_vgaPhase);
					break;

				case ProjectorCommand.Overscan: // 240
					packet.SetValue((int)_overScan);
					break;

				case ProjectorCommand.PipInput: // 241
					packet.SetValue((int)_pipInput);
					break;

				case ProjectorCommand.PipMode: // 242
					packet.SetValue((int)_pipMode);
					break;

				case ProjectorCommand.PipSize: // 243
					packet.SetValue((int)_pipSize);
					break;

				case ProjectorCommand.PipPosition: // 244
					packet.SetValue((int)_pipPosition);
					break;

				case ProjectorCommand.PipHPosition: // 245
					packet.SetValue(_pipHposition);
					break;

				case ProjectorCommand.PipVPosition: // 246
					packet.SetValue(_pipVposition);
					break;

				case ProjectorCommand.SystemConfig: // 250
					packet.SetValue((int)_systemConfig);
					break;

				case ProjectorCommand.Detail: // 251
					packet.SetValue(_detail);
					break;

				case ProjectorCommand.LumaSharpness: // 252
					packet.SetValue((int)_ltiLevel);
					break;

				case ProjectorCommand.ChromaSharpness: // 253
					packet.SetValue((int)_ctiLevel);
					break;

				case ProjectorCommand.RecursiveNR: // 254
					packet.SetValue((int)_trnrLevel);
					break;

				case ProjectorCommand.MosquitoNR: // 255
					packet.SetValue((int)_mnrLevel);
					break;

				case ProjectorCommand.CCSEnabled: // 256
					// CCS goes to the device as the integer 0 or 1 rather than as a bool value.
					packet.SetValue(_ccsEnabled ? 1 : 0);
					break;

				case ProjectorCommand.Latency: // 257
					packet.SetValue((int)_displayMode);
					break;

				case ProjectorCommand.SCurvePower: // 258
					packet.SetValue(_scurvePower);
					break;

				case ProjectorCommand.SizePosEnable: // 268
					packet.SetValue(_sizeposEnable);
					break;

				case ProjectorCommand.SizePosScope: // 269
					string[] val269 = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope); // "Global" "Local"
					packet.SetValue(val269[(int)_sizePosScope]);
					break;

				case ProjectorCommand.SizePosAspectLock: // 270
					packet.SetValue(_sizePosAspectLock);
					break;

				case ProjectorCommand.HSize: // 271
					packet.SetValue(_horzSize);
					break;

				case ProjectorCommand.VSize: // 272
					packet.SetValue(_vertSize);
					break;

				case ProjectorCommand.BlankingEnable: // 273
					packet.SetValue(_enableBlanking);
					break;

				case ProjectorCommand.BlankingTop: // 274
					packet.SetValue(_blankingT);
					break;

				case ProjectorCommand.BlankingBottom: // 275
					packet.SetValue(_blankingB);
					break;

				case ProjectorCommand.BlankingLeft: // 276
					packet.SetValue(_blankingL);
					break;

				case ProjectorCommand.BlankingRight: // 277
					packet.SetValue(_blankingR);
					break;

				case ProjectorCommand.IRAddress: // 279
					packet.SetValue(_irAddress);
					break;

				case ProjectorCommand.CompensationMode: // 284
					string[] val284 = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode); // "Manual" "Auto"
					packet.SetValue(val284[(int)_compensationMode]);
					break;

				case ProjectorCommand.Compensation: // 285
					packet.SetValue(_compensation);
					break;

				case ProjectorCommand.Conditioning: // 286
					packet.SetValue(_conditioning);
					break;

				case ProjectorCommand.VerticalMode: // 283
					string[] val283 = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode); // "Vertical" "Limited Angled" "Any Angled"
					packet.SetValue(val283[(int)_verticalMode]);
					break;

				case ProjectorCommand.ControlIP: // 291
					packet.SetValue(_controlIP);
					break;

				case ProjectorCommand.ControlSubnet: // 292
					packet.SetValue(_controlSubnet);
					break;

				case ProjectorCommand.ControlDHCP: // 293
					packet.SetValue(_controlDHCP);
					break;

				case ProjectorCommand.LanIP: // 300
					packet.SetValue(this.LanIP);
					break;

				case ProjectorCommand.LanSubnet: // 301
					packet.SetValue(this.LanSubnet);
					break;

				case ProjectorCommand.LanDHCP: // 299
					packet.SetValue(this.LanDHCP);
					break;

				case ProjectorCommand.VideoSoftwareVersion: // 524
					packet.SetValue(_videoSoftwareVersion);
					break;

				case ProjectorCommand.VideoBoardId: // 525
					packet.SetValue(_videoBoardId);
					break;

				case ProjectorCommand.ErrorStatus: // 454
					packet.SetValue((int)this.ErrorStatus);
					break;

				case ProjectorCommand.ErrorCode: // 455
					packet.SetValue(this.ErrorCode);
					break;

				case ProjectorCommand.ProjectorName: // 135
					packet.SetValue(this.ProjectorName);
					break;

				case ProjectorCommand.SerialNumber: // 136
					// Information must be set, or this throws. The parameterless constructor
					// leaves it to the base class.
					packet.SetValue(this.Information.SerialNo);
					break;

				default:
					// Action commands carry no stored value, so they leave rtn true and the packet
					// untouched.
					if (ProjectorCommands.IsAction(packet.Command))
						break;

					// A real unit asserts in debug builds and marks the packet Custom.
					// CreateWritePackets drops Custom packets, so an unknown parameter is never
					// written. A virtual unit keeps the command and only returns false.
					if (!this.IsVirtualProjector)
					{
						System.Diagnostics.Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
						// The command is overwritten here, so the caller loses the original
						// command on this packet.
						packet.Command = ProjectorCommand.None;
					}

					// A false return means the packet holds no value for this command.
					rtn = false;
					break;
			}

			return rtn;
		}

		/// <summary>
		/// Sets the command value of the parameter, which is used after formatting a write command packet response.
		/// </summary>
		/// <param name="dat">Data to set the command value to.</param>
		/// <returns>True if the data was successfully set. False if any data within packet is invalid.</returns>
		public override bool SetCommandValue(DataPacket dat)
		{
			// A null packet returns false without throwing.
			if (dat == null)
				return false;

			// Any parse error left from an earlier use of the packet is cleared before decoding.
			dat.ResetParseError();

			bool rtn = true;

			switch (dat.Command)
			{
				// Only the generic Input reply updates the index. DviInput and SdiInput replies
				// fall through to the default and return false.
				case ProjectorCommand.Input:
					_input = dat.GetIntegerValue();
					break;

				case ProjectorCommand.TestPattern:
					_testPattern = (TestPattern)dat.GetIntegerValue();
					break;

				case ProjectorCommand.Brightness:
					_brightness = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Contrast:
					_contrast = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Gamma:
					_gamma = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Hue:
					_hue = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Saturation:
					_saturation = dat.GetIntegerValue();
					break;

				case ProjectorCommand.BlackLevelOffset:
					_blackLevelOffset = (BlackLevelOffset)dat.GetIntegerValue();
					break;

				case ProjectorCommand.Sharpness:
					_sharpness = dat.GetIntegerValue();
					break;

				case ProjectorCommand.ColorTemp:
					_colorTemp = (ColorTemp)dat.GetIntegerValue();
					break;

				case ProjectorCommand.RedLift:
					_redLift = dat.GetIntegerValue();
					break;

				case ProjectorCommand.GreenLift:
					_greenLift = dat.GetIntegerValue();
					break;

				case ProjectorCommand.BlueLift:
					_blueLift = dat.GetIntegerValue();
					break;

				case ProjectorCommand.RedGain:
					_redGain = dat.GetIntegerValue();
					break;

				case ProjectorCommand.GreenGain:
					_greenGain = dat.GetIntegerValue();
					break;

				case ProjectorCommand.BlueGain:
					_blueGain = dat.GetIntegerValue();
					break;

				case ProjectorCommand.AspectRatio:
					_aspectRatio = (AspectRatio)dat.GetIntegerValue();
					break;

				case ProjectorCommand.HPosition:
					_horzPosition = dat.GetIntegerValue();
					break;

				case ProjectorCommand.VPosition:
					_vertPosition = dat.GetIntegerValue();
					break;

				case ProjectorCommand.ScalerEnabled: // 522
					_scalerEnabled = dat.GetBoolValue();
					break;

				case ProjectorCommand.ScalerCoordinates: // 523
					_scalerCoords = dat.GetStringValue();
					break;

				case ProjectorCommand.BlankingCoordinates: // 527
					_blankingCoords = dat.GetStringValue();
					break;

				case ProjectorCommand.GeometryEngine:
					_geometryEngine = (GeometryEngine)dat.GetIntegerValue();
					break;

				case ProjectorCommand.HKeyStone:
					_horzKeystone = dat.GetIntegerValue();
					break;

				case ProjectorCommand.VKeyStone:
					_vertKeystone = dat.GetIntegerValue();
					break;

				case ProjectorCommand.PinBarrel:
					_pinBarrel = dat.GetIntegerValue();
					break;

				// Point is a struct field, so setting X changes the stored corner directly.
				case ProjectorCommand.Corner4ULX:
					_4cornerUL.X = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Corner4ULY:
					_4cornerUL.Y = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Corner4URX:
					_4cornerUR.X = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Corner4URY:
					_4cornerUR.Y = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Corner4LLX:
					_4cornerLL.X = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Corner4LLY:
					_4cornerLL.Y = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Corner4LRX:
					_4cornerLR.X = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Corner4LRY:
					_4cornerLR.Y = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Rotation:
					_rotation = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Enable3D:
					_3dEnable = dat.GetBoolValue();
					break;

				case ProjectorCommand.Format3D:
					// Reading a reply maps the text back to its index in the same value list, so
					// the order here must stay in step with the send path in GetCommandValue.
					_3dFormat = (Format3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D)); // "Auto" "Sequential" "Frame Pack" "Top and Bottom" "Side By Side"
					break;

				case ProjectorCommand.FrameMultiplier3D:
					_3dFrameMultiplier = (FrameMultiplier3D)dat.GetIntegerValue();
					break;

				case ProjectorCommand.DarkTime3D:
					_3dDarkTime = dat.GetIntegerValue();
					break;

				case ProjectorCommand.SynchOffset3D:
					_3dSynchOffset = dat.GetIntegerValue();
					break;

				case ProjectorCommand.SyncOutEnabled3D:
					_3dSyncOutEnable = dat.GetBoolValue();
					break;

				case ProjectorCommand.SyncOutPolarity3D:
					_3dSyncOutPolarity = (SynchPolarity3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D)); // "Positive" "Negative"
					break;

				case ProjectorCommand.SyncInEnabled3D:
					_3dSyncInEnable = dat.GetBoolValue();
					break;

				case ProjectorCommand.SyncInPolarity3D:
					_3dSyncInPolarity = (SynchPolarity3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D)); // "Positive" "Negative"
					break;

				case ProjectorCommand.Dominance3D:
					_3dDominance = (Dominance3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D)); // "Left" "Right"
					break;

				case ProjectorCommand.Lamp2Mode:
					_lampMode = dat.GetIntegerValue();
					break;

				case ProjectorCommand.LampPower:
					_lampPower = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Lamp1Hours:
					_lamp1Hours = dat.GetStringValue();
					break;

				case ProjectorCommand.Lamp2Hours:
					_lamp2Hours = dat.GetStringValue();
					break;

				case ProjectorCommand.Lamp3Hours:
					_lamp3Hours = dat.GetStringValue();
					break;

				case ProjectorCommand.Lamp4Hours:
					_lamp4Hours = dat.GetStringValue();
					break;

				case ProjectorCommand.Lamp1Starts:
					_lamp1Strikes = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Lamp2Starts:
					_lamp2Strikes = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Lamp3Starts:
					_lamp3Strikes = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Lamp4Starts:
					_lamp4Strikes = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Lamp1Serial:
					_lamp1SerialNo = dat.GetStringValue();
					break;

				case ProjectorCommand.Lamp2Serial:
					_lamp2SerialNo = dat.GetStringValue();
					break;

				case ProjectorCommand.Lamp3Serial:
					_lamp3SerialNo = dat.GetStringValue();
					break;

				case ProjectorCommand.Lamp4Serial:
					_lamp4SerialNo = dat.GetStringValue();
					break;

				case ProjectorCommand.Orientation:
					// Orientation is decoded against the Orientation enum type directly, not
					// against a parameter value list.
					this.Orientation = (Orientation)dat.GetEnum(typeof(Orientation));
					break;

				case ProjectorCommand.DviBoostEq:
					_dviBoostEq = dat.GetBoolValue();
					break;

				case ProjectorCommand.DigitalColorSpace:
					_digitalColorSpace = (DigitalColorSpace)dat.GetIntegerValue();
					break;

				case ProjectorCommand.DigitalRange:
					_digitalRange = (DigitalRange)dat.GetIntegerValue();
					break;

				case ProjectorCommand.DviPort:
					_dviPort = (DviPort)dat.GetIntegerValue();
					break;

				case ProjectorCommand.ComponentColorSpace:
					_componentColorSpace = (ComponentColorSpace)dat.GetIntegerValue();
					break;

				case ProjectorCommand.ComponentSyncType:
					_componentMode = (ComponentSyncType)dat.GetIntegerValue();
					break;

				case ProjectorCommand.Stream3GSDI:
					_3gsdiStream = (Stream3GSDI)dat.GetIntegerValue();
					break;

				case ProjectorCommand.ShutterActive:
					this.Shutter = dat.GetBoolValue();
					break;

				case ProjectorCommand.Power:
					this.Power = dat.GetBoolValue();
					break;

				case ProjectorCommand.SoftwareVersion:
					_swVersion = dat.GetStringValue();
					break;

				case ProjectorCommand.BoardID:
					_boardID = dat.GetStringValue();
					break;

				case ProjectorCommand.FirmwareVersion:
					_fwVersion = dat.GetStringValue();
					break;

				case ProjectorCommand.FactoryROMVersion:
					_romVersion = dat.GetStringValue();
					break;

				case ProjectorCommand.LensVersion:
					_lensVersion = dat.GetStringValue();
					break;

				case ProjectorCommand.FirmwareVersion3D:
					_fwVersion3d = dat.GetStringValue();
					break;

				case ProjectorCommand.BoardID3D:
					_boardID3d = dat.GetStringValue();
					break;

				case ProjectorCommand.SequenceVersion:
					_seqVersion = dat.GetStringValue();
					break;

				case ProjectorCommand.RedDmd:
					_redDMD = dat.GetBoolValue();
					break;

				case ProjectorCommand.GreenDmd:
					_greenDMD = dat.GetBoolValue();
					break;

				case ProjectorCommand.BlueDmd:
					_blueDMD = dat.GetBoolValue();
					break;

				case ProjectorCommand.CSCMatrix:
					float[] arrCSC = dat.GetFloatValues(',');
					// The copy length is fixed at CSC_TABLE_SIZE rather than capped by the reply
					// length. A reply with fewer than twelve comma-separated values makes
					// Array.Copy throw instead of returning false.
					Array.Copy(arrCSC, _cscMatrix, CSC_TABLE_SIZE);
					break;

				case ProjectorCommand.TODSetting:
				case ProjectorCommand.TOD_GLOBAL:
				case ProjectorCommand.TOD_RED:
				case ProjectorCommand.TOD_GREEN:
				case ProjectorCommand.TOD_BLUE:
				case ProjectorCommand.TOD_IR:
				case ProjectorCommand.TOD_RED1:
				case ProjectorCommand.TOD_RED2:
				case ProjectorCommand.TOD_RED3:
				case ProjectorCommand.TOD_RED4:
				case ProjectorCommand.TOD_GREEN1:
				case ProjectorCommand.TOD_GREEN2:
				case ProjectorCommand.TOD_GREEN3:
				case ProjectorCommand.TOD_GREEN4:
				case ProjectorCommand.TOD_BLUE1:
				case ProjectorCommand.TOD_BLUE2:
				case ProjectorCommand.TOD_BLUE3:
				case ProjectorCommand.TOD_BLUE4:
					// The reply must hold at least five integers, in the order global, red, green,
					// blue, IR. Fewer values throw IndexOutOfRangeException, and values past the
					// fifth are ignored. All twenty-one TOD variants write the same five fields.
					int[] arrTOD = dat.GetIntegerValues(',');
					_todGlobal = arrTOD[0];
					_todRed = arrTOD[1];
					_todGreen = arrTOD[2];
					_todBlue = arrTOD[3];
					_todIR = arrTOD[4];
					break;

				case ProjectorCommand.MCGDData:
					float[] arrMCGD = dat.GetFloatValues(',');
					// At most eight values are taken. Fewer values leave the remaining entries as
					// they were.
					Array.Copy(arrMCGD, _mcgdData, Math.Min(arrMCGD.Length, MCGD_TABLE_SIZE));
					break;

				case ProjectorCommand.TCGD1Data:
					float[] arrTCGD = dat.GetFloatValues(',');
					// The device sends fourteen values, and entries 6-7 trade places with entries
					// 12-13 before storing. For example, a reply ending "a6,a7,...,a12,a13" is
					// stored with a12 and a13 at indices 6 and 7, and a6 and a7 at indices 12 and
					// 13. Replies of any other length are copied unchanged.
					if (arrTCGD.Length == TCGD_TABLE_SIZE)
					{
						var temp6 = arrTCGD[6];
						var temp7 = arrTCGD[7];
						arrTCGD[6] = arrTCGD[12];
						arrTCGD[7] = arrTCGD[13];
						arrTCGD[12] = temp6;
						arrTCGD[13] = temp7;
					}

					// At most TCGD_TABLE_SIZE values are copied. A shorter reply leaves the rest
					// of the table holding its earlier values, and extra values are dropped.
					Array.Copy(arrTCGD, _tcgd1Data, Math.Min(arrTCGD.Length, TCGD_TABLE_SIZE));
					break;

				case ProjectorCommand.TCGD2Data:
					float[] arrTCGD1 = dat.GetFloatValues(',');
					// This is the same reorder as for Tcgd500Data: indices 6-7 swap with 12-13,
					// and only when exactly fourteen values arrive.
					if (arrTCGD1.Length == TCGD_TABLE_SIZE)
					{
						var temp6 = arrTCGD1[6];
						var temp7 = arrTCGD1[7];
						arrTCGD1[6] = arrTCGD1[12];
						arrTCGD1[7] = arrTCGD1[13];
						arrTCGD1[12] = temp6;
						arrTCGD1[13] = temp7;
					}

					// This copy is capped at the table size, so a short reply overwrites only the
					// leading entries of _tcgd2Data.
					Array.Copy(arrTCGD1, _tcgd2Data, Math.Min(arrTCGD1.Length, TCGD_TABLE_SIZE));
					break;

				case ProjectorCommand.Gamut:
					_gamutTable = (Gamut)dat.GetIntegerValue();
					break;

				case ProjectorCommand.FormatterPattern:
					_formatterPattern = (FormatterPattern)dat.GetIntegerValue();
					break;

				case ProjectorCommand.Indentify:
					_identify = dat.GetBoolValue();
					break;

				case ProjectorCommand.Freeze:
					_freeze = dat.GetBoolValue();
					break;

				case ProjectorCommand.InLetTemp:
					string inlet = dat.GetStringValue();
					// Temperature replies may carry a '?' followed by more text. Only the digits
					// before it are parsed, so "35?..." gives 35.
					int half = inlet.IndexOf('?');
					// A value that does not parse is swallowed here and the previous temperature
					// is kept. The command still reports success.
					try
					{
						if (half >= 0)
							_inletTemp = int.Parse(inlet.Substring(0, half));
						else
							_inletTemp = int.Parse(inlet);
					}
					catch
					{ }
					break;

				case ProjectorCommand.DMDTemp:
					string dmd = dat.GetStringValue();
					// This uses the same '?' split as the inlet temperature: the digits before the
					// first '?' become the DMD temperature.
					int half2 = dmd.IndexOf('?');
					// A parse failure keeps the last DMD temperature and still returns true.
					try
					{
						if (half2 >= 0)
							_dmdTemp = int.Parse(dmd.Substring(0, half2));
						else
							_dmdTemp = int.Parse(dmd);
					}
					catch
					{ }
					break;

				case ProjectorCommand.EdgeBlendLeft:
					_edgeBlendL = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendTop:
					_edgeBlendT = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendRight:
					_edgeBlendR = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBottom:
					_edgeBlendB = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBLUBottom:
					_edgeBlendBluB = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBLUBottomLeft:
					_edgeBlendBluBL = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBLUBottomRight:
					_edgeBlendBluBR = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBLUUnBlended:
					_edgeBlendBluUnblended = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBLUMiddleLeft:
					_edgeBlendBluML = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBLUMiddleRight:
					_edgeBlendBluMR = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBLUTop:
					_edgeBlendBluT = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBLUTopLeft:
					_edgeBlendBluTL = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBLUTopRight:
					_edgeBlendBluTR = dat.GetIntegerValue();
					break;

				// As with the corners, these set one coordinate of the stored point struct in
				// place.
				case ProjectorCommand.EdgeBlendBLUX1:
					_edgeBlendBluReducedTLXY1.X = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBLUY1:
					_edgeBlendBluReducedTLXY1.Y = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBLUX2:
					_edgeBlendBluReducedTRXY2.X = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBLUY2:
					_edgeBlendBluReducedTRXY2.Y = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBLUX3:
					_edgeBlendBluReducedBLXY3.X = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBLUY3:
					_edgeBlendBluReducedBLXY3.Y = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBLUX4:
					_edgeBlendBluReducedBRXY4.X = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBLUY4:
					_edgeBlendBluReducedBRXY4.Y = dat.GetIntegerValue();
					break;

				case ProjectorCommand.EdgeBlendBlending:
					_edgeBlendBlending = (EdgeBlendBlending)dat.GetIntegerValue();
					break;

				case ProjectorCommand.Segmentation:
					_segmentation = dat.GetBoolValue();
					break;

				case ProjectorCommand.ArrayHeight:
					_arrayHeight = dat.GetIntegerValue();
					break;

				case ProjectorCommand.ArrayWidth:
					_arrayWidth = dat.GetIntegerValue();
					break;

				case ProjectorCommand.ArrayHSet:
					_arrayHSet = dat.GetIntegerValue();
					break;

				case ProjectorCommand.ArrayVSet:
					_arrayVSet = dat.GetIntegerValue();
					break;

				case ProjectorCommand.VGASamples:
					_vgaSamples = dat.GetIntegerValue();
					break;

				case ProjectorCommand.VGAPhase:
					_vgaPhase = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Overscan:
					_overScan = (Overscan)dat.GetIntegerValue();
					break;

				case ProjectorCommand.PipInput:
					_pipInput = (PipInput)dat.GetIntegerValue();
					break;

				case ProjectorCommand.PipMode:
					_pipMode = (PipMode)dat.GetIntegerValue();
					break;

				case ProjectorCommand.PipSize:
					_pipSize = (PipSize)dat.GetIntegerValue();
					break;

				case ProjectorCommand.PipPosition:
					_pipPosition = (PipPosition)dat.GetIntegerValue();
					break;

				case ProjectorCommand.PipHPosition:
					_pipHposition = dat.GetIntegerValue();
					break;

				case ProjectorCommand.PipVPosition:
					_pipVposition = dat.GetIntegerValue();
					break;

				case ProjectorCommand.SystemConfig:
					_systemConfig = (SystemConfig)dat.GetIntegerValue();
					break;

				case ProjectorCommand.Detail:
					_detail = dat.GetIntegerValue();
					break;

				case ProjectorCommand.LumaSharpness:
					_ltiLevel = (LumaSharpness)dat.GetIntegerValue();
					break;

				case ProjectorCommand.ChromaSharpness:
					_ctiLevel = (ChromaSharpness)dat.GetIntegerValue();
					break;

				case ProjectorCommand.RecursiveNR:
					_trnrLevel = (RecursiveNR)dat.GetIntegerValue();
					break;

				case ProjectorCommand.MosquitoNR:
					_mnrLevel = (MosquitoNR)dat.GetIntegerValue();
					break;

				case ProjectorCommand.CCSEnabled:
					// Only exactly 1 counts as enabled. Any other integer, including 2, disables
					// it.
					_ccsEnabled = dat.GetIntegerValue() == 1; // 0 | 1
					break;

				case ProjectorCommand.Latency:
					_displayMode = (Latency)dat.GetIntegerValue();
					break;

				case ProjectorCommand.SCurvePower:
					_scurvePower = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Lamp1Status:
					_lamp1Stage = (LampStage)dat.GetIntegerValue();
					break;

				case ProjectorCommand.Lamp2Status:
					_lamp2Stage = (LampStage)dat.GetIntegerValue();
					break;

				case ProjectorCommand.Lamp3Status:
					_lamp3Stage = (LampStage)dat.GetIntegerValue();
					break;

				case ProjectorCommand.Lamp4Status:
					_lamp4Stage = (LampStage)dat.GetIntegerValue();
					break;

				case ProjectorCommand.SizePosEnable:
					_sizeposEnable = dat.GetBoolValue();
					break;

				case ProjectorCommand.SizePosScope:
					// The send path writes this value as text from the value list, and the reply
					// is read through the same list.
					_sizePosScope = (SizePosScope)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope));
					break;

				case ProjectorCommand.SizePosAspectLock:
					_sizePosAspectLock = dat.GetBoolValue();
					break;

				case ProjectorCommand.HSize:
					_horzSize = dat.GetIntegerValue();
					break;

				case ProjectorCommand.VSize:
					_vertSize = dat.GetIntegerValue();
					break;

				case ProjectorCommand.BlankingEnable:
					_enableBlanking = dat.GetBoolValue();
					break;

				case ProjectorCommand.BlankingTop:
					_blankingT = dat.GetIntegerValue();
					break;

				case ProjectorCommand.BlankingBottom:
					_blankingB = dat.GetIntegerValue();
					break;

				case ProjectorCommand.BlankingLeft:
					_blankingL = dat.GetIntegerValue();
					break;

				case ProjectorCommand.BlankingRight:
					_blankingR = dat.GetIntegerValue();
					break;

				case ProjectorCommand.IRAddress:
					_irAddress = dat.GetIntegerValue();
					break;

				case ProjectorCommand.CompensationMode:
					// The value is read through the parameter list, from which GetCommandValue
					// sends the matching text.
					_compensationMode = (CompensationMode)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
					break;

				case ProjectorCommand.Compensation:
					_compensation = dat.GetIntegerValue();
					break;

				case ProjectorCommand.Conditioning:
					_conditioning = dat.GetBoolValue();
					break;

				case ProjectorCommand.VerticalMode:
					// Vertical mode is read back by text lookup, which mirrors how it is sent.
					_verticalMode = (VerticalMode)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode)); // "Vertical" "Limited Angled" "Any Angled"
					break;

				case ProjectorCommand.ControlIP:
					_controlIP = dat.GetStringValue();
					break;

				case ProjectorCommand.ControlSubnet:
					_controlSubnet = dat.GetStringValue();
					break;

				case ProjectorCommand.ControlDHCP:
					_controlDHCP = dat.GetBoolValue();
					break;

				case ProjectorCommand.LanIP:
					this.LanIP = dat.GetStringValue();
					break;

				case ProjectorCommand.LanSubnet:
					this.LanSubnet = dat.GetStringValue();
					break;

				case ProjectorCommand.LanDHCP:
					this.LanDHCP = dat.GetBoolValue();
					break;

				// The version gates which parameters GetCategoryParameters offers.
				case ProjectorCommand.VideoSoftwareVersion: // 524
					_videoSoftwareVersion = dat.GetStringValue();
					// The event fires on every reply, even when the version text is unchanged.
					// Listeners use it to rebuild the parameter lists that GetCategoryParameters
					// gates on this version.
					if (VideoSoftwareVersionChanged != null)
						this.VideoSoftwareVersionChanged();
					break;

				case ProjectorCommand.VideoBoardId: // 525
					_videoBoardId = dat.GetStringValue();
					// The event is raised after the field is stored, so handlers already see the
					// new board ID.
					if (VideoBoardIdChanged != null)
						this.VideoBoardIdChanged();
					break;

				case ProjectorCommand.ErrorStatus:
					// The error status is parsed by name against ErrorStatus. The false argument
					// is passed through to GetEnumValue unchanged.
					this.ErrorStatus = (ErrorStatus)dat.GetEnumValue(typeof(ErrorStatus), false);
					break;

				case ProjectorCommand.ErrorCode:
					this.ErrorCode = dat.GetIntegerValue();
					break;

				default:
					if (ProjectorCommands.IsAction(dat.Command))
						break;

					rtn = false;
					break;
			}

			return rtn;
		}

		/// <summary>
		/// For commands that once executed need to be available for execution response.
		/// </summary>
		/// <param name="packet">Data packet to be executed.</param>
		/// <returns>True if the data was successfully executed.</returns>
		public override bool ExeCommandOnly(DataPacket packet)
		{
			// A null packet is not executed and returns false.
			if (packet == null)
				return false;

			packet.ResetParseError();

			bool rtn = true;

			switch (packet.Command)
			{
				// SignalOn and SignalOff only change the simulated status used by a virtual unit:
				// a signal present raises a warning, and no signal clears it.
				case ProjectorCommand.AlarmOn: // 127
					this.ErrorStatus = ErrorStatus.Warning;
					this.Signal = "3840x2160@60Hz";
					break;

				case ProjectorCommand.AlarmOff: // 128
					this.ErrorStatus = ErrorStatus.Ok;
					this.Signal = string.Empty;
					break;
			}

			// Every executed command gets an empty value as its reply, including commands other
			// than SignalOn and SignalOff.
			packet.SetValue(string.Empty);

			return rtn;
		}

		/// <summary>
		/// Gets called when a command has finished sending and has a response.
		/// </summary>
		/// <param name="sender">Communications that command was sent on.</param>
		/// <param name="e">Event details.</param>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			// Only data replies without an error update local state. Error replies leave the model
			// unchanged, and the base class is notified in either case.
			if (e.Response.IsDataPacket && !e.Response.IsError)
			{
				// The return value is ignored, so replies for unhandled commands are dropped
				// silently.
				this.SetCommandValue(e.Response);
			}

			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// Sets defaults to initilise a server if no information set.
		/// </summary>
		public void ResetDefaults()
		{
			// ResetDefaults restores the factory-like state of a server that has no stored
			// information. It does not notify the device.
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
			// No gamut table is selected by default. The Gamut command therefore reports the Empty
			// value until the device answers.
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
			// The default gamma is 10, which matches the lowest group gamma value, G10.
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
			// The picture-in-picture position defaults to 50, the midpoint of its range.
			_pipHposition = 50;
			_pipVposition = 50;
			_detail = 0;
			_scurvePower = 0;
			_inletTemp = 0;
			_dmdTemp = 0;
			// Lamp power defaults to 100.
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
			// The array defaults to 1x1 with set 0,0, which is a single unsplit screen.
			_arrayWidth = 1;
			_arrayHeight = 1;
			_arrayHSet = 0;
			_arrayVSet = 0;
			_ccsEnabled = false;
			_dviBoostEq = false;
			_3dEnable = false;
			// All three DMDs start enabled.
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
			// Aspect lock starts on, with both sizes at 100.
			_sizePosAspectLock = true;
			_horzSize = 100;
			_vertSize = 100;
			_verticalMode = VerticalMode.Vertical;

			// Text fields are filled only when null. Version and lamp strings already read from
			// the device survive a reset, while numeric and enum settings are overwritten.
			if (_swVersion == null) _swVersion = string.Empty;
			if (_fwVersion == null) _fwVersion = string.Empty;
			if (_fwVersion3d == null) _fwVersion3d = string.Empty;
			if (_romVersion == null) _romVersion = string.Empty;
			if (_lensVersion == null) _lensVersion = string.Empty;
			if (_boardID == null) _boardID = string.Empty;
			if (_boardID3d == null) _boardID3d = string.Empty;
			if (_seqVersion == null) _seqVersion = string.Empty;
			if (_lamp1SerialNo == null) _lamp1SerialNo = string.Empty;
			if (_lamp2SerialNo == null) _lamp2SerialNo = string.Empty;
			if (_lamp3SerialNo == null) _lamp3SerialNo = string.Empty;
			if (_lamp4SerialNo == null) _lamp4SerialNo = string.Empty;
			if (_lamp1Hours == null) _lamp1Hours = string.Empty;
			if (_lamp2Hours == null) _lamp2Hours = string.Empty;
			if (_lamp3Hours == null) _lamp3Hours = string.Empty;
			if (_lamp4Hours == null) _lamp4Hours = string.Empty;
			if (_controlIP == null) _controlIP = string.Empty;
			if (_controlSubnet == null) _controlSubnet = string.Empty;
			if (_scalerCoords == null) _scalerCoords = string.Empty;
			if (_videoSoftwareVersion == null) _videoSoftwareVersion = string.Empty;
			if (_videoBoardId == null) _videoBoardId = string.Empty;
			if (_blankingCoords == null) _blankingCoords = string.Empty;

			// The arrays are cleared in place rather than replaced. Any reference handed out
			// through McgdData, Tcgd1Data, Tcgd2Data or CSCMatrix keeps pointing at the live
			// tables.
			Array.Clear(_cscMatrix, 0, _cscMatrix.Length);
			Array.Clear(_mcgdData, 0, _mcgdData.Length);
			Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
			Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
		}

		/// <summary>
		/// Gets the parameters that in the specified filter.
		/// </summary>
		/// <param name="category">Filter to display parameters.</param>
		/// <returns>The list of parameters that are in the filter.</returns>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			// Every branch assigns a list. A category whose shared lookup returns null would throw
			// at the first Remove below.
			List<ProjectorCommand> list = null;

			switch (category)
			{
				// Identification shows the system configuration and video version data.
				case CommandCategory.SystemInformation:
					list = new List<ProjectorCommand>(new[]
					{
						ProjectorCommand.SystemConfig,
						ProjectorCommand.VideoSoftwareVersion,
						ProjectorCommand.VideoBoardId,
					});

					break;

				// The input command offered depends on the video hardware, so older firmware keeps
				// its older input command.
				case CommandCategory.Source: // To be backwards compatable
					decimal vidSW = DRATEREX.Tools.CommonHelper.GetVideoSoftwareVersion(this.VideoSoftwareVersion);
					string vidBI = DRATEREX.Tools.CommonHelper.GetVideoBoardId(this.VideoBoardId);

					// Newer video hardware takes the generic Input command. This applies when the
					// software version is 29 or higher, or when the board ID sorts at or after "D"
					// by ordinal text order. Older units fall back to DviInput, or to SdiInput on
					// 3D models.
					if (vidSW >= 29M || vidBI.CompareTo("D") >= 0)
						list = new List<ProjectorCommand>(new[]
						{
							ProjectorCommand.Input,
							ProjectorCommand.FormatterPattern,
						});
					else if (!this.Is3DProjector)
						list = new List<ProjectorCommand>(new[]
						{
							ProjectorCommand.Input2D,
							ProjectorCommand.FormatterPattern,
						});
					else
						list = new List<ProjectorCommand>(new[]
						{
							ProjectorCommand.Input3D,
							ProjectorCommand.FormatterPattern,
						});
					break;

				// The shared colour parameters get the per-channel gains and lifts added.
				case CommandCategory.Color:
					// GetParameters must return a fresh list each time, because entries are added
					// and removed in place below.
					list = ProjectorParameters.GetParameters(category);
					list.Add(ProjectorCommand.RedGain);
					list.Add(ProjectorCommand.GreenGain);
					list.Add(ProjectorCommand.BlueGain);
					list.Add(ProjectorCommand.RedLift);
					list.Add(ProjectorCommand.GreenLift);
					list.Add(ProjectorCommand.BlueLift);
					break;

				case CommandCategory.EdgeBlend:
				case CommandCategory.Geometry:
				case CommandCategory.DisplayCorrection:
					list = ProjectorParameters.GetParameters(category);
					// Multi-screen size and set are added to all three edge-blend categories, so
					// they appear even though MultiScreenEnable is removed below.
					list.Add(ProjectorCommand.ArrayWidth);
					list.Add(ProjectorCommand.ArrayHeight);
					list.Add(ProjectorCommand.ArrayVSet);
					list.Add(ProjectorCommand.ArrayHSet);
					break;

				// The scaler options are shown only on video hardware new enough to support them.
				case CommandCategory.Image:
					list = ProjectorParameters.GetParameters(category);
					decimal imgSW = DRATEREX.Tools.CommonHelper.GetVideoSoftwareVersion(this.VideoSoftwareVersion);
					string imgBI = DRATEREX.Tools.CommonHelper.GetVideoBoardId(this.VideoBoardId);
					// The scaler entries are hidden only when both the software version is below
					// 30 and the board ID sorts before "D". Either condition alone keeps them. The
					// thresholds are 29 here and 30 in the SignalSource check.
					if (imgSW < 30M && imgBI.CompareTo("D") < 0)
					{
						list.Remove(ProjectorCommand.ScalerEnabled);
						list.Remove(ProjectorCommand.ScalerCoordinates);
					}

					break;

				default:
					list = ProjectorParameters.GetParameters(category);
					break;
			}

			// These removals run after every category branch. They hide settings this model does
			// not expose, whatever the shared parameter table lists. Each Remove is a no-op when
			// the entry is absent.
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
			// SystemConfiguration is removed here too, so the Identify category list ends up
			// holding only the video version and board ID.
			list.Remove(ProjectorCommand.SystemConfig);
			list.Remove(ProjectorCommand.BoardID3D);
			list.Remove(ProjectorCommand.FirmwareVersion3D);
			list.Remove(ProjectorCommand.TCGD2Data);
			list.Remove(ProjectorCommand.BlueDmd);
			list.Remove(ProjectorCommand.GreenDmd);
			list.Remove(ProjectorCommand.RedDmd);

			return list;
		}

		/// <summary>
		/// Gets filtered command parameters.
		/// </summary>
		/// <param name="flags">Filter.</param>
		/// <returns>The list of the commands under the filter.</returns>
		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		/// Creates a read command packet.
		/// </summary>
		/// <param name="parameters">Command parameters.</param>
		/// <returns>Created read command packet array.</returns>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> list = new List<DataPacket>();

			for (int index = 0; index < parameters.Length; index++)
			{
				// The indexer throws KeyNotFoundException for a command that is missing from
				// ProjectorParameters.Parameters.
				ParameterInfo pInfo = ProjectorParameters.Parameters[parameters[index]];

				// Write-only parameters have no readable value on the device, so no read packet is
				// built for them.
				if (!pInfo.WriteOnly)
				{
					list.Add(new DataPacket(pInfo.Command, this.MAC));
				}
			}

			return list.ToArray();
		}

		/// <summary>
		/// Creates a write command packet.
		/// </summary>
		/// <param name="parameters">Command parameters.</param>
		/// <returns>Created write command packet array.</returns>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> list = new List<DataPacket>();

			for (int index = 0; index < parameters.Length; index++)
			{
				ParameterInfo pInfo = ProjectorParameters.Parameters[parameters[index]];

				// Read-only parameters are skipped, with an assert in debug builds, so no write
				// packet is built for them.
				if (pInfo.ReadOnly)
				{
					System.Diagnostics.Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + pInfo.Command.ToString());
					continue;
				}

				DataPacket dp = new DataPacket(pInfo.Command, this.MAC);
				// GetCommandValue fills the value. It may also turn the command into Custom, which
				// the next check relies on to skip the packet.
				this.GetCommandValue(dp);

				if (dp.Command != ProjectorCommand.None)
					list.Add(dp);
			}

			return list.ToArray();
		}

		/// <summary>
		/// Saves the projector configuration to a file.
		/// </summary>
		/// <param name="fileName">File to save to.</param>
		public override void SaveSettings(string fileName)
		{
			// The backup file reads all the values it saves from this object.
			ProjectorBackupFile file = new ProjectorBackupFile(fileName);
			file.SaveSettings(this);
		}

		/// <summary>
		/// Loads the projector configuration from a file.
		/// </summary>
		/// <param name="fileName">File to load from.</param>
		public override void RestoreSettings(string fileName)
		{
			ProjectorBackupFile file = new ProjectorBackupFile(fileName);
			// Restoring writes into this object's settings. It does not send commands to the
			// device by itself.
			file.RestoreSettings(this);
		}

		/// <summary>
		/// Get the settings of the Status parameters
		/// </summary>
		/// <param name="status">Status to take the power and shutter settings from.</param>
		protected override void GetStatusSettings(DRATEREX.Projector.ProjectorStatus status)
		{
			// Only power and shutter are taken from a status poll. Other settings come from
			// parameter replies.
			this.Power = status.Power;
			this.Shutter = status.Shutter;
		}
		#endregion

		#region properties
		#region operational
		/// <summary>
		/// Sets the physical test display identification.
		/// </summary>
		public bool Identify
		{
			// Identify can only be set. The state is held locally and is not sent by
			// GetCommandValue.
			set { _identify = value; }
		}

		/// <summary>
		/// Gets or sets whether the projector source is frozen
		/// </summary>
		public bool Freeze
		{
			get { return _freeze; }
			set { _freeze = value; }
		}

		/// <summary>
		/// Gets or sets the lamp mode.
		/// </summary>
		public int LampMode
		{
			get { return _lampMode; }
			set { _lampMode = value; }
		}

		/// <summary>
		/// Gets the lamp count.
		/// </summary>
		public override int LampCount
		{
			// The lamp count comes from the base Information status, so Information must be set
			// before this is read.
			get { return this.Information.Status.LampCount; }
		}

		/// <summary>
		/// Gets the lamp 1 serial number.
		/// </summary>
		public string Lamp1SerialNo
		{
			get { return _lamp1SerialNo; }
		}

		/// <summary>
		/// Gets the lamp 2 serial number.
		/// </summary>
		public string Lamp2SerialNo
		{
			get { return _lamp2SerialNo; }
		}

		/// <summary>
		/// Gets the lamp 3 serial number.
		/// </summary>
		public string Lamp3SerialNo
		{
			get { return _lamp3SerialNo; }
		}

		/// <summary>
		/// Gets the lamp 4 serial number.
		/// </summary>
		public string Lamp4SerialNo
		{
			get { return _lamp4SerialNo; }
		}

		/// <summary>
		/// Gets the lamp 1 stage.
		/// </summary>
		public LampStage Lamp1Stage
		{
			get { return _lamp1Stage; }
		}

		/// <summary>
		/// Gets the lamp 2 stage.
		/// </summary>
		public LampStage Lamp2Stage
		{
			get { return _lamp2Stage; }
		}

		/// <summary>
		/// Gets the lamp 3 stage.
		/// </summary>
		public LampStage Lamp3Stage
		{
			get { return _lamp3Stage; }
		}

		/// <summary>
		/// Gets the lamp 4 stage.
		/// </summary>
		public LampStage Lamp4Stage
		{
			get { return _lamp4Stage; }
		}

		/// <summary>
		/// Gets or sets the lamp power.
		/// </summary>
		public int LampPower
		{
			get { return _lampPower; }
			set { _lampPower = value; }
		}

		/// <summary>
		/// Gets the lamp 1 hours.
		/// </summary>
		public string Lamp1Hours
		{
			get { return _lamp1Hours; }
		}

		/// <summary>
		/// Gets the lamp 2 hours.
		/// </summary>
		public string Lamp2Hours
		{
			get { return _lamp2Hours; }
		}

		/// <summary>
		/// Gets the lamp 3 hours.
		/// </summary>
		public string Lamp3Hours
		{
			get { return _lamp3Hours; }
		}

		/// <summary>
		/// Gets the lamp 4 hours.
		/// </summary>
		public string Lamp4Hours
		{
			get { return _lamp4Hours; }
		}

		/// <summary>
		/// Gets the lamp 1 starts.
		/// </summary>
		public int Lamp1Starts
		{
			get { return _lamp1Strikes; }
		}

		/// <summary>
		/// Gets the lamp 2 starts.
		/// </summary>
		public int Lamp2Starts
		{
			get { return _lamp2Strikes; }
		}

		/// <summary>
		/// Gets the lamp 3 starts.
		/// </summary>
		public int Lamp3Starts
		{
			get { return _lamp3Strikes; }
		}

		/// <summary>
		/// Gets the lamp 4 starts.
		/// </summary>
		public int Lamp4Starts
		{
			get { return _lamp4Strikes; }
		}

		/// <summary>
		/// Gets or sets the frame multiplier.
		/// </summary>
		public FrameMultiplier3D FrameMultiplier3D
		{
			get { return _3dFrameMultiplier; }
			set { _3dFrameMultiplier = value; }
		}

		/// <summary>
		/// Gets or sets the synch offset.
		/// </summary>
		public int SynchOffset3D
		{
			get { return _3dSynchOffset; }
			set { _3dSynchOffset = value; }
		}

		/// <summary>
		/// Gets or sets the formatter pattern for ACCESS firmware.
		/// </summary>
		public FormatterPattern FormatterPattern
		{
			get { return _formatterPattern; }
			set { _formatterPattern = value; }
		}

		/// <summary>
		/// Gets or sets the digital black level offset calculation method.
		/// </summary>
		public BlackLevelOffset BlackLevelOffset
		{
			get { return _blackLevelOffset; }
			set { _blackLevelOffset = value; }
		}

		/// <summary>
		/// Gets or sets digital color space.
		/// </summary>
		public DigitalColorSpace DigitalColorSpace
		{
			get { return _digitalColorSpace; }
			set { _digitalColorSpace = value; }
		}

		/// <summary>
		/// Gets or sets the digital waveform range.
		/// </summary>
		public DigitalRange DigitalRange
		{
			get { return _digitalRange; }
			set { _digitalRange = value; }
		}

		/// <summary>
		/// Gets or sets the component color space.
		/// </summary>
		public ComponentColorSpace ComponentColorSpace
		{
			get { return _componentColorSpace; }
			set { _componentColorSpace = value; }
		}

		/// <summary>
		/// Gets or sets the component sync type.
		/// </summary>
		public ComponentSyncType ComponentSyncType
		{
			get { return _componentMode; }
			set { _componentMode = value; }
		}

		/// <summary>
		/// Gets the CSC matrix.
		/// </summary>
		public float[] CSCMatrix
		{
			// This returns the live array. Its length of twelve must hold, because the CSC send
			// path indexes 0-11 directly.
			get { return _cscMatrix; }
		}

		/// <summary>
		///  Gets or sets whether the 3D frame sync pulse is outputted on the BNC (Triconn) connector on the rear of the projector.
		/// </summary>
		public bool SyncOutEnable3D
		{
			get { return _3dSyncOutEnable; }
			set { _3dSyncOutEnable = value; }
		}

		/// <summary>
		/// Gets or sets the 3D frame sync pulse is outputted on the BNC (Triconn) connector on the rear of the projector.
		/// </summary>
		public SynchPolarity3D SyncOutPolarity3D
		{
			get { return _3dSyncOutPolarity; }
			set { _3dSyncOutPolarity = value; }
		}

		/// <summary>
		///  Gets or sets whether to expect a sync signal on the BNC(Triconn) connector at the rear of the projector.
		/// </summary>
		public bool SyncInEnable3D
		{
			get { return _3dSyncInEnable; }
			set { _3dSyncInEnable = value; }
		}

		/// <summary>
		/// Gets or sets whether to expect a sync signal on the BNC(Triconn) connector at the rear of the projector.
		/// </summary>
		public SynchPolarity3D SyncInPolarity3D
		{
			get { return _3dSyncInPolarity; }
			set { _3dSyncInPolarity = value; }
		}

		/// <summary>
		/// Gets or sets the left dominance of the 3 format.
		/// </summary>
		public Dominance3D Dominance3D
		{
			get { return _3dDominance; }
			set { _3dDominance = value; }
		}

		/// <summary>
		/// Gets or sets the ACCESS firmware 3D processing setting.
		/// </summary>
		public Format3D Format3D
		{
			get { return _3dFormat; }
			set { _3dFormat = value; }
		}

		/// <summary>
		/// Gets or sets the dark time.
		/// </summary>
		public int DarkTime3D
		{
			get { return _3dDarkTime; }
			set { _3dDarkTime = value; }
		}
		#endregion

		#region input

		/// <summary>
		/// Gets or sets the input.
		/// </summary>
		public int Input
		{
			get { return _input; }
			set { _input = value; }
		}
		#endregion

		#region operational
		/// <summary>
		/// Gets or sets the test pattern.
		/// </summary>
		public TestPattern TestPattern
		{
			get { return _testPattern; }
			set { _testPattern = value; }
		}

		/// <summary>
		/// Gets or sets the colour temperature for ACCESS firmware.
		/// </summary>
		public ColorTemp ColorTemp
		{
			get { return _colorTemp; }
			set { _colorTemp = value; }
		}

		/// <summary>
		/// Gets or sets the aspect ratio
		/// </summary>
		public AspectRatio AspectRatio
		{
			get { return _aspectRatio; }
			set { _aspectRatio = value; }
		}

		/// <summary>
		/// Gets or sets the field select when using DVI inputs.
		/// </summary>
		public DviPort DviPort
		{
			get { return _dviPort; }
			set { _dviPort = value; }
		}

		/// <summary>
		/// Gets or sets the 3GSDI field.
		/// </summary>
		public Stream3GSDI Stream3GSDI
		{
			get { return _3gsdiStream; }
			set { _3gsdiStream = value; }
		}

		/// <summary>
		/// Gets or sets the device selected gamut table to set the colour temperature.
		/// </summary>
		public Gamut GamutTable
		{
			get { return _gamutTable; }
			set { _gamutTable = value; }
		}

		/// <summary>
		/// Gets or sets the geometry 'Upper Left Quadrant' point setting.
		/// </summary>
		public Point Corner4UL
		{
			get { return _4cornerUL; }
			set { _4cornerUL = value; }
		}

		/// <summary>
		/// Gets or sets the geometry 'Upper Right Quadrant' point setting.
		/// </summary>
		public Point Corner4UR
		{
			get { return _4cornerUR; }
			set { _4cornerUR = value; }
		}

		/// <summary>
		/// Gets or sets the geometry 'Lower Left Quadrant' point setting.
		/// </summary>
		public Point Corner4LL
		{
			get { return _4cornerLL; }
			set { _4cornerLL = value; }
		}

		/// <summary>
		/// Gets or sets the geometry 'Lower Right Quadrant' point setting.
		/// </summary>
		public Point Corner4LR
		{
			get { return _4cornerLR; }
			set { _4cornerLR = value; }
		}

		/// <summary>
		/// Gets or sets the brightness setting.
		/// </summary>
		public int Brightness
		{
			get { return _brightness; }
			set { _brightness = value; }
		}

		/// <summary>
		/// Gets or sets the contrast setting.
		/// </summary>
		public int Contrast
		{
			get { return _contrast; }
			set { _contrast = value; }
		}

		/// <summary>
		/// Gets or sets the gamma setting.
		/// </summary>
		public int Gamma
		{
			get { return _gamma; }
			set { _gamma = value; }
		}

		/// <summary>
		/// Gets or sets the hue setting.
		/// </summary>
		public int Hue
		{
			get { return _hue; }
			set { _hue = value; }
		}

		/// <summary>
		/// Gets or sets the saturation setting.
		/// </summary>
		public int Saturation
		{
			get { return _saturation; }
			set { _saturation = value; }
		}

		/// <summary>
		/// Gets or sets the sharpness setting.
		/// </summary>
		public int Sharpness
		{
			get { return _sharpness; }
			set { _sharpness = value; }
		}

		/// <summary>
		/// Gets whether brightness has the same RGB values.
		/// </summary>
		public bool IsBrightnessEnabled
		{
			// Brightness counts as enabled only while the red, green and blue lifts are equal. For
			// example, 5/5/5 is enabled, but 5/5/6 is not.
			get { return (_redLift == _greenLift && _redLift == _blueLift); }
		}

		/// <summary>
		/// Gets whether contrast has the same RGB values.
		/// </summary>
		public bool IsContrastEnabled
		{
			// Contrast counts as enabled only while all three gains match.
			get { return (_redGain == _greenGain && _redGain == _blueGain); }
		}

		/// <summary>
		/// Gets or sets the red lift setting.
		/// </summary>
		public int RedLift
		{
			get { return _redLift; }
			set { _redLift = value; }
		}

		/// <summary>
		/// Gets or sets the green lift setting.
		/// </summary>
		public int GreenLift
		{
			get { return _greenLift; }
			set { _greenLift = value; }
		}

		/// <summary>
		/// Gets or sets the blue lift setting.
		/// </summary>
		public int BlueLift
		{
			get { return _blueLift; }
			set { _blueLift = value; }
		}

		/// <summary>
		/// Gets or sets the red gain setting.
		/// </summary>
		public int RedGain
		{
			get { return _redGain; }
			set { _redGain = value; }
		}

		/// <summary>
		/// Gets or sets the green gain setting.
		/// </summary>
		public int GreenGain
		{
			get { return _greenGain; }
			set { _greenGain = value; }
		}

		/// <summary>
		/// Gets or sets the blue gain setting.
		/// </summary>
		public int BlueGain
		{
			get { return _blueGain; }
			set { _blueGain = value; }
		}

		/// <summary>
		/// Gets or sets the horizontal position setting.
		/// </summary>
		public int HorzPosition
		{
			get { return _horzPosition; }
			set { _horzPosition = value; }
		}

		/// <summary>
		/// Gets or sets the vertical position setting.
		/// </summary>
		public int VertPosition
		{
			get { return _vertPosition; }
			set { _vertPosition = value; }
		}

		/// <summary>
		/// Gets or sets the horizontal keystone setting.
		/// </summary>
		public int HorzKeystone
		{
			get { return _horzKeystone; }
			set { _horzKeystone = value; }
		}

		/// <summary>
		/// Gets or sets the vertical keystone setting.
		/// </summary>
		public int VertKeystone
		{
			get { return _vertKeystone; }
			set { _vertKeystone = value; }
		}

		/// <summary>
		/// Gets or sets the pincushion barrel setting.
		/// </summary>
		public int PinBarrel
		{
			get { return _pinBarrel; }
			set { _pinBarrel = value; }
		}

		/// <summary>
		/// Gets or sets the rotation setting.
		/// </summary>
		public int Rotation
		{
			get { return _rotation; }
			set { _rotation = value; }
		}

		/// <summary>
		/// Gets or sets whether the DVI Boost is enabled.
		/// </summary>
		public bool DviBoostEq
		{
			get { return _dviBoostEq; }
			set { _dviBoostEq = value; }
		}

		/// <summary>
		/// Gets or sets whether the 3D mode is enabled.
		/// </summary>
		public bool Enable3D
		{
			get { return _3dEnable; }
			set { _3dEnable = value; }
		}

		/// <summary>
		/// Gets or sets the whether the red DMD is enabled.
		/// </summary>
		public bool RedDMD
		{
			get { return _redDMD; }
			set { _redDMD = value; }
		}

		/// <summary>
		/// Gets or sets the whether the green DMD is enabled.
		/// </summary>
		public bool GreenDMD
		{
			get { return _greenDMD; }
			set { _greenDMD = value; }
		}

		/// <summary>
		/// Gets or sets the whether the blue DMD is enabled.
		/// </summary>
		public bool BlueDMD
		{
			get { return _blueDMD; }
			set { _blueDMD = value; }
		}

		/// <summary>
		/// Gets the inlet temperature.
		/// </summary>
		public int InletTemp
		{
			get { return _inletTemp; }
		}

		/// <summary>
		/// Gets the DMD temperature.
		/// </summary>
		public int DmdTemp
		{
			get { return _dmdTemp; }
		}

		/// <summary>
		/// Gets the software version.
		/// </summary>
		public string SoftwareVersion
		{
			get { return _swVersion; }
		}

		/// <summary>
		/// Gets the firmware version.
		/// </summary>
		public string FirmwareVersion
		{
			get { return _fwVersion; }
		}

		/// <summary>
		/// Gets the 3D firmware version.
		/// </summary>
		public string FirmwareVersion3D
		{
			get { return _fwVersion3d; }
		}

		/// <summary>
		/// Gets the ROM version.
		/// </summary>
		public string ROMVersion
		{
			get { return _romVersion; }
		}

		/// <summary>
		/// Gets the board ID.
		/// </summary>
		public string BoardID
		{
			get { return _boardID; }
		}

		/// <summary>
		/// Gets the 3D board ID.
		/// </summary>
		public string BoardID3D
		{
			get { return _boardID3d; }
		}

		/// <summary>
		/// Gets the lens version.
		/// </summary>
		public string LensVersion
		{
			get { return _lensVersion; }
		}

		/// <summary>
		/// Gets the sequence version.
		/// </summary>
		public string SequenceVersion
		{
			get { return _seqVersion; }
		}

		/// <summary>
		/// Gets or sets the blue reduced point TopLeft.
		/// </summary>
		public Point EdgeBlendBluReducedTLXY1
		{
			get { return _edgeBlendBluReducedTLXY1; }
			set { _edgeBlendBluReducedTLXY1 = value; }
		}

		/// <summary>
		/// Gets or sets the blue reduced point TopRight.
		/// </summary>
		public Point EdgeBlendBluReducedTRXY2
		{
			get { return _edgeBlendBluReducedTRXY2; }
			set { _edgeBlendBluReducedTRXY2 = value; }
		}

		/// <summary>
		/// Gets or sets the blue reduced point BottomLeft.
		/// </summary>
		public Point EdgeBlendBluReducedBLXY3
		{
			get { return _edgeBlendBluReducedBLXY3; }
			set { _edgeBlendBluReducedBLXY3 = value; }
		}

		/// <summary>
		/// Gets or sets the Ble_Reduced blue blend panel point BottomRight.
		/// </summary>
		public Point EdgeBlendBluReducedBRXY4
		{
			get { return _edgeBlendBluReducedBRXY4; }
			set { _edgeBlendBluReducedBRXY4 = value; }
		}

		/// <summary>
		/// Gets or sets the top edge blend size.
		/// </summary>
		public int EdgeBlendT
		{
			get { return _edgeBlendT; }
			set { _edgeBlendT = value; }
		}

		/// <summary>
		/// Gets or sets the bottom edge blend size.
		/// </summary>
		public int EdgeBlendB
		{
			get { return _edgeBlendB; }
			set { _edgeBlendB = value; }
		}

		/// <summary>
		/// Gets or sets the left edge blend size.
		/// </summary>
		public int EdgeBlendL
		{
			get { return _edgeBlendL; }
			set { _edgeBlendL = value; }
		}

		/// <summary>
		/// Gets or sets the right edge blend size.
		/// </summary>
		public int EdgeBlendR
		{
			get { return _edgeBlendR; }
			set { _edgeBlendR = value; }
		}

		/// <summary>
		/// Gets or sets the blue top edge blend size.
		/// </summary>
		public int EdgeBlendBluT
		{
			get { return _edgeBlendBluT; }
			set { _edgeBlendBluT = value; }
		}

		/// <summary>
		/// Gets or sets the blue top left edge blend size.
		/// </summary>
		public int EdgeBlendBluTL
		{
			get { return _edgeBlendBluTL; }
			set { _edgeBlendBluTL = value; }
		}

		/// <summary>
		/// Gets or sets the blue top right edge blend size.
		/// </summary>
		public int EdgeBlendBluTR
		{
			get { return _edgeBlendBluTR; }
			set { _edgeBlendBluTR = value; }
		}

		/// <summary>
		/// Gets or sets the blue bottom edge blend size.
		/// </summary>
		public int EdgeBlendBluB
		{
			get { return _edgeBlendBluB; }
			set { _edgeBlendBluB = value; }
		}

		/// <summary>
		/// Gets or sets the blue bottom left edge blend size.
		/// </summary>
		public int EdgeBlendBluBL
		{
			get { return _edgeBlendBluBL; }
			set { _edgeBlendBluBL = value; }
		}

		/// <summary>
		/// Gets or sets the blue bottom right edge blend size.
		/// </summary>
		public int EdgeBlendBluBR
		{
			get { return _edgeBlendBluBR; }
			set { _edgeBlendBluBR = value; }
		}

		/// <summary>
		/// Gets or sets the blue unblended edge blend size.
		/// </summary>
		public int EdgeBlendBluUnblended
		{
			get { return _edgeBlendBluUnblended; }
			set { _edgeBlendBluUnblended = value; }
		}

		/// <summary>
		/// Gets or sets the blue middle left edge blend size.
		/// </summary>
		public int EdgeBlendBluMiddleL
		{
			get { return _edgeBlendBluML; }
			set { _edgeBlendBluML = value; }
		}

		/// <summary>
		/// Gets or sets the blue middle right edge blend size.
		/// </summary>
		public int EdgeBlendBluMiddleR
		{
			get { return _edgeBlendBluMR; }
			set { _edgeBlendBluMR = value; }
		}

		/// <summary>
		/// Gets or sets whether the display sections are divided
		/// </summary>
		public bool Segmentation
		{
			get { return _segmentation; }
			set { _segmentation = value; }
		}

		/// <summary>
		/// Gets or sets the tile/grid array height setting.
		/// </summary>
		public int ArrayHeight
		{
			get { return _arrayHeight; }
			set { _arrayHeight = value; }
		}

		/// <summary>
		/// Gets or sets the tile/grid array width setting.
		/// </summary>
		public int ArrayWidth
		{
			get { return _arrayWidth; }
			set { _arrayWidth = value; }
		}

		/// <summary>
		/// Gets or sets the tile/grid array row displayed.
		/// </summary>
		public int ArrayHSet
		{
			get { return _arrayHSet; }
			set { _arrayHSet = value; }
		}

		/// <summary>
		/// Gets or sets the tile/grid array column displayed.
		/// </summary>
		public int ArrayVSet
		{
			get { return _arrayVSet; }
			set { _arrayVSet = value; }
		}

		/// <summary>
		/// Gets or sets the operation mode.
		/// </summary>
		public Latency Latency
		{
			get { return _displayMode; }
			set { _displayMode = value; }
		}

		/// <summary>
		/// Gets or sets the blending method setting.
		/// </summary>
		public EdgeBlendBlending EdgeBlendBlending
		{
			get { return _edgeBlendBlending; }
			set { _edgeBlendBlending = value; }
		}

		/// <summary>
		/// Gets or sets the overscan amount.
		/// </summary>
		public Overscan OverScan
		{
			get { return _overScan; }
			set { _overScan = value; }
		}

		/// <summary>
		/// Gets or sets the PIP input.
		/// </summary>
		public PipInput PipInput
		{
			get { return _pipInput; }
			set { _pipInput = value; }
		}

		/// <summary>
		/// Gets or sets the PIP mode.
		/// </summary>
		public PipMode PipMode
		{
			get { return _pipMode; }
			set { _pipMode = value; }
		}

		/// <summary>
		/// Gets or sets the PIP size.
		/// </summary>
		public PipSize PipSize
		{
			get { return _pipSize; }
			set { _pipSize = value; }
		}

		/// <summary>
		/// Gets or sets the PIP position.
		/// </summary>
		public PipPosition PipPosition
		{
			get { return _pipPosition; }
			set { _pipPosition = value; }
		}

		/// <summary>
		/// Gets or sets the PIP horizontal position setting.
		/// </summary>
		public int PipHposition
		{
			get { return _pipHposition; }
			set { _pipHposition = value; }
		}

		/// <summary>
		/// Gets or sets the PIP vertical position setting.
		/// </summary>
		public int PipVposition
		{
			get { return _pipVposition; }
			set { _pipVposition = value; }
		}

		/// <summary>
		/// Gets or sets the system configuration.
		/// </summary>
		public SystemConfig SystemConfig
		{
			get { return _systemConfig; }
			set { _systemConfig = value; }
		}

		/// <summary>
		/// Gets or sets the LTI (luma transition improvement) level.
		/// </summary>
		public LumaSharpness LtiLevel
		{
			get { return _ltiLevel; }
			set { _ltiLevel = value; }
		}

		/// <summary>
		/// Gets or sets the CTI (chroma transition improvement) level.
		/// </summary>
		public ChromaSharpness CtiLevel
		{
			get { return _ctiLevel; }
			set { _ctiLevel = value; }
		}

		/// <summary>
		/// Gets or sets the TRNR level.
		/// </summary>
		public RecursiveNR TrnrLevel
		{
			get { return _trnrLevel; }
			set { _trnrLevel = value; }
		}

		/// <summary>
		/// Gets or sets the MNR level.
		/// </summary>
		public MosquitoNR MnrLevel
		{
			get { return _mnrLevel; }
			set { _mnrLevel = value; }
		}

		/// <summary>
		/// Gets or sets the VGA sample setting.
		/// </summary>
		public int VGASamples
		{
			get { return _vgaSamples; }
			set { _vgaSamples = value; }
		}

		/// <summary>
		/// Gets or sets the VGA phase setting.
		/// </summary>
		public int VGAPhase
		{
			get { return _vgaPhase; }
			set { _vgaPhase = value; }
		}

		/// <summary>
		/// Gets or sets the detail setting.
		/// </summary>
		public int Detail
		{
			get { return _detail; }
			set { _detail = value; }
		}

		/// <summary>
		/// Gets or sets the scurve setting.
		/// </summary>
		public int ScurvePower
		{
			get { return _scurvePower; }
			set { _scurvePower = value; }
		}

		/// <summary>
		///  Gets or sets whether the CCS is enabled.
		/// </summary>
		public bool CcsEnabled
		{
			get { return _ccsEnabled; }
			set { _ccsEnabled = value; }
		}

		/// <summary>
		/// Gets or sets whether sizeposition is enabled.
		/// </summary>
		public bool SizePosistionEnable
		{
			get { return _sizeposEnable; }
			set { _sizeposEnable = value; }
		}

		/// <summary>
		/// Gets or sets the size position scope.
		/// </summary>
		public SizePosScope SizePositionScope
		{
			get { return _sizePosScope; }
			set { _sizePosScope = value; }
		}

		/// <summary>
		/// Gets or sets whether size position aspect lock is enabled.
		/// </summary>
		public bool SizePositionAspectLock
		{
			get { return _sizePosAspectLock; }
			set { _sizePosAspectLock = value; }
		}

		/// <summary>
		/// Gets or sets whether the blanking is enabled.
		/// </summary>
		public bool EnableBlanking
		{
			get { return _enableBlanking; }
			set { _enableBlanking = value; }
		}

		/// <summary>
		/// Gets or sets the horizontal size setting.
		/// </summary>
		public int HorzSize
		{
			get { return _horzSize; }
			set { _horzSize = value; }
		}

		/// <summary>
		/// Gets or sets the vertical size setting.
		/// </summary>
		public int VertSize
		{
			get { return _vertSize; }
			set { _vertSize = value; }
		}

		/// <summary>
		/// Gets or sets the blanking top setting.
		/// </summary>
		public int BlankingT
		{
			get { return _blankingT; }
			set { _blankingT = value; }
		}

		/// <summary>
		/// Gets or sets the blanking bottom setting.
		/// </summary>
		public int BlankingB
		{
			get { return _blankingB; }
			set { _blankingB = value; }
		}

		/// <summary>
		/// Gets or sets the blanking left setting.
		/// </summary>
		public int BlankingL
		{
			get { return _blankingL; }
			set { _blankingL = value; }
		}

		/// <summary>
		/// Gets or sets the blanking right setting.
		/// </summary>
		public int BlankingR
		{
			get { return _blankingR; }
			set { _blankingR = value; }
		}

		/// <summary>
		/// Gets or sets the TOD global setting.
		/// </summary>
		public int TodGlobal
		{
			get { return _todGlobal; }
			set { _todGlobal = value; }
		}

		/// <summary>
		/// Gets or sets the TOD red setting.
		/// </summary>
		public int TodRed
		{
			get { return _todRed; }
			set { _todRed = value; }
		}

		/// <summary>
		/// Gets or sets the TOD green setting.
		/// </summary>
		public int TodGreen
		{
			get { return _todGreen; }
			set { _todGreen = value; }
		}

		/// <summary>
		/// Gets or sets the TOD blue setting.
		/// </summary>
		public int TodBlue
		{
			get { return _todBlue; }
			set { _todBlue = value; }
		}

		/// <summary>
		/// Gets or sets the TOD infra-red setting.
		/// </summary>
		public int TodIR
		{
			get { return _todIR; }
			set { _todIR = value; }
		}

		/// <summary>
		/// Gets or sets the IR address.
		/// </summary>
		public int IrAddress
		{
			get { return _irAddress; }
			set { _irAddress = value; }
		}

		/// <summary>
		/// Gets or sets the compensation method for lamps.
		/// </summary>
		public CompensationMode CompensationMode
		{
			get { return _compensationMode; }
			set { _compensationMode = value; }
		}

		/// <summary>
		/// Gets or sets the compensation setting.
		/// </summary>
		public int Compensation
		{
			get { return _compensation; }
			set { _compensation = value; }
		}

		/// <summary>
		/// Gets or sets whether the conditional air access is turned on.
		/// </summary>
		public bool Conditioning
		{
			get { return _conditioning; }
			set { _conditioning = value; }
		}

		/// <summary>
		/// Gets or sets the vertical mode.
		/// </summary>
		public VerticalMode VerticalMode
		{
			get { return _verticalMode; }
			set { _verticalMode = value; }
		}

		/// <summary>
		/// Gets or sets the control address IP address.
		/// </summary>
		public string ControlIP
		{
			get { return _controlIP; }
			set { _controlIP = value; }
		}

		/// <summary>
		/// Gets or sets the control address subnet mask.
		/// </summary>
		public string ControlSubnet
		{
			get { return _controlSubnet; }
			set { _controlSubnet = value; }
		}

		/// <summary>
		/// Gets or sets whether control address uses DHCP.
		/// </summary>
		public bool ControlDHCP
		{
			get { return _controlDHCP; }
			set { _controlDHCP = value; }
		}

		/// <summary>
		/// Gets or sets if scaler is enabled.
		/// </summary>
		public bool ScalerEnabled
		{
			get { return _scalerEnabled; }
			set { _scalerEnabled = value; }
		}

		/// <summary>
		/// Gets or sets the scaler coordinates.
		/// </summary>
		public string ScalerCoordinates
		{
			get { return _scalerCoords; }
			set { _scalerCoords = value; }
		}

		/// <summary>
		/// Gets or sets the video software version.
		/// </summary>
		public string VideoSoftwareVersion
		{
			get { return _videoSoftwareVersion; }
			set { _videoSoftwareVersion = value; }
		}

		/// <summary>
		/// Gets or sets the video board ID.
		/// </summary>
		public string VideoBoardId
		{
			get { return _videoBoardId; }
			set { _videoBoardId = value; }
		}

		/// <summary>
		/// Gets or sets the coordinates of the blanking.
		/// </summary>
		public string BlankingCoordinates
		{
			get { return _blankingCoords; }
			set { _blankingCoords = value; }
		}

		/// <summary>
		/// Gets whether the projector has a router installed
		/// </summary>
		public override bool HasRouterInstalled
		{
			// This model always reports a router installed.
			get { return true; }
		}
		#endregion
		#endregion
	}
}
