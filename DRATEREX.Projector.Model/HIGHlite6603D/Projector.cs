/*
 * Keeps a local copy of every setting of one 3D-capable projector model and converts that copy to
 * and from command packets. Reads come in through OnCommandSent, which decodes each successful
 * data reply into the matching field. Writes go out through CreateWritePackets, which turns the
 * same fields into one packet per requested command. Properties, the warp members and the group
 * mapping methods only change the cached fields, so nothing reaches the device until a write is
 * sent. Init allocates the colour tables before ResetDefaults clears them, and that order is
 * required.
 */
#region --- Classes ----

using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using DRATEREX.Tools.Comms;

#endregion
namespace DRATEREX.Projector.Model.HIGHlite6603D
{
	/// <summary>
	/// Sealed, so its overrides of the base projector hooks are final. The warp and group members
	/// are explicit interface implementations, so they can only be reached through an interface
	/// reference and not through a variable of this class. GeometryEngine is the exception and is
	/// public.
	/// </summary>
	public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IWarpProjector, IGroupProjector
	{
		#region --- Private Fields ---

		/// <summary>
		/// Each enum field caches one device setting. OnCommandSent fills it by casting the reply,
		/// and CreateWritePackets sends it back as an integer or as a string from the parameter
		/// table. A cast from an integer does not check the range, so an unknown code from the
		/// device is stored as is.
		/// </summary>
		CompensationMode _compensationMode;
		FrameMultiplier3D _3dFrameMultiplier;
		FormatterPattern _formatterPattern;
		BlackLevelOffset _blackLevelOffset;
		DigitalColorSpace _digitalColorSpace;
		DigitalRange _digitalRange;
		ComponentColorSpace _componentColorSpace;
		ComponentSyncType _componentMode;
		SynchPolarity3D _3dSynchPolarity;
		/// <summary>
		/// Holds the Latency setting even though the field is named for a display mode. The Latency
		/// property and the Latency command both use it.
		/// </summary>
		Latency _displayMode;
		EdgeBlendBlending _edgeBlendBlending;
		Dominance3D _3dDominance;
		Format3D _3dFormat;
		DarkTime3D _3dDarkTime;
		GeometryEngine _geometryEngine;
		TestPattern _testPattern;
		ColorTemp _colorTemp;
		AspectRatio _aspectRatio;
		Orientation _orientation;
		DviPort _dviPort;
		Overscan _overScan;
		PipInput _pipInput;
		PipMode _pipMode;
		PipSize _pipSize;
		PipPosition _pipPosition;
		SystemConfig _systemConfig;
		Stream3GSDI _3gsdiStream;
		Gamut _gamutTable;
		Gamma _gamma;
		/// <summary>
		/// These four fields back the LtiLevel, CtiLevel, TrnrLevel and MnrLevel properties. They
		/// carry the LumaSharpness, ChromaSharpness, RecursiveNR and MosquitoNR commands.
		/// </summary>
		LumaSharpness _ltiLevel;
		ChromaSharpness _ctiLevel;
		RecursiveNR _trnrLevel;
		MosquitoNR _mnrLevel;
		SizePosScope _sizePosScope;
		VerticalMode _verticalMode;
		WarpInput _warpInput;
		WarpSlot _warpSlot;
		/// <summary>
		/// Lamp status codes are cast straight from the reply. No packet is ever built for them, so
		/// they are read-only.
		/// </summary>
		LampStage _lamp1Stage;
		LampStage _lamp2Stage;
		LampStage _lamp3Stage;
		LampStage _lamp4Stage;

		/// <summary>
		/// Identity and version strings are set only from device replies, and no write case sends
		/// them. ResetDefaults only replaces a null with an empty string, so values already read
		/// survive a reset.
		/// </summary>
		string _swVersion;
		string _fwVersion;
		string _fwVersion3d;
		string _romVersion;
		string _lensVersion;
		string _boardID;
		string _boardID3d;
		string _seqVersion;
		string _lamp1SerialNo;
		string _lamp2SerialNo;
		string _lamp3SerialNo;
		string _lamp4SerialNo;
		/// <summary>
		/// Lamp hours are stored as the raw reply text, not parsed, so whatever format the device
		/// returns passes through unchanged to Lamp1Hours through Lamp4Hours.
		/// </summary>
		string _lamp1Hours;
		string _lamp2Hours;
		string _lamp3Hours;
		string _lamp4Hours;
		/// <summary>
		/// Control and LAN addressing strings are sent back verbatim as packet values. The LAN
		/// address also serves as the warp connection IP.
		/// </summary>
		string _controlIP;
		string _controlSubnet;
		string _lanIP;
		string _lanSubnet;
        /// <summary>
        /// Four-corner geometry points. Each axis arrives and leaves as a separate command, so a
        /// corner can be half-updated if only one of its two commands has been read or written.
        /// Point is a struct, so these fields are changed in place through .X and .Y.
        /// </summary>
        Point _4cornerUL;
        Point _4cornerUR;
        Point _4cornerLL;
        Point _4cornerLR;
		/// <summary>
		/// Reduced-blend corner points, numbered 1 to 4 for top-left, top-right, bottom-left and
		/// bottom-right. Each axis maps to its own command, EdgeBlendBLUX1/Y1 through X4/Y4.
		/// </summary>
		Point _edgeBlendBluReducedTLXY1;
		Point _edgeBlendBluReducedTRXY2;
		Point _edgeBlendBluReducedBLXY3;
		Point _edgeBlendBluReducedBRXY4;

		/// <summary>
		/// Raw device input code from 0 to 11, as laid out in the group input table below. Both the
		/// Input2D and the Input3D write commands send this same value.
		/// </summary>
		int _input;
		/// <summary>
		/// One lamp mode value is shared by the Lamp2Mode and Lamp4Mode write commands. Which of
		/// the two is sent depends on the lamp count chosen in GetCategoryParameters.
		/// </summary>
		int _lampMode;
		int _3dSynchOffset;
		int _brightness;
		int _contrast;
		int _hue;
		int _saturation;
		int _sharpness;
		int _redLift;
		int _greenLift;
		int _blueLift;
		int _redGain;
		int _greenGain;
		int _blueGain;
		int _horzPosition;
		int _vertPosition;
		int _horzKeystone;
		int _vertKeystone;
		int _pinBarrel;
		int _rotation;
		int _vgaSamples;
		int _vgaPhase;
		int _pipHposition;
		int _pipVposition;
		int _detail;
		int _scurvePower;
		/// <summary>
		/// Temperatures are parsed from reply text in OnCommandSent. If parsing fails, the earlier
		/// value stays.
		/// </summary>
		int _inletTemp;
		int _dmdTemp;
		int _lampPower;
		/// <summary>
		/// Lamp strike counts are filled from the LampNStarts replies and exposed as LampNStarts
		/// properties.
		/// </summary>
		int _lamp1Strikes;
		int _lamp2Strikes;
		int _lamp3Strikes;
		int _lamp4Strikes;
		int _edgeBlendT;
		int _edgeBlendB;
		int _edgeBlendL;
		int _edgeBlendR;
		int _edgeBlendBluT;
		int _edgeBlendBluTL;
		int _edgeBlendBluTR;
		int _edgeBlendBluB;
		int _edgeBlendBluBL;
		int _edgeBlendBluBR;
		int _edgeBlendBluUnblended;
		int _edgeBlendBluML;
		int _edgeBlendBluMR;
		/// <summary>
		/// Array size and position for edge blending. They default to a 1 by 1 array at offset 0,0,
		/// and they are added to every edge-blend category list.
		/// </summary>
		int _arrayWidth;
		int _arrayHeight;
		int _arrayHSet;
		int _arrayVSet;

		/// <summary>
		/// The CCS flag is sent as the integer 1 or 0 rather than as a boolean packet. On read,
		/// only exactly 1 counts as true.
		/// </summary>
		bool _ccsEnabled;
		bool _dviBoostEq;
		bool _3dEnable;
		/// <summary>
		/// The three DMD flags default to true in ResetDefaults, so a reset state has all colour
		/// channels on.
		/// </summary>
		bool _redDMD;
		bool _greenDMD;
		bool _blueDMD;
		/// <summary>
		/// This is set through the set-only Identify property and from replies, but it has no
		/// getter.
		/// </summary>
		bool _identify;
		bool _freeze;
		bool _segmentation;
		bool _sizeposEnable;
		bool _sizePosAspectLock;
		bool _enableBlanking;
		bool _conditioning;
		bool _controlDHCP;
		bool _lanDHCP;
		/// <summary>
		/// The warp flags are reached mainly through the explicit IReonVXWarpProjector and
		/// IWarpProjector members. WarpFreeze and WarpOverlay also have read and write command
		/// cases.
		/// </summary>
		bool _warpFreeze;
		bool _warpOverlay;
		bool _warpEnabled;

		/// <summary>
		/// Colour tables are allocated once in Init and never replaced. Replies copy into them, and
		/// the McgdData, Tcgd1Data and Tcgd2Data properties hand out these same array references,
		/// so callers edit the live tables that the write packets format.
		/// </summary>
		float[] _mcgdData;
		float[] _tcgd1Data;
		float[] _tcgd2Data;

        /// <summary>
        /// Size and blanking values. HSize and VSize default to 100 in ResetDefaults. ResetDefaults
        /// leaves the blanking edges, IR address and compensation as they are.
        /// </summary>
        int _horzSize;
        int _vertSize;
        int _blankingT;
        int _blankingB;
        int _blankingL;
        int _blankingR;
        int _irAddress;
        int _compensation;

		/// <summary>
		/// Fixed table lengths. MCGD holds 8 floats and each TCGD table holds 14. Reply copies are
		/// clipped to these lengths.
		/// </summary>
		const int MCGD_TABLE_SIZE = 8;
		const int TCGD_TABLE_SIZE = 14;
		/// <summary>
		/// TCP port that the warp interface reports together with the LAN IP.
		/// </summary>
		const int WARP_IP_PORTNO = 30000;

		#endregion

		#region --- Constructors ---

		/// <summary>
		/// Builds an instance with base defaults and then runs the shared Init, so both
		/// constructors end up in the same state.
		/// </summary>
		public Projector()
			: base()
		{
			Init();
		}

		/// <summary>
		/// Passes the projector information to the base before Init. That matters because category
		/// lists later read lamp counts from Information.
		/// </summary>
		public Projector(ProjectorInformation information)
			: base(information)
		{
			Init();
		}

		/// <summary>
		/// Sets the model type, allocates the colour tables, then resets every field. Array.Clear
		/// on a null array throws, so ResetDefaults must never run before the allocations.
		/// </summary>
		void Init()
		{
			InitModel(ModelType.HIGHlite6603D);

			_mcgdData = new float[MCGD_TABLE_SIZE];
			_tcgd1Data = new float[TCGD_TABLE_SIZE];
			_tcgd2Data = new float[TCGD_TABLE_SIZE];

			ResetDefaults();
		}

		#endregion

		#region --- IWarpProjector Interface ---

		/// <summary>
		/// Explicit implementation that reads and writes the cached warp flag only. No command case
		/// sends it.
		/// </summary>
		bool DRATEREX.Projector.Warp.IWarpProjector.WarpEnabled
		{
			get { return _warpEnabled; }
			set { _warpEnabled = value; }
		}

		/// <summary>
		/// Always reports the ReonVX processor, whatever the current settings.
		/// </summary>
		WarpProcessor DRATEREX.Projector.Warp.IWarpProjector.Processor
		{
			get { return WarpProcessor.ReonVX; }
		}

        /// <summary>
        /// The connection type is fixed to TCP/IP. Together with ConnectionIP and ConnectionPort it
        /// tells warp code where to connect.
        /// </summary>
        WarpConnectionType DRATEREX.Projector.Warp.IWarpProjector.ConnectionType
        {
            get { return WarpConnectionType.TcpIP; }
        }

		bool DRATEREX.Projector.Warp.IWarpProjector.SupportsOverlay
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the cached LAN IP. This is empty after construction until a LanIP reply arrives
		/// or the LanIP property is set.
		/// </summary>
		string DRATEREX.Projector.Warp.IWarpProjector.ConnectionIP
		{
			get { return _lanIP; }
		}

        /// <summary>
        /// Always the fixed port constant. It does not depend on the LAN settings.
        /// </summary>
        int DRATEREX.Projector.Warp.IWarpProjector.ConnectionPort
        {
            get { return WARP_IP_PORTNO; }
        }

		/// <summary>
		/// A serial port is not used over TCP/IP, so the getter returns an empty string and the
		/// setter drops the value.
		/// </summary>
		string DRATEREX.Projector.Warp.IWarpProjector.ComPort
		{
			get { return String.Empty; }
			set { }
		}

		/// <summary>
		/// Public rather than explicit, so callers can use it without casting to the warp
		/// interface. It writes only the cached field.
		/// </summary>
		public GeometryEngine GeometryEngine
		{
			get { return _geometryEngine; }
			set { _geometryEngine = value; }
		}
		#endregion

		#region --- IReonVXWarpProjector Interface ---

		/// <summary>
		/// Warp input is cached here. Write packets send it as the parameter string at the enum's
		/// index.
		/// </summary>
		DRATEREX.Projector.Warp.WarpInput DRATEREX.Projector.Warp.IReonVXWarpProjector.WarpInput
		{
            get { return _warpInput; }
            set { _warpInput = value; }
		}

		/// <summary>
		/// Overlay flag exposed to ReonVX warp code. SupportsOverlay still reports false.
		/// </summary>
		bool DRATEREX.Projector.Warp.IReonVXWarpProjector.WarpOverlay
		{
            get { return _warpOverlay; }
            set { _warpOverlay = value; }
		}

		/// <summary>
		/// Freeze flag shared with the WarpFreeze command case, so reading that command overwrites
		/// what was set here.
		/// </summary>
		bool DRATEREX.Projector.Warp.IReonVXWarpProjector.WarpFreeze
		{
			get { return _warpFreeze; }
			set { _warpFreeze = value; }
		}

		#endregion

		#region --- IGroupProjector Interface ---
		/// <summary>
		/// Only updates the cached 3D flag. A later write of Enable3D sends it to the device.
		/// </summary>
		void DRATEREX.Projector.Groups.IGroupProjector.SetGroup3DEnable(bool enabled)
		{
			_3dEnable = enabled;
		}

		/// <summary>
		/// Maps a shared group test pattern onto this model's pattern. The colour bar maps to
		/// SMPTE. A value with no case leaves the current pattern unchanged.
		/// </summary>
		void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupTestPattern parameter)
		{
			switch (parameter)
			{
			case Groups.GroupTestPattern.AlignmentGrid:
				_testPattern = TestPattern.AlignmentGrid;
				break;

			case Groups.GroupTestPattern.Black:
				_testPattern = TestPattern.BlackField;
				break;

			case Groups.GroupTestPattern.CheckerBoard:
				_testPattern = TestPattern.CheckerBoard;
				break;

			case Groups.GroupTestPattern.ColourBar:
				_testPattern = TestPattern.SMPTE;
				break;

			case Groups.GroupTestPattern.GreyHorizontal:
				_testPattern = TestPattern.GreyHBars;
				break;

			case Groups.GroupTestPattern.GreyVertical:
				_testPattern = TestPattern.GreyVBars;
				break;

			case Groups.GroupTestPattern.White:
				_testPattern = TestPattern.WhiteField;
				break;
			}
		}

