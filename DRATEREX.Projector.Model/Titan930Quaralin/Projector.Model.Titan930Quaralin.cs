/*
 * Keeps a local copy of every setting of one projector model and moves it between the projector
 * and the rest of the program. Replies arrive through OnCommandSent, which stores the value of
 * each successful data reply in the matching private field. CreateWritePackets reads those same
 * fields back out to build write packets, and CreateReadPackets builds value-less requests for the
 * commands it is given. Properties and the group and warp interface members only read or change
 * fields, so nothing reaches the projector until write packets are requested. ResetDefaults
 * restores starting values, and Init must allocate the gamut arrays before it runs.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

#endregion

namespace DRATEREX.Projector.Model.Titan930Quaralin {
	/// <summary>
	/// Sealed, so the fixed answers of Is3DProjector and the capability properties hold for every
	/// instance. The three interfaces add gamut tables, warp-processor connection details and
	/// group-setup mapping on top of the shared projector base.
	/// </summary>
	public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IGroupProjector {
		#region Constants

		/// <summary>
		/// Number of floats kept for the MCGD table. A longer reply is cut to this length, and the
		/// MCGD write always formats exactly this many values.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		/// <summary>
		/// Number of floats in each TCGD table. A reply of exactly this length has entries 6 and 7
		/// exchanged with entries 12 and 13 before it is stored.
		/// </summary>
		private const int TCGD_TABLE_SIZE = 14;
		/// <summary>
		/// Fixed TCP port reported as the warp connection port, paired with the LAN IP as the host.
		/// </summary>
		private const int WARP_IP_PORTNO = 30000;

		#endregion

		#region Variables

		/// <summary>
		/// Raw numeric input code, sent unchanged by both Input2D and Input3D writes. The group
		/// mapping uses 0 to 11 for the inputs it knows; for example, DVI is 6 and HDMI1 is 7.
		/// </summary>
		private int _input;
		/// <summary>
		/// One cached mode sent for both Lamp2Mode and Lamp4Mode writes, and refreshed from
		/// LampMode replies.
		/// </summary>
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
		/// <summary>
		/// Temperatures come from string replies that may carry a '?'. A reply that can't be parsed
		/// leaves the previous number in place.
		/// </summary>
		private int _inletTemp;
		private int _dmdTemp;
		/// <summary>
		/// Lamp power starts at 100 after a reset, unlike most integers here, which start at 0.
		/// </summary>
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
		private int _horzSize;
		private int _vertSize;
		private int _blankingT;
		private int _blankingB;
		private int _blankingL;
		private int _blankingR;
		private int _irAddress;
		private int _compensation;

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
		private bool _lanDHCP;
		private bool _warpFreeze;
		private bool _warpOverlay;
		private bool _warpEnabled;

		/// <summary>
		/// Gamut tables filled in place by replies and handed out by reference through IGamutData.
		/// The arrays are allocated once in Init and never replaced.
		/// </summary>
		private float[] _mcgdData;
		private float[] _tcgd1Data;
		private float[] _tcgd2Data;

		private CompensationMode _compensationMode;
		private FrameMultiplier3D _3dFrameMultiplier;
		private FormatterPattern _formatterPattern;
		private BlackLevelOffset _blackLevelOffset;
		private DigitalColorSpace _digitalColorSpace;
		private DigitalRange _digitalRange;
		private ComponentColorSpace _componentColorSpace;
		private ComponentSyncType _componentMode;
		private SynchPolarity3D _3dSynchPolarity;
		/// <summary>
		/// Backs the Latency property and is exchanged through the Latency command.
		/// </summary>
		private Latency _displayMode;
		private EdgeBlendBlending _edgeBlendBlending;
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
		/// Shared by the gamut and the colour-temperature group setters, so either one can
		/// overwrite the other's choice.
		/// </summary>
		private Gamut _gamutTable;
		private Gamma _gamma;
		private LumaSharpness _ltiLevel;
		private ChromaSharpness _ctiLevel;
		private RecursiveNR _trnrLevel;
		private MosquitoNR _mnrLevel;
		private SizePosScope _sizePosScope;
		private VerticalMode _verticalMode;
		private WarpInput _warpInput;
		private WarpSlot _warpSlot;

		private LampStage _lamp1Stage;
		private LampStage _lamp2Stage;
		private LampStage _lamp3Stage;
		private LampStage _lamp4Stage;
		/// <summary>
		/// Version, lamp and network strings are kept non-null: ResetDefaults fills a null string
		/// with an empty one but keeps a string that is already set.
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

		private Point _4cornerUL;
		private Point _4cornerUR;
		private Point _4cornerLL;
		private Point _4cornerLR;
		private Point _edgeBlendBluReducedTLXY1;
		private Point _edgeBlendBluReducedTRXY2;
		private Point _edgeBlendBluReducedBLXY3;
		private Point _edgeBlendBluReducedBRXY4;
		private string _controlIP;
		private string _controlSubnet;
		/// <summary>
		/// Besides being the LAN setting, this address is reported as the warp connection host.
		/// </summary>
		private string _lanIP;
		private string _lanSubnet;

		#endregion

		/// <summary>
		/// Init still runs here, so the model type is set and the gamut arrays exist before any
		/// reply arrives.
		/// </summary>
		public Projector() {
			Init();
		}

		/// <summary>
		/// Passes the stored information to the base, then runs the same Init as the parameterless
		/// constructor.
		/// </summary>
		public Projector(ProjectorInformation information) : base(information) {
			Init();
		}

		/// <summary>
		/// The order matters. The gamut arrays are allocated before ResetDefaults, because
		/// ResetDefaults clears them with Array.Clear, which throws on a null array. The version
		/// and network strings are still null at this point, so this first reset turns all of them
		/// into empty strings.
		/// </summary>
		private void Init() {
			InitModel(ModelType.Titan930Quaralin);
			_mcgdData = new float[MCGD_TABLE_SIZE];
			_tcgd1Data = new float[TCGD_TABLE_SIZE];
			_tcgd2Data = new float[TCGD_TABLE_SIZE];
			ResetDefaults();
		}

		#region Projector/Motorization Support

		#region IWarpProjector Members

		/// <summary>
		/// Only a cached flag. No write or reply case in this class uses it.
		/// </summary>
		bool IWarpProjector.WarpEnabled {
			get { return _warpEnabled; }
			set { _warpEnabled = value; }
		}

		/// <summary>
		/// This model always reports the ReonVX processor, reached over TCP/IP.
		/// </summary>
		WarpProcessor IWarpProjector.Processor {
			get { return WarpProcessor.ReonVX; }
		}

		WarpConnectionType IWarpProjector.ConnectionType {
			get { return WarpConnectionType.TcpIP; }
		}

		/// <summary>
		/// The warp host is the projector's own LAN IP. It stays an empty string until a LanIP
		/// reply arrives or LanIP is set.
		/// </summary>
		string IWarpProjector.ConnectionIP {
			get { return _lanIP; }
		}

		int IWarpProjector.ConnectionPort {
			get { return WARP_IP_PORTNO; }
		}

		/// <summary>
		/// No serial port is used because the connection is TCP. The setter discards its value and
		/// the getter always returns an empty string.
		/// </summary>
		string IWarpProjector.ComPort {
			get { return String.Empty; }
			set {
			    // ignored
			}
		}

		bool IWarpProjector.SupportsOverlay {
			get { return true; }
		}

        /// <summary>
        /// Public rather than explicit, so the class and the interface share one value.
        /// GeometryEngine replies overwrite it, and writes send its numeric value.
        /// </summary>
        public DRATEREX.Projector.Warp.GeometryEngine GeometryEngine
        {
            get
            {
                return this._geometryEngine;
            }
            set
            {
                this._geometryEngine = value;
            }
        }

		#endregion

		#region IReonVXWarpProjector members

		/// <summary>
		/// These warp members only cache values. They reach the projector through the WarpInput,
		/// WarpFreeze and WarpOverlay cases of the packet builders, and return from its replies.
		/// </summary>
		WarpInput IReonVXWarpProjector.WarpInput {
			get { return _warpInput; }
			set { _warpInput = value; }
		}

		bool IReonVXWarpProjector.WarpOverlay {
			get { return _warpOverlay; }
			set { _warpOverlay = value; }
		}

		bool IReonVXWarpProjector.WarpFreeze {
			get { return _warpFreeze; }
			set { _warpFreeze = value; }
		}

		#endregion

		#region Startup Wizard Support

		#region IGroupProjector Members

		/// <summary>
		/// Only changes the cached flag. The Enable3D write case sends it when write packets are
		/// built.
		/// </summary>
		void IGroupProjector.SetGroup3DEnable(bool enabled) {
			_3dEnable = enabled;
		}

		/// <summary>
		/// Maps group test patterns onto this model's patterns by meaning rather than by name; for
		/// example, ColourBar becomes SMPTE and Black becomes BlackField. An unlisted value leaves
		/// _testPattern unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupTestPattern parameter) {
			switch (parameter) {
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
		/// Returns the number of the TestPattern that the setter would choose, which is the same
		/// number the TestPattern write sends. -1 means the pattern has no mapping here.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter) {
			switch (parameter) {
				case GroupTestPattern.AlignmentGrid:
					return (int) TestPattern.AlignmentGrid;
				case GroupTestPattern.Black:
					return (int) TestPattern.BlackField;
				case GroupTestPattern.CheckerBoard:
					return (int) TestPattern.CheckerBoard;
				case GroupTestPattern.ColourBar:
					return (int) TestPattern.SMPTE;
				case GroupTestPattern.GreyHorizontal:
					return (int) TestPattern.GreyHBars;
				case GroupTestPattern.GreyVertical:
					return (int) TestPattern.GreyVBars;
				case GroupTestPattern.White:
					return (int) TestPattern.WhiteField;
			}
			return -1;
		}

		/// <summary>
		/// Input codes are plain numbers, not an enum; for example, SDI3G gives 5 and DualPipe
		/// gives 11. This table must match the getter below value for value. An unlisted input
		/// leaves _input unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupInput parameter) {
			switch (parameter) {
				case GroupInput.Component1:
					_input = 3;
					break;
				case GroupInput.CVBS1:
					_input = 0;
					break;
				case GroupInput.CVBS2:
					_input = 1;
					break;
				case GroupInput.DVI:
					_input = 6;
					break;
				case GroupInput.HDMI1:
					_input = 7;
					break;
				case GroupInput.SDI3G:
					_input = 5;
					break;
				case GroupInput.SVideo:
					_input = 2;
					break;
				case GroupInput.TestPattern:
					_input = 8;
					break;
				case GroupInput.VGA:
					_input = 4;
					break;
				case GroupInput.MainDVI:
					_input = 9;
					break;
				case GroupInput.SubHDMI:
					_input = 10;
					break;
				case GroupInput.DualPipe:
					_input = 11;
					break;
			}
		}

		/// <summary>
		/// Same codes as the setter above. Returns -1 for an input this model doesn't map.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupInput parameter) {
			switch (parameter) {
				case GroupInput.Component1:
					return 3;
				case GroupInput.CVBS1:
					return 0;
				case GroupInput.CVBS2:
					return 1;
				case GroupInput.DVI:
					return 6;
				case GroupInput.HDMI1:
					return 7;
				case GroupInput.SDI3G:
					return 5;
				case GroupInput.SVideo:
					return 2;
				case GroupInput.TestPattern:
					return 8;
				case GroupInput.VGA:
					return 4;
				case GroupInput.MainDVI:
					return 9;
				case GroupInput.SubHDMI:
					return 10;
				case GroupInput.DualPipe:
					return 11;
			}
			return -1;
		}

		/// <summary>
		/// Orientations map one to one by name. An unlisted value leaves _orientation unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupOrientation parameter) {
			switch (parameter) {
				case GroupOrientation.DesktopFront:
					_orientation = Orientation.DesktopFront;
					break;
				case GroupOrientation.DesktopRear:
					_orientation = Orientation.DesktopRear;
					break;
				case GroupOrientation.CeilingFront:
					_orientation = Orientation.CeilingFront;
					break;
				case GroupOrientation.CeilingRear:
					_orientation = Orientation.CeilingRear;
					break;
			}
		}

		/// <summary>
		/// The codes don't follow the order of the cases: CeilingFront is 1 and DesktopRear is 2. A
		/// group tool must use the numbers exactly as they are returned here.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupOrientation parameter) {
			switch (parameter) {
				case GroupOrientation.DesktopFront:
					return 0;
				case GroupOrientation.DesktopRear:
					return 2;
				case GroupOrientation.CeilingFront:
					return 1;
				case GroupOrientation.CeilingRear:
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Each group gamma maps to the Gamma value of the same name. Other values leave _gamma
		/// unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamma parameter) {
			switch (parameter) {
				case GroupGamma.G10:
					_gamma = Gamma.G10;
					break;
				case GroupGamma.G18:
					_gamma = Gamma.G18;
					break;
				case GroupGamma.G20:
					_gamma = Gamma.G20;
					break;
				case GroupGamma.G22:
					_gamma = Gamma.G22;
					break;
				case GroupGamma.G24:
					_gamma = Gamma.G24;
					break;
				case GroupGamma.G26:
					_gamma = Gamma.G26;
					break;
				case GroupGamma.G28:
					_gamma = Gamma.G28;
					break;
			}
		}

		/// <summary>
		/// Codes run from 0 to 6 in order, from G10 to G28. Any other value gives -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamma parameter) {
			switch ( parameter ) {
				case GroupGamma.G10:
					return 0;
				case GroupGamma.G18:
					return 1;
				case GroupGamma.G20:
					return 2;
				case GroupGamma.G22:
					return 3;
				case GroupGamma.G24:
					return 4;
				case GroupGamma.G26:
					return 5;
				case GroupGamma.G28:
					return 6;
			}
			return -1;
		}

		/// <summary>
		/// Colour temperatures are stored in _gamutTable, not _colorTemp. This overload and the
		/// GroupGamut overload therefore write the same field, and the last call wins.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupColorTemp parameter) {
			switch (parameter) {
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
		/// Codes 3 to 7 match the GroupGamut getter for the same temperatures; for example, 6500K
		/// gives 5 from both.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupColorTemp parameter) {
			switch (parameter) {
				case GroupColorTemp.C3200K:
					return 3;
				case GroupColorTemp.C5400K:
					return 4;
				case GroupColorTemp.C6500K:
					return 5;
				case GroupColorTemp.C8000K:
					return 6;
				case GroupColorTemp.C9000K:
					return 7;
			}
			return -1;
		}

		/// <summary>
		/// Covers the five temperatures plus HDTV, Peak, SDTV and the two user tables. All of them
		/// land in the one _gamutTable field.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamut parameter) {
			switch (parameter) {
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

		/// <summary>
		/// Peak, HDTV and SDTV take 0, 1 and 2, the temperatures take 3 to 7, and the user tables
		/// take 8 and 9. Anything else gives -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamut parameter) {
			switch (parameter) {
				case GroupGamut.C3200K:
					return 3;
				case GroupGamut.C5400K:
					return 4;
				case GroupGamut.C6500K:
					return 5;
				case GroupGamut.C8000K:
					return 6;
				case GroupGamut.C9000K:
					return 7;
				case GroupGamut.HDTV:
					return 1;
				case GroupGamut.Peak:
					return 0;
				case GroupGamut.SDTV:
					return 2;
				case GroupGamut.User1:
					return 8;
				case GroupGamut.User2:
					return 9;
			}
			return -1;
		}

		/// <summary>
		/// Group 3D formats map by name. An unlisted value leaves _3dFormat unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFormat3D parameter) {
			switch (parameter) {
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
		/// The codes are Auto 0, Sequential 1, FramePack 2, TopAndBottom 3 and SideBySide 4, which
		/// is not the order of the cases.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter) {
			switch (parameter) {
				case GroupFormat3D.Auto:
					return 0;
				case GroupFormat3D.FramePack:
					return 2;
				case GroupFormat3D.Sequential:
					return 1;
				case GroupFormat3D.SideBySide:
					return 4;
				case GroupFormat3D.TopAndBottom:
					return 3;
			}
			return -1;
		}

		/// <summary>
		/// Multipliers map by name. An unlisted value leaves the current multiplier unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter) {
			switch (parameter) {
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

		/// <summary>
		/// X1, X2 and X3 give 0, 1 and 2.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter) {
			switch (parameter) {
				case GroupFrameRate3D.X1:
					return 0;
				case GroupFrameRate3D.X2:
					return 1;
				case GroupFrameRate3D.X3:
					return 2;
			}
			return -1;
		}

		/// <summary>
		/// Group dark times are named with µs and the model's enum with us. The values map by
		/// duration.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter) {
			switch (parameter) {
				case GroupDarkTime3D.t0µs:
					_3dDarkTime = DarkTime3D.t0us;
					break;
				case GroupDarkTime3D.t650µs:
					_3dDarkTime = DarkTime3D.t650us;
					break;
				case GroupDarkTime3D.t1300µs:
					_3dDarkTime = DarkTime3D.t1300us;
					break;
				case GroupDarkTime3D.t7500µs:
                    _3dDarkTime = DarkTime3D.t7500us;
					break;
			}
		}

		/// <summary>
		/// Codes 0 to 3 rise with duration, from 0 µs up to 7500 µs.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter) {
			switch (parameter) {
				case GroupDarkTime3D.t0µs:
					return 0;
				case GroupDarkTime3D.t650µs:
					return 1;
				case GroupDarkTime3D.t1300µs:
					return 2;
				case GroupDarkTime3D.t7500µs:
					return 3;
			}
			return -1;
		}

        /// <summary>
        /// Dominance maps by name. An unlisted value leaves _3dDominance unchanged.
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

        /// <summary>
        /// Left gives 0 and Right gives 1. Anything else gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    return 0;
                case GroupDominance3D.Right:
                    return 1;
            }
            return -1;
        }

        #endregion

		#region IGamutData Members

		/// <summary>
		/// Two TCGD tables are kept, matching Tcgd1Data and Tcgd2Data.
		/// </summary>
		public int TcgdCount {
			get {
				return 2;
			}
		}

		/// <summary>
		/// Returns the live array. A caller that edits its elements changes what the next MCGDData
		/// write sends, and a later reply overwrites those edits.
		/// </summary>
		public float[] McgdData {
			get {
				return _mcgdData;
			}
		}

		/// <summary>
		/// Live array, already reordered at entries 6, 7, 12 and 13 when the last full reply was
		/// stored.
		/// </summary>
		public float[] Tcgd1Data {
			get {
				return _tcgd1Data;
			}
		}

		/// <summary>
		/// Live array for the second table, handled the same way as Tcgd1Data.
		/// </summary>
		public float[] Tcgd2Data {
			get {
				return _tcgd2Data;
			}
		}

		#endregion

		#endregion

		/// <summary>
		/// Only successful data replies change state. An error reply or a non-data response skips
		/// the switch but still reaches the base handler at the end. A reply for a command with no
		/// case here leaves every field unchanged.
		/// </summary>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e) {
			if (e.Response.IsDataPacket && !e.Response.IsError) {
				// Get the command the response refers to
				ProjectorCommand command = e.Response.Command;
				// Most cases read an integer and cast it to the field's enum. The cases that read
				// through GetEnumValue with ProjectorParameters' value list are commands whose
				// writes send a string from that same list, indexed by the enum's number.
				switch (command) {

					#region Advanced Menu

					// Replies come back under Input, while writes go out as Input2D or Input3D.
					// All three use the one _input field.
					case ProjectorCommand.Input:
						_input = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.TestPattern:
						_testPattern = (TestPattern) e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Brightness:
						_brightness = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Contrast:
						_contrast = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Gamma:
						_gamma = (Gamma) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Hue:
						_hue = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Saturation:
						_saturation = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.BlackLevelOffset:
						_blackLevelOffset = (BlackLevelOffset) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Sharpness:
						_sharpness = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.ColorTemp:
						_colorTemp = (ColorTemp) e.Response.GetIntegerValue();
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
						_aspectRatio = (AspectRatio) e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.HPosition:
						_horzPosition = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.VPosition:
						_vertPosition = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.GeometryEngine:
						_geometryEngine = (GeometryEngine) e.Response.GetIntegerValue();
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
					// Corners arrive one coordinate per reply. Each case changes only X or only Y
					// of the Point field itself, so the other coordinate keeps its last value.
					case ProjectorCommand.Corner4ULX:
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
						_warpSlot = (WarpSlot) e.Response.GetIntegerValue();
						break;

					// Boolean replies are read through GetBoolValue and stored unchanged.
					case ProjectorCommand.Enable3D:
						_3dEnable = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.FrameMultiplier3D:
						_3dFrameMultiplier = (FrameMultiplier3D) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Format3D:
						_3dFormat = (Format3D) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
						break;
					case ProjectorCommand.DarkTime3D:
						_3dDarkTime = (DarkTime3D) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.SynchOffset3D:
						_3dSynchOffset = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.SynchPolarity3D:
						_3dSynchPolarity = (SynchPolarity3D) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
						break;
					case ProjectorCommand.Dominance3D:
						_3dDominance = (Dominance3D) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
						break;

					// One LampMode reply serves both the two-lamp and the four-lamp mode writes.
					case ProjectorCommand.LampMode:
						_lampMode = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.LampPower:
						_lampPower = e.Response.GetIntegerValue();
						break;
					// Lamp hours are kept as the reply's text, not converted to a number.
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
						_orientation = (Orientation) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.DviBoostEq:
						_dviBoostEq = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.DigitalColorSpace:
						_digitalColorSpace = (DigitalColorSpace) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.DigitalRange:
						_digitalRange = (DigitalRange) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.DviPort:
						_dviPort = (DviPort) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.ComponentColorSpace:
						_componentColorSpace = (ComponentColorSpace) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.ComponentSyncType:
						_componentMode = (ComponentSyncType) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Stream3GSDI:
						_3gsdiStream = (Stream3GSDI) e.Response.GetIntegerValue();
						break;
					// Shutter and Power go through the inherited properties rather than private
					// fields. GetStatusSettings sets the same properties from status polls.
					case ProjectorCommand.Shutter:
						Shutter = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.Power:
						Power = e.Response.GetBoolValue();
						break;
					#region Version Info

					// Version and board strings are stored exactly as received and are kept across
					// resets.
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

					#endregion

					case ProjectorCommand.RedDmd:
						_redDMD = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.GreenDmd:
						_greenDMD = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.BlueDmd:
						_blueDMD = e.Response.GetBoolValue();
						break;

					#endregion

					#region Integrity

					// The reply is a comma-separated float list, and at most eight values are
					// copied. A shorter reply overwrites only the first entries and leaves the
					// rest; for example, five values replace entries 0 to 4.
					case ProjectorCommand.MCGDData:
						float[] mcgd = e.Response.GetFloatValues(',');
						Array.Copy(mcgd, _mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.TCGD1Data:
						float[] tcgd1 = e.Response.GetFloatValues(',');
						// Entries 6 and 7 trade places with entries 12 and 13 only when all
						// fourteen values arrived. For example, values 0.6 and 0.3 at positions 12
						// and 13 are stored at 6 and 7. A shorter reply is copied without the
						// swap.
						if (tcgd1.Length == TCGD_TABLE_SIZE) {
							float g = tcgd1[6];
							float b = tcgd1[7];
							tcgd1[6] = tcgd1[12];
							tcgd1[7] = tcgd1[13];
							tcgd1[12] = g;
							tcgd1[13] = b;
						}
						Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.TCGD2Data:
						float[] tcgd2 = e.Response.GetFloatValues(',');
						// Same reordering as for TCGD1, applied to the second table.
						if( tcgd2.Length == TCGD_TABLE_SIZE ) {
							var g = tcgd2[6];
							var b = tcgd2[7];
							tcgd2[6] = tcgd2[12];
							tcgd2[7] = tcgd2[13];
							tcgd2[12] = g;
							tcgd2[13] = b;
						}
						Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.Gamut:
						_gamutTable = (Gamut) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.FormatterPattern:
						_formatterPattern = (FormatterPattern) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
						break;
					// Indentify replies update the flag even though the public Identify property
					// has only a setter.
					case ProjectorCommand.Indentify:
						_identify = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.Freeze:
						_freeze = e.Response.GetBoolValue();
						break;
					// Parses the text before the first '?', so "42?" becomes 42, while "42" is
					// parsed whole. A reply of just "?" or other non-numeric text makes
					// Int32.Parse throw. The empty catch swallows that, and the previous
					// temperature stays.
					case ProjectorCommand.InLetTemp: {
						// could be a '?'
						var s = e.Response.GetStringValue();
						var index = s.IndexOf('?');
						try {
							if (index >= 0) {
								_inletTemp = Int32.Parse(s.Substring(0, index));
							}
							else {
								_inletTemp = Int32.Parse(s);
							}
						}
						catch {
						}
						break;
					}
					// Same parsing and same fallback as the inlet temperature.
					case ProjectorCommand.DMDTemp: {
						// could be a '?'
						var s = e.Response.GetStringValue();
						var index = s.IndexOf('?');
						try {
							if (index >= 0) {
								_dmdTemp = Int32.Parse(s.Substring(0, index));
							}
							else {
								_dmdTemp = Int32.Parse(s);
							}
						}
						catch {
						}
						break;
					}
					#endregion

					#region Meltiplexer Settings

					#region Edge Blending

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
					// Like the corners, each reduced-blend point takes one coordinate per reply,
					// so X and Y can arrive in either order.
					case ProjectorCommand.EdgeBlendBLUX1:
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
						_edgeBlendBlending = (EdgeBlendBlending) e.Response.GetIntegerValue();
						break;

					#endregion

					#region Arraying

					// Arraying replies fill the layout values that the edge-blend categories also
					// request.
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

					#endregion

					#endregion

					#region Advanced Miscellaneous

					case ProjectorCommand.VGASamples:
						_vgaSamples = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.VGAPhase:
						_vgaPhase = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Overscan:
						_overScan = (Overscan) e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.PipInput:
						_pipInput = (PipInput) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PipMode:
						_pipMode = (PipMode) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PipSize:
						_pipSize = (PipSize) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PipPosition:
						_pipPosition = (PipPosition) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PipHPosition:
						_pipHposition = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.PipVPosition:
						_pipVposition = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.SystemConfig:
						_systemConfig = (SystemConfig) e.Response.GetIntegerValue();
						break;

					#region Video Processing

					case ProjectorCommand.Detail:
						_detail = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.LumaSharpness:
						_ltiLevel = (LumaSharpness) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.ChromaSharpness:
						_ctiLevel = (ChromaSharpness) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.RecursiveNR:
						_trnrLevel = (RecursiveNR) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.MosquitoNR:
						_mnrLevel = (MosquitoNR) e.Response.GetIntegerValue();
						break;
					// CCS state travels as an integer. Only 1 counts as enabled, and any other
					// number clears the flag.
					case ProjectorCommand.CCSEnabled:
						_ccsEnabled = e.Response.GetIntegerValue() == 1;
						break;
					case ProjectorCommand.Latency:
						_displayMode = (Latency) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.SCurvePower:
						_scurvePower = e.Response.GetIntegerValue();
						break;
					// Lamp status numbers are cast directly to LampStage.
					case ProjectorCommand.Lamp1Status:
						_lamp1Stage = (LampStage) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp2Status:
						_lamp2Stage = (LampStage) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp3Status:
						_lamp3Stage = (LampStage) e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp4Status:
						_lamp4Stage = (LampStage) e.Response.GetIntegerValue();
						break;

					#endregion

					#region SizePos

					case ProjectorCommand.SizePosEnable:
						_sizeposEnable = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.SizePosScope:
						_sizePosScope = (SizePosScope) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope));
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

					#endregion

					#region BlankMask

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

					#endregion

					case ProjectorCommand.CompensationMode:
						_compensationMode = (CompensationMode) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
						break;
					case ProjectorCommand.Compensation:
						_compensation = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Conditioning:
						_conditioning = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.VerticalMode:
						_verticalMode = (VerticalMode) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
						break;

					#endregion

					#region Network Setup

					// Network strings are stored as received. _lanIP also becomes the warp
					// connection host.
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

					#endregion

					#region Reon VX

					// WarpInput is read through its value list, to match the string its write
					// sends. Only these three warp settings are refreshed from replies.
					case ProjectorCommand.WarpInput:
						_warpInput = (WarpInput) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
						break;
					case ProjectorCommand.WarpFreeze:
						_warpFreeze = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.WarpOverlay:
						_warpOverlay = e.Response.GetBoolValue();
						break;

					#endregion
				}
			}

			// Runs for every response, after the fields above have been updated, so the base
			// handler sees the new values.
			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// Restores starting values for the settings it assigns. Fields it doesn't assign, such as
		/// the blanking edges, IR address, compensation, conditioning, both DHCP flags, identify,
		/// freeze and the warp input, overlay and freeze, keep their current values across a reset.
		/// </summary>
		public void ResetDefaults() {
			// video processor 
			
			
			_3dFrameMultiplier = FrameMultiplier3D.X2;
			_formatterPattern = FormatterPattern.White;
			_blackLevelOffset = BlackLevelOffset.IRE;
			_digitalColorSpace = DigitalColorSpace.RGB;
			_digitalRange = DigitalRange.Full;
			_componentColorSpace = ComponentColorSpace.RGB;
			_componentMode = ComponentSyncType.ThreeWire;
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

			_4cornerUL = Point.Empty;
			_4cornerUR = Point.Empty;
			_4cornerLL = Point.Empty;
			_4cornerLR = Point.Empty;

			_edgeBlendBluReducedTLXY1 = Point.Empty;
			_edgeBlendBluReducedTRXY2 = Point.Empty;
			_edgeBlendBluReducedBLXY3 = Point.Empty;
			_edgeBlendBluReducedBRXY4 = Point.Empty;

			// Integers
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
			// Picture-in-picture offsets start at 50 and sizes start at 100, rather than 0.
			_pipHposition = 50;
			_pipVposition = 50;
			_detail = 0;
			_scurvePower = 0;

			_warpSlot = WarpSlot.Off;

			// Advanced Information
			_inletTemp = 0;
			_dmdTemp = 0;
			// Lamp power resets to 100, the same value the LampPower write would then send.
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
			// The array layout starts at 1 by 1, with both set indexes at 0.
			_arrayWidth = 1;
			_arrayHeight = 1;
			_arrayHSet = 0;
			_arrayVSet = 0;

			// Boolean
			_ccsEnabled = false;
			_dviBoostEq = false;
			_3dEnable = false;
			// The three DMD colour flags start true, while the other booleans reset here start
			// false.
			_redDMD = true;
			_greenDMD = true;
			_blueDMD = true;
			_segmentation = false;

			// Lamp Stages
			_lamp1Stage = LampStage.Off;
			_lamp2Stage = LampStage.Off;
			_lamp3Stage = LampStage.Off;
			_lamp4Stage = LampStage.Off;

			// Size Pos
			_sizeposEnable = false;
			_sizePosScope = SizePosScope.Global;
			// Aspect lock starts on, with both sizes at 100.
			_sizePosAspectLock = true;
			_horzSize = 100;
			_vertSize = 100;

			_verticalMode = VerticalMode.Vertical;

			// Version Strings
			if (_swVersion == null) {
				_swVersion = String.Empty;
			}
			if (_fwVersion == null) {
				_fwVersion = String.Empty;
			}
			if (_fwVersion3d == null) {
				_fwVersion3d = String.Empty;
			}
			if (_romVersion == null) {
				_romVersion = String.Empty;
			}
			if (_lensVersion == null) {
				_lensVersion = String.Empty;
			}
			if (_boardID == null) {
				_boardID = String.Empty;
			}
			if (_boardID3d == null) {
				_boardID3d = String.Empty;
			}
			if (_seqVersion == null) {
				_seqVersion = String.Empty;
			}

			if (_lamp1SerialNo == null) {
				_lamp1SerialNo = String.Empty;
			}
			if (_lamp2SerialNo == null) {
				_lamp2SerialNo = String.Empty;
			}
			if (_lamp3SerialNo == null) {
				_lamp3SerialNo = String.Empty;
			}
			if (_lamp4SerialNo == null) {
				_lamp4SerialNo = String.Empty;
			}
			if (_lamp1Hours == null) {
				_lamp1Hours = String.Empty;
			}
			if (_lamp2Hours == null) {
				_lamp2Hours = String.Empty;
			}
			if (_lamp3Hours == null) {
				_lamp3Hours = String.Empty;
			}
			if (_lamp4Hours == null) {
				_lamp4Hours = String.Empty;
			}

			// Network
			if (_controlIP == null) {
				_controlIP = String.Empty;
			}
			if (_controlSubnet == null) {
				_controlSubnet = String.Empty;
			}
			if (_lanIP == null) {
				_lanIP = String.Empty;
			}
			if (_lanSubnet == null) {
				_lanSubnet = String.Empty;
			}

			// Integrity
			Array.Clear(_mcgdData, 0, _mcgdData.Length);
			Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
			Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
		}

		#region Category Parameter Methods

		/// <summary>
		/// Builds the command list for a category. Most categories come straight from
		/// ProjectorParameters. Only lamps, system config, input, edge blending and information are
		/// adjusted for this model.
		/// </summary>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category) {
			List<ProjectorCommand> list = null;
			switch (category) {
				case CommandCategory.SystemConfig:
					list = new List<ProjectorCommand>(new[] {
						ProjectorCommand.SystemConfig
					});
					break;
				case CommandCategory.Lamps:
					// The lamp list grows with Information.LampCount: 0 or 1 gives the one-lamp
					// list, 2 gives the two-lamp list, and 3 or more gives the four-lamp list. For
					// example, 3 lamps still asks for all four lamps' hours, starts and serials.
					// This reads Information.LampCount, while the LampCount property reads
					// Information.Status.LampCount.
					if (Information.LampCount <= 1) {
						list = new List<ProjectorCommand>(new[] {
							ProjectorCommand.Lamp2Mode,
							ProjectorCommand.LampPower,
							ProjectorCommand.CompensationMode,
							ProjectorCommand.Compensation,
							ProjectorCommand.Conditioning,
							ProjectorCommand.Lamp1Hours,
							ProjectorCommand.Lamp1Starts,
							ProjectorCommand.Lamp1Serial
						});
					}
					else if (Information.LampCount <= 2) {
						list = new List<ProjectorCommand>(new[] {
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
						});
					}
					else {
						list = new List<ProjectorCommand>(new[] {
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
					}
					break;
				case CommandCategory.Input:
					// Is3DProjector is always true for this sealed class, so the Input3D list is
					// always the one returned.
					if (!Is3DProjector) {
						list = new List<ProjectorCommand>(new[] {
							ProjectorCommand.Input2D,
							ProjectorCommand.TestPattern
						});
					}
					else {
						list = new List<ProjectorCommand>(new[] {
							ProjectorCommand.Input3D,
							ProjectorCommand.TestPattern
						});
					}
					break;
				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
					// Edge-blend pages get the four arraying commands appended to the list from
					// ProjectorParameters, so a blend page reads and writes the array layout with
					// it.
					list = ProjectorParameters.GetParameters(category);
					list.Add(ProjectorCommand.ArrayWidth);
					list.Add(ProjectorCommand.ArrayHeight);
					list.Add(ProjectorCommand.ArrayVSet);
					list.Add(ProjectorCommand.ArrayHSet);
					break;

				case CommandCategory.Information:
					list = ProjectorParameters.GetParameters(category);
					// Removes serials for lamps that aren't present. Fewer than 4 lamps drops
					// lamp 4, fewer than 3 also lamp 3, and fewer than 2 also drops lamp 2; for example, 1 lamp
					// leaves only Lamp1Serial. List.Remove does nothing for a command that isn't
					// in the list.
					if (Information.LampCount < 4) {
						list.Remove(ProjectorCommand.Lamp4Serial);
					}
					if (Information.LampCount < 3) {
						list.Remove(ProjectorCommand.Lamp3Serial);
					}
					if (Information.LampCount < 2) {
						list.Remove(ProjectorCommand.Lamp2Serial);
					}
					break;

				default:
					list = ProjectorParameters.GetParameters(category);
					break;
			}
			return list;
		}

		/// <summary>
		/// Flag-based lists need no model changes and come straight from ProjectorParameters.
		/// </summary>
		public override List<ProjectorCommand> GetParameters(ParameterFlags flags) {
			return ProjectorParameters.GetParameters(flags);
		}
		#endregion

		#region Communication Methods

		/// <summary>
		/// Makes one value-less request per readable command, in the given order. Write-only
		/// commands are skipped, so the result can be shorter than the input, or empty. Each packet
		/// carries the MAC.
		/// </summary>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters) {
			var packets = new List<DataPacket>();

			for (var c = 0; c < parameters.Length; c++) {
				ParameterInfo info = ProjectorParameters.Parameters[parameters[c]];
				if (!info.WriteOnly) {
					packets.Add(new DataPacket(info.Command, MAC));
				}
			}
			return packets.ToArray();
		}

		/// <summary>
		/// Makes one packet per writable command from the cached fields, in the given order.
		/// Read-only commands are skipped, and a command with no case below produces no packet, so
		/// the result can be shorter than the request.
		/// </summary>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters) {
			var packets = new List<DataPacket>();
			for (var c = 0; c < parameters.Length; c++) {
				ParameterInfo info = ProjectorParameters.Parameters[parameters[c]];
				if (!info.ReadOnly) {
					DataPacket packet = null;
					switch (parameters[c]) {
						// Both input commands send the same raw input code.
						case ProjectorCommand.Input2D:
						case ProjectorCommand.Input3D:
							packet = new DataPacket(info.Command, _input, MAC);
							break;
						case ProjectorCommand.TestPattern:
							packet = new DataPacket(info.Command, (int) _testPattern, MAC);
							break;
						case ProjectorCommand.Brightness:
							packet = new DataPacket(info.Command, _brightness, MAC);
							break;
						case ProjectorCommand.Contrast:
							packet = new DataPacket(info.Command, _contrast, MAC);
							break;
						case ProjectorCommand.Gamma:
							packet = new DataPacket(info.Command, (int) _gamma, MAC);
							break;
						case ProjectorCommand.Hue:
							packet = new DataPacket(info.Command, _hue, MAC);
							break;
						case ProjectorCommand.Saturation:
							packet = new DataPacket(info.Command, _saturation, MAC);
							break;
						case ProjectorCommand.BlackLevelOffset:
							packet = new DataPacket(info.Command, (int) _blackLevelOffset, MAC);
							break;
						case ProjectorCommand.Sharpness:
							packet = new DataPacket(info.Command, _sharpness, MAC);
							break;
						case ProjectorCommand.ColorTemp:
							packet = new DataPacket(info.Command, (int) _colorTemp, MAC);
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
							packet = new DataPacket(info.Command, (int) _aspectRatio, MAC);
							break;
						case ProjectorCommand.HPosition:
							packet = new DataPacket(info.Command, _horzPosition, MAC);
							break;
						case ProjectorCommand.VPosition:
							packet = new DataPacket(info.Command, _vertPosition, MAC);
							break;
						case ProjectorCommand.GeometryEngine:
							packet = new DataPacket(info.Command, (int) _geometryEngine, MAC);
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
							packet = new DataPacket(info.Command, (int) _warpSlot, MAC);
							break;
						case ProjectorCommand.Enable3D:
							packet = new DataPacket(info.Command, _3dEnable, MAC);
							break;
						case ProjectorCommand.FrameMultiplier3D:
							packet = new DataPacket(info.Command, (int) _3dFrameMultiplier, MAC);
							break;
						// String-valued commands send the list entry whose index is the enum's
						// number; for example, a Format3D of value 2 sends the third string. The
						// enum and the list must stay in the same order.
						case ProjectorCommand.Format3D:
							string[] f = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
							packet = new DataPacket(info.Command, f[(int) _3dFormat], MAC);
							break;
						case ProjectorCommand.DarkTime3D:
							packet = new DataPacket(info.Command, (int) _3dDarkTime, MAC);
							break;
						case ProjectorCommand.SynchOffset3D:
							packet = new DataPacket(info.Command, _3dSynchOffset, MAC);
							break;
						case ProjectorCommand.SynchPolarity3D:
							string[] p = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
							packet = new DataPacket(info.Command, p[(int) _3dSynchPolarity], MAC);
							break;
						case ProjectorCommand.Dominance3D:
							string[] d = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
							packet = new DataPacket(info.Command, d[(int) _3dDominance], MAC);
							break;
						// Both lamp mode variants send the one cached _lampMode.
						case ProjectorCommand.Lamp2Mode:
						case ProjectorCommand.Lamp4Mode:
							packet = new DataPacket(info.Command, _lampMode, MAC);
							break;
						case ProjectorCommand.LampPower:
							packet = new DataPacket(info.Command, _lampPower, MAC);
							break;
						case ProjectorCommand.Orientation:
							packet = new DataPacket(info.Command, (int) _orientation, MAC);
							break;
						case ProjectorCommand.DviBoostEq:
							packet = new DataPacket(info.Command, _dviBoostEq, MAC);
							break;
						case ProjectorCommand.DigitalColorSpace:
							packet = new DataPacket(info.Command, (int) _digitalColorSpace, MAC);
							break;
						case ProjectorCommand.DigitalRange:
							packet = new DataPacket(info.Command, (int) _digitalRange, MAC);
							break;
						case ProjectorCommand.DviPort:
							packet = new DataPacket(info.Command, (int) _dviPort, MAC);
							break;
						case ProjectorCommand.ComponentColorSpace:
							packet = new DataPacket(info.Command, (int) _componentColorSpace, MAC);
							break;
						case ProjectorCommand.ComponentSyncType:
							packet = new DataPacket(info.Command, (int) _componentMode, MAC);
							break;
						case ProjectorCommand.Stream3GSDI:
							packet = new DataPacket(info.Command, (int) _3gsdiStream, MAC);
							break;
						// Power and shutter are taken from the inherited properties, which status
						// polls and replies both update.
						case ProjectorCommand.Shutter:
							packet = new DataPacket(info.Command, Shutter, MAC);
							break;
						case ProjectorCommand.Power:
							packet = new DataPacket(info.Command, Power, MAC);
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
						// Sends exactly eight values with three decimals each, joined by commas;
						// for example, 0.5 becomes "0.500". The invariant culture keeps the
						// decimal mark a point.
						case ProjectorCommand.MCGDData: {
								string data = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
								packet = new DataPacket(info.Command, data, MAC);
								break;
							}
						// Formats the first eight entries of TCGD1 in the same three-decimal form
						// as the MCGD write.
						case ProjectorCommand.TCGD1Data: {
								string data = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
								packet = new DataPacket(info.Command, data, MAC);
								break;
							}
						// Formats the first eight entries of TCGD2 the same way.
						case ProjectorCommand.TCGD2Data: {
								string data = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
								packet = new DataPacket(info.Command, data, MAC);
								break;
							}
						case ProjectorCommand.Gamut:
							packet = new DataPacket(info.Command, (int) _gamutTable, MAC);
							break;
						case ProjectorCommand.FormatterPattern:
							string[] fp = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
							packet = new DataPacket(info.Command, fp[(int) _formatterPattern], MAC);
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
							packet = new DataPacket(info.Command, (int) _edgeBlendBlending, MAC);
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
							packet = new DataPacket(info.Command, (int) _overScan, MAC);
							break;
						case ProjectorCommand.PipInput:
							packet = new DataPacket(info.Command, (int) _pipInput, MAC);
							break;
						case ProjectorCommand.PipMode:
							packet = new DataPacket(info.Command, (int) _pipMode, MAC);
							break;
						case ProjectorCommand.PipSize:
							packet = new DataPacket(info.Command, (int) _pipSize, MAC);
							break;
						case ProjectorCommand.PipPosition:
							packet = new DataPacket(info.Command, (int) _pipPosition, MAC);
							break;
						case ProjectorCommand.PipHPosition:
							packet = new DataPacket(info.Command, _pipHposition, MAC);
							break;
						case ProjectorCommand.PipVPosition:
							packet = new DataPacket(info.Command, _pipVposition, MAC);
							break;
						case ProjectorCommand.SystemConfig:
							packet = new DataPacket(info.Command, (int) _systemConfig, MAC);
							break;
						case ProjectorCommand.Detail:
							packet = new DataPacket(info.Command, _detail, MAC);
							break;
						case ProjectorCommand.LumaSharpness:
							packet = new DataPacket(info.Command, (int) _ltiLevel, MAC);
							break;
						case ProjectorCommand.ChromaSharpness:
							packet = new DataPacket(info.Command, (int) _ctiLevel, MAC);
							break;
						case ProjectorCommand.RecursiveNR:
							packet = new DataPacket(info.Command, (int) _trnrLevel, MAC);
							break;
						case ProjectorCommand.MosquitoNR:
							packet = new DataPacket(info.Command, (int) _mnrLevel, MAC);
							break;
						// Sends 1 or 0 rather than a boolean, matching how the reply is read.
						case ProjectorCommand.CCSEnabled:
							packet = new DataPacket(info.Command, _ccsEnabled ? 1 : 0, MAC);
							break;
						case ProjectorCommand.Latency:
							packet = new DataPacket(info.Command, (int) _displayMode, MAC);
							break;
						case ProjectorCommand.SCurvePower:
							packet = new DataPacket(info.Command, _scurvePower, MAC);
							break;
						case ProjectorCommand.SizePosEnable:
							packet = new DataPacket(info.Command, _sizeposEnable, MAC);
							break;
						// Scope is sent as a string from its value list, indexed by the enum's
						// number, and its reply is resolved through the same list.
						case ProjectorCommand.SizePosScope:
							string[] scope = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
							packet = new DataPacket(info.Command, scope[(int) _sizePosScope], MAC);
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
						// Compensation mode is also sent as a list string by index and its reply
						// is resolved through the same list.
						case ProjectorCommand.CompensationMode:
							string[] com = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
							packet = new DataPacket(info.Command, com[(int) _compensationMode], MAC);
							break;
						case ProjectorCommand.Compensation:
							packet = new DataPacket(info.Command, _compensation, MAC);
							break;
						case ProjectorCommand.Conditioning:
							packet = new DataPacket(info.Command, _conditioning, MAC);
							break;
						// Vertical mode is sent as a list string and read back through the same
						// list.
						case ProjectorCommand.VerticalMode:
							string[] vert = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
							packet = new DataPacket(info.Command, vert[(int) _verticalMode], MAC);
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

						// The warp input is sent as a list string indexed by the enum's number,
						// the same list its reply is read against.
						case ProjectorCommand.WarpInput:
							string[] warpInput = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
							packet = new DataPacket(info.Command, warpInput[(int) _warpInput], MAC);
							break;
						case ProjectorCommand.WarpFreeze:
							packet = new DataPacket(info.Command, _warpFreeze, MAC);
							break;
						case ProjectorCommand.WarpOverlay:
							packet = new DataPacket(info.Command, _warpOverlay, MAC);
							break;
					}
					// A null packet means no case matched, so that command is dropped without
					// notice.
					if (packet != null) {
						packets.Add(packet);
					}
				}
			}
			return packets.ToArray();
		}

		#endregion

		#region Other Methods

		/// <summary>
		/// Saving is handed entirely to ProjectorBackupFile, which receives this projector.
		/// </summary>
		public override void SaveSettings(string fileName) {
			var file = new ProjectorBackupFile(fileName);
			file.SaveSettings(this);
		}

		/// <summary>
		/// Restoring is likewise handed to ProjectorBackupFile, with this projector as its target.
		/// </summary>
		public override void RestoreSettings(string fileName) {
			var file = new ProjectorBackupFile(fileName);
			file.RestoreSettings(this);
		}
		#endregion

		/// <summary>
		/// Status polls refresh only power and shutter. Every other setting changes only through
		/// command replies, property setters or a reset.
		/// </summary>
		protected override void GetStatusSettings(ProjectorStatus status) {
			Power = status.Power;
			Shutter = status.Shutter;
		}

		#endregion

		#region Properties

		#region IMotorizationProjector Properties

		/// <summary>
		/// Fixed for this model. GetCategoryParameters uses it to choose the 3D input command.
		/// </summary>
		public override bool Is3DProjector {
			get {
				return true;
			}
		}

		/// <summary>
		/// Fixed capability answers for this model.
		/// </summary>
		public override bool SupportsBlanking {
			get {
				return true;
			}
		}

		public override bool SupportsLampCompensation {
			get {
				return false;
			}
		}

		#endregion
		#region ILampProjector Properties

		/// <summary>
		/// Write-only. The value goes into _identify, which Indentify replies also update, but
		/// nothing reads it back out.
		/// </summary>
		public bool Identify {
			// No getter, only setter
			set {
				_identify = value;
			}
		}

		public bool Freeze {
			get {
				return _freeze;
			}
			set {
				_freeze = value;
			}
		}

		public int LampMode {
			get {
				return _lampMode;
			}
			set {
				_lampMode = value;
			}
		}

		/// <summary>
		/// Reads the lamp count from the projector status rather than from Information.LampCount,
		/// which GetCategoryParameters uses.
		/// </summary>
		public override int LampCount {
			get {
				return Information.Status.LampCount;
			}
		}
		#endregion

		#region Version Properties

		/// <summary>
		/// Lamp serials, stages, hours and starts are read-only here and change only through
		/// replies. Serials and hours survive resets, while starts and stages are reset.
		/// </summary>
		public string Lamp1SerialNo {
			get {
				return _lamp1SerialNo;
			}
		}

		public string Lamp2SerialNo {
			get {
				return _lamp2SerialNo;
			}
		}

		public string Lamp3SerialNo {
			get {
				return _lamp3SerialNo;
			}
		}

		public string Lamp4SerialNo {
			get {
				return _lamp4SerialNo;
			}
		}

		public LampStage Lamp1Stage {
			get {
				return _lamp1Stage;
			}
		}

		public LampStage Lamp2Stage {
			get {
				return _lamp2Stage;
			}
		}

		public LampStage Lamp3Stage {
			get {
				return _lamp3Stage;
			}
		}

		public LampStage Lamp4Stage {
			get {
				return _lamp4Stage;
			}
		}

		/// <summary>
		/// Plain cache. Setting it sends nothing until a LampPower write packet is built.
		/// </summary>
		public int LampPower {
			get {
				return _lampPower;
			}
			set {
				_lampPower = value;
			}
		}

		/// <summary>
		/// Hours come back as text, so they are exposed as strings and are empty until a reply
		/// arrives.
		/// </summary>
		public String Lamp1Hours {
			get {
				return _lamp1Hours;
			}

		}

		public String Lamp2Hours {
			get {
				return _lamp2Hours;
			}
		}

		public String Lamp3Hours {
			get {
				return _lamp3Hours;
			}
		}

		public String Lamp4Hours {
			get {
				return _lamp4Hours;
			}
		}

		/// <summary>
		/// Start counts come from the LampNStarts replies and reset to 0.
		/// </summary>
		public int Lamp1Starts {
			get {
				return _lamp1Strikes;
			}
		}

		public int Lamp2Starts {
			get {
				return _lamp2Strikes;
			}
		}

		public int Lamp3Starts {
			get {
				return _lamp3Strikes;
			}
		}

		public int Lamp4Starts {
			get {
				return _lamp4Strikes;
			}
		}
		#endregion

		/// <summary>
		/// The properties from here on are plain caches: setting one sends nothing until write
		/// packets are built for the matching command.
		/// </summary>
		public FrameMultiplier3D FrameMultiplier3D {
			get {
				return _3dFrameMultiplier;
			}
			set {
				_3dFrameMultiplier = value;
			}
		}

		public int SynchOffset3D {
			get {
				return _3dSynchOffset;
			}
			set {
				_3dSynchOffset = value;
			}
		}

		public FormatterPattern FormatterPattern {
			get {
				return _formatterPattern;
			}
			set {
				_formatterPattern = value;
			}
		}

		public BlackLevelOffset BlackLevelOffset {
			get {
				return _blackLevelOffset;
			}
			set {
				_blackLevelOffset = value;
			}
		}

		public DigitalColorSpace DigitalColorSpace {
			get {
				return _digitalColorSpace;
			}
			set {
				_digitalColorSpace = value;
			}
		}

		public DigitalRange DigitalRange {
			get {
				return _digitalRange;
			}
			set {
				_digitalRange = value;
			}
		}

		public ComponentColorSpace ComponentColorSpace {
			get {
				return _componentColorSpace;
			}

			set {
				_componentColorSpace = value;
			}
		}

		public ComponentSyncType ComponentSyncType {
			get {
				return _componentMode;
			}

			set {
				_componentMode = value;
			}
		}

		public SynchPolarity3D SynchPolarity3D {
			get {
				return _3dSynchPolarity;
			}
			set {
				_3dSynchPolarity = value;
			}
		}

		public Dominance3D Dominance3D {
			get {
				return _3dDominance;
			}
			set {
				_3dDominance = value;
			}
		}

		/// <summary>
		/// Its number also indexes the Format3D value list when it is written.
		/// </summary>
		public Format3D Format3D {
			get {
				return _3dFormat;
			}
			set {
				_3dFormat = value;
			}
		}

		public DarkTime3D DarkTime3D {
			get {
				return _3dDarkTime;
			}
			set {
				_3dDarkTime = value;
			}
		}

		/// <summary>
		/// Raw input code. See the group input mapping for the numbers this model knows.
		/// </summary>
		public int Input {
			get {
				return _input;
			}
			set {
				_input = value;
			}
		}

		public TestPattern TestPattern {
			get {
				return _testPattern;
			}
			set {
				_testPattern = value;
			}
		}

		public ColorTemp ColorTemp {
			get {
				return _colorTemp;
			}
			set {
				_colorTemp = value;
			}
		}

		public AspectRatio AspectRatio {
			get {
				return _aspectRatio;
			}
			set {
				_aspectRatio = value;
			}
		}

		public Orientation Orientation {
			get {
				return _orientation;
			}
			set {
				_orientation = value;
			}
		}

		public DviPort DviPort {
			get {
				return _dviPort;
			}
			set {
				_dviPort = value;
			}
		}

		public Stream3GSDI Stream3GSDI {
			get {
				return _3gsdiStream;
			}
			set {
				_3gsdiStream = value;
			}
		}

		/// <summary>
		/// Also changed by the group gamut and colour-temperature setters.
		/// </summary>
		public Gamut GamutTable {
			get {
				return _gamutTable;
			}
			set {
				_gamutTable = value;
			}
		}

		#region Corners

		/// <summary>
		/// Corner points are written and read one coordinate per command, so replacing a whole
		/// Point here leads to two separate X and Y writes.
		/// </summary>
		public Point Corner4UL {
			get {
				return _4cornerUL;
			}
			set {
				_4cornerUL = value;
			}
		}

		public Point Corner4UR {
			get {
				return _4cornerUR;
			}
			set {
				_4cornerUR = value;
			}
		}

		public Point Corner4LL {
			get {
				return _4cornerLL;
			}
			set {
				_4cornerLL = value;
			}
		}

		public Point Corner4LR {
			get {
				return _4cornerLR;
			}
			set {
				_4cornerLR = value;
			}
		}

		#endregion

		public int Brightness {
			get {
				return _brightness;
			}
			set {
				_brightness = value;
			}
		}

		public int Contrast {
			get {
				return _contrast;
			}
			set {
				_contrast = value;
			}
		}

		public Gamma Gamma {
			get {
				return _gamma;
			}
			set {
				_gamma = value;
			}
		}

		public int Hue {
			get {
				return _hue;
			}
			set {
				_hue = value;
			}
		}

		public int Saturation {
			get {
				return _saturation;
			}
			set {
				_saturation = value;
			}
		}

		public int Sharpness {
			get {
				return _sharpness;
			}
			set {
				_sharpness = value;
			}
		}

		public int RedLift {
			get {
				return _redLift;
			}
			set {
				_redLift = value;
			}
		}

		public int GreenLift {
			get {
				return _greenLift;
			}
			set {
				_greenLift = value;
			}
		}

		public int BlueLift {
			get {
				return _blueLift;
			}
			set {
				_blueLift = value;
			}
		}

		public int RedGain {
			get {
				return _redGain;
			}
			set {
				_redGain = value;
			}
		}

		public int GreenGain {
			get {
				return _greenGain;
			}
			set {
				_greenGain = value;
			}
		}

		public int BlueGain {
			get {
				return _blueGain;
			}
			set {
				_blueGain = value;
			}
		}

		public int HorzPosition {
			get {
				return _horzPosition;
			}
			set {
				_horzPosition = value;
			}
		}

		public int VertPosition {
			get {
				return _vertPosition;
			}
			set {
				_vertPosition = value;
			}
		}

		public int HorzKeystone {
			get {
				return _horzKeystone;
			}
			set {
				_horzKeystone = value;
			}
		}

		public int VertKeystone {
			get {
				return _vertKeystone;
			}
			set {
				_vertKeystone = value;
			}
		}

		public int PinBarrel {
			get {
				return _pinBarrel;
			}
			set {
				_pinBarrel = value;
			}
		}

		public int Rotation {
			get {
				return _rotation;
			}
			set {
				_rotation = value;
			}
		}

		public WarpSlot WarpSlot {
			get {
				return _warpSlot;
			}
			set {
				_warpSlot = value;
			}
		}

		public bool DviBoostEq {
			get {
				return _dviBoostEq;
			}
			set {
				_dviBoostEq = value;
			}
		}

		/// <summary>
		/// Also set by SetGroup3DEnable. The Enable3D write sends it as a boolean.
		/// </summary>
		public bool Enable3D {
			get {
				return _3dEnable;
			}
			set {
				_3dEnable = value;
			}
		}

		public bool RedDMD {
			get {
				return _redDMD;
			}
			set {
				_redDMD = value;
			}
		}

		public bool GreenDMD {
			get {
				return _greenDMD;
			}
			set {
				_greenDMD = value;
			}
		}

		public bool BlueDMD {
			get {
				return _blueDMD;
			}
			set {
				_blueDMD = value;
			}
		}

		/// <summary>
		/// The last parsed temperatures. They are 0 after a reset and until a reply parses.
		/// </summary>
		public int InletTemp {
			get {
				return _inletTemp;
			}
		}

		public int DmdTemp {
			get {
				return _dmdTemp;
			}
		}

		/// <summary>
		/// Version strings are empty until replies arrive and are kept across resets.
		/// </summary>
		public string SoftwareVersion {
			get {
				return _swVersion;
			}
		}

		public string FirmwareVersion {
			get {
				return _fwVersion;
			}
		}

		public string FirmwareVersion3D {
			get {
				return _fwVersion3d;
			}
		}

		public string ROMVersion {
			get {
				return _romVersion;
			}
		}

		public string BoardID {
			get {
				return _boardID;
			}
		}

		public string BoardID3D {
			get {
				return _boardID3d;
			}
		}

		public string LensVersion {
			get {
				return _lensVersion;
			}
		}

		public string SequenceVersion {
			get {
				return _seqVersion;
			}
		}
		#region Edge Blend Stuff

		/// <summary>
		/// Each reduced-blend point travels as two commands, one for X and one for Y, and starts at
		/// Point.Empty.
		/// </summary>
		public Point EdgeBlendBluReducedTLXY1 {
			get {
				return _edgeBlendBluReducedTLXY1;
			}
			set {
				_edgeBlendBluReducedTLXY1 = value;
			}
		}

		public Point EdgeBlendBluReducedTRXY2 {
			get {
				return _edgeBlendBluReducedTRXY2;
			}
			set {
				_edgeBlendBluReducedTRXY2 = value;
			}
		}

		public Point EdgeBlendBluReducedBLXY3 {
			get {
				return _edgeBlendBluReducedBLXY3;
			}
			set {
				_edgeBlendBluReducedBLXY3 = value;
			}
		}

		public Point EdgeBlendBluReducedBRXY4 {
			get {
				return _edgeBlendBluReducedBRXY4;
			}
			set {
				_edgeBlendBluReducedBRXY4 = value;
			}
		}

		public int EdgeBlendT {
			get {
				return _edgeBlendT;
			}
			set {
				_edgeBlendT = value;
			}
		}

		public int EdgeBlendB {
			get {
				return _edgeBlendB;
			}
			set {
				_edgeBlendB = value;
			}
		}

		public int EdgeBlendL {
			get {
				return _edgeBlendL;
			}
			set {
				_edgeBlendL = value;
			}
		}

		public int EdgeBlendR {
			get {
				return _edgeBlendR;
			}
			set {
				_edgeBlendR = value;
			}
		}

		public int EdgeBlendBluT {
			get {
				return _edgeBlendBluT;
			}
			set {
				_edgeBlendBluT = value;
			}
		}

		public int EdgeBlendBluTL {
			get {
				return _edgeBlendBluTL;
			}
			set {
				_edgeBlendBluTL = value;
			}
		}

		public int EdgeBlendBluTR {
			get {
				return _edgeBlendBluTR;
			}
			set {
				_edgeBlendBluTR = value;
			}
		}

		public int EdgeBlendBluB {
			get {
				return _edgeBlendBluB;
			}
			set {
				_edgeBlendBluB = value;
			}
		}

		public int EdgeBlendBluBL {
			get {
				return _edgeBlendBluBL;
			}
			set {
				_edgeBlendBluBL = value;
			}
		}

		public int EdgeBlendBluBR {
			get {
				return _edgeBlendBluBR;
			}
			set {
				_edgeBlendBluBR = value;
			}
		}

		public int EdgeBlendBluUnblended {
			get {
				return _edgeBlendBluUnblended;
			}
			set {
				_edgeBlendBluUnblended = value;
			}
		}

		public int EdgeBlendBluMiddleL {
			get {
				return _edgeBlendBluML;
			}
			set {
				_edgeBlendBluML = value;
			}
		}

		public int EdgeBlendBluMiddleR {
			get {
				return _edgeBlendBluMR;
			}
			set {
				_edgeBlendBluMR = value;
			}
		}

		#endregion

		#region Arraying stuff

		/// <summary>
		/// Arraying values are appended to the edge-blend categories, so they are read and written
		/// with those pages.
		/// </summary>
		public bool Segmentation {
			get {
				return _segmentation;
			}
			set {
				_segmentation = value;
			}
		}

		public int ArrayHeight {
			get {
				return _arrayHeight;
			}
			set {
				_arrayHeight = value;
			}
		}

		public int ArrayWidth {
			get {
				return _arrayWidth;
			}
			set {
				_arrayWidth = value;
			}
		}

		public int ArrayHSet {
			get {
				return _arrayHSet;
			}
			set {
				_arrayHSet = value;
			}
		}

		public int ArrayVSet {
			get {
				return _arrayVSet;
			}
			set {
				_arrayVSet = value;
			}
		}

		#endregion

		/// <summary>
		/// Backed by _displayMode and starts at LowLatency.
		/// </summary>
		public Latency Latency {
			get {
				return _displayMode;
			}
			set {
				_displayMode = value;
			}
		}

		public EdgeBlendBlending EdgeBlendBlending {
			get {
				return _edgeBlendBlending;
			}
			set {
				_edgeBlendBlending = value;
			}
		}

		public Overscan OverScan {
			get {
				return _overScan;
			}
			set {
				_overScan = value;
			}
		}

		public PipInput PipInput {
			get {
				return _pipInput;
			}
			set {
				_pipInput = value;
			}
		}

		public PipMode PipMode {
			get {
				return _pipMode;
			}
			set {
				_pipMode = value;
			}
		}

		public PipSize PipSize {
			get {
				return _pipSize;
			}
			set {
				_pipSize = value;
			}
		}

		public PipPosition PipPosition {
			get {
				return _pipPosition;
			}
			set {
				_pipPosition = value;
			}
		}

		public int PipHposition {
			get {
				return _pipHposition;
			}
			set {
				_pipHposition = value;
			}
		}

		public int PipVposition {
			get {
				return _pipVposition;
			}
			set {
				_pipVposition = value;
			}
		}

		public SystemConfig SystemConfig {
			get {
				return _systemConfig;
			}
			set {
				_systemConfig = value;
			}
		}

		public LumaSharpness LtiLevel {
			get {
				return _ltiLevel;
			}
			set {
				_ltiLevel = value;
			}
		}

		public ChromaSharpness CtiLevel {
			get {
				return _ctiLevel;
			}
			set {
				_ctiLevel = value;
			}
		}

		public RecursiveNR TrnrLevel {
			get {
				return _trnrLevel;
			}
			set {
				_trnrLevel = value;
			}
		}

		public MosquitoNR MnrLevel {
			get {
				return _mnrLevel;
			}
			set {
				_mnrLevel = value;
			}
		}

		public int VGASamples {
			get {
				return _vgaSamples;
			}
			set {
				_vgaSamples = value;
			}
		}

		public int VGAPhase {
			get {
				return _vgaPhase;
			}
			set {
				_vgaPhase = value;
			}
		}

		public int Detail {
			get {
				return _detail;
			}
			set {
				_detail = value;
			}
		}

		public int ScurvePower {
			get {
				return _scurvePower;
			}
			set {
				_scurvePower = value;
			}
		}

		/// <summary>
		/// Exposed as a bool but exchanged with the projector as 1 or 0.
		/// </summary>
		public bool CcsEnabled {
			get {
				return _ccsEnabled;
			}
			set {
				_ccsEnabled = value;
			}
		}

		public bool SizePosistionEnable {
			get {
				return _sizeposEnable;
			}
			set {
				_sizeposEnable = value;
			}
		}

		/// <summary>
		/// Its number indexes the SizePosScope value list when it is written.
		/// </summary>
		public SizePosScope SizePositionScope {
			get {
				return _sizePosScope;
			}
			set {
				_sizePosScope = value;
			}
		}

		public bool SizePositionAspectLock {
			get {
				return _sizePosAspectLock;
			}
			set {
				_sizePosAspectLock = value;
			}
		}

		public bool EnableBlanking {
			get {
				return _enableBlanking;
			}
			set {
				_enableBlanking = value;
			}
		}

		public int HorzSize {
			get {
				return _horzSize;
			}
			set {
				_horzSize = value;
			}
		}

		public int VertSize {
			get {
				return _vertSize;
			}
			set {
				_vertSize = value;
			}
		}

		public int BlankingT {
			get {
				return _blankingT;
			}
			set {
				_blankingT = value;
			}
		}

		public int BlankingB {
			get {
				return _blankingB;
			}
			set {
				_blankingB = value;
			}
		}

		public int BlankingL {
			get {
				return _blankingL;
			}
			set {
				_blankingL = value;
			}
		}

		public int BlankingR {
			get {
				return _blankingR;
			}
			set {
				_blankingR = value;
			}
		}

		public int IrAddress {
			get {
				return _irAddress;
			}
			set {
				_irAddress = value;
			}
		}

		/// <summary>
		/// Written as a list string by its number and read back through the same list.
		/// </summary>
		public CompensationMode CompensationMode {
			get {
				return _compensationMode;
			}
			set {
				_compensationMode = value;
			}
		}

		public int Compensation {
			get {
				return _compensation;
			}
			set {
				_compensation = value;
			}
		}

		public bool Conditioning {
			get {
				return _conditioning;
			}
			set {
				_conditioning = value;
			}
		}

		public VerticalMode VerticalMode {
			get {
				return _verticalMode;
			}
			set {
				_verticalMode = value;
			}
		}

		#region Network Config

		public string ControlIP {
			get {
				return (_controlIP);
			}
			set {
				_controlIP = value;
			}
		}

		public string ControlSubnet {
			get {
				return (_controlSubnet);
			}
			set {
				_controlSubnet = value;
			}
		}

		public bool ControlDHCP {
			get {
				return (_controlDHCP);
			}
			set {
				_controlDHCP = value;
			}
		}

		/// <summary>
		/// Overrides the base LAN settings. LanIP doubles as the warp connection host.
		/// </summary>
		public override string LanIP {
			get {
				return (_lanIP);
			}
			set {
				_lanIP = value;
			}
		}

		public override string LanSubnet {
			get {
				return (_lanSubnet);
			}
			set {
				_lanSubnet = value;
			}
		}

		public override bool LanDHCP {
			get {
				return (_lanDHCP);
			}
			set {
				_lanDHCP = value;
			}
		}

		#endregion

		#region Reon VX

		/// <summary>
		/// Slot IDs are fixed at 0 for this model.
		/// </summary>
		public override int WarpSlotID {
			get {
				return (0);
			}
		}

		public override int MaskSlotID {
			get {
				return (0);
			}
		}

		/// <summary>
		/// Fixed answers: IP can be set by UDP and no router is reported.
		/// </summary>
		public override bool CanSetIPByUDP {
			get {
				return (true);
			}
		}

		public override bool HasRouterInstalled {
			get {
                return false;
			}
		}

		#endregion

		#endregion
	}
}
