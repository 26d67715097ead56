/*
 * Keeps a local copy of one projector's settings and keeps it in step with the device through
 * command packets and their replies. CreateReadPackets and CreateWritePackets turn a list of
 * ProjectorCommand values into DataPackets addressed with MAC, and writes take their payload from
 * the fields below. OnCommandSent copies each successful reply back into the matching field, so
 * reads go out through one method and come back through another. The group methods translate
 * shared group settings into this model's own enum values, and the warp members expose the LAN
 * address and a fixed port for a warp connection. Init must allocate the gamma arrays before
 * ResetDefaults runs, because the reset clears those arrays in place.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Titan8002D
{
	/// <summary>
	/// Titan8002D projector
	/// </summary>
	public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IGroupProjector
	{
		#region Private Data

		/// <summary>
		/// Each field below holds the local value of one projector setting. OnCommandSent
		/// overwrites it from a reply, the public and interface properties change it locally, and
		/// CreateWritePackets sends whatever it holds when that command is next written. Setting a
		/// property alone never sends anything.
		/// </summary>
		private CompensationMode _compensationMode;
		private FrameMultiplier3D _3dFrameMultiplier;
		private FormatterPattern _formatterPattern;
		private BlackLevelOffset _blackLevelOffset;
		private DigitalColorSpace _digitalColorSpace;
		private DigitalRange _digitalRange;
		private ComponentColorSpace _componentColorSpace;
		/// <summary>
		/// Backs the ComponentSyncType property and command, not a separate mode setting.
		/// </summary>
		private ComponentSyncType _componentMode;
		private SynchPolarity3D _3dSynchPolarity;
		/// <summary>
		/// Backs the Latency property and the Latency command.
		/// </summary>
		private Latency _displayMode;
		private EdgeBlendBlending _edgeBlendBlending;
		private Dominance3D _3dDominance;
		private Format3D _3dFormat;
		private DarkTime3D _3dDarkTime;
		private GeometryEngine _geometryEngine;
		private TestPattern _testPattern;
		/// <summary>
		/// Changed only by the ColorTemp reply and the ColorTemp property. Group colour-temperature
		/// settings are written into _gamutTable instead, so they never reach this field.
		/// </summary>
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
		/// Written both by group colour temperature and by group gamut, so whichever of those two
		/// group settings is applied last decides the value sent for the Gamut command.
		/// </summary>
		private Gamut _gamutTable;
		private Gamma _gamma;
		/// <summary>
		/// These four back the LtiLevel, CtiLevel, TrnrLevel and MnrLevel properties and the
		/// LumaSharpness, ChromaSharpness, RecursiveNR and MosquitoNR commands.
		/// </summary>
		private LumaSharpness _ltiLevel;
		private ChromaSharpness _ctiLevel;
		private RecursiveNR _trnrLevel;
		private MosquitoNR _mnrLevel;
		private SizePosScope _sizePosScope;
		private VerticalMode _verticalMode;
		private WarpInput _warpInput;
		private WarpSlot _warpSlot;
		/// <summary>
		/// Lamp stages are filled only from Lamp1Status to Lamp4Status replies. No write packet in
		/// this class carries them.
		/// </summary>
		private LampStage _lamp1Stage;
		private LampStage _lamp2Stage;
		private LampStage _lamp3Stage;
		private LampStage _lamp4Stage;
		/// <summary>
		/// Version and board strings are filled only from replies and are never written back.
		/// ResetDefaults replaces them only when they are null, so values already read from the
		/// device survive a reset.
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
		/// Lamp hours are kept as the raw reply text, not as a number, so callers get whatever text
		/// format the projector sent.
		/// </summary>
		private string _lamp1Hours;
		private string _lamp2Hours;
		private string _lamp3Hours;
		private string _lamp4Hours;
		/// <summary>
		/// Network settings are held as plain strings and sent back unchanged. _lanIP is also the
		/// address the warp interface reports as its connection IP.
		/// </summary>
		private string _controlIP;
		private string _controlSubnet;
		private string _lanIP;
		private string _lanSubnet;
		/// <summary>
		/// Each corner is a Point struct, but the projector reports and accepts X and Y through
		/// separate commands. A reply therefore changes one coordinate and leaves the other as it
		/// was.
		/// </summary>
		private Point _4cornerUL;
		private Point _4cornerUR;
		private Point _4cornerLL;
		private Point _4cornerLR;
		/// <summary>
		/// The four reduced blend points follow the same rule as the corners: each axis has its own
		/// command and is stored into one coordinate of the Point.
		/// </summary>
		private Point _edgeBlendBluReducedTLXY1;
		private Point _edgeBlendBluReducedTRXY2;
		private Point _edgeBlendBluReducedBLXY3;
		private Point _edgeBlendBluReducedBRXY4;
		/// <summary>
		/// Holds the raw integer input code rather than an enum. Group mapping stores Input2D
		/// values here, and the same number is sent for both Input2D and Input3D writes.
		/// </summary>
		private int _input;
		/// <summary>
		/// Updated from LampMode replies and sent under Lamp2Mode or Lamp4Mode, whichever of these
		/// the lamp category list placed in the request.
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
		/// Both temperatures are parsed from reply text and are read-only from outside the class.
		/// </summary>
		private int _inletTemp;
		private int _dmdTemp;
		private int _lampPower;
		/// <summary>
		/// The strike counters back the Lamp1Starts to Lamp4Starts properties.
		/// </summary>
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
		/// <summary>
		/// The array size and position default to a 1 by 1 array at position 0,0. They are appended
		/// to every edge-blend request so that blend values are read or written together with them.
		/// </summary>
		private int _arrayWidth;
		private int _arrayHeight;
		private int _arrayHSet;
		private int _arrayVSet;
		/// <summary>
		/// Carried on the wire as the integer 1 or 0, not as a boolean packet.
		/// </summary>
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
		/// Gamma tables are allocated once in Init with fixed lengths and then reused. Replies copy
		/// values into them and ResetDefaults clears them, so the array references never change
		/// after construction.
		/// </summary>
		private float[] _mcgdData;
		private float[] _tcgd1Data;
		private float[] _tcgd2Data;
		private int _horzSize;
		private int _vertSize;
		private int _blankingT;
		private int _blankingB;
		private int _blankingL;
		private int _blankingR;
		private int _irAddress;
		private int _compensation;

		/// <summary>
		/// Table lengths used both to allocate the gamma arrays and to cap how many reply values
		/// are copied into them.
		/// </summary>
		const int MCGD_TABLE_SIZE = 8;
		const int TCGD_TABLE_SIZE = 14;
		/// <summary>
		/// Returned as the warp connection port. It is fixed and does not depend on any setting.
		/// </summary>
		const int WARP_IP_PORTNO = 30000;

		#endregion

		#region Construction

		/// <summary>
		/// Creates this instance.
		/// </summary>
		public Projector()
		{
			// Both constructors finish with Init, so model type, gamma arrays and defaults are set
			// up the same way whether or not projector information is supplied.
			Init();
		}

		/// <summary>
		/// Create this instance.
		/// </summary>
		/// <param name="information">Projector information</param>
		public Projector(ProjectorInformation information)
			: base(information)
		{
			// The base constructor receives the information first, then Init applies this model's
			// type and defaults on top of it.
			Init();
		}

		private void Init()
		{
			// Registers the model type before any field is given its default value.
			InitModel(ModelType.Titan8002D);

			// Create Gamma Data placeholders
			_mcgdData = new float[MCGD_TABLE_SIZE];
			// The arrays must exist before ResetDefaults, whose Array.Clear calls would throw on a
			// null array.
			_tcgd1Data = new float[TCGD_TABLE_SIZE];
			_tcgd2Data = new float[TCGD_TABLE_SIZE];
			ResetDefaults();
		}

		#endregion

		#region IWarpProjector Members

		/// <summary>
		/// Kept only in this object. No read or write packet built in this class carries the
		/// warp-enabled state.
		/// </summary>
		bool IWarpProjector.WarpEnabled
		{
			get	{ return _warpEnabled; }
			set { _warpEnabled = value; }
		}

		WarpProcessor IWarpProjector.Processor
		{
			get { return WarpProcessor.ReonVX; }
		}

		WarpConnectionType IWarpProjector.ConnectionType
		{
			get { return WarpConnectionType.TcpIP; }
		}

		string IWarpProjector.ConnectionIP
		{
			// Gives the LAN IP as the warp address. It is an empty string after construction until
			// a LanIP reply arrives or the LanIP property is set.
			get	{ return _lanIP; }
		}

		int IWarpProjector.ConnectionPort
		{
			get	{ return WARP_IP_PORTNO; }
		}

		/// <summary>
		/// This model connects over TCP only, so the serial port name is always empty and any value
		/// assigned to it is discarded.
		/// </summary>
		string IWarpProjector.ComPort
		{
			get { return String.Empty; }
			set	{ }
		}

		bool IWarpProjector.SupportsOverlay
		{
			get { return false; }
		}

		/// <summary>
		/// Public rather than explicit, and backed by the same field that GeometryEngine replies
		/// update and GeometryEngine writes send.
		/// </summary>
		public GeometryEngine GeometryEngine
		{
			get
			{
				return _geometryEngine;
			}
			set
			{
				_geometryEngine = value;
			}
		}
		#endregion

		#region IReonVXWarpProjector Members

		/// <summary>
		/// Sent through the WarpInput command as a string taken from the parameter value list at
		/// the enum's index.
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
		/// Stored and sent through WarpOverlay packets even though SupportsOverlay reports false.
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
		#endregion

		#region IGroupProjector Members

		/// <summary>
		/// Changes only the local flag; the device sees it when Enable3D is next written.
		/// </summary>
		void IGroupProjector.SetGroup3DEnable(bool enabled)
		{
			_3dEnable = enabled;
		}

		/// <summary>
		/// Copies a group test pattern into this model's TestPattern value. ColourBar becomes
		/// SMPTE, and any group value without a case leaves the current pattern unchanged.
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

				default:
					break;
			}
		}

		/// <summary>
		/// Returns the TestPattern integer that SetGroupParameter would store for the same group
		/// value, or -1 when this model has no match. For example, ColourBar gives the value of
		/// TestPattern.SMPTE, and an unlisted value gives -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
		{
			int id = -1;
			switch (parameter)
			{
				case GroupTestPattern.AlignmentGrid:
					id = (int)TestPattern.AlignmentGrid;
					break;

				case GroupTestPattern.Black:
					id = (int)TestPattern.BlackField;
					break;

				case GroupTestPattern.CheckerBoard:
					id = (int)TestPattern.CheckerBoard;
					break;

				case GroupTestPattern.ColourBar:
					id = (int)TestPattern.SMPTE;
					break;

				case GroupTestPattern.GreyHorizontal:
					id = (int)TestPattern.GreyHBars;
					break;

				case GroupTestPattern.GreyVertical:
					id = (int)TestPattern.GreyVBars;
					break;

				case GroupTestPattern.White:
					id = (int)TestPattern.WhiteField;
					break;

				default:
					break;
			}
			return id;
		}

		/// <summary>
		/// Stores the Input2D code for the group input. Component1 becomes Component and HDMI1
		/// becomes HDMI, and any other group input leaves _input unchanged.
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
					_input = (int)Input2D.SDI3G;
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

				default:
					break;
			}
		}

		/// <summary>
		/// Mirrors the mapping in the setter above. An input this model lacks returns -1, so
		/// callers can tell it is unsupported.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupInput parameter)
		{
			int id = -1;
			switch (parameter)
			{
				case GroupInput.Component1:
					id = (int)Input2D.Component;
					break;

				case GroupInput.CVBS1:
					id = (int)Input2D.CVBS1;
					break;

				case GroupInput.CVBS2:
					id = (int)Input2D.CVBS2;
					break;

				case GroupInput.DVI:
					id = (int)Input2D.DVI;
					break;

				case GroupInput.HDMI1:
					id = (int)Input2D.HDMI;
					break;

				case GroupInput.SDI3G:
					id = (int)Input2D.SDI3G;
					break;

				case GroupInput.SVideo:
					id = (int)Input2D.SVideo;
					break;

				case GroupInput.TestPattern:
					id = (int)Input2D.TestPattern;
					break;

				case GroupInput.VGA:
					id = (int)Input2D.VGA;
					break;

				default:
					break;
			}
			return id;
		}

		/// <summary>
		/// Maps the four mounting orientations one to one. Any other value leaves the orientation
		/// as it was.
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

				default:
					break;
			}
		}

		/// <summary>
		/// Returns the Orientation integer for the four supported cases and -1 for anything else.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
		{
			int id = -1;
			switch (parameter)
			{
				case GroupOrientation.DesktopFront:
					id = (int)Orientation.DesktopFront;
					break;

				case GroupOrientation.DesktopRear:
					id = (int)Orientation.DesktopRear;
					break;

				case GroupOrientation.CeilingFront:
					id = (int)Orientation.CeilingFront;
					break;

				case GroupOrientation.CeilingRear:
					id = (int)Orientation.CeilingRear;
					break;

				default:
					break;
			}
			return id;
		}

		/// <summary>
		/// G235 and G25 have no equivalent on this model. They fall through to default, so applying
		/// them leaves the current gamma unchanged.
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

				case GroupGamma.G235:
				case GroupGamma.G25:
				default:
					break;
			}
		}

		/// <summary>
		/// G235 and G25 reach the default branch here too, so they return -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamma parameter)
		{
			int id = -1;
			switch (parameter)
			{
				case GroupGamma.G10:
					id = (int)Gamma.G10;
					break;

				case GroupGamma.G18:
					id = (int)Gamma.G18;
					break;

				case GroupGamma.G20:
					id = (int)Gamma.G20;
					break;

				case GroupGamma.G22:
					id = (int)Gamma.G22;
					break;

				case GroupGamma.G24:
					id = (int)Gamma.G24;
					break;

				case GroupGamma.G26:
					id = (int)Gamma.G26;
					break;

				case GroupGamma.G28:
					id = (int)Gamma.G28;
					break;

				default:
					break;
			}
			return id;
		}

		/// <summary>
		/// Colour temperature from a group is stored in the gamut table, not in _colorTemp. For
		/// example, C6500K sets _gamutTable to Gamut.C6500K and leaves ColorTemp as it was. C5500K
		/// and C7500K change nothing.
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

				case GroupColorTemp.C5500K:
				case GroupColorTemp.C7500K:
				default:
					break;
			}
		}

		/// <summary>
		/// Returns the Gamut integer, not a ColorTemp value, to match what the setter stores;
		/// unsupported temperatures return -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
		{
			int id = -1;
			switch (parameter)
			{
				case GroupColorTemp.C3200K:
					id = (int)Gamut.C3200K;
					break;

				case GroupColorTemp.C5400K:
					id = (int)Gamut.C5400K;
					break;

				case GroupColorTemp.C6500K:
					id = (int)Gamut.C6500K;
					break;

				case GroupColorTemp.C8000K:
					id = (int)Gamut.C8000K;
					break;

				case GroupColorTemp.C9000K:
					id = (int)Gamut.C9000K;
					break;

				default:
					break;
			}
			return id;
		}

		/// <summary>
		/// Ten group gamut values map onto Gamut. C5500K, C7500K and C9300K are ignored, leaving
		/// the gamut table unchanged.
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

				case GroupGamut.C5500K:
				case GroupGamut.C7500K:
				case GroupGamut.C9300K:
				default:
					break;
			}
		}

		/// <summary>
		/// Returns -1 for C5500K, C7500K and C9300K, which the setter also ignores.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamut parameter)
		{
			int id = -1;
			switch (parameter)
			{
				case GroupGamut.C3200K:
					id = (int)Gamut.C3200K;
					break;

				case GroupGamut.C5400K:
					id = (int)Gamut.C5400K;
					break;

				case GroupGamut.C6500K:
					id = (int)Gamut.C6500K;
					break;

				case GroupGamut.C8000K:
					id = (int)Gamut.C8000K;
					break;

				case GroupGamut.C9000K:
					id = (int)Gamut.C9000K;
					break;

				case GroupGamut.HDTV:
					id = (int)Gamut.HDTV;
					break;

				case GroupGamut.Peak:
					id = (int)Gamut.Peak;
					break;

				case GroupGamut.SDTV:
					id = (int)Gamut.SDTV;
					break;

				case GroupGamut.User1:
					id = (int)Gamut.User1;
					break;

				case GroupGamut.User2:
					id = (int)Gamut.User2;
					break;

				default:
					break;
			}
			return id;
		}

		/// <summary>
		/// The five 3D formats map one to one. The stored enum is later used as an index into the
		/// Format3D value list when written.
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

				default:
					break;
			}
		}

		/// <summary>
		/// Returns the Format3D integer, which is also the index used to pick the string that is
		/// sent.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
		{
			int id = -1;
			switch (parameter)
			{
				case GroupFormat3D.Auto:
					id = (int)Format3D.Auto;
					break;

				case GroupFormat3D.FramePack:
					id = (int)Format3D.FramePack;
					break;

				case GroupFormat3D.Sequential:
					id = (int)Format3D.Sequential;
					break;

				case GroupFormat3D.SideBySide:
					id = (int)Format3D.SideBySide;
					break;

				case GroupFormat3D.TopAndBottom:
					id = (int)Format3D.TopAndBottom;
					break;

				default:
					break;
			}
			return id;
		}

		/// <summary>
		/// Frame multipliers X1 to X3 map one to one. Any other value leaves the multiplier
		/// unchanged.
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

				default:
					break;
			}
		}

		/// <summary>
		/// Returns -1 for any multiplier other than X1, X2 or X3.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
		{
			int id = -1;
			switch (parameter)
			{
				case GroupFrameRate3D.X1:
					id = (int)FrameMultiplier3D.X1;
					break;

				case GroupFrameRate3D.X2:
					id = (int)FrameMultiplier3D.X2;
					break;

				case GroupFrameRate3D.X3:
					id = (int)FrameMultiplier3D.X3;
					break;

				default:
					break;
			}
			return id;
		}

		/// <summary>
		/// t1000µs has no DarkTime3D equivalent, so it falls through with the default and leaves
		/// the dark time unchanged.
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
				case GroupDarkTime3D.t1000µs:
				default:
					break;
			}
		}

		/// <summary>
		/// t1000µs reaches the default branch and returns -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
		{
			int id = -1;
			switch (parameter)
			{
				case GroupDarkTime3D.t0µs:
					id = (int)DarkTime3D.t0us;
					break;

				case GroupDarkTime3D.t650µs:
					id = (int)DarkTime3D.t650us;
					break;

				case GroupDarkTime3D.t1300µs:
					id = (int)DarkTime3D.t1300us;
					break;

				case GroupDarkTime3D.t7500µs:
					id = (int)DarkTime3D.t7500us;
					break;

				default:
					break;
			}
			return id;
		}

		/// <summary>
		/// There is no default branch; any value other than Left or Right simply matches no case
		/// and changes nothing.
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
		/// Any value other than Left or Right leaves id at -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
		{
			int id = -1;
			switch (parameter)
			{
				case GroupDominance3D.Left:
					id = (int)Dominance3D.Left;
					break;

				case GroupDominance3D.Right:
					id = (int)Dominance3D.Right;
					break;
			}
			return id;
		}

		#endregion

		#region IGamutData Members

		/// <summary>
		/// Gets the count of TCGD tables
		/// </summary>
		public int TcgdCount
		{
			// Fixed at two, matching the two TCGD arrays this model exposes.
			get	{ return 2; }
		}

		/// <summary>
		/// Gets the 8 point MCGD data
		/// </summary>
		public float[] McgdData
		{
			// Returns the live array rather than a copy, so its contents change when an MCGDData
			// reply arrives or ResetDefaults clears it.
			get { return _mcgdData; }
		}

		/// <summary>
		/// Gets the 14 point TCGD1 data
		/// </summary>
		public float[] Tcgd1Data
		{
			// Same live array that TCGD1Data replies fill after their index shuffle.
			get { return _tcgd1Data; }
		}

		/// <summary>
		/// Gets the 14 point TCGD2 data
		/// </summary>
		public float[] Tcgd2Data
		{
			get { return _tcgd2Data; }
		}

		#endregion

		#region Projector Overrides

		/// <summary>
		/// Handle events form Commandsent
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			// Make sure command sends ok
			if (e.Response.IsDataPacket && !e.Response.IsError)
			{
				// Updates happen only for data packets without an error flag. The switch routes by
				// the command the reply names, and any command without a case leaves every field
				// unchanged.
				ProjectorCommand command = e.Response.Command;
				switch (command)
				{
					case ProjectorCommand.Input:
						// Reply for Input is stored as the raw integer code, the same code later
						// sent for Input2D or Input3D.
						_input = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.TestPattern:
						// Enum casts from an integer are unchecked in C#, so a reply value outside
						// the enum's named members is stored as it is.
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
						// Each corner reply sets one coordinate; for example a Corner4ULX reply of
						// 12 changes only _4cornerUL.X and keeps the previous Y.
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
						// Boolean settings are read with GetBoolValue and written back with the
						// boolean DataPacket overload.
						_3dEnable = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.FrameMultiplier3D:
						_3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Format3D:
						// Format3D is read through the same string value list that
						// CreateWritePackets indexes when writing, so the enum order must match
						// that list for a written value to read back as the same member.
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
						// Hours are kept as text exactly as returned.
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
						// Shutter and Power go through the base class properties rather than
						// fields of this class.
						Shutter = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.Power:
						Power = e.Response.GetBoolValue();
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
						{
							// Copies at most eight values into the existing table. A shorter reply
							// overwrites only the leading entries; for example 5 values replace
							// entries 0 to 4 and entries 5 to 7 keep their previous values. Extra
							// values beyond eight are ignored.
							float[] mcgdData = e.Response.GetFloatValues(',');
							Array.Copy(mcgdData, _mcgdData, Math.Min(mcgdData.Length, MCGD_TABLE_SIZE));
						}
						break;

					case ProjectorCommand.TCGD1Data:
						// Shuffle 
						{
							float[] tcgdData = e.Response.GetFloatValues(',');
							// The swap runs only when the reply has exactly 14 values. Entries 6
							// and 7 trade places with entries 12 and 13; for example a reply
							// a0..a13 is stored with a12, a13 at indexes 6, 7 and a6, a7 at
							// indexes 12, 13. Shorter replies are copied without the swap.
							if (tcgdData.Length == TCGD_TABLE_SIZE)
							{
								// Shuffle 7&8
								float val7 = tcgdData[6];
								float val8 = tcgdData[7];
								tcgdData[6] = tcgdData[12];
								tcgdData[7] = tcgdData[13];
								tcgdData[12] = val7;
								tcgdData[13] = val8;
							}
							// As with MCGD, only as many entries as arrived, up to 14, are
							// overwritten.
							Array.Copy(tcgdData, _tcgd1Data, Math.Min(tcgdData.Length, TCGD_TABLE_SIZE));
						}
						break;

					case ProjectorCommand.TCGD2Data:
						{
							// Same length check, swap and bounded copy as TCGD1, applied to the
							// second table.
							float[] tcgdData = e.Response.GetFloatValues(',');

							if (tcgdData.Length == TCGD_TABLE_SIZE)
							{
								// Shuffle 7&8
								float val7 = tcgdData[6];
								float val8 = tcgdData[7];
								tcgdData[6] = tcgdData[12];
								tcgdData[7] = tcgdData[13];
								tcgdData[12] = val7;
								tcgdData[13] = val8;
							}
							Array.Copy(tcgdData, _tcgd2Data, Math.Min(tcgdData.Length, TCGD_TABLE_SIZE));
						}
						break;

					case ProjectorCommand.Gamut:
						_gamutTable = (Gamut)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.FormatterPattern:
						// Read through the FormatterPattern value list, the same list whose index
						// is used when this pattern is written.
						_formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
						break;

					case ProjectorCommand.Indentify:
						_identify = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.Freeze:
						_freeze = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.InLetTemp:
						{
							// Temperature text is cut at the first '?' before parsing; for example
							// a reply of "41?" gives pos 2, the substring "41" and a value of 41.
							// Text with no '?' is parsed whole.
							string temp = e.Response.GetStringValue();
							int pos = temp.IndexOf('?');
							// A parse failure, such as empty text or non-digits before the '?', is
							// swallowed, so the previous temperature stays in place.
							try
							{
								if (pos >= 0)
								{
									_inletTemp = Int32.Parse(temp.Substring(0, pos));
								}
								else
									_inletTemp = Int32.Parse(temp);
							}
							catch
							{

							}
						}
						break;

					case ProjectorCommand.DMDTemp:
						{
							// Same cut-at-'?' parsing as the inlet temperature, with failures
							// again leaving the old DMD value.
							string temp = e.Response.GetStringValue();
							int pos = temp.IndexOf('?');
							try
							{
								if (pos >= 0)
								{
									_dmdTemp = Int32.Parse(temp.Substring(0, pos));
								}
								else
									_dmdTemp = Int32.Parse(temp);
							}
							catch
							{

							}
						}
						break;
					// Edge blend widths and the BLU levels are plain integers stored one per
					// command.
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
						// The reduced blend points are updated one axis per reply, like the four
						// corners.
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
						// Only the integer 1 counts as enabled; 0 or any other value stores false.
						_ccsEnabled = e.Response.GetIntegerValue() == 1;
						break;

					case ProjectorCommand.Latency:
						_displayMode = (Latency)e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.SCurvePower:
						_scurvePower = e.Response.GetIntegerValue();
						break;

					case ProjectorCommand.Lamp1Status:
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
						// Read through the VerticalMode value list, matching the index lookup used
						// when writing.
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

					case ProjectorCommand.WarpInput:
						// Warp input is read through the WarpInput value list, the same list
						// CreateWritePackets indexes by this enum.
						_warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
						break;

					case ProjectorCommand.WarpFreeze:
						_warpFreeze = e.Response.GetBoolValue();
						break;

					case ProjectorCommand.WarpOverlay:
						_warpOverlay = e.Response.GetBoolValue();
						break;
				}
			}
			// Runs after the switch and whether or not the reply was usable, so anything the base
			// class does with this reply finds the fields already updated.
			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// Resets the projector information to its defaults.
		/// </summary>
		public void ResetDefaults()
		{
			// Restores the picture, geometry, 3D, lamp and blend settings to fixed starting
			// values. Fields not assigned here, such as the blanking margins, IR address, lamp
			// compensation, conditioning, freeze, identify, DHCP flags and warp flags, keep their
			// current values.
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
			// The default gamut table is Peak, while the default colour temperature is C5500K, a
			// value the group colour mapping ignores.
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
			// Input code 0 is the raw default; it is not mapped through any enum.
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
			// PIP offsets start at 50 on each axis, not at 0.
			_pipHposition = 50;
			_pipVposition = 50;
			_detail = 0;
			_scurvePower = 0;
			_warpSlot = WarpSlot.Off;
			_inletTemp = 0;
			_dmdTemp = 0;
			// Lamp power defaults to 100 rather than 0.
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
			// Array size starts at 1 by 1 with the set positions at 0, so a fresh model describes
			// a single unarrayed projector.
			_arrayWidth = 1;
			_arrayHeight = 1;
			_arrayHSet = 0;
			_arrayVSet = 0;
			_ccsEnabled = false;
			_dviBoostEq = false;
			_3dEnable = false;
			// All three DMD flags default to on, unlike most other boolean settings here.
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
			// Aspect lock defaults to on and both sizes to 100.
			_sizePosAspectLock = true;
			_horzSize = 100;
			_vertSize = 100;
			_verticalMode = VerticalMode.Vertical;

			// Identity, lamp and network strings are only filled in when null. That keeps values
			// read from the device across a reset and guarantees they are never null afterwards.
			if (_swVersion == null)
				_swVersion = String.Empty;
			if (_fwVersion == null)
				_fwVersion = String.Empty;
			if (_fwVersion3d == null)
				_fwVersion3d = String.Empty;
			if (_romVersion == null)
				_romVersion = String.Empty;
			if (_lensVersion == null)
				_lensVersion = String.Empty;
			if (_boardID == null)
				_boardID = String.Empty;
			if (_boardID3d == null)
				_boardID3d = String.Empty;
			if (_seqVersion == null)
				_seqVersion = String.Empty;

			if (_lamp1SerialNo == null)
				_lamp1SerialNo = String.Empty;
			if (_lamp2SerialNo == null)
				_lamp2SerialNo = String.Empty;
			if (_lamp3SerialNo == null)
				_lamp3SerialNo = String.Empty;
			if (_lamp4SerialNo == null)
				_lamp4SerialNo = String.Empty;

			if (_lamp1Hours == null)
				_lamp1Hours = String.Empty;
			if (_lamp2Hours == null)
				_lamp2Hours = String.Empty;
			if (_lamp3Hours == null)
				_lamp3Hours = String.Empty;
			if (_lamp4Hours == null)
				_lamp4Hours = String.Empty;

			if (_controlIP == null)
				_controlIP = String.Empty;
			if (_controlSubnet == null)
				_controlSubnet = String.Empty;
			if (_lanIP == null)
				_lanIP = String.Empty;
			if (_lanSubnet == null)
				_lanSubnet = String.Empty;

			// Cleared in place, so references already returned by McgdData, Tcgd1Data and
			// Tcgd2Data stay valid and read as zeros.
			Array.Clear(_mcgdData, 0, _mcgdData.Length);
			Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
			Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
		}

		/// <summary>
		/// Gets the parameters for a given category
		/// </summary>
		/// <param name="category">Category</param>
		/// <returns></returns>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			// Most categories come straight from ProjectorParameters. Lamps, Input, the edge-blend
			// categories and Information are adjusted here for this model's lamp count and input
			// type.
			List<ProjectorCommand> commands = null;
			switch(category)
			{
				case CommandCategory.SystemConfig:
					commands = new List<ProjectorCommand>(new[] { ProjectorCommand.SystemConfig });
					break;

				case CommandCategory.Lamps:
					{
						// The lamp list grows with the lamp count. A count of 0 or 1 gives
						// Lamp2Mode with lamp 1 statistics, 2 gives Lamp2Mode with lamps 1 and 2,
						// and 3 or more gives Lamp4Mode with all four lamps, so 3 lamps also
						// request lamp 4 values.
						if (Information.LampCount <= 1)
						{
							commands = new List<ProjectorCommand>(new[]
							{
								ProjectorCommand.Lamp2Mode, ProjectorCommand.LampPower,
								ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning,
								ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp1Serial
							});
						}
						else if (Information.LampCount <= 2)
						{
							commands = new List<ProjectorCommand>(new[]
							{
								ProjectorCommand.Lamp2Mode, ProjectorCommand.LampPower,
								ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning,
								ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp2Hours,
								ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp2Starts,
								ProjectorCommand.Lamp1Serial, ProjectorCommand.Lamp2Serial
							});
						}
						else
						{
							commands = new List<ProjectorCommand>(new[]
							{
								ProjectorCommand.Lamp4Mode, ProjectorCommand.LampPower,
								ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning, 
								ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp2Hours, ProjectorCommand.Lamp3Hours, ProjectorCommand.Lamp4Hours,
								ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp2Starts, ProjectorCommand.Lamp3Starts, ProjectorCommand.Lamp4Starts,
								ProjectorCommand.Lamp1Serial, ProjectorCommand.Lamp2Serial, ProjectorCommand.Lamp3Serial, ProjectorCommand.Lamp4Serial
							});
						}
					}
					break;

				case CommandCategory.Input:
					{
						// Is3DProjector is always false in this class, so this category always
						// uses Input2D together with TestPattern.
						if (!this.Is3DProjector)
						{
							commands = new List<ProjectorCommand>(new[] { ProjectorCommand.Input2D, ProjectorCommand.TestPattern });
						}
						else
						{
							commands = new List<ProjectorCommand>(new[] { ProjectorCommand.Input3D, ProjectorCommand.TestPattern });
						}
					}
					break;
				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
					// Array width, height and set positions are appended to the list for every
					// edge-blend category, so blend values always travel with the array layout.
					commands = ProjectorParameters.GetParameters(category);
					commands.Add(ProjectorCommand.ArrayWidth);
					commands.Add(ProjectorCommand.ArrayHeight);
					commands.Add(ProjectorCommand.ArrayVSet);
					commands.Add(ProjectorCommand.ArrayHSet);
					break;

				case CommandCategory.Information:
					commands = ProjectorParameters.GetParameters(category);
					// Lamp serial entries are trimmed by lamp count. For example, 2 lamps removes
					// the lamp 3 and lamp 4 serials and keeps lamp 2, while 1 lamp removes all
					// three.
					if (Information.LampCount < 4)
					{
						commands.Remove(ProjectorCommand.Lamp4Serial);
					}
					if (Information.LampCount < 3)
					{
						commands.Remove(ProjectorCommand.Lamp3Serial);
					}
					if (Information.LampCount < 2)
						commands.Remove(ProjectorCommand.Lamp2Serial);
					break;

				default:
					// Any other category uses the table list unchanged.
					commands = ProjectorParameters.GetParameters(category);
					break;
			}
			return commands;
		}

		/// <summary>
		/// Gets the parameters for a given set of flags
		/// </summary>
		/// <param name="flags">Flags</param>
		/// <returns></returns>
		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			// Flag-based lists are taken from the parameter table with no model-specific changes.
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		/// Create Read command packets
		/// </summary>
		/// <param name="parameters">Projector parameters to create command packets for</param>
		/// <returns>Datapacket array</returns>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			// Builds one read request per readable parameter, keeping the caller's order and
			// skipping write-only ones. The reply values arrive later through OnCommandSent.
			List<DataPacket> packets = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
				if (!info.WriteOnly)
				{
					// A read packet carries only the command and the MAC, without a value.
					packets.Add(new DataPacket(info.Command, MAC));
				}
			}
			return packets.ToArray();
		}

		/// <summary>
		/// Create Write command packets
		/// </summary>
		/// <param name="parameters">Projector parameters to create command packets for</param>
		/// <returns>Datapacket array</returns>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			// Builds one write packet per writable parameter from the current field value, in the
			// caller's order. Read-only parameters are skipped, and commands without a case below
			// yield no packet.
			List<DataPacket> packets = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
				if (!info.ReadOnly)
				{
					DataPacket packet = null;
					switch(parameters[i])
					{
						case ProjectorCommand.Input2D:
						case ProjectorCommand.Input3D:
							// Both input commands send the same raw _input code.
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
							// Boolean settings use the DataPacket overload that takes a bool.
							packet = new DataPacket(info.Command, _3dEnable, MAC);
							break;

						case ProjectorCommand.FrameMultiplier3D:
							packet = new DataPacket(info.Command, (int)_3dFrameMultiplier, MAC);
							break;

						case ProjectorCommand.Format3D:
							{
								// String-valued settings are sent as the entry of the parameter's
								// value list at the enum's integer index. The enum must therefore
								// stay within the list's length; a value outside it throws
								// IndexOutOfRangeException when the packet is built.
								string[] frs = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
								packet = new DataPacket(info.Command, frs[(int)_3dFormat], MAC);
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
								string[] pol3ds = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
								packet = new DataPacket(info.Command, pol3ds[(int)_3dSynchPolarity], MAC);
							}
							break;

						case ProjectorCommand.Dominance3D:
							{
								string[] doms = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
								packet = new DataPacket(info.Command, doms[(int)_3dDominance], MAC);
							}
							break;

						case ProjectorCommand.Lamp2Mode:
						case ProjectorCommand.Lamp4Mode:
							// Lamp2Mode and Lamp4Mode both send the same _lampMode value; the
							// category list decides which command is used.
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
							// Shutter and Power are sent from the base class properties.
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
								// The eight MCGD values are sent as one comma-separated string
								// with three decimals each; for example 0.5 becomes "0.500".
								string param = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
							   _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3],
							   _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
								packet = new DataPacket(info.Command, param, MAC);
							}
							break;

						case ProjectorCommand.TCGD1Data:
							{
								string param =  String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
								   _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3],
								   _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
								packet = new DataPacket(info.Command, param, MAC);
							}
							break;

						case ProjectorCommand.TCGD2Data:
							{
								string param = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
								   _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3],
								   _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
								packet = new DataPacket(info.Command, param, MAC);
							}
							break;

						case ProjectorCommand.Gamut:
							packet = new DataPacket(info.Command, (int)_gamutTable, MAC);
							break;

						case ProjectorCommand.FormatterPattern:
							{
								string[] pats = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
								packet = new DataPacket(info.Command, pats[(int)_formatterPattern], MAC);
							}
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
							// Sent as the integer 1 or 0, matching how OnCommandSent reads it
							// back.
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
							{
								string[] scopes = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
								// Scope is sent as the string at the enum's index in the
								// SizePosScope value list.
								packet = new DataPacket(info.Command, scopes[(int)_sizePosScope], MAC);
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
								string[] modes = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
								// Compensation mode and vertical mode are sent as strings looked
								// up by their enum index, as with the 3D settings.
								packet = new DataPacket(info.Command, modes[(int)_compensationMode], MAC);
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
								string[] modes = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
								packet = new DataPacket(info.Command, modes[(int)_verticalMode], MAC);
							}
							break;

						case ProjectorCommand.ControlIP:
							// Network addresses are sent as the stored strings, which may be empty
							// if never read or set.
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
								string[] inputs = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
								// Warp input is sent as the string at its enum index in the
								// WarpInput value list.
								packet = new DataPacket(info.Command, inputs[(int)_warpInput], MAC);
							}
							break;

						case ProjectorCommand.WarpFreeze:
							packet = new DataPacket(info.Command, _warpFreeze, MAC);
							break;

						case ProjectorCommand.WarpOverlay:
							packet = new DataPacket(info.Command, _warpOverlay, MAC);
							break;
					}
					// A writable command without a case leaves packet null, so it is dropped here
					// and no error is raised.
					if (packet != null)
					{
						packets.Add(packet);
					}
				}
			}
			return packets.ToArray();
		}


		/// <summary>
		/// Attempt to save the projector settings.
		/// </summary>
		/// <param name="fileName">Projector file name </param>
		public override void SaveSettings(string fileName)
		{
			// Saving is delegated to ProjectorBackupFile, which receives this projector and the
			// target file name.
			ProjectorBackupFile file = new ProjectorBackupFile(fileName);
			file.SaveSettings(this);
		}

		/// <summary>
		/// Attempt to restore the projector settings.
		/// </summary>
		/// <param name="fileName">Projector file name </param>
		public override void RestoreSettings(string fileName)
		{
			// Restoring is delegated the same way; the backup file works on this instance.
			ProjectorBackupFile file = new ProjectorBackupFile(fileName);
			file.RestoreSettings(this);
		}

		/// <summary>
		/// Gets specific projector status
		/// </summary>
		/// <param name="status">Status object to store data in</param>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			// Only power and shutter are taken from a status object, through the base class
			// properties.
			Power = status.Power;
			Shutter = status.Shutter;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets if the projector is a 3D projector
		/// </summary>
		public override bool Is3DProjector
		{
			// Always false for this model, which fixes the Input category to Input2D.
			get { return false; }
		}

		/// <summary>
		/// Gets if the projector is supports blanking.
		/// </summary>
		public override bool SupportsBlanking
		{
			get { return true; }
		}

		/// <summary>
		/// Gets if the projector is supports lamp compensation.
		/// </summary>
		public override bool SupportsLampCompensation
		{
			get { return false; }
		}

		/// <summary>
		/// Gets or sets the 1080p 3D frame multiplier
		/// </summary>
		public FrameMultiplier3D FrameMultiplier3D
		{
			// The frame multiplier is also set by the group frame-rate mapping and sent as its
			// enum integer.
			get { return _3dFrameMultiplier; }
			set { _3dFrameMultiplier = value; }
		}

		/// <summary>
		/// Write-only property; the same field is also overwritten by Indentify replies.
		/// </summary>
		public bool Identify
		{
			set
			{
				_identify = value;
			}
		}

		/// <summary>
		/// Get or set freeze
		/// </summary>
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


		/// <summary>
		/// Gets or sets the lamp mode
		/// </summary>
		public int LampMode
		{
			get { return _lampMode; }
			set { _lampMode = value; }
		}

		/// <summary>
		/// Gets the lamp count
		/// </summary>
		public override int LampCount
		{
			// Reads the lamp count from the status held in the projector information.
			get	{ return Information.Status.LampCount; }
		}

		/// <summary>
		/// Gets the lamp 1 serial Nr
		/// </summary>
		public string Lamp1SerialNo
		{
			get { return _lamp1SerialNo; }
		}

		/// <summary>
		/// Gets the lamp 2 serial Nr
		/// </summary>
		public string Lamp2SerialNo
		{
			get { return _lamp2SerialNo; }
		}

		/// <summary>
		/// Gets the lamp 3 serial Nr
		/// </summary>
		public string Lamp3SerialNo
		{
			get { return _lamp3SerialNo; }
		}

		/// <summary>
		/// Gets the lamp 4 serial Nr
		/// </summary>
		public string Lamp4SerialNo
		{
			get { return _lamp4SerialNo; }
		}

		/// <summary>
		/// Gets the lamp 1 stage/status - valid if lamp info.
		/// </summary>
		public LampStage Lamp1Stage
		{
			get { return _lamp1Stage; }
		}

		/// <summary>
		/// Gets the lamp 2 stage/status - valid if lamp info.
		/// </summary>
		public LampStage Lamp2Stage
		{
			get { return _lamp2Stage; }
		}

		/// <summary>
		/// Gets the lamp 3 stage/status - valid if lamp info.
		/// </summary>
		public LampStage Lamp3Stage
		{
			get { return _lamp3Stage; }
		}

		/// <summary>
		/// Gets the lamp 4 stage/status - valid if lamp info.
		/// </summary>
		public LampStage Lamp4Stage
		{
			get { return _lamp4Stage; }
		}

		/// <summary>
		/// Gets/Sets the lamp power %
		/// </summary>
		public int LampPower
		{
			get { return _lampPower; }
			set { _lampPower = value; }
		}

		/// <summary>
		/// Get the lamp 1 hours
		/// </summary>
		public string Lamp1Hours
		{
			get { return _lamp1Hours; }
		}

		/// <summary>
		/// Get the lamp 2 hours
		/// </summary>
		public string Lamp2Hours
		{
			get { return _lamp2Hours; }
		}

		/// <summary>
		/// Get the lamp 3 hours
		/// </summary>
		public string Lamp3Hours
		{
			get { return _lamp3Hours; }
		}

		/// <summary>
		/// Get the lamp 4 hours
		/// </summary>
		public string Lamp4Hours
		{
			get { return _lamp4Hours; }
		}

		/// <summary>
		/// Get the lamp 1 starts
		/// </summary>
		public int Lamp1Starts
		{
			// The Starts properties expose the strike counters filled from the LampNStarts
			// replies.
			get { return _lamp1Strikes; }
		}

		/// <summary>
		/// Get the lamp 2 starts
		/// </summary>
		public int Lamp2Starts
		{
			get { return _lamp2Strikes; }
		}

		/// <summary>
		/// Get the lamp 3 starts
		/// </summary>
		public int Lamp3Starts
		{
			get { return _lamp3Strikes; }
		}

		/// <summary>
		/// Get the lamp 4 starts
		/// </summary>
		public int Lamp4Starts
		{
			get { return _lamp4Strikes; }
		}

		/// <summary>
		/// Gets or sets the 3D synch offset
		/// </summary>
		public int SynchOffset3D
		{
			get { return _3dSynchOffset; }
			set { _3dSynchOffset = value; }
		}

		/// <summary>
		/// Gets or sets the source pattern.
		/// </summary>
		public FormatterPattern FormatterPattern
		{
			get { return _formatterPattern; }
			set { _formatterPattern = value; }
		}

		/// <summary>
		/// Gets or sets the black level.
		/// </summary>
		public BlackLevelOffset BlackLevelOffset
		{
			get { return _blackLevelOffset; }
			set { _blackLevelOffset = value; }
		}

		/// <summary>
		/// Gets or sets the digital colour space.
		/// </summary>
		public DigitalColorSpace DigitalColorSpace
		{
			get { return _digitalColorSpace; }
			set { _digitalColorSpace = value; }
		}

		/// <summary>
		/// Gets or sets the digital range.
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
		/// Gets or sets the component mode.
		/// </summary>
		public ComponentSyncType ComponentSyncType
		{
			get { return _componentMode; }
			set { _componentMode = value; }
		}

		/// <summary>
		/// Gets or sets the 3D synch polarity mode.
		/// </summary>
		public SynchPolarity3D SynchPolarity3D
		{
			get { return _3dSynchPolarity; }
			set { _3dSynchPolarity = value; }
		}

		/// <summary>
		/// Gets or sets the 3D dominance mode.
		/// </summary>
		public Dominance3D Dominance3D
		{
			get { return _3dDominance; }
			set { _3dDominance = value; }
		}

		/// <summary>
		/// Gets or sets the 3D format mode.
		/// </summary>
		public Format3D Format3D
		{
			get { return _3dFormat; }
			set { _3dFormat = value; }
		}

		/// <summary>
		/// Gets or sets the 3D dark time mode.
		/// </summary>
		public DarkTime3D DarkTime3D
		{
			get { return _3dDarkTime; }
			set { _3dDarkTime = value; }
		}

		/// <summary>
		/// Gets or sets the input mode.
		/// </summary>
		public new int Input
		{
			// Declared with new, hiding the base class Input member, so code holding a base-class
			// reference does not reach this property.
			get { return _input; }
			set { _input = value; }
		}

		/// <summary>
		/// Gets or sets the test pattern source.
		/// </summary>
		public TestPattern TestPattern
		{
			get { return _testPattern; }
			set { _testPattern = value; }
		}

		/// <summary>
		/// Gets or sets the colour temperature.
		/// </summary>
		public ColorTemp ColorTemp
		{
			get { return _colorTemp; }
			set { _colorTemp = value; }
		}

		/// <summary>
		/// Gets or sets the aspect ratio.
		/// </summary>
		public AspectRatio AspectRatio
		{
			get { return _aspectRatio; }
			set { _aspectRatio = value; }
		}

		/// <summary>
		/// Gets or sets the orientation.
		/// </summary>
		public Orientation Orientation
		{
			get { return _orientation; }
			set { _orientation = value; }
		}

		/// <summary>
		/// Gets or sets the DVI frontpanel connector
		/// </summary>
		public DviPort DviPort
		{
			get { return _dviPort; }
			set { _dviPort = value; }
		}

		/// <summary>
		/// Gets or sets the 3GSDI frontpanel connector
		/// </summary>
		public Stream3GSDI Stream3GSDI
		{
			get { return _3gsdiStream; }
			set { _3gsdiStream = value; }
		}

		/// <summary>
		/// Gets or sets the gamut table.
		/// </summary>
		public Gamut GamutTable
		{
			// Same field that both the group colour-temperature and group gamut setters write.
			get { return _gamutTable; }
			set { _gamutTable = value; }
		}

		/// <summary>
		/// Gets or sets the upper left corner.
		/// </summary>
		public Point Corner4UL
		{
			// Point is a struct, so a caller cannot change one coordinate through this getter; it
			// must assign a whole Point.
			get { return _4cornerUL; }
			set { _4cornerUL = value; }
		}

		/// <summary>
		/// Gets or sets the upper right corner.
		/// </summary>
		public Point Corner4UR
		{
			get { return _4cornerUR; }
			set { _4cornerUR = value; }
		}

		/// <summary>
		/// Gets or sets the lower left corner.
		/// </summary>
		public Point Corner4LL
		{
			get { return _4cornerLL; }
			set { _4cornerLL = value; }
		}

		/// <summary>
		/// Gets or sets the lower right corner.
		/// </summary>
		public Point Corner4LR
		{
			get { return _4cornerLR; }
			set { _4cornerLR = value; }
		}

		/// <summary>
		/// Gets or sets the brightness adjustment.
		/// </summary>
		public int Brightness
		{
			get { return _brightness; }
			set { _brightness = value; }
		}

		/// <summary>
		/// Gets or sets the contrast adjustment.
		/// </summary>
		public int Contrast
		{
			get { return _contrast; }
			set { _contrast = value; }
		}

		/// <summary>
		/// Gets or sets the gamma.
		/// </summary>
		public Gamma Gamma
		{
			get { return _gamma; }
			set { _gamma = value; }
		}

		/// <summary>
		/// Gets or sets the hue.
		/// </summary>
		public int Hue
		{
			get { return _hue; }
			set { _hue = value; }
		}

		/// <summary>
		/// Gets or sets the saturation.
		/// </summary>
		public int Saturation
		{
			get { return _saturation; }
			set { _saturation = value; }
		}
		/// <summary>
		/// Gets or sets the sharpness.
		/// </summary>
		public int Sharpness
		{
			get { return _sharpness; }
			set { _sharpness = value; }
		}

		/// <summary>
		/// Gets or sets the red lift.
		/// </summary>
		public int RedLift
		{
			get { return _redLift; }
			set { _redLift = value; }
		}

		/// <summary>
		/// Gets or sets the green lift.
		/// </summary>
		public int GreenLift
		{
			get { return _greenLift; }
			set { _greenLift = value; }
		}

		/// <summary>
		/// Gets or sets the blue lift.
		/// </summary>
		public int BlueLift
		{
			get { return _blueLift; }
			set { _blueLift = value; }
		}

		/// <summary>
		/// Gets or sets the red gain
		/// </summary>
		public int RedGain
		{
			get { return _redGain; }
			set { _redGain = value; }
		}

		/// <summary>
		/// Gets or sets the green gain.
		/// </summary>
		public int GreenGain
		{
			get { return _greenGain; }
			set { _greenGain = value; }
		}

		/// <summary>
		/// Gets or sets the blue gain.
		/// </summary>
		public int BlueGain
		{
			get { return _blueGain; }
			set { _blueGain = value; }
		}

		/// <summary>
		/// Gets or sets the horizontal position.
		/// </summary>
		public int HorzPosition
		{
			get { return _horzPosition; }
			set { _horzPosition = value; }
		}

		/// <summary>
		/// Gets or sets the vertical position.
		/// </summary>
		public int VertPosition
		{
			get { return _vertPosition; }
			set { _vertPosition = value; }
		}

		/// <summary>
		/// Gets or sets the horizontal keystone.
		/// </summary>
		public int HorzKeystone
		{
			get { return _horzKeystone; }
			set { _horzKeystone = value; }
		}

		/// <summary>
		/// Gets or sets the vertical keystone.
		/// </summary>
		public int VertKeystone
		{
			get { return _vertKeystone; }
			set { _vertKeystone = value; }
		}

		/// <summary>
		/// Gets or sets the pinBarrel.
		/// </summary>
		public int PinBarrel
		{
			get { return _pinBarrel; }
			set { _pinBarrel = value; }
		}

		/// <summary>
		/// Gets or sets the rotation.
		/// </summary>
		public int Rotation
		{
			get { return _rotation; }
			set { _rotation = value; }
		}

		/// <summary>
		/// Gets or sets the warp slot.
		/// </summary>
		public WarpSlot WarpSlot
		{
			get { return _warpSlot; }
			set	{ _warpSlot = value; }
		}

		/// <summary>
		/// Gets or sets the DVI boost EQ.
		/// </summary>
		public bool DviBoostEq
		{
			get { return _dviBoostEq; }
			set { _dviBoostEq = value; }
		}

		/// <summary>
		/// Gets or sets the 3D enabled state.
		/// </summary>
		public bool Enable3D
		{
			get { return _3dEnable; }
			set { _3dEnable = value; }
		}

		/// <summary>
		/// Get or sets the red DMD.
		/// </summary>
		public bool RedDMD
		{
			get { return _redDMD; }
			set { _redDMD = value; }
		}

		/// <summary>
		/// Get or set the green DMD.
		/// </summary>
		public bool GreenDMD
		{
			get { return _greenDMD; }
			set { _greenDMD = value; }
		}

		/// <summary>
		/// Get or sets the blue DMD.
		/// </summary>
		public bool BlueDMD
		{
			get { return _blueDMD; }
			set { _blueDMD = value; }
		}

		/// <summary>
		/// Gets the inlet temp
		/// </summary>
		public int InletTemp
		{
			get { return _inletTemp; }
		}

		/// <summary>
		/// Gets the DMD temp
		/// </summary>
		public int DmdTemp
		{
			get { return _dmdTemp; }
		}

		/// <summary>
		/// Gets the Projector Software Version
		/// </summary>
		public string SoftwareVersion
		{
			get { return _swVersion; }
		}

		/// <summary>
		/// Gets the Firmware version
		/// </summary>
		public string FirmwareVersion
		{
			get { return _fwVersion; }
		}

		/// <summary>
		/// Gets the 3D Firmware version
		/// </summary>
		public string FirmwareVersion3D
		{
			get { return _fwVersion3d; }
		}

		/// <summary>
		/// Gets the Factory ROM version
		/// </summary>
		public string ROMVersion
		{
			get { return _romVersion; }
		}

		/// <summary>
		/// Gets the Board ID version
		/// </summary>
		public string BoardID
		{
			get { return _boardID; }
		}

		/// <summary>
		/// Gets the 3D Board ID version
		/// </summary>
		public string BoardID3D
		{
			get { return _boardID3d; }
		}

		/// <summary>
		/// Gets the Lens version
		/// </summary>
		public string LensVersion
		{
			get
			{
				return this._lensVersion;
			}
		}

		/// <summary>
		/// Gets the Sequence version
		/// </summary>
		public string SequenceVersion
		{
			get { return _seqVersion; }
		}

		/// <summary>
		/// Get or sets the upper left point of the Blu blend.
		/// </summary>
		public Point EdgeBlendBluReducedTLXY1
		{
			// As with the corners, the whole Point must be assigned, and writes send X and Y as
			// separate commands.
			get { return _edgeBlendBluReducedTLXY1; }
			set { _edgeBlendBluReducedTLXY1 = value; }
		}

		/// <summary>
		/// Get or sets the upper right point of the Blu blend.
		/// </summary>
		public Point EdgeBlendBluReducedTRXY2
		{
			get { return _edgeBlendBluReducedTRXY2; }
			set { _edgeBlendBluReducedTRXY2 = value; }
		}

		/// <summary>
		/// Get or sets the lower left point of the Blu blend.
		/// </summary>
		public Point EdgeBlendBluReducedBLXY3
		{
			get { return _edgeBlendBluReducedBLXY3; }
			set { _edgeBlendBluReducedBLXY3 = value; }
		}

		/// <summary>
		/// Get or sets the lower right point of the Blu blend.
		/// </summary>
		public Point EdgeBlendBluReducedBRXY4
		{
			get { return _edgeBlendBluReducedBRXY4; }
			set { _edgeBlendBluReducedBRXY4 = value; }
		}

		/// <summary>
		/// Get or sets the top edge blend adjustment.
		/// </summary>
		public int EdgeBlendT
		{
			get { return _edgeBlendT; }
			set { _edgeBlendT = value; }
		}
		/// <summary>
		/// Get or sets the bottom edge blend adjustment.
		/// </summary>
		public int EdgeBlendB
		{
			get { return _edgeBlendB; }
			set { _edgeBlendB = value; }
		}
		/// <summary>
		/// Get or sets the left edge blend adjustment.
		/// </summary>
		public int EdgeBlendL
		{
			get { return _edgeBlendL; }
			set { _edgeBlendL = value; }
		}
		/// <summary>
		/// Get or sets the right edge blend adjustment.
		/// </summary>
		public int EdgeBlendR
		{
			get { return _edgeBlendR; }
			set { _edgeBlendR = value; }
		}
		/// <summary>
		/// Get or sets the blu blend top adjustment.
		/// </summary>
		public int EdgeBlendBluT
		{
			get { return _edgeBlendBluT; }
			set { _edgeBlendBluT = value; }
		}
		/// <summary>
		/// Get or sets the blu blend top left adjustment.
		/// </summary>
		public int EdgeBlendBluTL
		{
			get { return _edgeBlendBluTL; }
			set { _edgeBlendBluTL = value; }
		}
		/// <summary>
		/// Get or sets the blu blend top right adjustment.
		/// </summary>
		public int EdgeBlendBluTR
		{
			get { return _edgeBlendBluTR; }
			set { _edgeBlendBluTR = value; }
		}
		/// <summary>
		/// Get or sets the blu blend bottom adjustment.
		/// </summary>
		public int EdgeBlendBluB
		{
			get { return _edgeBlendBluB; }
			set { _edgeBlendBluB = value; }
		}
		/// <summary>
		/// Get or sets the blu blend bottom left adjustment.
		/// </summary>
		public int EdgeBlendBluBL
		{
			get { return _edgeBlendBluBL; }
			set { _edgeBlendBluBL = value; }
		}
		/// <summary>
		/// Get or sets the blu blend bottom right adjustment.
		/// </summary>
		public int EdgeBlendBluBR
		{
			get { return _edgeBlendBluBR; }
			set { _edgeBlendBluBR = value; }
		}
		/// <summary>
		/// Get or sets the blu blend un-blended amount.
		/// </summary>
		public int EdgeBlendBluUnblended
		{
			get { return _edgeBlendBluUnblended; }
			set { _edgeBlendBluUnblended = value; }
		}
		/// <summary>
		/// Get or sets the blu blend middle left adjustment.
		/// </summary>
		public int EdgeBlendBluMiddleL
		{
			get { return _edgeBlendBluML; }
			set { _edgeBlendBluML = value; }
		}
		/// <summary>
		/// Get or sets the blu blend middle right adjustment.
		/// </summary>
		public int EdgeBlendBluMiddleR
		{
			get { return _edgeBlendBluMR; }
			set { _edgeBlendBluMR = value; }
		}

		/// <summary>
		/// Get or sets the segmentation enabled state.
		/// </summary>
		public bool Segmentation
		{
			get { return _segmentation; }
			set { _segmentation = value; }
		}

		/// <summary>
		/// Get or sets the array height
		/// </summary>
		public int ArrayHeight
		{
			get { return _arrayHeight; }
			set { _arrayHeight = value; }
		}

		/// <summary>
		/// Get or sets the array width
		/// </summary>
		public int ArrayWidth
		{
			get { return _arrayWidth; }
			set { _arrayWidth = value; }
		}
		/// <summary>
		/// Get or sets the array horizontal setting
		/// </summary>
		public int ArrayHSet
		{
			get { return _arrayHSet; }
			set { _arrayHSet = value; }
		}

		/// <summary>
		/// Get or sets the array verical setting
		/// </summary>
		public int ArrayVSet
		{
			get { return _arrayVSet; }
			set { _arrayVSet = value; }
		}

		/// <summary>
		/// Gets or sets the latency
		/// </summary>
		public Latency Latency
		{
			// Backed by _displayMode.
			get { return _displayMode; }
			set { _displayMode = value; }
		}

		/// <summary>
		/// Gets or sets the blending
		/// </summary>
		public EdgeBlendBlending EdgeBlendBlending
		{
			get { return _edgeBlendBlending; }
			set { _edgeBlendBlending = value; }
		}

		/// <summary>
		/// Gets or sets the overscan
		/// </summary>
		public Overscan OverScan
		{
			get { return _overScan; }
			set	{ _overScan = value; }
		}

		/// <summary>
		/// Gets or sets the PIP input
		/// </summary>
		public PipInput PipInput
		{
			get { return _pipInput; }
			set { _pipInput = value; }
		}

		/// <summary>
		/// Gets or sets the PIP Mode
		/// </summary>
		public PipMode PipMode
		{
			get { return _pipMode; }
			set { _pipMode = value; }
		}

		/// <summary>
		/// Gets or sets the PIP size
		/// </summary>
		public PipSize PipSize
		{
			get { return _pipSize; }
			set { _pipSize = value; }
		}

		/// <summary>
		/// Gets or sets the PIP position
		/// </summary>
		public PipPosition PipPosition
		{
			get { return _pipPosition; }
			set { _pipPosition = value; }
		}
		/// <summary>
		/// Gets or sets the PIP Horizontal
		/// </summary>
		public int PipHposition
		{
			get { return _pipHposition; }
			set	{ _pipHposition = value; }
		}

		/// <summary>
		/// Gets or sets the PIP Veritical
		/// </summary>
		public int PipVposition
		{
			get { return _pipVposition; }
			set { _pipVposition = value; }
		}

		/// <summary>
		/// Gets or sets the system config
		/// </summary>
		public SystemConfig SystemConfig
		{
			get { return _systemConfig; }
			set { _systemConfig = value; }
		}

		/// <summary>
		/// Gets or sets the LTI lavel
		/// </summary>
		public LumaSharpness LtiLevel
		{
			get { return _ltiLevel; }
			set { _ltiLevel = value; }
		}
		/// <summary>
		/// Gets or sets the CTI Level
		/// </summary>
		public ChromaSharpness CtiLevel
		{
			get { return _ctiLevel; }
			set { _ctiLevel = value; }
		}

		/// <summary>
		/// Get or sets the TRNR level
		/// </summary>
		public RecursiveNR TrnrLevel
		{
			get { return _trnrLevel; }
			set { _trnrLevel = value; }
		}

		/// <summary>
		/// Get or sets the MNR level
		/// </summary>
		public MosquitoNR MnrLevel
		{
			get { return _mnrLevel; }
			set { _mnrLevel = value; }
		}


		/// <summary>
		/// Gets or sets the VGA Samples
		/// </summary>
		public int VGASamples
		{
			get { return _vgaSamples; }
			set { _vgaSamples = value; }
		}

		/// <summary>
		/// Gets or sets the VGA Phase
		/// </summary>
		public int VGAPhase
		{
			get { return _vgaPhase; }
			set { _vgaPhase = value; }
		}

		/// <summary>
		/// Gets or sets the Detail setting
		/// </summary>
		public int Detail
		{
			get { return _detail; }
			set { _detail = value; }
		}

		/// <summary>
		/// Gets or sets the S-Curve power
		/// </summary>
		public int ScurvePower
		{
			get { return _scurvePower; }
			set { _scurvePower = value; }
		}

		/// <summary>
		/// Gets or sets the CCS enabled
		/// </summary>
		public bool CcsEnabled
		{
			get { return _ccsEnabled; }
			set { _ccsEnabled = value; }
		}
		/// <summary>
		/// Gets or sets the SIZEPOS Enabled
		/// </summary>
		public bool SizePosistionEnable
		{
			get { return _sizeposEnable; }
			set { _sizeposEnable = value; }
		}

		/// <summary>
		/// Gets or sets the SIZEPOS Scope
		/// </summary>
		public SizePosScope SizePositionScope
		{
			get { return _sizePosScope; }
			set { _sizePosScope = value; }
		}
		/// <summary>
		/// Gets or sets the SIZEPOS Aspect lock
		/// </summary>
		public bool SizePositionAspectLock
		{
			get { return _sizePosAspectLock; }
			set { _sizePosAspectLock = value; }
		}
		/// <summary>
		/// Gets or sets the Blanking enabled
		/// </summary>
		public bool EnableBlanking
		{
			get { return _enableBlanking; }
			set { _enableBlanking = value; }
		}

		/// <summary>
		/// Gets or sets the horizontal Size
		/// </summary>
		public int HorzSize
		{
			get { return _horzSize; }
			set { _horzSize = value; }
		}

		/// <summary>
		/// Gets or sets the vertical Size
		/// </summary>
		public int VertSize
		{
			get { return _vertSize; }
			set { _vertSize = value; }
		}
		/// <summary>
		/// Gets or sets the Top Blanking
		/// </summary>
		public int BlankingT
		{
			get { return _blankingT; }
			set { _blankingT = value; }
		}
		/// <summary>
		/// Gets or sets the Bottom Blanking
		/// </summary>
		public int BlankingB
		{
			get { return _blankingB; }
			set { _blankingB = value; }
		}
		/// <summary>
		/// Gets or sets the Left Blanking
		/// </summary>
		public int BlankingL
		{
			get { return _blankingL; }
			set { _blankingL = value; }
		}
		/// <summary>
		/// Gets or sets the Right Blanking
		/// </summary>
		public int BlankingR
		{
			get { return _blankingR; }
			set { _blankingR = value; }
		}
		/// <summary>
		/// Gets or sets the IR Address
		/// </summary>
		public int IrAddress
		{
			get { return _irAddress; }
			set { _irAddress = value; }
		}
		/// <summary>
		/// Gets or sets the lamp compensation mode
		/// </summary>
		public CompensationMode CompensationMode
		{
			get { return _compensationMode; }
			set { _compensationMode = value; }
		}

		/// <summary>
		/// Gets or sets the lamp compensation
		/// </summary>
		public int Compensation
		{
			get { return _compensation; }
			set { _compensation = value; }
		}

		/// <summary>
		/// Gets or sets the lamp conditioning
		/// </summary>
		public bool Conditioning
		{
			get { return _conditioning; }
			set { _conditioning = value; }
		}

		/// <summary>
		/// Gets or sets the vertical lamp mode
		/// </summary>
		public VerticalMode VerticalMode
		{
			get { return _verticalMode; }
			set { _verticalMode = value; }
		}

		/// <summary>
		/// Gets or sets the control port IP address
		/// </summary>
		public string ControlIP
		{
			get { return _controlIP; }
			set { _controlIP = value; }
		}

		/// <summary>
		/// Gets or sets the control port subnet mask
		/// </summary>
		public string ControlSubnet
		{
			get { return _controlSubnet; }
			set { _controlSubnet = value; }
		}


		/// <summary>
		/// Gets or sets the control port DHCP enabled state
		/// </summary>
		public bool ControlDHCP
		{
			get { return _controlDHCP; }
			set { _controlDHCP = value; }
		}
		/// <summary>
		/// Gets or sets the lan port IP address
		/// </summary>
		public override string LanIP
		{
			// Also the address the warp interface reports, so changing it changes where a warp
			// connection is aimed.
			get { return _lanIP; }
			set { _lanIP = value; }
		}

		/// <summary>
		/// Gets or sets the lan port subnet mask
		/// </summary>
		public override string LanSubnet
		{
			get { return _lanSubnet; }
			set { _lanSubnet = value; }
		}

		/// <summary>
		/// Gets or sets the lan port DHCP enabled state
		/// </summary>
		public override bool LanDHCP
		{
			get { return _lanDHCP; }
			set { _lanDHCP = value; }
		}
		/// <summary>
		/// Always 0 for this model.
		/// </summary>
		public override int WarpSlotID
		{
			get { return 0; }
		}

		/// <summary>
		/// Always 0 for this model.
		/// </summary>
		public override int MaskSlotID
		{
			get { return 0; }
		}

		/// <summary>
		/// Gets flag if the projector can program the ports via UDP 
		/// </summary>
		public override bool CanSetIPByUDP
		{
			get
			{ 
				// Titan Supports UDP IP configureation
				return true;
			}
		}

		/// <summary>
		/// Flag if the projector has a router installed.
		/// </summary>
		public override bool HasRouterInstalled
		{
			// Always false for this model.
			get { return false; }
		}
		#endregion
	}
}