		/// <summary>
		/// Returns the device code for a group pattern without reading or changing any state, using
		/// the same pairs as the setter. A value with no case gives -1. Keep both tables in step
		/// when adding patterns.
		/// </summary>
		int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupTestPattern parameter)
		{
			switch (parameter)
			{
			case Groups.GroupTestPattern.AlignmentGrid:
				return (int)TestPattern.AlignmentGrid;

			case Groups.GroupTestPattern.Black:
				return (int)TestPattern.BlackField;

			case Groups.GroupTestPattern.CheckerBoard:
				return (int)TestPattern.CheckerBoard;

			case Groups.GroupTestPattern.ColourBar:
				return (int)TestPattern.SMPTE;

			case Groups.GroupTestPattern.GreyHorizontal:
				return (int)TestPattern.GreyHBars;

			case Groups.GroupTestPattern.GreyVertical:
				return (int)TestPattern.GreyVBars;

			case Groups.GroupTestPattern.White:
				return (int)TestPattern.WhiteField;
			}

			return -1;
		}

		/// <summary>
		/// Translates a group input into this model's raw input code. For example, HDMI1 stores 7
		/// and VGA stores 4. An input with no case keeps the old code.
		/// </summary>
		void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupInput parameter)
		{
			switch (parameter)
			{
			case Groups.GroupInput.Component1:
				_input = 3;
				break;

			case Groups.GroupInput.CVBS1:
				_input = 0;
				break;

			case Groups.GroupInput.CVBS2:
				_input = 1; 
				break;

			case Groups.GroupInput.DVI:
				_input = 6;
				break;

			case Groups.GroupInput.HDMI1:
				_input = 7;
				break;

			case Groups.GroupInput.SDI3G:
				_input = 5;
				break;

			case Groups.GroupInput.SVideo:
				_input = 2;
				break;

			case Groups.GroupInput.TestPattern:
				_input = 8;
				break;

			case Groups.GroupInput.VGA:
				_input = 4;
				break;

			case Groups.GroupInput.MainDVI:
				_input = 9;
				break;

			case Groups.GroupInput.SubHDMI:
				_input = 10;
				break;

			case Groups.GroupInput.DualPipe:
				_input = 11;
				break;
			}
		}

		/// <summary>
		/// Returns the same codes as the setter without touching _input, so callers can compare a
		/// group choice to the Input property. A value with no case gives -1.
		/// </summary>
		int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupInput parameter)
		{
			switch (parameter)
			{
			case Groups.GroupInput.Component1:
				return 3;

			case Groups.GroupInput.CVBS1:
				return 0;

			case Groups.GroupInput.CVBS2:
				return 1;

			case Groups.GroupInput.DVI:
				return 6;

			case Groups.GroupInput.HDMI1:
				return 7;

			case Groups.GroupInput.SDI3G:
				return 5;

			case Groups.GroupInput.SVideo:
				return 2;

			case Groups.GroupInput.TestPattern:
				return 8;

			case Groups.GroupInput.VGA:
				return 4;

			case Groups.GroupInput.MainDVI:
				return 9;

			case Groups.GroupInput.SubHDMI:
				return 10;

			case Groups.GroupInput.DualPipe:
				return 11;
			}

			return -1;
		}

		/// <summary>
		/// Orientation maps one to one by name. A value with no case leaves the cached orientation
		/// unchanged.
		/// </summary>
		void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupOrientation parameter)
		{
			switch (parameter)
			{
			case Groups.GroupOrientation.DesktopFront:
				_orientation = Orientation.DesktopFront;
				break;

			case Groups.GroupOrientation.DesktopRear:
				_orientation = Orientation.DesktopRear;
				break;

			case Groups.GroupOrientation.CeilingFront:
				_orientation = Orientation.CeilingFront;
				break;

			case Groups.GroupOrientation.CeilingRear:
				_orientation = Orientation.CeilingRear;
				break;
			}
		}

		/// <summary>
		/// Returns the orientation code as an integer, or -1 for a value with no case. It does not
		/// read or change state.
		/// </summary>
		int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupOrientation parameter)
		{
			switch (parameter)
			{
			case Groups.GroupOrientation.DesktopFront:
				return (int)Orientation.DesktopFront;

			case Groups.GroupOrientation.DesktopRear:
				return (int)Orientation.DesktopRear;

			case Groups.GroupOrientation.CeilingFront:
				return (int)Orientation.CeilingFront;

			case Groups.GroupOrientation.CeilingRear:
				return (int)Orientation.CeilingRear;
			}

			return -1;
		}

		/// <summary>
		/// Gamma values map by name from G10 to G28. A value with no case keeps the current gamma.
		/// </summary>
		void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupGamma parameter)
		{
			switch (parameter)
			{
			case Groups.GroupGamma.G10:
				_gamma = Gamma.G10;
				break;

			case Groups.GroupGamma.G18:
				_gamma = Gamma.G18;
				break;

			case Groups.GroupGamma.G20:
				_gamma = Gamma.G20;
				break;

			case Groups.GroupGamma.G22:
				_gamma = Gamma.G22;
				break;

			case Groups.GroupGamma.G24:
				_gamma = Gamma.G24;
				break;

			case Groups.GroupGamma.G26:
				_gamma = Gamma.G26;
				break;

			case Groups.GroupGamma.G28:
				_gamma = Gamma.G28;
				break;
			}
		}

		/// <summary>
		/// Returns the gamma code for comparison, or -1 for a value with no case. It does not read
		/// or change state.
		/// </summary>
		int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupGamma parameter)
		{
			switch (parameter)
			{
			case Groups.GroupGamma.G10:
				return (int)Gamma.G10;

			case Groups.GroupGamma.G18:
				return (int)Gamma.G18;

			case Groups.GroupGamma.G20:
				return (int)Gamma.G20;

			case Groups.GroupGamma.G22:
				return (int)Gamma.G22;

			case Groups.GroupGamma.G24:
				return (int)Gamma.G24;

			case Groups.GroupGamma.G26:
				return (int)Gamma.G26;

			case Groups.GroupGamma.G28:
				return (int)Gamma.G28;
			}

			return -1;
		}

		/// <summary>
		/// Group colour temperatures set the gamut table, not the ColorTemp field. For example,
		/// C6500K stores Gamut.C6500K, and a later Gamut write sends it.
		/// </summary>
		void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupColorTemp parameter)
		{
			switch (parameter)
			{
			case Groups.GroupColorTemp.C3200K:
				_gamutTable = Gamut.C3200K;
				break;

			case Groups.GroupColorTemp.C5400K:
				_gamutTable = Gamut.C5400K;
				break;

			case Groups.GroupColorTemp.C6500K:
				_gamutTable = Gamut.C6500K;
				break;

			case Groups.GroupColorTemp.C8000K:
				_gamutTable = Gamut.C8000K;
				break;

			case Groups.GroupColorTemp.C9000K:
				_gamutTable = Gamut.C9000K;
				break;
			}
		}

		/// <summary>
		/// Returns the Gamut code for a group colour temperature, matching the setter, or -1 for a
		/// value with no case.
		/// </summary>
		int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupColorTemp parameter)
		{
			switch (parameter)
			{
			case Groups.GroupColorTemp.C3200K:
				return (int)Gamut.C3200K;

			case Groups.GroupColorTemp.C5400K:
				return (int)Gamut.C5400K;

			case Groups.GroupColorTemp.C6500K:
				return (int)Gamut.C6500K;

			case Groups.GroupColorTemp.C8000K:
				return (int)Gamut.C8000K;

			case Groups.GroupColorTemp.C9000K:
				return (int)Gamut.C9000K;
			}

			return -1;
		}

		/// <summary>
		/// A wider gamut mapping. On top of the five temperatures it covers HDTV, Peak, SDTV and
		/// two user tables. A value with no case keeps the current table.
		/// </summary>
		void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupGamut parameter)
		{
			switch (parameter)
			{
			case Groups.GroupGamut.C3200K:
				_gamutTable = Gamut.C3200K;
				break;

			case Groups.GroupGamut.C5400K:
				_gamutTable = Gamut.C5400K;
				break;

			case Groups.GroupGamut.C6500K:
				_gamutTable = Gamut.C6500K;
				break;

			case Groups.GroupGamut.C8000K:
				_gamutTable = Gamut.C8000K;
				break;

			case Groups.GroupGamut.C9000K:
				_gamutTable = Gamut.C9000K;
				break;

			case Groups.GroupGamut.HDTV:
				_gamutTable = Gamut.HDTV;
				break;

			case Groups.GroupGamut.Peak:
				_gamutTable = Gamut.Peak;
				break;

			case Groups.GroupGamut.SDTV:
				_gamutTable = Gamut.SDTV;
				break;

			case Groups.GroupGamut.User1:
				_gamutTable = Gamut.User1;
				break;

			case Groups.GroupGamut.User2:
				_gamutTable = Gamut.User2;
				break;
			}
		}

		/// <summary>
		/// Returns the Gamut code matching the setter above, or -1 for a value with no case. It
		/// does not read or change state.
		/// </summary>
		int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupGamut parameter)
		{
			switch (parameter)
			{
			case Groups.GroupGamut.C3200K:
				return (int)Gamut.C3200K;

			case Groups.GroupGamut.C5400K:
				return (int)Gamut.C5400K;

			case Groups.GroupGamut.C6500K:
				return (int)Gamut.C6500K;

			case Groups.GroupGamut.C8000K:
				return (int)Gamut.C8000K;

			case Groups.GroupGamut.C9000K:
				return (int)Gamut.C9000K;

			case Groups.GroupGamut.HDTV:
				return (int)Gamut.HDTV;

			case Groups.GroupGamut.Peak:
				return (int)Gamut.Peak;

			case Groups.GroupGamut.SDTV:
				return (int)Gamut.SDTV;

			case Groups.GroupGamut.User1:
				return (int)Gamut.User1;

			case Groups.GroupGamut.User2:
				return (int)Gamut.User2;
			}

			return -1;
		}

		/// <summary>
		/// 3D formats map by name. The write side then sends the parameter string at the enum's
		/// index, not the integer.
		/// </summary>
		void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupFormat3D parameter)
		{
			switch (parameter)
			{
			case Groups.GroupFormat3D.Auto:
				_3dFormat = Format3D.Auto;
				break;

			case Groups.GroupFormat3D.FramePack:
				_3dFormat = Format3D.FramePack;
				break;

			case Groups.GroupFormat3D.Sequential:
				_3dFormat = Format3D.Sequential;
				break;

			case Groups.GroupFormat3D.SideBySide:
				_3dFormat = Format3D.SideBySide;
				break;

			case Groups.GroupFormat3D.TopAndBottom:
				_3dFormat = Format3D.TopAndBottom;
				break;
			}
		}

		/// <summary>
		/// Returns the integer code of the 3D format, or -1 for a value with no case. It does not
		/// read or change state.
		/// </summary>
		int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupFormat3D parameter)
		{
			switch (parameter)
			{
			case Groups.GroupFormat3D.Auto:
				return (int)Format3D.Auto;

			case Groups.GroupFormat3D.FramePack:
				return (int)Format3D.FramePack;

			case Groups.GroupFormat3D.Sequential:
				return (int)Format3D.Sequential;

			case Groups.GroupFormat3D.SideBySide:
				return (int)Format3D.SideBySide;

			case Groups.GroupFormat3D.TopAndBottom:
				return (int)Format3D.TopAndBottom;
			}

			return -1;
		}


		/// <summary>
		/// The group frame rate maps to the frame multiplier from X1 to X3. A value with no case
		/// keeps the current multiplier.
		/// </summary>
		void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupFrameRate3D parameter)
		{
			switch (parameter)
			{
			case Groups.GroupFrameRate3D.X1:
				_3dFrameMultiplier = FrameMultiplier3D.X1;
				break;

			case Groups.GroupFrameRate3D.X2:
				_3dFrameMultiplier = FrameMultiplier3D.X2;
				break;

			case Groups.GroupFrameRate3D.X3:
				_3dFrameMultiplier = FrameMultiplier3D.X3;
				break;
			}
		}

		/// <summary>
		/// Returns the multiplier code, or -1 for a value with no case. It does not read or change
		/// state.
		/// </summary>
		int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupFrameRate3D parameter)
		{
			switch (parameter)
			{
			case Groups.GroupFrameRate3D.X1:
				return (int)FrameMultiplier3D.X1;

			case Groups.GroupFrameRate3D.X2:
				return (int)FrameMultiplier3D.X2;

			case Groups.GroupFrameRate3D.X3:
				return (int)FrameMultiplier3D.X3;
			}

			return -1;
		}

		/// <summary>
		/// Group dark times map to this model's matching values. A value with no case keeps the
		/// current dark time.
		/// </summary>
		void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
			case Groups.GroupDarkTime3D.t0µs:
				_3dDarkTime = DarkTime3D.t0us;
				break;

			case Groups.GroupDarkTime3D.t650µs:
				_3dDarkTime = DarkTime3D.t650us;
				break;

			case Groups.GroupDarkTime3D.t1300µs:
				_3dDarkTime = DarkTime3D.t1300us;
				break;

			case Groups.GroupDarkTime3D.t7500µs:
				_3dDarkTime = DarkTime3D.t7500us;
				break;
			}
		}

		/// <summary>
		/// Returns the dark-time code, or -1 for a value with no case. It does not read or change
		/// state.
		/// </summary>
		int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
			case Groups.GroupDarkTime3D.t0µs:
				return (int)DarkTime3D.t0us;

			case Groups.GroupDarkTime3D.t650µs:
				return (int)DarkTime3D.t650us;

			case Groups.GroupDarkTime3D.t1300µs:
				return (int)DarkTime3D.t1300us;

			case Groups.GroupDarkTime3D.t7500µs:
				return (int)DarkTime3D.t7500us;
			}

			return -1;
		}

		/// <summary>
		/// Only Left and Right exist. A value with no case leaves dominance unchanged.
		/// </summary>
		void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupDominance3D parameter)
		{
			switch (parameter)
			{
			case Groups.GroupDominance3D.Left:
				_3dDominance = Dominance3D.Left;
				break;

			case Groups.GroupDominance3D.Right:
				_3dDominance = Dominance3D.Right;
				break;
			}
		}

		/// <summary>
		/// Returns the dominance code, or -1 for a value with no case. It does not read or change
		/// state.
		/// </summary>
		int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupDominance3D parameter)
		{
			switch (parameter)
			{
			case Groups.GroupDominance3D.Left:
				return (int)Dominance3D.Left;

			case Groups.GroupDominance3D.Right:
				return (int)Dominance3D.Right;
			}

			return -1;
		}



		#endregion

		#region --- Public Properties ---

		/// <summary>
		/// There are two TCGD tables, matching Tcgd1Data and Tcgd2Data.
		/// </summary>
		public int TcgdCount { get { return 2; } }

		/// <summary>
		/// Returns the live array, so changes made by callers appear in the next MCGDData write.
		/// </summary>
		public float[] McgdData { get { return _mcgdData; } }

		public float[] Tcgd1Data { get { return _tcgd1Data; } }

		public float[] Tcgd2Data { get { return _tcgd2Data; } }

		#endregion

		#region --- Overrides ---

		/// <summary>
		/// Handles every reply. Only data packets without an error update a field, and replies for
		/// commands with no case are ignored. The base handler always runs last, after the cached
		/// field has been updated.
		/// </summary>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			if (e.Response.IsDataPacket && !e.Response.IsError)
			{
				ProjectorCommand command = e.Response.Command;

				switch (command)
				{
				// Reads use the Input command, while writes send the same value under Input2D or
				// Input3D.
				case ProjectorCommand.Input:
					_input = e.Response.GetIntegerValue();
					break;

				case ProjectorCommand.TestPattern:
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

				// Each corner axis arrives separately and is assigned in place on the Point field.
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
					_warpSlot = (WarpSlot)e.Response.GetIntegerValue();
					break;

				case ProjectorCommand.Enable3D:
					_3dEnable = e.Response.GetBoolValue();
					break;

				case ProjectorCommand.FrameMultiplier3D:
					_3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
					break;

				case ProjectorCommand.Format3D:
					// String-valued parameters are decoded by looking the reply up in the
					// parameter's value table. That table must be in the same order as the enum,
					// because writes index it with the enum value.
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

				// Read replies for LampMode fill the shared lamp mode. Writes send it under
				// Lamp2Mode or Lamp4Mode.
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

				// Shutter and power go through the base properties rather than local fields, so
				// the base class stores them.
				case ProjectorCommand.Shutter:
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

				// An empty reply leaves the table unchanged. Otherwise at most 8 values are
				// copied. For example, 10 parsed values copy the first 8, and 5 values fill
				// indices 0 to 4 and leave 5 to 7 as they were.
				case ProjectorCommand.MCGDData:
					if(e.Response.Value != String.Empty)
					{
						float[] values = e.Response.GetFloatValues(',');
						Array.Copy(values, _mcgdData, Math.Min(values.Length, MCGD_TABLE_SIZE));
					}
					break;

				case ProjectorCommand.TCGD1Data:
					if (e.Response.Value != String.Empty)
					{
						float[] values = e.Response.GetFloatValues(',');
						// Only a full 14-value reply is reordered. The pair at indices 6 and 7
						// swaps with the pair at 12 and 13. For example, a reply with a6, a7 at 6
						// and 7 and a12, a13 at 12 and 13 is stored with a12, a13 first. Any other
						// length is copied as received, clipped to 14.
						if (values.Length == TCGD_TABLE_SIZE)
						{
							float v1 = values[6];
							float v2 = values[7];

							values[6] = values[12];
							values[7] = values[13];

							values[12] = v1;
							values[13] = v2;
						}
						Array.Copy(values, _tcgd1Data, Math.Min(values.Length, TCGD_TABLE_SIZE));
					}
					break;

				case ProjectorCommand.TCGD2Data:
					if (e.Response.Value != String.Empty)
					{
						float[] values = e.Response.GetFloatValues(',');
						// The same reordering as TCGD1. When exactly 14 values arrive, entries 6
						// and 7 trade places with entries 12 and 13 before the copy.
						if (values.Length == TCGD_TABLE_SIZE)
						{
							float v1 = values[6];
							float v2 = values[7];

							values[6] = values[12];
							values[7] = values[13];

							values[12] = v1;
							values[13] = v2;
						}
						Array.Copy(values, _tcgd2Data, Math.Min(values.Length, TCGD_TABLE_SIZE));
					}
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

				// Takes the text before the first '?' if there is one. For example, "42?x" parses
				// as 42 and "42" parses directly. If parsing fails, the exception is swallowed and
				// the previous temperature stays.
				case ProjectorCommand.InLetTemp:
					{
						string data = e.Response.GetStringValue();
						int index = data.IndexOf('?');

						try
						{
							if (index >= 0)
								_inletTemp = Int32.Parse(data.Substring(0, index));
							else
								_inletTemp = Int32.Parse(data);
						}
						catch { }
					}
					break;

				// Parsed the same way as the inlet temperature. A reply that does not parse leaves
				// the last good DMD temperature in place.
				case ProjectorCommand.DMDTemp:
					{
						string data = e.Response.GetStringValue();
						int index = data.IndexOf('?');

						try
						{
							if (index >= 0)
								_dmdTemp = Int32.Parse(data.Substring(0, index));
							else
								_dmdTemp = Int32.Parse(data);
						}
						catch { }
					}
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

				// The reduced-blend corners update one axis per reply, in place on the Point
				// fields.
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

				// Only exactly 1 counts as enabled. Any other integer reads as false.
				case ProjectorCommand.CCSEnabled:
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
					// Vertical mode is decoded through the string value table, like the other
					// string-valued parameters.
					_verticalMode = (VerticalMode)(e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode)));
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

				// Warp input is decoded through its value table, so the reply text must appear in
				// that table.
				case ProjectorCommand.WarpInput:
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

			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// Restores default values for settings, not identity. Strings are only replaced when null,
		/// so version, serial, hours and address text read from the device survive. The colour
		/// tables are zeroed in place, so references handed out earlier stay valid. Fields not
		/// named here, such as blanking, IR address, compensation, freeze and the warp and DHCP
		/// flags, keep their current values.
		/// </summary>
		public void ResetDefaults()
		{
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
			// The picture-in-picture position starts at 50 on both axes, and lamp power below
			// starts at 100.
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
			// A 1 by 1 array with zero offsets is the default single-projector layout used with
			// edge blending.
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

			// These null checks matter on the first call from Init, when the string fields are
			// still null. Later resets leave existing text alone.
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

			// The arrays must already exist. Init allocates them before calling this method.
			Array.Clear(_mcgdData, 0, _mcgdData.Length);
			Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
			Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
		}

		/// <summary>
		/// Builds the command list for one settings category. Most categories come straight from
		/// the shared parameter table, and a few are adjusted for this model.
		/// </summary>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			List<ProjectorCommand> parameters = null;

			switch (category)
			{
			case CommandCategory.SystemConfig:
				parameters = new List<ProjectorCommand>(new ProjectorCommand[] { 
                    ProjectorCommand.SystemConfig
                    });
				break;

			case CommandCategory.Lamps:
				// The lamp list depends on Information.LampCount. One lamp uses Lamp2Mode with
				// only lamp 1 counters. Two lamps add lamp 2 counters. More than two switch to
				// Lamp4Mode with all four lamps.
				if (Information.LampCount <= 1)
				{
					parameters = new List<ProjectorCommand>(new ProjectorCommand[] { 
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
					parameters = new List<ProjectorCommand>(new ProjectorCommand[] { 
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
					parameters = new List<ProjectorCommand>(new ProjectorCommand[] { 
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
				// Is3DProjector always returns true here, so in practice the Input category always
				// lists Input3D with the test pattern.
				if (!Is3DProjector)
				{
					parameters = new List<ProjectorCommand>(new ProjectorCommand[] { 
						ProjectorCommand.Input2D,
						ProjectorCommand.TestPattern });
				}
				else
				{
					parameters = new List<ProjectorCommand>(new ProjectorCommand[] { 
						ProjectorCommand.Input3D,
						ProjectorCommand.TestPattern });
				}
				break;

			case CommandCategory.EdgeBlendWidth:
			case CommandCategory.EdgeBlendBLU:
			case CommandCategory.EdgeBlendBLUR:
				// The table's edge-blend list is extended with the four array size and position
				// commands, so they are read and written together with the blend values.
				parameters = ProjectorParameters.GetParameters(category);
				parameters.Add(ProjectorCommand.ArrayWidth);
				parameters.Add(ProjectorCommand.ArrayHeight);
				parameters.Add(ProjectorCommand.ArrayVSet);
				parameters.Add(ProjectorCommand.ArrayHSet);
				break;

			case CommandCategory.Information:
				parameters = ProjectorParameters.GetParameters(category);
				// Trims lamp serials by lamp count. Fewer than four lamps drops the fourth serial,
				// fewer than three also the third, and fewer than two also the second. For example, a count
				// of 1 removes three entries.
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

			return parameters;
		}

		/// <summary>
		/// Flag-based selection is taken from the shared table with no model-specific changes.
		/// </summary>
		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		/// Builds one read request per command whose parameter is not write-only. The request uses
		/// the table's command, so the reply comes back under that command in OnCommandSent.
		/// Write-only entries are skipped without notice.
		/// </summary>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> rPackets = new List<DataPacket>();

			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];

				if (!info.WriteOnly)
					rPackets.Add(new DataPacket(info.Command, MAC));
			}

			return rPackets.ToArray();
		}

		/// <summary>
		/// Builds one write packet per command whose parameter is not read-only, filled from the
		/// cached fields. A command with no case here leaves the packet null and is dropped, so the
		/// result can be shorter than the input.
		/// </summary>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> wPackets = new List<DataPacket>();

			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];

				if (!info.ReadOnly)
				{
					DataPacket packet = null;

					switch (parameters[i])
					{
					// Both input commands send the same raw input code. Which one is used comes
					// from the category list.
					case ProjectorCommand.Input2D:
					case ProjectorCommand.Input3D:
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

					// The enum value indexes the parameter's string table. For example,
					// Format3D.Auto sends the string at index (int)Auto. A cached value outside
					// the table's range makes the index throw.
					case ProjectorCommand.Format3D:
						string[] values1 = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
						packet = new DataPacket(info.Command, values1[(int)_3dFormat], MAC);
						break;

					case ProjectorCommand.DarkTime3D:
						packet = new DataPacket(info.Command, (int)_3dDarkTime, MAC);
						break;

					case ProjectorCommand.SynchOffset3D:
						packet = new DataPacket(info.Command, _3dSynchOffset, MAC);
						break;

					case ProjectorCommand.SynchPolarity3D:
						string[] values2 = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
						packet = new DataPacket(info.Command, values2[(int)_3dSynchPolarity], MAC);
						break;

					case ProjectorCommand.Dominance3D:
						string[] values3 = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
						packet = new DataPacket(info.Command, values3[(int)_3dDominance], MAC);
						break;

					// Both lamp mode commands send the one shared value.
					case ProjectorCommand.Lamp2Mode:
					case ProjectorCommand.Lamp4Mode:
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

					// Shutter and power are read from the base properties, the same place that
					// replies store them.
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

					// Sends eight comma-separated values, each with three decimals. For example, 1
					// and 0.5 become "1.000" and "0.500".
					case ProjectorCommand.MCGDData:
						string txtM = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
							_mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);

						packet = new DataPacket(info.Command, txtM, MAC);
						break;

					// Built in the same comma-separated three-decimal format as MCGD, from the
					// start of the table.
					case ProjectorCommand.TCGD1Data:
						string txtT1 = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
							_tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);

						packet = new DataPacket(info.Command, txtT1, MAC);
						break;

					case ProjectorCommand.TCGD2Data:
						string txtT2 = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
							_tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);

						packet = new DataPacket(info.Command, txtT2, MAC);
						break;

					case ProjectorCommand.Gamut:
						packet = new DataPacket(info.Command, (int)_gamutTable, MAC);
						break;

					case ProjectorCommand.FormatterPattern:
						string[] values4 = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
						packet = new DataPacket(info.Command, values4[(int)_formatterPattern], MAC);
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

					// CCS is sent as the integer 1 or 0, which matches the read side's test for
					// exactly 1.
					case ProjectorCommand.CCSEnabled:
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

					// Size/position scope is sent as a string from its value table at the enum's
					// index.
					case ProjectorCommand.SizePosScope:
						string[] values5 = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
						packet = new DataPacket(info.Command, values5[(int)_sizePosScope], MAC);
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

					// Compensation mode is sent as a string from its value table. No read case
					// decodes it back through that table.
					case ProjectorCommand.CompensationMode:
						string[] values6 = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
						packet = new DataPacket(info.Command, values6[(int)_compensationMode], MAC);
						break;

					case ProjectorCommand.Compensation:
						packet = new DataPacket(info.Command, _compensation, MAC);
						break;

					case ProjectorCommand.Conditioning:
						packet = new DataPacket(info.Command, _conditioning, MAC);
						break;

					// Vertical mode is sent as a string from its table. The read side uses the
					// same table, so the enum order must match it.
					case ProjectorCommand.VerticalMode:
						string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
						packet = new DataPacket(info.Command, values[(int)_verticalMode], MAC);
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

					// Warp input is sent as a string from its table. That keeps it symmetric with
					// the read side's GetEnumValue lookup.
					case ProjectorCommand.WarpInput:
						string[] values7 = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
						packet = new DataPacket(info.Command, values7[(int)_warpInput], MAC);
						break;

					case ProjectorCommand.WarpFreeze:
						packet = new DataPacket(info.Command, _warpFreeze, MAC);
						break;

					case ProjectorCommand.WarpOverlay:
						packet = new DataPacket(info.Command, _warpOverlay, MAC);
						break;
					}

					// Commands without a case produce no packet and are left out of the result.
					if (packet != null)
						wPackets.Add(packet);
				}
			}

			return wPackets.ToArray();
		}

		#endregion

		#region --- Settings ---

		/// <summary>
		/// The backup file object reads this projector's properties and writes them to the named
		/// file.
		/// </summary>
		public override void SaveSettings(string fileName)
		{
			ProjectorBackupFile file = new ProjectorBackupFile(fileName);
			file.SaveSettings(this);
		}

		/// <summary>
		/// The backup file pushes stored values back into this instance. The device only changes
		/// after a later write.
		/// </summary>
		public override void RestoreSettings(string fileName)
		{
			ProjectorBackupFile file = new ProjectorBackupFile(fileName);
			file.RestoreSettings(this);
		}
		#endregion

		#region --- Protected ---

		/// <summary>
		/// Copies only power and shutter from a status report. Every other field waits for explicit
		/// reads.
		/// </summary>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			Power = status.Power;
			Shutter = status.Shutter;
		}

		#endregion

		#region --- Public Properties ---

		/// <summary>
		/// Fixed to true, so the Input category always chooses Input3D.
		/// </summary>
		public override bool Is3DProjector
		{
			get { return true; }
		}

		public override bool SupportsBlanking
		{
			get { return true; }
		}

		public override bool SupportsLampCompensation
		{
			get { return false; }
		}

		/// <summary>
		/// Set-only, so callers can request identify, but the state can only be seen through the
		/// field updated by replies.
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

		public int LampMode
		{
			get { return _lampMode; }
			set { _lampMode = value; }
		}

		/// <summary>
		/// Reads the lamp count from the status inside Information. GetCategoryParameters reads
		/// Information.LampCount instead.
		/// </summary>
		public override int LampCount
		{
			get { return Information.Status.LampCount; }
		}

		public string Lamp1SerialNo { get { return _lamp1SerialNo; } }
		public string Lamp2SerialNo { get { return _lamp2SerialNo; } }
		public string Lamp3SerialNo { get { return _lamp3SerialNo; } }
		public string Lamp4SerialNo { get { return _lamp4SerialNo; } }

		public LampStage Lamp1Stage { get { return _lamp1Stage; } }
		public LampStage Lamp2Stage { get { return _lamp2Stage; } }
		public LampStage Lamp3Stage { get { return _lamp3Stage; } }
		public LampStage Lamp4Stage { get { return _lamp4Stage; } }

		public int LampPower
		{
			get { return _lampPower; }
			set { _lampPower = value; }
		}

		public string Lamp1Hours { get { return _lamp1Hours; } }
		public string Lamp2Hours { get { return _lamp2Hours; } }
		public string Lamp3Hours { get { return _lamp3Hours; } }
		public string Lamp4Hours { get { return _lamp4Hours; } }

		public int Lamp1Starts { get { return _lamp1Strikes; } }
		public int Lamp2Starts { get { return _lamp2Strikes; } }
		public int Lamp3Starts { get { return _lamp3Strikes; } }
		public int Lamp4Starts { get { return _lamp4Strikes; } }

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

		public Gamut GamutTable
		{
			get { return _gamutTable; }
			set { _gamutTable = value; }
		}

        /// <summary>
        /// Point is a struct, so a caller must assign a whole new Point through this property.
        /// Changing .X on the returned value only changes a copy.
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

		public bool Enable3D
		{
			get { return _3dEnable; }
			set { _3dEnable = value; }
		}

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

		public int InletTemp { get { return _inletTemp; } }
		public int DmdTemp { get { return _dmdTemp; } }
		public string SoftwareVersion { get { return _swVersion; } }
		public string FirmwareVersion { get { return _fwVersion; } }
		public string FirmwareVersion3D { get { return _fwVersion3d; } }
		public string ROMVersion { get { return _romVersion; } }
		public string BoardID { get { return _boardID; } }
		public string BoardID3D { get { return _boardID3d; } }
		public string LensVersion { get { return _lensVersion; } }
		public string SequenceVersion { get { return _seqVersion; } }

		/// <summary>
		/// Like the corner properties, these return copies, so a whole Point must be assigned to
		/// change a corner.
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

		public SystemConfig SystemConfig
		{
			get { return _systemConfig; }
			set { _systemConfig = value; }
		}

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

		public VerticalMode VerticalMode
		{
			get { return _verticalMode; }
			set { _verticalMode = value; }
		}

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
		/// Overrides the base LAN properties so they share the same fields as the LAN commands and
		/// the warp connection IP.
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
		/// Slot IDs are fixed at zero and do not follow the WarpSlot setting.
		/// </summary>
		public override int WarpSlotID { get { return 0; } }

		public override int MaskSlotID { get { return 0; } }

		/// <summary>
		/// Fixed capability flags. IP can be set over UDP, and no router is reported.
		/// </summary>
		public override bool CanSetIPByUDP { get { return true; } }

		public override bool HasRouterInstalled { get { return false; } }


		#endregion

	}
}
