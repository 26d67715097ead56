/*
 * Holds every setting of one projector model in fields, builds read or write packets from those
 * fields and applies replies back into them. A caller picks commands, often through
 * GetCategoryParameters. CreateReadPackets or CreateWritePackets turns them into packets, and
 * OnCommandSent stores each reply's value in the matching field before handing the reply to the
 * base class. The group handlers and the public setters only change fields, so nothing reaches the
 * unit until a later write includes that command. ResetDefaults restores defaults but keeps
 * identity strings and network addresses it already holds. Backups go through ProjectorBackupFile,
 * which is given this object.
 */
using System;
using DRATEREX.Projector.Warp;
using System.Collections.Generic;
using DRATEREX.Projector.Groups;
using System.Drawing;
using System.Globalization;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.HIGHlite7402D
{
    /// <summary>
    ///     HIGHlite 7402D projector
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IGroupProjector
    {
		/// <summary>
		/// Enum-typed settings. OnCommandSent fills each one from a reply, and CreateWritePackets
		/// sends it back. Most are sent as the enum's integer value. A few are sent as a string
		/// taken from the command's value table: 3D format, sync polarity, dominance, formatter
		/// pattern, compensation mode, vertical mode, size/position scope and warp input.
		/// </summary>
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
		/// Backs the Latency property and is sent and read with the Latency command, despite the
		/// field's name.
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
		/// Shared target of Gamut replies and of both the GroupColorTemp and GroupGamut handlers,
		/// so whichever of these ran last decides the value.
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
		/// <summary>
		/// Lamp stages are only ever filled from LampNStatus replies; CreateWritePackets has no
		/// case for them.
		/// </summary>
		private LampStage _lamp1Stage;
		private LampStage _lamp2Stage;
		private LampStage _lamp3Stage;
		private LampStage _lamp4Stage;

		/// <summary>
		/// Identity and network strings. ResetDefaults replaces them with empty strings only while
		/// they are null, so values already read from the unit survive a reset.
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
		/// <summary>
		/// Lamp hours are kept as the raw reply text, not parsed to a number.
		/// </summary>
		private string _lamp1Hours;
		private string _lamp2Hours;
		private string _lamp3Hours;
		private string _lamp4Hours;
		/// <summary>
		/// _lanIP doubles as the warp connection address returned by IWarpProjector.ConnectionIP.
		/// </summary>
		private string _controlIP;
		private string _controlSubnet;
		private string _lanIP;
		private string _lanSubnet;

		/// <summary>
		/// Numeric input code. The GroupInput handler sets it, for example DVI to 6. Input replies
		/// fill it, and both Input2D and Input3D writes send it.
		/// </summary>
		private int _input;
		/// <summary>
		/// One lamp-mode value serves both the Lamp2Mode and Lamp4Mode write commands.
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

		private int _compensation;
		private int _vgaSamples;
		private int _vgaPhase;
		private int _pipHposition;
		private int _pipVposition;
		private int _detail;
		private int _scurvePower;
		/// <summary>
		/// Temperatures are parsed from reply text in OnCommandSent and have no setter or write
		/// case.
		/// </summary>
		private int _inletTemp;
		private int _dmdTemp;
		private int _lampPower;
		/// <summary>
		/// Strike counts are filled from LampNStarts replies and exposed as LampNStarts properties.
		/// </summary>
		private int _lamp1Strikes;
		private int _lamp2Strikes;
		private int _lamp3Strikes;
		private int _lamp4Strikes;

		/// <summary>
		/// Edge blend widths for the four sides, each sent and read as a plain integer.
		/// </summary>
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
		/// Array layout. ResetDefaults sets it to one by one at position 0,0. GetCategoryParameters
		/// appends these four commands to every edge-blend category.
		/// </summary>
		private int _arrayWidth;
		private int _arrayHeight;
		private int _arrayHSet;
		private int _arrayVSet;
		/// <summary>
		/// Point is a struct held in a field. A reply can therefore set X or Y alone in place, and
		/// a full corner is current only after both of its coordinate replies have arrived.
		/// </summary>
		private Point _4cornerUL;
		private Point _4cornerUR;
		private Point _4cornerLL;
		private Point _4cornerLR;
		private Point _edgeBlendBluReducedTLXY1;
		private Point _edgeBlendBluReducedTRXY2;
		private Point _edgeBlendBluReducedBLXY3;
		private Point _edgeBlendBluReducedBRXY4;
		
		private bool _ccsEnabled;
		private bool _dviBoostEq;		//	1:ON 0:OFF Accepted
		private bool _3dEnable;
		private bool _redDMD;
		private bool _greenDMD;
		private bool _blueDMD;
		/// <summary>
		/// Only the Identify setter and Indentify replies touch this flag, and it has no getter.
		/// </summary>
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

		/// <summary>
		/// Reached only through IWarpProjector.WarpEnabled; no command reads or writes it.
		/// </summary>
		private bool _warpEnabled;

		/// <summary>
		/// The gamut tables are allocated once in Init at the sizes below, then cleared or
		/// overwritten in place, never replaced.
		/// </summary>
		private float[] _mcgdData;

		private float[] _tcgd1Data;

		private float[] _tcgd2Data;

		/// <summary>
		/// Size defaults to 100 in ResetDefaults. The blanking edges and IR address are not touched
		/// there and keep their last values.
		/// </summary>
		private int _horzSize;
		private int _vertSize;
		private int _blankingT;
		private int _blankingB;
		private int _blankingL;
		private int _blankingR;
		private int _irAddress;

		/// <summary>
		/// MCGD_TABLE_SIZE bounds how many reply values are copied into _mcgdData. TCGD_TABLE_SIZE
		/// is also the exact reply length that triggers the TCGD entry swap.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		private const int TCGD_TABLE_SIZE = 14;
		/// <summary>
		/// Fixed TCP port handed to the warp processor connection through
		/// IWarpProjector.ConnectionPort.
		/// </summary>
		private const int WARP_IP_PORTNO = 30000;

		/// <summary>
		///     Initialize a new instance of the Projector class.
		/// </summary>
		public Projector()
        {
			// Runs after the base constructor, so model setup and defaults are applied on top of
			// whatever the base class prepared.
			Init();
		}

        /// <summary>
        ///     Initialize a new instance of the Projector class.
        /// </summary>
        /// <param name="information">Projector info to populate with.</param>
        public Projector(ProjectorInformation information)
			: base(information)
		{
			// The base class receives the information first. Information is what
			// GetCategoryParameters later consults for the lamp count.
			Init();
		}

		/// <summary>
		///     Initialize object data.
		/// </summary>
		private void Init()
        {
			// Passes this model's type to InitModel before any setting is touched.
			InitModel(ModelType.HIGHlite7402D);

			// The tables must exist before ResetDefaults runs, because it clears them with
			// Array.Clear, which throws on a null array. They are never reallocated, so arrays
			// returned by McgdData, Tcgd1Data and Tcgd2Data stay the live ones.
			_mcgdData = new float [MCGD_TABLE_SIZE];
			_tcgd1Data = new float [TCGD_TABLE_SIZE];
			_tcgd2Data = new float [TCGD_TABLE_SIZE];

			// On this first call every string field is still null, so all become empty strings and
			// no string getter returns null afterwards.
			ResetDefaults();
		}

		#region Warp Interface methods

		/// <summary>
		///     The warp enabled state of the projector
		/// </summary>
		bool IWarpProjector.WarpEnabled
		{
			// Only stored here; no read or write packet carries this flag.
			get { return _warpEnabled; }
			set { _warpEnabled = value; }
		}

		/// <summary>
		///     The Warp Processor Type of the projector.
		/// </summary>
		WarpProcessor IWarpProjector.Processor
		{
			// Always ReonVX for this model, whatever the unit reports.
			get { return WarpProcessor.ReonVX; }
		}

		/// <summary>
		///		The Warp Connection type of the projector
		/// </summary>
		WarpConnectionType IWarpProjector.ConnectionType
		{
			// Always TCP/IP, which is why ConnectionIP and ConnectionPort carry the address and
			// ComPort stays empty.
			get { return WarpConnectionType.TcpIP; }
		}

		/// <summary>
		///		Returns true if the projector supports Warp Overlay
		/// </summary>
		bool IWarpProjector.SupportsOverlay
		{
			get { return false; }
		}

		/// <summary>
		///		IP address for connecting to the IP model
		/// </summary>
		string IWarpProjector.ConnectionIP
		{
			// Returns the same field as the LanIP property. It is empty after ResetDefaults until
			// a LanIP reply or the LanIP setter fills it.
			get { return _lanIP; }
		}

		/// <summary>
		///		IP address connection port for the IP model
		/// </summary>
		int IWarpProjector.ConnectionPort
		{
			// Same port for every unit; only the address varies.
			get { return WARP_IP_PORTNO; }
		}

		/// <summary>
		///     The com port id for communications with the projector
		/// </summary>
		string IWarpProjector.ComPort
		{
			// The getter always yields an empty string and the setter discards its value, since
			// this connection type uses no serial port.
			get { return string.Empty; }
			set
			{
			}
		}

		/// <summary>
		///     Gets or sets the geometry engine while the warp is off.
		/// </summary>
		public GeometryEngine GeometryEngine
		{
			// Stored without validation and sent as the enum's integer by the GeometryEngine
			// write.
			get { return _geometryEngine; }
			set { _geometryEngine = value; }
		}

		/// <summary>
		///     The warp source input for the third party warp processor.
		/// </summary>
		WarpInput IReonVXWarpProjector.WarpInput
		{
			// Sent as a string indexed by this value in the WarpInput value table, so it must lie
			// within that table.
			get { return _warpInput; }
			set { _warpInput = value; }
		}

		/// <summary>
		///     Overlay type projector overlay blending, supported or not.
		/// </summary>
		bool IReonVXWarpProjector.WarpOverlay
		{
			// Refreshed by WarpOverlay replies and sent by WarpOverlay writes.
			get { return _warpOverlay; }
			set { _warpOverlay = value; }
		}

		/// <summary>
		///     The warp freeze state
		/// </summary>
		bool IReonVXWarpProjector.WarpFreeze
		{
			// Refreshed by WarpFreeze replies and sent by WarpFreeze writes.
			get { return _warpFreeze; }
			set { _warpFreeze = value; }
		}
		#endregion

		#region Group method handlers

		/// <summary>
		/// Only stores the flag; an Enable3D write has to follow for the unit to change.
		/// </summary>
		void IGroupProjector.SetGroup3DEnable(bool enabled)
		{
			_3dEnable = enabled;
		}

		/// <summary>
		/// Maps each group pattern to this model's pattern, with ColourBar mapping to SMPTE. A
		/// group value not listed leaves _testPattern unchanged.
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
		/// Returns the model code that a group value maps to, not the pattern currently stored. For
		/// example, ColourBar yields the integer of TestPattern.SMPTE. Unmapped group values yield
		/// -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.AlignmentGrid:
					return (int) TestPattern.AlignmentGrid;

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
		/// Translates group inputs to this model's numeric input codes. For example, HDMI1 stores
		/// 7, which the next Input2D or Input3D write sends. Unlisted values leave _input
		/// unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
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
			}
		}

		/// <summary>
		/// Must stay in step with the setter's table. Otherwise a group read would report a code
		/// that the setter never stores for that value. Unlisted values return -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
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
			}
			return -1;
		}

		/// <summary>
		/// The four group orientations map one to one onto this model's orientations; any other
		/// value changes nothing.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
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
		/// Returns the integer of the matching Orientation, or -1 for a group value with no
		/// counterpart.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront:
					return (int) Orientation.DesktopFront;
				case GroupOrientation.DesktopRear:
					return (int) Orientation.DesktopRear;
				case GroupOrientation.CeilingFront:
					return (int) Orientation.CeilingFront;
				case GroupOrientation.CeilingRear:
					return (int) Orientation.CeilingRear;
			}
			return -1;
		}

		/// <summary>
		/// Only the seven listed gamma presets are accepted; other group values leave _gamma as it
		/// was.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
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
		/// Returns the Gamma integer that the setter would store, or -1 when the group value has no
		/// case.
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
		/// Color temperature group values are written into _gamutTable, not _colorTemp. This
		/// overload and the GroupGamut one therefore share a field. For example, C6500K followed by
		/// GroupGamut HDTV leaves HDTV.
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
		/// Reports the Gamut integer for each temperature, matching what the setter stores, and -1
		/// for anything else.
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
		/// Covers the five temperature presets plus HDTV, Peak, SDTV and the two user tables; other
		/// values change nothing.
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

		/// <summary>
		/// Returns the Gamut integer mirroring the setter, or -1 for an unlisted group value.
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
		/// The stored format is later sent as a string from the Format3D value table, indexed by
		/// this enum's integer.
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
		/// Returns the Format3D integer, which is also the index used into the Format3D value table
		/// when writing.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto:
					return (int) Format3D.Auto;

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
		/// Only multipliers X1 to X3 are mapped; other values leave the setting unchanged.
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

		/// <summary>
		/// Returns the FrameMultiplier3D integer matching the setter, or -1.
		/// </summary>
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
			}
			return -1;
		}

		/// <summary>
		/// The group and model dark-time enums differ only in spelling of the unit, so each case
		/// maps directly.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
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
		/// Returns the DarkTime3D integer, or -1 for an unmapped value.
		/// </summary>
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
			}
			return -1;
		}

		/// <summary>
		/// Only Left and Right exist; any other group value leaves dominance as it was.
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
		/// Returns the Dominance3D integer, also the index into the Dominance3D value table used on
		/// write, or -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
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
		///     The Tcgd (Temperature Color Gamut Data) count for the projector.
		/// </summary>
		public int TcgdCount
		{
			// Matches the two temperature tables exposed as Tcgd1Data and Tcgd2Data.
			get { return 2; }
		}

		/// <summary>
		///     The Mcgd (Measured Color Gamut Data)
		/// </summary>
		public float[] McgdData
		{
			// Returns the live array rather than a copy. A caller that changes entries changes
			// what the next MCGDData write sends, and replies overwrite those entries in place.
			get { return _mcgdData; }
		}

		/// <summary>
		///		The Tcgd1 Data (Temperature Color Gamut Data)
		/// </summary>
		public float[] Tcgd1Data
		{
			// Live array with the same sharing as McgdData. Its entries 6 and 7 come from reply
			// positions 12 and 13 when the reply was full length.
			get { return _tcgd1Data; }
		}

		/// <summary>
		///		The Tcgd2 Data (Temperature Color Gamut Data)
		/// </summary>
		public float[] Tcgd2Data
		{
			// Live array, filled from TCGD2Data replies under the same swap rule as Tcgd1Data.
			get { return _tcgd2Data; }
		}

		/// <summary>
		///     Call back for command data sent.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event parameters.</param>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			// Only data packets without an error update fields. Acknowledgements and error replies
			// change nothing here but still reach the base handler at the end.
			if (e.Response.IsDataPacket && !e.Response.IsError)
			{
				ProjectorCommand command = e.Response.Command;

				switch (command)
				{
					case ProjectorCommand.Input:
						// Input replies fill the same numeric code that the group handlers and
						// Input2D/Input3D writes use.
						_input = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.TestPattern:
						// Casting an integer to an enum performs no range check, so an unexpected
						// value is stored as is and written back unchanged as the same integer.
						_testPattern = (TestPattern)e.Response.GetIntegerValue();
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
						// Updates only the X coordinate of the corner in place; Y keeps its last
						// value until its own reply arrives.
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
						// Boolean replies go through GetBoolValue; their text form is handled by
						// the response object.
						_3dEnable = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.FrameMultiplier3D:
						_3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Format3D:
						// Decoded against the same value table that CreateWritePackets indexes.
						// The table's order therefore defines the mapping in both directions.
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
						// Stored as text, so whatever format the unit reports for hours passes
						// through untouched.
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
						// Strike counts use the integer parser, unlike hours, which stay as text.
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
						// Shutter and Power are properties of the base class, so these replies
						// update base state, not a field of this class.
						Shutter = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.Power:
						Power = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.SoftwareVersion:
						// Version and board strings overwrite the empty defaults and then survive
						// ResetDefaults, because it only fills nulls.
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
						float[] tempMCGD = e.Response.GetFloatValues(',');
						// Copies at most eight values, keeping the array's size. A six-value reply
						// overwrites entries 0 to 5 and leaves 6 and 7. A ten-value reply has its
						// last two dropped.
						Array.Copy(tempMCGD, _mcgdData, Math.Min(tempMCGD.Length, MCGD_TABLE_SIZE));
						break;

					case ProjectorCommand.TCGD1Data:
						float[] tempTCGD1 = e.Response.GetFloatValues(',');

						//  Swap entries 6,7 with 12,13
						if (tempTCGD1.Length == TCGD_TABLE_SIZE)
						{
							float temp1 = tempTCGD1 [6];
							float temp2 = tempTCGD1 [7];

							tempTCGD1 [6] = tempTCGD1 [12];
							tempTCGD1 [7] = tempTCGD1 [13];

							tempTCGD1 [12] = temp1;
							tempTCGD1 [13] = temp2;
						}

						// The copy length is capped at fourteen, so longer replies are truncated
						// and the array is never resized.
						Array.Copy(tempTCGD1, _tcgd1Data, Math.Min(tempTCGD1.Length, TCGD_TABLE_SIZE));
						break;

					case ProjectorCommand.TCGD2Data:
						// Same length rule and swap as TCGD1Data, applied to the second table.
						float[] tempTCGD2 = e.Response.GetFloatValues(',');

						//  Swap entries 6,7 with 12,13
						if (tempTCGD2.Length == TCGD_TABLE_SIZE)
						{
							float temp1 = tempTCGD2[6];
							float temp2 = tempTCGD2[7];

							tempTCGD2[6] = tempTCGD2[12];
							tempTCGD2[7] = tempTCGD2[13];

							tempTCGD2[12] = temp1;
							tempTCGD2[13] = temp2;
						}

						Array.Copy(tempTCGD2, _tcgd2Data, Math.Min(tempTCGD2.Length, TCGD_TABLE_SIZE));
						break;

					case ProjectorCommand.Gamut:
						// Overwrites the same field the group color temperature and gamut handlers
						// set.
						_gamutTable = (Gamut)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.FormatterPattern:
						_formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
						break;

					case ProjectorCommand.Indentify:
						// The command name is spelled Indentify; the reply only updates the stored
						// flag.
						_identify = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.Freeze:
						_freeze = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.InLetTemp:
						{
							// The temperature text may carry a '?' followed by more characters,
							// and only the part before the first '?' is parsed. For example, "41?"
							// and "41" both give 41. A lone "?" leaves an empty string, int.Parse
							// throws, the empty catch swallows it, and the previous temperature
							// stays.
							string value = e.Response.GetStringValue();
							int index = value.IndexOf('?');

							try
							{
								if (index >= 0) {
									_inletTemp = int.Parse(value.Substring(0, index));
								}
								else {
									_inletTemp = int.Parse(value);
								}

							}
							catch {}
						}
						break;

					case ProjectorCommand.DMDTemp:
						{
							// Same parsing as the inlet temperature: the text before the first '?'
							// is read, and any parse failure keeps the old value.
							string value = e.Response.GetStringValue();
							int index = value.IndexOf('?');

							try
							{
								if (index >= 0) {
									_dmdTemp = int.Parse(value.Substring(0, index));
								}
								else {
									_dmdTemp = int.Parse(value);
								}
							}
							catch {}
						}
						break;

					case ProjectorCommand.EdgeBlendLeft:
						// Edge blend widths come back as plain integers and overwrite the stored
						// side directly.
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
						// Each BLU reduced corner point is filled one coordinate per reply, in
						// place on the struct field, like the four-corner points.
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
						// Blending comes back as the enum's integer, unlike the table-mapped
						// enums.
						_edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Segmentation:
						_segmentation = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.ArrayHeight:
						// Array height and width replies can overwrite the one-by-one defaults set
						// by ResetDefaults.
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
						// Only exactly 1 counts as enabled. A reply of 2, for example, gives
						// false, and the write side sends 1 or 0.
						_ccsEnabled = (e.Response.GetIntegerValue() == 1);
						break;

					case ProjectorCommand.Latency:
						// Latency replies land in _displayMode, the field behind the Latency
						// property.
						_displayMode = (Latency)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.SCurvePower:
						_scurvePower = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Lamp1Status:
						// The only way the lamp stages change; there is no setter or write case
						// for them.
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
						// Size/position enable and aspect lock are booleans, while the scope below
						// goes through the integer parser.
						_sizeposEnable = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.SizePosScope:
						// Read back through the SizePosScope value table, the table the write side
						// sends its string from.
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
						// The blanking fields are filled only by these replies or the setters;
						// ResetDefaults leaves them alone.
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
						// Read back through the CompensationMode table, from which
						// CreateWritePackets sends the value as a string.
						_compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
						break;

					case ProjectorCommand.Compensation:
						_compensation = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Conditioning:
						_conditioning = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.VerticalMode:
						// Decoded through the VerticalMode value table, the same table used for
						// writing it.
						_verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
						break;

					case ProjectorCommand.ControlIP:
						// Network strings are stored as the reply text; nothing checks their
						// format.
						_controlIP = e.Response.GetStringValue();
						break;

					case ProjectorCommand.ControlSubnet:
						_controlSubnet = e.Response.GetStringValue();
						break;

					case ProjectorCommand.ControlDHCP:
						_controlDHCP = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.LanIP:
						// The stored address also becomes the warp connection IP.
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
						// Decoded through the WarpInput value table, consistent with how the write
						// side sends it.
						_warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
						break;
				}
			}

			// Called on every path, including error and non-data replies. Whatever the base class
			// does with the reply runs after the fields above have been updated.
			base.OnCommandSent(sender, e);
		}

        /// <summary>
        ///     Return projector to its defaults.
        /// </summary>
        public void ResetDefaults()
		{
			// Picture, 3D, PIP and signal enums return to fixed defaults. Compensation mode,
			// compensation, conditioning, blanking, IR address, identify, freeze, DHCP flags and
			// the warp flags are not assigned here and keep their values.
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
			// Color temperature and gamut table default independently: C5500K here and Peak below,
			// with neither derived from the other.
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
			// Peak is also what GroupGamut.Peak stores, so a reset and that group call agree.
			_gamutTable = Gamut.Peak;

			_ltiLevel = LumaSharpness.Off;
			_ctiLevel = ChromaSharpness.Off;
			_trnrLevel = RecursiveNR.Off;
			_mnrLevel = MosquitoNR.Off;

			// Point.Empty is (0,0), so all four corners and the BLU reduced corners start at the
			// origin.
			_4cornerUL = Point.Empty;
			_4cornerUR = Point.Empty;
			_4cornerLL = Point.Empty;
			_4cornerLR = Point.Empty;

			_edgeBlendBluReducedTLXY1 = Point.Empty;
			_edgeBlendBluReducedTRXY2 = Point.Empty;
			_edgeBlendBluReducedBLXY3 = Point.Empty;
			_edgeBlendBluReducedBRXY4 = Point.Empty;

			// Input code 0 is the code the group handler stores for CVBS1.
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
			// PIP offsets start at 50 rather than 0, unlike the other picture and geometry
			// integers.
			_pipHposition = 50;
			_pipVposition = 50;
			_detail = 0;
			_scurvePower = 0;

			_warpSlot = WarpSlot.Off;

			_inletTemp = 0;
			_dmdTemp = 0;
			// Lamp power defaults to 100 and lamp mode to 0, while strike counts are zeroed until
			// Starts replies arrive.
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
			// A one-by-one array at position 0,0 describes a single unit with no neighbours.
			_arrayWidth = 1;
			_arrayHeight = 1;
			_arrayHSet = 0;
			_arrayVSet = 0;

			_ccsEnabled = false;
			_dviBoostEq = false;	//	1:ON 0:OFF Accepted
			_3dEnable = false;
			// All three DMDs default to enabled, so a write after a reset turns none of them off.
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
			_sizePosAspectLock = true;

			// Sizes start at 100 with aspect lock on and size/position disabled with global scope.
			_horzSize = 100;
			_vertSize = 100;

			_verticalMode = VerticalMode.Vertical;

			// The null checks mean the first call, from Init, turns every string empty, while
			// later calls keep versions, serials, hours and IP addresses already read.
			if (_swVersion == null)
				_swVersion = string.Empty;

			if (_fwVersion == null)
				_fwVersion = string.Empty;

			if (_fwVersion3d == null)
				_fwVersion3d = string.Empty;

			if (_romVersion == null )
				_romVersion = string.Empty;

			if (_lensVersion == null)
				_lensVersion = string.Empty;

			if (_boardID == null)
				_boardID = string.Empty;

			if (_boardID3d == null)
				_boardID3d =  string.Empty;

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

			// Clears in place, so the arrays handed out by McgdData and the Tcgd properties now
			// read as zeros.
			Array.Clear(_mcgdData, 0, _mcgdData.Length);
			Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
			Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
		}

		/// <summary>
		///     The list of parameters for the category given
		/// </summary>
		/// <param name="category">Category of commands to get.</param>
		/// <returns>List of commands.</returns>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			// Every branch of the switch assigns a list; the default branch covers any category
			// not named.
			List<ProjectorCommand> commands = null;

			switch (category)
			{
				case CommandCategory.SystemConfig:
					commands = new List<ProjectorCommand>(new [] { ProjectorCommand.SystemConfig});
					break;

				case CommandCategory.Lamps:
					// Chooses a lamp list by count. A count of 0 or 1 takes the first list, 2 the
					// second, and 3 or more the third, which adds lamp 3 and 4 entries and uses
					// Lamp4Mode.
					if (Information.LampCount <= 1)
					{
						commands = new List<ProjectorCommand>(new[]
						{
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
					else if (Information.LampCount <= 2)
					{
						// Two lamps: both hours, starts and serials are listed alongside the
						// shared mode, power and compensation commands.
						commands = new List<ProjectorCommand>(new[]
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
						});
					}
					else
					{
						// Three or more lamps take the full four-lamp list, and its mode command
						// is Lamp4Mode instead of Lamp2Mode. Both send the same _lampMode value.
						commands = new List<ProjectorCommand>(new[]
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
					}
					break;

				case CommandCategory.Input:
					// Is3DProjector is always false for this model, so this branch always picks
					// Input2D.
					if (!Is3DProjector)
					{
						commands = new List<ProjectorCommand>(new[] { ProjectorCommand.Input2D, ProjectorCommand.TestPattern });
					}
					else
					{
						commands = new List<ProjectorCommand>(new[] { ProjectorCommand.Input3D, ProjectorCommand.TestPattern });
					}
					break;

				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
					// Takes the category's standard list and appends the four array commands, so
					// the array layout is read and written together with the blend widths.
					commands = ProjectorParameters.GetParameters(category);
					commands.Add(ProjectorCommand.ArrayWidth);
					commands.Add(ProjectorCommand.ArrayHeight);
					commands.Add(ProjectorCommand.ArrayVSet);
					commands.Add(ProjectorCommand.ArrayHSet);
					break;

				case CommandCategory.Information:

					// Trims lamp serials the unit lacks. A count of 1 removes serials 4, 3 and 2,
					// and a count of 3 removes 4 only. List.Remove returns false instead of
					// throwing when a command is already absent.
					commands = ProjectorParameters.GetParameters(category);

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
					// Any other category uses the shared parameter table unchanged.
					commands = ProjectorParameters.GetParameters(category);
					break;
			}

			return commands;
		}

		/// <summary>
		///		List of parameters based on flags.
		/// </summary>
		/// <param name="flags"></param>
		/// <returns></returns>
		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			// Flag-based selection is entirely the shared table's; this model adds nothing.
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		///     Create data packets for read.
		/// </summary>
		/// <param name="parameters">Parameters.</param>
		/// <returns>Array of read packets.</returns>
		protected override DataPacket [] CreateReadPackets(ProjectorCommand[] parameters)
		{
			// Builds one packet per command in the given order, skipping write-only ones.
			// Duplicates produce duplicate packets, and an empty array gives an empty result.
			List <DataPacket> packets	=	new List<DataPacket> ();

			for (int i = 0; i < parameters.Length; i++)
			{
				// Each command is looked up in the shared parameter table, whose entry supplies
				// the wire command and the read/write restrictions.
				ParameterInfo info = ProjectorParameters.Parameters[parameters [i]];

				if (!info.WriteOnly) {
					// A read packet carries only the command and the unit's MAC; the value comes
					// back through OnCommandSent.
					packets.Add(new DataPacket(info.Command, MAC));
				}
			}

			return packets.ToArray();
		}

		/// <summary>
		///     Create data packets for write.
		/// </summary>
		/// <param name="parameters">Parameters.</param>
		/// <returns>Array of write packets.</returns>
		protected override DataPacket [] CreateWritePackets(ProjectorCommand[] parameters)
		{
			// Builds write packets in the given order from the current field values. Read-only
			// commands are skipped before the switch is reached.
			List <DataPacket> packets	=	new List<DataPacket> ();

			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters [i]];

				if (!info.ReadOnly) {

					// Stays null for any command without a case below, and such commands are then
					// dropped silently.
					DataPacket packet = null;

					switch (parameters [i]) {
						case ProjectorCommand.Input2D:
						case ProjectorCommand.Input3D:
							// Both input commands send the same numeric code, so the choice
							// between them only affects which wire command is used.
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
							packet = new DataPacket(info.Command, (int)_warpSlot, MAC);
							break;

						case ProjectorCommand.Enable3D:
							// Boolean settings use the DataPacket overload that takes a bool,
							// leaving the encoding to the packet.
							packet = new DataPacket(info.Command, _3dEnable, MAC);
							break;

						case ProjectorCommand.FrameMultiplier3D:
							packet = new DataPacket(info.Command, (int)_3dFrameMultiplier, MAC);
							break;

						case ProjectorCommand.Format3D:
						{
							// The enum's integer is used as an index into the value table. For
							// example, Format3D value 2 sends enums[2]. The enum and the table
							// must therefore keep the same order and size.
							string [] enums = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);

							packet = new DataPacket(info.Command, (enums[(int)_3dFormat]), MAC);
						}
						break;

						case ProjectorCommand.DarkTime3D:
							packet = new DataPacket(info.Command, (int)_3dDarkTime, MAC);
							break;

						case ProjectorCommand.SynchOffset3D:
							packet = new DataPacket(info.Command, _3dSynchOffset, MAC);
							break;

						case ProjectorCommand.SynchPolarity3D:
						{
							string [] enums = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);

							// Same table indexing as Format3D: the polarity's integer selects the
							// string to send.
							packet = new DataPacket(info.Command, (enums[(int)_3dSynchPolarity]), MAC);
						}
						break;

						case ProjectorCommand.Dominance3D:
						{
							string [] enums = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);

							// Dominance is sent as the table string at the enum's integer index,
							// the same table OnCommandSent decodes against.
							packet = new DataPacket(info.Command, (enums[(int)_3dDominance]), MAC);
						}
						break;

						case ProjectorCommand.Lamp2Mode:
						case ProjectorCommand.Lamp4Mode:
							// Whichever of the two lamp mode commands the category chose, the
							// value sent is the single stored lamp mode.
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
							// Shutter and Power are read from the base properties, which replies
							// and GetStatusSettings keep current.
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

						case ProjectorCommand.MCGDData:
						{
							// Sends all eight entries comma-separated with three decimals, the F3
							// format rounding each one. For example, 0.3127 becomes "0.313".
							string mcgd = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);

							packet = new DataPacket(info.Command, mcgd, MAC);
						}
						break;

						case ProjectorCommand.TCGD1Data:
						{
							// Sends entries 0 through 7 of the stored first temperature table,
							// formatted the same way as the MCGD string.
							string tcgd1 = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);

							packet = new DataPacket(info.Command, tcgd1, MAC);
						}
						break;

						case ProjectorCommand.TCGD2Data:
						{
							// Sends entries 0 through 7 of the second temperature table in the
							// same three-decimal, comma-separated form.
							string tcgd2 = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);

							packet = new DataPacket(info.Command, tcgd2, MAC);
						}
						break;

						case ProjectorCommand.Gamut:
							packet = new DataPacket(info.Command, (int)_gamutTable, MAC);
							break;

						case ProjectorCommand.FormatterPattern:
						{
							string [] enums = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);

							// Formatter pattern follows the same index-into-table rule as the
							// other string-mapped enums.
							packet = new DataPacket(info.Command, (enums[(int)_formatterPattern]), MAC);
						}
						break;

						case ProjectorCommand.Freeze:
							// Only freeze has a write case here; the identify flag set by Identify
							// has none, so it is never sent by this method.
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
							// Each BLU reduced point is sent as separate X and Y commands taken
							// from the stored struct fields.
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
							// Array layout values go out as plain integers, matching how replies
							// fill them.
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
							// The casts on these integer fields change nothing; the values are
							// sent exactly as stored.
							packet = new DataPacket(info.Command, (int) _vgaSamples, MAC);
							break;

						case ProjectorCommand.VGAPhase:
							packet = new DataPacket(info.Command, (int) _vgaPhase, MAC);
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
							packet = new DataPacket(info.Command, (int) _pipHposition, MAC);
							break;

						case ProjectorCommand.PipVPosition:
							packet = new DataPacket(info.Command, (int) _pipVposition, MAC);
							break;

						case ProjectorCommand.SystemConfig:
							packet = new DataPacket(info.Command, (int) _systemConfig, MAC);
							break;

						case ProjectorCommand.Detail:
							packet = new DataPacket(info.Command, (int) _detail, MAC);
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

						case ProjectorCommand.CCSEnabled:
							// Converts the flag back to the 1 or 0 that the read side compares
							// against.
							packet = new DataPacket(info.Command, _ccsEnabled ? 1 : 0, MAC);
							break;

						case ProjectorCommand.Latency:
							// Latency is sent from _displayMode as the enum's integer.
							packet = new DataPacket(info.Command, (int)_displayMode, MAC);
							break;

						case ProjectorCommand.SCurvePower:
							packet = new DataPacket(info.Command, _scurvePower, MAC);
							break;

						case ProjectorCommand.SizePosEnable:
							packet = new DataPacket(info.Command, _sizeposEnable, MAC);
							break;

						case ProjectorCommand.SizePosScope:
						{
							string [] enums = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);

							// Scope is sent as a table string; replies are resolved through the
							// same list.
							packet = new DataPacket(info.Command, (enums[(int)_sizePosScope]), MAC);
						}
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
						    // Blanking enable and edges are sent from fields that ResetDefaults
						    // does not touch, so they carry whatever replies or setters left
						    // there.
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
						{
							string [] enums = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);

							// Compensation mode is sent as the table string at its enum's index.
							packet = new DataPacket(info.Command, (enums[(int)_compensationMode]), MAC);
						}
						break;

						case ProjectorCommand.Compensation:
							packet = new DataPacket(info.Command, _compensation, MAC);
							break;

						case ProjectorCommand.Conditioning:
							packet = new DataPacket(info.Command, _conditioning, MAC);
							break;

						case ProjectorCommand.VerticalMode:
						{
							string [] enums = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);

							// Vertical mode is sent as the table string at its enum's index.
							packet = new DataPacket(info.Command, (enums[(int)_verticalMode]), MAC);
						}
						break;

						case ProjectorCommand.ControlIP:
							// Network addresses are sent as the stored strings, which are empty
							// after a reset until read or set.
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
							{
								string [] enums = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);

								// Warp input uses the same table for writing as OnCommandSent uses
								// for decoding.
								packet = new DataPacket(info.Command, (enums[(int)_warpInput]), MAC);
							}
							break;

						case ProjectorCommand.WarpFreeze:
							packet = new DataPacket(info.Command, _warpFreeze, MAC);
							break;

						case ProjectorCommand.WarpOverlay:
							packet = new DataPacket(info.Command, _warpOverlay, MAC);
							break;
					}

					// Commands without a case leave the packet null, and they are skipped instead
					// of producing an empty packet.
					if (packet != null)
						packets.Add(packet);
				}
			}

			// The result can be shorter than the input because read-only and unhandled commands
			// are dropped.
			return packets.ToArray();
		}

        /// <summary>
        ///     Save the projector settings.
        /// </summary>
        /// <param name="fileName">File name of saved settings.</param>
        public override void SaveSettings(string fileName)
		{
			// The backup file is given this object and does the saving itself; no packets are
			// built here.
			ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);

			backupFile.SaveSettings(this);
		}

		/// <summary>
		///     Restore the projector settings.
		/// </summary>
		/// <param name="fileName">File name of saved settings.</param>
		public override void RestoreSettings(string fileName)
		{
			// The backup file applies the stored settings to this object. Sending them to the unit
			// takes a separate write.
			ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);

			backupFile.RestoreSettings(this);
		}

		/// <summary>
		///     Update status object with projector local settings.
		/// </summary>
		/// <param name="status"></param>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			// Power and shutter are copied from the status object into the base properties, which
			// write packets then use.
			Power = status.Power;
			Shutter = status.Shutter;
		}

		/// <summary>
		///     Returns true if this is a 3D capable model.
		/// </summary>
		public override bool Is3DProjector
		{
			// Always false for this model, which makes the Input category always use Input2D.
			get { return false; }
		}

		/// <summary>
		///     Supports projector blanking edit.
		/// </summary>
		public override bool SupportsBlanking
		{
			// Reports blanking support, matching the blanking commands handled in both directions.
			get { return true; }
		}

		/// <summary>
		///     Returns if the projector supports compensated power.
		/// </summary>
		public override bool SupportsLampCompensation
		{
			// Reports no compensated lamp power, even though compensation commands appear in the
			// lamp category lists.
			get { return false; }
		}

		/// <summary>
		///     Identify (flash lamp) state
		/// </summary>
		public bool Identify
		{
			// There is no getter, so the stored flag can only be set here or by Indentify replies.
			set { _identify = value; }
		}

		/// <summary>
		///     Projector freeze state
		/// </summary>
		public bool Freeze
		{
			// Freeze is sent by Freeze writes and updated by Freeze replies.
			get { return _freeze; }
			set { _freeze = value; }
		}

		/// <summary>
		///     Lamp operational mode.
		/// </summary>
		public int LampMode
		{
			// Sent by Lamp2Mode and Lamp4Mode writes. The LampMode reply is the only path that
			// refreshes it from the unit.
			get { return _lampMode; }
			set { _lampMode = value; }
		}

		/// <summary>
		///		The projector lamp count.
		/// </summary>
		public override int LampCount
		{
			// Reads the count from Information.Status, while GetCategoryParameters reads
			// Information.LampCount.
			get { return Information.Status.LampCount; }
		}

		/// <summary>
		///		The lamp 1 serial number.
		/// </summary>
		public string Lamp1SerialNo
		{
			// Empty until a Lamp1Serial reply arrives, because ResetDefaults only turns null into
			// empty.
			get { return _lamp1SerialNo; }
		}

		/// <summary>
		///		The lamp 2 serial number.
		/// </summary>
		public string Lamp2SerialNo
		{
			get { return _lamp2SerialNo; }
		}

		/// <summary>
		///		The lamp 3 serial number.
		/// </summary>
		public string Lamp3SerialNo
		{
			get { return _lamp3SerialNo; }
		}

		/// <summary>
		///		The lamp 4 serial number.
		/// </summary>
		public string Lamp4SerialNo
		{
			get { return _lamp4SerialNo; }
		}

		/// <summary>
		///		Lamp1 enabled state
		/// </summary>
		public LampStage Lamp1Stage
		{
			get { return _lamp1Stage; }
		}

		/// <summary>
		///		Lamp2 enabled state
		/// </summary>
		public LampStage Lamp2Stage
		{
			get { return _lamp2Stage; }
		}

		/// <summary>
		///		Lamp3 enabled state
		/// </summary>
		public LampStage Lamp3Stage
		{
			get { return _lamp3Stage; }
		}

		/// <summary>
		///		Lamp4 enabled state
		/// </summary>
		public LampStage Lamp4Stage
		{
			get { return _lamp4Stage; }
		}

		/// <summary>
		///		Lamp power
		/// </summary>
		public int LampPower
		{
			get { return _lampPower; }
			set { _lampPower = value; }
		}

		/// <summary>
		///		Lamp 1 timer hours.
		/// </summary>
		public string Lamp1Hours
		{
			// Returns the reply text unchanged; it is empty until the first Lamp1Hours reply.
			get { return _lamp1Hours; }
		}

		/// <summary>
		///		Lamp 2 timer hours.
		/// </summary>
		public string Lamp2Hours
		{
			get { return _lamp2Hours; }
		}

		/// <summary>
		///		Lamp 3 timer hours.
		/// </summary>
		public string Lamp3Hours
		{
			get { return _lamp3Hours; }
		}

		/// <summary>
		///		Lamp 4 timer hours.
		/// </summary>
		public string Lamp4Hours
		{
			get { return _lamp4Hours; }
		}

		/// <summary>
		///		Lamp1 starts
		/// </summary>
		public int Lamp1Starts
		{
			// Backed by _lamp1Strikes, which only Lamp1Starts replies set.
			get { return _lamp1Strikes; }
		}

		/// <summary>
		///		Lamp2 starts
		/// </summary>
		public int Lamp2Starts
		{
			get { return _lamp2Strikes; }
		}

		/// <summary>
		///		Lamp3 starts
		/// </summary>
		public int Lamp3Starts
		{
			get { return _lamp3Strikes; }
		}

		/// <summary>
		///		Lamp4 starts
		/// </summary>
		public int Lamp4Starts
		{
			get { return _lamp4Strikes; }
		}

		/// <summary>
		///		3D frame multiplier in use
		/// </summary>
		public FrameMultiplier3D FrameMultiplier3D
		{
			// The group frame-rate handler writes the same field.
			get { return _3dFrameMultiplier; }
			set { _3dFrameMultiplier = value; }
		}

		/// <summary>
		///		3D Synch Offset.
		/// </summary>
		public int SynchOffset3D
		{
			// Sent and read as a plain integer with SynchOffset3D.
			get { return _3dSynchOffset; }
			set { _3dSynchOffset = value; }
		}

		/// <summary>
		///		Formatter pattern being displayed.
		/// </summary>
		public FormatterPattern FormatterPattern
		{
			get { return _formatterPattern; }
			set { _formatterPattern = value; }
		}

		/// <summary>
		///		Black level offset being used.
		/// </summary>
		public BlackLevelOffset BlackLevelOffset
		{
			get { return _blackLevelOffset; }
			set { _blackLevelOffset = value; }
		}

		/// <summary>
		///		Digital color space in use.
		/// </summary>
		public DigitalColorSpace DigitalColorSpace
		{
			get { return _digitalColorSpace; }
			set { _digitalColorSpace = value; }
		}

		/// <summary>
		///		Digital range in use.
		/// </summary>
		public DigitalRange DigitalRange
		{
			get { return _digitalRange; }
			set { _digitalRange = value; }
		}

		/// <summary>
		///		Component color space in use.
		/// </summary>
		public ComponentColorSpace ComponentColorSpace
		{
			get { return _componentColorSpace; }
			set { _componentColorSpace = value; }
		}

		/// <summary>
		///		Component sync mode in use.
		/// </summary>
		public ComponentSyncType ComponentSyncType
		{
			get { return _componentMode; }
			set { _componentMode = value; }
		}

		/// <summary>
		///		3D synch polarity in use.
		/// </summary>
		public SynchPolarity3D SynchPolarity3D
		{
			get { return _3dSynchPolarity; }
			set { _3dSynchPolarity = value; }
		}

		/// <summary>
		///		3D dominance in use.
		/// </summary>
		public Dominance3D Dominance3D
		{
			get { return _3dDominance; }
			set { _3dDominance = value; }
		}

		/// <summary>
		///		3D format in use.
		/// </summary>
		public Format3D Format3D
		{
			get { return _3dFormat; }
			set { _3dFormat = value; }
		}

		/// <summary>
		///		3D dark time in use.
		/// </summary>
		public DarkTime3D DarkTime3D
		{
			get { return _3dDarkTime; }
			set { _3dDarkTime = value; }
		}

		/// <summary>
		///		Selected input.
		/// </summary>
		public int Input
		{
			// Holds the numeric input code, the same code the group input handler maps to.
			get { return _input; }
			set { _input = value; }
		}

		/// <summary>
		///		Test pattern being shown.
		/// </summary>
		public TestPattern TestPattern
		{
			// Also changed by the group test pattern handler; the value is sent as its integer.
			get { return _testPattern; }
			set { _testPattern = value; }
		}

		/// <summary>
		///		Color temperature preset.
		/// </summary>
		public ColorTemp ColorTemp
		{
			get { return _colorTemp; }
			set { _colorTemp = value; }
		}

		/// <summary>
		///		Aspect ratio of presented image.
		/// </summary>
		public AspectRatio AspectRatio
		{
			get { return _aspectRatio; }
			set { _aspectRatio = value; }
		}

		/// <summary>
		///		Orientation of presented image.
		/// </summary>
		public Orientation Orientation
		{
			get { return _orientation; }
			set { _orientation = value; }
		}

		/// <summary>
		///		DVI input port.
		/// </summary>
		public DviPort DviPort
		{
			get { return _dviPort; }
			set { _dviPort = value; }
		}

		/// <summary>
		///		3G-SDI Stream1/2 select.
		/// </summary>
		public Stream3GSDI Stream3GSDI
		{
			get { return _3gsdiStream; }
			set { _3gsdiStream = value; }
		}

		/// <summary>
		///		Gamut table in use.
		/// </summary>
		public Gamut GamutTable
		{
			// The group color temperature and gamut handlers also assign this field.
			get { return _gamutTable; }
			set { _gamutTable = value; }
		}

		/// <summary>
		///		4 corner upper left coordinate.
		/// </summary>
		public Point Corner4UL
		{
			// Point is a struct, so changing X on the returned value does not reach the field. A
			// caller must assign a whole Point.
			get { return _4cornerUL; }
			set { _4cornerUL = value; }
		}

		/// <summary>
		///		4 corner upper right coordinate.
		/// </summary>
		public Point Corner4UR
		{
			get { return _4cornerUR; }
			set { _4cornerUR = value; }
		}

		/// <summary>
		///		4 corner lower left coordinates.
		/// </summary>
		public Point Corner4LL
		{
			get { return _4cornerLL; }
			set { _4cornerLL = value; }
		}

		/// <summary>
		///		4 corner lower right coordinates.
		/// </summary>
		public Point Corner4LR
		{
			get { return _4cornerLR; }
			set { _4cornerLR = value; }
		}

		/// <summary>
		///		Brightness.
		/// </summary>
		public int Brightness
		{
			// Stored as given; no range is enforced before it is sent.
			get { return _brightness; }
			set { _brightness = value; }
		}

		/// <summary>
		///		Contrast.
		/// </summary>
		public int Contrast
		{
			get { return _contrast; }
			set { _contrast = value; }
		}

		/// <summary>
		///		Gamma pitch preset.
		/// </summary>
		public Gamma Gamma
		{
			get { return _gamma; }
			set { _gamma = value; }
		}

		/// <summary>
		///		Color hue.
		/// </summary>
		public int Hue
		{
			get { return _hue; }
			set { _hue = value; }
		}

		/// <summary>
		///		Saturation.
		/// </summary>
		public int Saturation
		{
			get { return _saturation; }
			set { _saturation = value; }
		}

		/// <summary>
		///		Sharpness video level.
		/// </summary>
		public int Sharpness
		{
			get { return _sharpness; }
			set { _sharpness = value; }
		}

		/// <summary>
		///		Red lift black level.
		/// </summary>
		public int RedLift
		{
			get { return _redLift; }
			set { _redLift = value; }
		}

		/// <summary>
		///		Green lift black level.
		/// </summary>
		public int GreenLift
		{
			get { return _greenLift; }
			set { _greenLift = value; }
		}

		/// <summary>
		///		Blue lift black level.
		/// </summary>
		public int BlueLift
		{
			get { return _blueLift; }
			set { _blueLift = value; }
		}

		/// <summary>
		///		Red gain adjust.
		/// </summary>
		public int RedGain
		{
			get { return _redGain; }
			set { _redGain = value; }
		}

		/// <summary>
		///		Green gain adjust.
		/// </summary>
		public int GreenGain
		{
			get { return _greenGain; }
			set { _greenGain = value; }
		}

		/// <summary>
		///		Blue gain adjust.
		/// </summary>
		public int BlueGain
		{
			get { return _blueGain; }
			set { _blueGain = value; }
		}

		/// <summary>
		///		Horizontal position adjust.
		/// </summary>
		public int HorzPosition
		{
			get { return _horzPosition; }
			set { _horzPosition = value; }
		}

		/// <summary>
		///		Vertical position adjust.
		/// </summary>
		public int VertPosition
		{
			get { return _vertPosition; }
			set { _vertPosition = value; }
		}

		/// <summary>
		///		Horizontal keystone adjust.
		/// </summary>
		public int HorzKeystone
		{
			get { return _horzKeystone; }
			set { _horzKeystone = value; }
		}

		/// <summary>
		///		Vertical keystone adjust.
		/// </summary>
		public int VertKeystone
		{
			get { return _vertKeystone; }
			set { _vertKeystone = value; }
		}

		/// <summary>
		///		Pin/barrel adjust.
		/// </summary>
		public int PinBarrel
		{
			get { return _pinBarrel; }
			set { _pinBarrel = value; }
		}

		/// <summary>
		/// Rotational adjustment
		/// </summary>
		public int Rotation
		{
			get { return _rotation; }
			set { _rotation = value; }
		}

        /// <summary>
        ///     Warp slot being used.
        /// </summary>
		public WarpSlot WarpSlot
		{
			// Sent and read as the WarpSlot enum's integer; it is separate from WarpSlotID, which
			// is always 0.
			get { return _warpSlot; }
			set { _warpSlot = value; }
		}

		/// <summary>
		///		DVI boost equalizer enable state
		/// </summary>
		public bool DviBoostEq
		{
			get { return _dviBoostEq; }
			set { _dviBoostEq = value; }
		}
		/// <summary>
		///		3d enable
		/// </summary>
		public bool Enable3D
		{
			// Also set by SetGroup3DEnable.
			get { return _3dEnable; }
			set { _3dEnable = value; }
		}

		/// <summary>
		///		Red DMD enable.
		/// </summary>
		public bool RedDMD
		{
			get { return _redDMD; }
			set { _redDMD = value; }
		}

		/// <summary>
		///		Green DMD enable.
		/// </summary>
		public bool GreenDMD
		{
			get { return _greenDMD; }
			set { _greenDMD = value; }
		}

		/// <summary>
		///		Blue DMD enable.
		/// </summary>
		public bool BlueDMD
		{
			get { return _blueDMD; }
			set { _blueDMD = value; }
		}

		/// <summary>
		///		Inlet temperature.
		/// </summary>
		public int InletTemp
		{
			// Last successfully parsed inlet temperature, or 0 since the last reset.
			get { return _inletTemp; }
		}

		/// <summary>
		///		DMD temperature.
		/// </summary>
		public int DmdTemp
		{
			// Last successfully parsed DMD temperature; a failed parse keeps the previous value.
			get { return _dmdTemp; }
		}

		/// <summary>
		///		Software version.
		/// </summary>
		public string SoftwareVersion
		{
			// Empty until a SoftwareVersion reply, then kept across resets.
			get { return _swVersion; }
		}

		/// <summary>
		///		Firmware version.
		/// </summary>
		public string FirmwareVersion
		{
			get { return _fwVersion; }
		}

		/// <summary>
		///		Firmware version 3d.
		/// </summary>
		public string FirmwareVersion3D
		{
			get { return _fwVersion3d; }
		}

		/// <summary>
		///		ROM version.
		/// </summary>
		public string ROMVersion
		{
			get { return _romVersion; }
		}

		/// <summary>
		///		Board identity.
		/// </summary>
		public string BoardID
		{
			get { return _boardID; }
		}

		/// <summary>
		///		Board identity 3d.
		/// </summary>
		public string BoardID3D
		{
			get { return _boardID3d; }
		}

		/// <summary>
		///		Lens identity.
		/// </summary>
		public string LensVersion
		{
			get { return _lensVersion; }
		}

		/// <summary>
		///		Sequence version.
		/// </summary>
		public string SequenceVersion
		{
			get { return _seqVersion; }
		}

		/// <summary>
		///		BLU reduced 1 top left screen position.
		/// </summary>
		public Point EdgeBlendBluReducedTLXY1
		{
			// Returns a copy of the struct, so the point must be replaced whole to change it.
			get { return _edgeBlendBluReducedTLXY1; }
			set { _edgeBlendBluReducedTLXY1 = value; }
		}

		/// <summary>
		///		BLU reduced 2 top right screen position.
		/// </summary>
		public Point EdgeBlendBluReducedTRXY2
		{
			get { return _edgeBlendBluReducedTRXY2; }
			set { _edgeBlendBluReducedTRXY2 = value; }
		}

		/// <summary>
		///		BLU reduced 3 bottom left screen position.
		/// </summary>
		public Point EdgeBlendBluReducedBLXY3
		{
			get { return _edgeBlendBluReducedBLXY3; }
			set { _edgeBlendBluReducedBLXY3 = value; }
		}

		/// <summary>
		///		BLU reduced 4 bottom right screen position.
		/// </summary>
		public Point EdgeBlendBluReducedBRXY4
		{
			get { return _edgeBlendBluReducedBRXY4; }
			set { _edgeBlendBluReducedBRXY4 = value; }
		}

		/// <summary>
		///		Edge Blend top.
		/// </summary>
		public int EdgeBlendT
		{
			get { return _edgeBlendT; }
			set { _edgeBlendT = value; }
		}

		/// <summary>
		///		Edge Blend bottom.
		/// </summary>
		public int EdgeBlendB
		{
			get { return _edgeBlendB; }
			set { _edgeBlendB = value; }
		}

		/// <summary>
		///		Edge Blend left.
		/// </summary>
		public int EdgeBlendL
		{
			get { return _edgeBlendL; }
			set { _edgeBlendL = value; }
		}

		/// <summary>
		///		Edge Blend right.
		/// </summary>
		public int EdgeBlendR
		{
			get { return _edgeBlendR; }
			set { _edgeBlendR = value; }
		}

		/// <summary>
		///		Blue reduced top.
		/// </summary>
		public int EdgeBlendBluT
		{
			get { return _edgeBlendBluT; }
			set { _edgeBlendBluT = value; }
		}

		/// <summary>
		///		Blue reduced top left.
		/// </summary>
		public int EdgeBlendBluTL
		{
			get { return _edgeBlendBluTL; }
			set { _edgeBlendBluTL = value; }
		}

		/// <summary>
		///		Blue reduced top right.
		/// </summary>
		public int EdgeBlendBluTR
		{
			get { return _edgeBlendBluTR; }
			set { _edgeBlendBluTR = value; }
		}

		/// <summary>
		///		Blue reduced bottom.
		/// </summary>
		public int EdgeBlendBluB
		{
			get { return _edgeBlendBluB; }
			set { _edgeBlendBluB = value; }
		}

		/// <summary>
		///		Blue reduced bottom left.
		/// </summary>
		public int EdgeBlendBluBL
		{
			get { return _edgeBlendBluBL; }
			set { _edgeBlendBluBL = value; }
		}

		/// <summary>
		///		Blue reduced bottom right
		/// </summary>
		public int EdgeBlendBluBR
		{
			get { return _edgeBlendBluBR; }
			set { _edgeBlendBluBR = value; }
		}

		/// <summary>
		///		Blue reduced unblended.
		/// </summary>
		public int EdgeBlendBluUnblended
		{
			get { return _edgeBlendBluUnblended; }
			set { _edgeBlendBluUnblended = value; }
		}

		/// <summary>
		///		Blue reduced middle left.
		/// </summary>
		public int EdgeBlendBluMiddleL
		{
			// Backed by _edgeBlendBluML and sent with EdgeBlendBLUMiddleLeft.
			get { return _edgeBlendBluML; }
			set { _edgeBlendBluML = value; }
		}

		/// <summary>
		///		Blue reduced middle right
		/// </summary>
		public int EdgeBlendBluMiddleR
		{
			get { return _edgeBlendBluMR; }
			set { _edgeBlendBluMR = value; }
		}

		/// <summary>
		///		Segmentation in use.
		/// </summary>
		public bool Segmentation
		{
			get { return _segmentation; }
			set { _segmentation = value; }
		}

		/// <summary>
		///		Array height in use.
		/// </summary>
		public int ArrayHeight
		{
			get { return _arrayHeight; }
			set { _arrayHeight = value; }
		}

		/// <summary>
		///		Array width in use.
		/// </summary>
		public int ArrayWidth
		{
			get { return _arrayWidth; }
			set { _arrayWidth = value; }
		}

		/// <summary>
		///		Array horizontal setting.
		/// </summary>
		public int ArrayHSet
		{
			get { return _arrayHSet; }
			set { _arrayHSet = value; }
		}

		/// <summary>
		///		Array vertical setting.
		/// </summary>
		public int ArrayVSet
		{
			get { return _arrayVSet; }
			set { _arrayVSet = value; }
		}

		/// <summary>
		///		Display output mode in use.
		/// </summary>
		public Latency Latency
		{
			// Backed by _displayMode, the field the Latency command reads and writes.
			get { return _displayMode; }
			set { _displayMode = value; }
		}

		/// <summary>
		///		Edge blend blending in use.
		/// </summary>
		public EdgeBlendBlending EdgeBlendBlending
		{
			get { return _edgeBlendBlending; }
			set { _edgeBlendBlending = value; }
		}

		/// <summary>
		///		Output overscan in use.
		/// </summary>
		public Overscan OverScan
		{
			get { return _overScan; }
			set { _overScan = value; }
		}

		/// <summary>
		///		PIP input video in use.
		/// </summary>
		public PipInput PipInput
		{
			get { return _pipInput; }
			set { _pipInput = value; }
		}

		/// <summary>
		///		PIP mode in use.
		/// </summary>
		public PipMode PipMode
		{
			get { return _pipMode; }
			set { _pipMode = value; }
		}

		/// <summary>
		///		PIP size in use.
		/// </summary>
		public PipSize PipSize
		{
			get { return _pipSize; }
			set { _pipSize = value; }
		}

		/// <summary>
		///		PIP position.
		/// </summary>
		public PipPosition PipPosition
		{
			get { return _pipPosition; }
			set { _pipPosition = value; }
		}

		/// <summary>
		///		PIP horizontal position.
		/// </summary>
		public int PipHposition
		{
			// Defaults to 50 after a reset, like the vertical position.
			get { return _pipHposition; }
			set { _pipHposition = value; }
		}

		/// <summary>
		///		PIP vertical position
		/// </summary>
		public int PipVposition
		{
			get { return _pipVposition; }
			set { _pipVposition = value; }
		}

		/// <summary>
		///		System configuration.
		/// </summary>
		public SystemConfig SystemConfig
		{
			get { return _systemConfig; }
			set { _systemConfig = value; }
		}

		/// <summary>
		///		LTI level.
		/// </summary>
		public LumaSharpness LtiLevel
		{
			get { return _ltiLevel; }
			set { _ltiLevel = value; }
		}

		/// <summary>
		///		CTI level.
		/// </summary>
		public ChromaSharpness CtiLevel
		{
			get { return _ctiLevel; }
			set { _ctiLevel = value; }
		}

		/// <summary>
		///		TRNR level.
		/// </summary>
		public RecursiveNR TrnrLevel
		{
			get { return _trnrLevel; }
			set { _trnrLevel = value; }
		}

		/// <summary>
		///		MNR level.
		/// </summary>
		public MosquitoNR MnrLevel
		{
			get { return _mnrLevel; }
			set { _mnrLevel = value; }
		}

		/// <summary>
		///		VGA samples.
		/// </summary>
		public int VGASamples
		{
			get { return _vgaSamples; }
			set { _vgaSamples = value; }
		}


		/// <summary>
		///		VGA Phase.
		/// </summary>
		public int VGAPhase
		{
			get { return _vgaPhase; }
			set { _vgaPhase = value; }
		}

		/// <summary>
		///		Detail (e-zoom), (adjust zoom image).
		/// </summary>
		public int Detail
		{
			get { return _detail; }
			set { _detail = value; }
		}

		/// <summary>
		///		S curve level.
		/// </summary>
		public int ScurvePower
		{
			get { return _scurvePower; }
			set { _scurvePower = value; }
		}

		/// <summary>
		///		CCS state.
		/// </summary>
		public bool CcsEnabled
		{
			// Sent as 1 or 0, and read back as enabled only when the unit reports exactly 1.
			get { return _ccsEnabled; }
			set { _ccsEnabled = value; }
		}

		/// <summary>
		///		Size position enable state.
		/// </summary>
		public bool SizePosistionEnable
		{
			// Backed by _sizeposEnable, the SizePosEnable command's field.
			get { return _sizeposEnable; }
			set { _sizeposEnable = value; }
		}

		/// <summary>
		///		Size position configuration.
		/// </summary>
		public SizePosScope SizePositionScope
		{
			// Must be a valid index into the SizePosScope value table, because writes send the
			// table entry at its integer.
			get { return _sizePosScope; }
			set { _sizePosScope = value; }
		}

		/// <summary>
		///		Size position aspect link.
		/// </summary>
		public bool SizePositionAspectLock
		{
			get { return _sizePosAspectLock; }
			set { _sizePosAspectLock = value; }
		}

		/// <summary>
		///		Enable blanking.
		/// </summary>
		public bool EnableBlanking
		{
			get { return _enableBlanking; }
			set { _enableBlanking = value; }
		}

		/// <summary>
		///		Horizontal size in use.
		/// </summary>
		public int HorzSize
		{
			get { return _horzSize; }
			set { _horzSize = value; }
		}

		/// <summary>
		///		Vertical size in use.
		/// </summary>
		public int VertSize
		{
			get { return _vertSize; }
			set { _vertSize = value; }
		}

		/// <summary>
		///		Blanking top edge.
		/// </summary>
		public int BlankingT
		{
			get { return _blankingT; }
			set { _blankingT = value; }
		}

		/// <summary>
		///		Blanking bottom edge.
		/// </summary>
		public int BlankingB
		{
			get { return _blankingB; }
			set { _blankingB = value; }
		}

		/// <summary>
		///		Blanking left edge.
		/// </summary>
		public int BlankingL
		{
			get { return _blankingL; }
			set { _blankingL = value; }
		}

		/// <summary>
		///		Blanking right edge.
		/// </summary>
		public int BlankingR
		{
			get { return _blankingR; }
			set { _blankingR = value; }
		}

		/// <summary>
		///		IR receiver address.
		/// </summary>
		public int IrAddress
		{
			get { return _irAddress; }
			set { _irAddress = value; }
		}

		/// <summary>
		///		Compensation mode.
		/// </summary>
		public CompensationMode CompensationMode
		{
			get { return _compensationMode; }
			set { _compensationMode = value; }
		}

		/// <summary>
		///		Compensation level.
		/// </summary>
		public int Compensation
		{
			// Not reset by ResetDefaults; only replies and this setter change it.
			get { return _compensation; }
			set { _compensation = value; }
		}

		/// <summary>
		///		Conditional lamp strike.
		/// </summary>
		public bool Conditioning
		{
			get { return _conditioning; }
			set { _conditioning = value; }
		}

		/// <summary>
		///		Vertical mode.
		/// </summary>
		public VerticalMode VerticalMode
		{
			get { return _verticalMode; }
			set { _verticalMode = value; }
		}

		/// <summary>
		///		Control IP address.
		/// </summary>
		public string ControlIP
		{
			get { return _controlIP; }
			set { _controlIP = value; }
		}

		/// <summary>
		///		Control sub net mask.
		/// </summary>
		public string ControlSubnet
		{
			get { return _controlSubnet; }
			set { _controlSubnet = value; }
		}

		/// <summary>
		///		Control DHCP enable state.
		/// </summary>
		public bool ControlDHCP
		{
			get { return _controlDHCP; }
			set { _controlDHCP = value; }
		}

		/// <summary>
		///		LAN IP address
		/// </summary>
		public override string LanIP
		{
			// Shares its field with the warp ConnectionIP, so setting it also changes the warp
			// address.
			get { return _lanIP; }
			set { _lanIP = value; }
		}

		/// <summary>
		///		LAN subnet mask.
		/// </summary>
		public override string LanSubnet
		{
			get { return _lanSubnet; }
			set { _lanSubnet = value; }
		}

		/// <summary>
		///		LAN DHCP
		/// </summary>
		public override bool LanDHCP
		{
			get { return _lanDHCP; }
			set { _lanDHCP = value; }
		}

		/// <summary>
		///		Warp slot ID in use.
		/// </summary>
		public override int WarpSlotID
		{
			// Always 0 for this model, whatever WarpSlot holds.
			get { return 0; }
		}

		/// <summary>
		///		Mask slot ID
		/// </summary>
		public override int MaskSlotID
		{
			// Always 0 for this model.
			get { return 0; }
		}

		/// <summary>
		///		Can set IP by UDP
		/// </summary>
		public override bool CanSetIPByUDP
		{
			// Fixed capability flags that callers query; neither depends on any field.
			get { return true; }
		}

		/// <summary>
		///     Has a router installed.
		/// </summary>
		public override bool HasRouterInstalled
		{
			get { return false; }
		}
    }
}
