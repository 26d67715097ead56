/*
 * Keeps an in-memory copy of every setting for one projector model and moves it to and from the
 * device. Replies arrive in OnCommandSent, which copies each data reply that is not an error into
 * the matching field. CreateWritePackets goes the other way and turns those same fields into
 * outgoing packets, while CreateReadPackets only asks for values. ResetDefaults gives every field
 * a starting value; Init runs it once from both constructors. The properties and the explicit
 * interface members read and write the fields without contacting the device, and group choices are
 * translated into this model's enum codes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
#pragma warning disable 1591
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Mercury9303DHDBaseT
{
	/// <summary>
	/// Settings and command handling for the Mercury 9303 DHD HDBaseT projector model.
	/// </summary>
	public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IWarpProjector, IGroupProjector
	{

		#region Private Data Members
		/// <summary>
		/// Sent as the CompensationMode value-table entry at this enum's ordinal, so the ordinal
		/// must stay inside that table. ResetDefaults never assigns it, so it keeps its
		/// construction value of zero until a reply or the property sets it.
		/// </summary>
		CompensationMode _compensationMode;
		/// <summary>
		/// Starts at X2 in ResetDefaults; the group frame-rate setter replaces it with X1, X2 or
		/// X3, and the FrameMultiplier3D reply overwrites it with the device's integer code.
		/// </summary>
		FrameMultiplier3D _3dFrameMultiplier;
		FormatterPattern _formatterPattern;
		BlackLevelOffset _blackLevelOffset;
		DigitalColorSpace _digitalColorSpace;
		DigitalRange _digitalRange;
		ComponentColorSpace _componentColorSpace;
		/// <summary>
		/// Backs the ComponentSyncType property and the ComponentSyncType command, despite the
		/// field name; it starts at ThreeWire.
		/// </summary>
		ComponentSyncType _componentMode;
		SynchPolarity3D _3dSynchPolarity;
		/// <summary>
		/// Backs the Latency property and the Latency command; it starts at LowLatency after a
		/// reset.
		/// </summary>
		Latency _displayMode;
		EdgeBlendBlending _edgeBlendBlending;
		Dominance3D _3dDominance;
		Format3D _3dFormat;
		DarkTime3D _3dDarkTime;
		GeometryEngine _geometryEngine;
		TestPattern _testPattern;
		/// <summary>
		/// Only the ColorTemp property, the ColorTemp reply and ResetDefaults change this field.
		/// The group colour-temperature setter writes _gamutTable instead, so a group change does
		/// not show up here.
		/// </summary>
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
		/// <summary>
		/// Both the group colour-temperature setter and the group gamut setter write this field.
		/// Whichever of the two runs last decides the code sent with the next Gamut write.
		/// </summary>
		Gamut _gamutTable;
		Gamma _gamma;
		/// <summary>
		/// These four hold the LumaSharpness, ChromaSharpness, RecursiveNR and MosquitoNR levels
		/// behind the LtiLevel, CtiLevel, TrnrLevel and MnrLevel properties. All four start Off.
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
		/// Filled only from the Lamp1Status to Lamp4Status replies and exposed read-only;
		/// ResetDefaults sets all four back to Off.
		/// </summary>
		LampStage _lamp1Stage;
		LampStage _lamp2Stage;
		LampStage _lamp3Stage;
		LampStage _lamp4Stage;
		/// <summary>
		/// The identity, lamp and network strings from here to _lanSubnet survive ResetDefaults.
		/// They are set to empty only while still null, so a reset keeps what the device has
		/// already reported.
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
		/// Lamp hours stay as the raw reply text and are never parsed, so whatever characters the
		/// device sends are kept as they are.
		/// </summary>
		string _lamp1Hours;
		string _lamp2Hours;
		string _lamp3Hours;
		string _lamp4Hours;
		string _controlIP;
		string _controlSubnet;
		/// <summary>
		/// Also returned as the warp ConnectionIP. Setting LanIP, or a LanIP reply, therefore
		/// changes the address that warp clients are given.
		/// </summary>
		string _lanIP;
		string _lanSubnet;
		/// <summary>
		/// Each corner Point is filled one coordinate at a time because X and Y arrive as separate
		/// commands. Point is a struct, so assigning .X on the field changes the stored value in
		/// place.
		/// </summary>
		Point _4cornerUL;
		Point _4cornerUR;
		Point _4cornerLL;
		Point _4cornerLR;
		/// <summary>
		/// The reduced-blend points work like the corners: separate X and Y commands fill one
		/// coordinate of the stored struct each.
		/// </summary>
		Point _edgeBlendBluReducedTLXY1;
		Point _edgeBlendBluReducedTRXY2;
		Point _edgeBlendBluReducedBLXY3;
		Point _edgeBlendBluReducedBRXY4;
		/// <summary>
		/// Kept as a plain int rather than an Input enum. The group input setter casts Input values
		/// into it, and writes for both Input2D and Input3D send this one number.
		/// </summary>
		int _input;
		/// <summary>
		/// Filled from LampMode replies and sent for both Lamp2Mode and Lamp4Mode writes. The
		/// category list decides which of the two write commands is asked for.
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
		/// Parsed from reply text in OnCommandSent; a reply that fails to parse leaves the previous
		/// reading in place.
		/// </summary>
		int _inletTemp;
		int _dmdTemp;
		/// <summary>
		/// Starts at 100 after a reset, unlike most numeric settings, which start at zero.
		/// </summary>
		int _lampPower;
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
		/// Array size and position values; a reset sets them to a 1 by 1 array at offset 0,0.
		/// GetCategoryParameters appends them to every edge-blend category.
		/// </summary>
		int _arrayWidth;
		int _arrayHeight;
		int _arrayHSet;
		int _arrayVSet;
		/// <summary>
		/// Travels on the wire as 1 or 0. On read, only a reply of exactly 1 sets it true.
		/// </summary>
		bool _ccsEnabled;
		bool _dviBoostEq;
		bool _3dEnable;
		bool _redDMD;
		bool _greenDMD;
		bool _blueDMD;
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
		/// _warpFreeze and _warpOverlay travel with the WarpFreeze and WarpOverlay commands;
		/// _warpEnabled is held only here, through IWarpProjector.WarpEnabled.
		/// </summary>
		bool _warpFreeze;
		bool _warpOverlay;
		bool _warpEnabled;
		/// <summary>
		/// Init allocates this at MCGD_TABLE_SIZE entries and later code never replaces it. Replies
		/// copy into it and resets clear it in place, so an array reference taken from McgdData
		/// stays current.
		/// </summary>
		float[] _mcgdData;
		/// <summary>
		/// Both TCGD tables are fixed at TCGD_TABLE_SIZE entries and hold values in the order left
		/// by the reorder in OnCommandSent.
		/// </summary>
		float[] _tcgd1Data;
		float[] _tcgd2Data;
		/// <summary>
		/// Both sizes start at 100 after a reset.
		/// </summary>
		int _horzSize;
		int _vertSize;
		/// <summary>
		/// ResetDefaults does not assign the blanking edges, IR address or compensation amount, so
		/// they keep their current values across a reset; they are zero when the object is built.
		/// </summary>
		int _blankingT;
		int _blankingB;
		int _blankingL;
		int _blankingR;
		int _irAddress;
		int _compensation;
		/// <summary>
		/// How many MCGD floats are kept from a reply and written out in the MCGD string.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		/// <summary>
		/// Length of a TCGD table. A reply with exactly this many values has its entries reordered
		/// before it is stored.
		/// </summary>
		private const int TCGD_TABLE_SIZE = 14;
		/// <summary>
		/// Fixed TCP port reported as the warp ConnectionPort, whatever the network settings are.
		/// </summary>
		private const int WARP_IP_PORTNO = 30000;
        #endregion
        #region Constructor and Dispose Methods
		/// <summary>
		/// Both constructors run Init after the base constructor, so the model type, tables and
		/// defaults are in place before any caller uses the object.
		/// </summary>
		public Projector ()
			: base()
		{
			Init();
		}

		/// <summary>
		/// Passes the supplied device information to the base class, then runs the same Init as the
		/// parameterless constructor.
		/// </summary>
		public Projector (ProjectorInformation information) : base(information)
		{
			Init();
		}

		/// <summary>
		/// Sets the model type first, then allocates the fixed-size tables. ResetDefaults must run
		/// after the allocation because it clears those arrays with Array.Clear, which throws on a
		/// null array.
		/// </summary>
		private void Init ()
		{
			base.InitModel(ModelType.Mercury9303DHDBaseT);
			_mcgdData = new float[MCGD_TABLE_SIZE];
			_tcgd1Data = new float[TCGD_TABLE_SIZE];
			_tcgd2Data = new float[TCGD_TABLE_SIZE];
			ResetDefaults();
		}
		#endregion

		#region IWarpProjector Implementation
		/// <summary>
		/// Held only in this object. No reply case or write packet in this class reads or sends it.
		/// </summary>
		bool IWarpProjector.WarpEnabled
		{
			get
			{
				return _warpEnabled;
			}
			set
			{
				_warpEnabled = value;
			}
		}

		/// <summary>
		/// Always ReonVX. The connection type is always TCP/IP and overlay is never supported,
		/// whatever the current settings are.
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
		/// Returns the same _lanIP that LanIP and LanIP replies update. It is an empty string until
		/// the device reports an address or a caller sets one.
		/// </summary>
		string IWarpProjector.ConnectionIP
		{
			get { return _lanIP; }
		}

		/// <summary>
		/// Always WARP_IP_PORTNO.
		/// </summary>
		int IWarpProjector.ConnectionPort
		{
			get { return WARP_IP_PORTNO; }
		}

		/// <summary>
		/// This model uses no serial warp link. The getter always returns an empty string and the
		/// setter discards its value.
		/// </summary>
		string IWarpProjector.ComPort 
		{
			get { return string.Empty; }
			set { }
		}

		/// <summary>
		/// Also updated from GeometryEngine replies and sent as an integer with the GeometryEngine
		/// command; a reset sets it Off.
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

		#region IReonVXWarpProjector Implementation
		/// <summary>
		/// Written as the WarpInput value-table entry at this enum's ordinal. A value whose ordinal
		/// lies outside that table cannot be written.
		/// </summary>
		WarpInput IReonVXWarpProjector.WarpInput
		{
			get { return _warpInput; }
			set { _warpInput = value; }
		}

		/// <summary>
		/// Both flags are sent with their own boolean commands and refreshed from the matching
		/// replies.
		/// </summary>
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

		#region IGroupProjector Implementation
		/// <summary>
		/// Only changes the local flag. The device sees the change when an Enable3D write packet is
		/// next built from it.
		/// </summary>
		void IGroupProjector.SetGroup3DEnable(bool enabled)
		{
			_3dEnable = enabled;
		}

		/// <summary>
		/// Maps a group-wide test pattern to this model's pattern. ColourBar becomes SMPTE, Black
		/// and White become the full-field patterns, and an unlisted value leaves _testPattern as
		/// it was.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.AlignmentGrid: _testPattern = TestPattern.AlignmentGrid; break;
				case GroupTestPattern.Black: _testPattern = TestPattern.BlackField; break;
				case GroupTestPattern.CheckerBoard: _testPattern = TestPattern.CheckerBoard; break;
				case GroupTestPattern.ColourBar: _testPattern = TestPattern.SMPTE; break;
				case GroupTestPattern.GreyHorizontal: _testPattern = TestPattern.GreyHBars; break;
				case GroupTestPattern.GreyVertical: _testPattern = TestPattern.GreyVBars; break;
				case GroupTestPattern.White: _testPattern = TestPattern.WhiteField; break;
			}
		}
		/// <summary>
		/// Translates a group choice into this model's integer code without looking at current
		/// state. For example, GroupTestPattern.ColourBar returns (int)TestPattern.SMPTE whichever
		/// pattern is showing, and an unmapped value returns -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.AlignmentGrid: return (int)TestPattern.AlignmentGrid;
				case GroupTestPattern.Black: return (int)TestPattern.BlackField;
				case GroupTestPattern.CheckerBoard: return (int)TestPattern.CheckerBoard;
				case GroupTestPattern.ColourBar: return (int)TestPattern.SMPTE;
				case GroupTestPattern.GreyHorizontal: return (int)TestPattern.GreyHBars;
				case GroupTestPattern.GreyVertical: return (int)TestPattern.GreyVBars;
				case GroupTestPattern.White: return (int)TestPattern.WhiteField;
				default: return -1;
			}
		}

		/// <summary>
		/// Every group input except SDI3G maps to the Input member of the same name; SDI3G maps to
		/// Input.SDI3. Any group input not listed leaves _input unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.Component1:
					_input = (int)Input2D.Component;
					break;
				case GroupInput.CVBS1:
					_input = (int)Input3D.CVBS1;
					break;
				case GroupInput.CVBS2:
					_input = (int)Input3D.CVBS2;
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
		/// Uses the same table as the setter and returns -1 for an unmapped input, so callers can
		/// tell an unsupported choice apart from a real code.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.Component1: return (int)Input2D.Component;
				case GroupInput.CVBS1: return (int)Input3D.CVBS1;
				case GroupInput.CVBS2: return (int)Input3D.CVBS2;
				case GroupInput.DVI: return (int)Input2D.DVI;
				case GroupInput.HDMI1: return (int)Input2D.HDMI;
				case GroupInput.SDI3G: return (int)Input3D.SDI3G;
				case GroupInput.SVideo: return (int)Input2D.SVideo;
				case GroupInput.TestPattern: return (int)Input2D.TestPattern;
				case GroupInput.VGA: return (int)Input2D.VGA;
				case GroupInput.MainDVI: return (int)Input3D.MainDVI;
				case GroupInput.SubHDMI: return (int)Input3D.SubHDMI;
				case GroupInput.DualPipe: return (int)Input3D.DualPipe;
				default: return -1;
			}
		}

		/// <summary>
		/// The four mounting choices map one to one; any other value leaves _orientation unchanged.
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
		/// Returns the Orientation code for the choice, or -1 when it has no mapping.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront: return (int)Orientation.DesktopFront;
				case GroupOrientation.DesktopRear: return (int)Orientation.DesktopRear;
				case GroupOrientation.CeilingFront: return (int)Orientation.CeilingFront;
				case GroupOrientation.CeilingRear: return (int)Orientation.CeilingRear;
				default: return -1;
			}
		}

		/// <summary>
		/// Seven gamma steps map by matching name; an unlisted group gamma leaves _gamma unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10: _gamma = Gamma.G10; break;
				case GroupGamma.G18: _gamma = Gamma.G18; break;
				case GroupGamma.G20: _gamma = Gamma.G20; break;
				case GroupGamma.G22: _gamma = Gamma.G22; break;
				case GroupGamma.G24: _gamma = Gamma.G24; break;
				case GroupGamma.G26: _gamma = Gamma.G26; break;
				case GroupGamma.G28: _gamma = Gamma.G28; break;
			}
		}
		/// <summary>
		/// Returns the Gamma code for the step, or -1 when it has no mapping.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10: return (int)Gamma.G10;
				case GroupGamma.G18: return (int)Gamma.G18;
				case GroupGamma.G20: return (int)Gamma.G20;
				case GroupGamma.G22: return (int)Gamma.G22;
				case GroupGamma.G24: return (int)Gamma.G24;
				case GroupGamma.G26: return (int)Gamma.G26;
				case GroupGamma.G28: return (int)Gamma.G28;
				default: return -1;
			}
		}

		/// <summary>
		/// Colour temperatures are stored in the gamut-table field, not in _colorTemp. For example,
		/// C6500K here sets _gamutTable to Gamut.C6500K, and the next Gamut write sends that code;
		/// a later group gamut call overwrites it.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case GroupColorTemp.C3200K: _gamutTable = Gamut.C3200K; break;
				case GroupColorTemp.C5400K: _gamutTable = Gamut.C5400K; break;
				case GroupColorTemp.C6500K: _gamutTable = Gamut.C6500K; break;
				case GroupColorTemp.C8000K: _gamutTable = Gamut.C8000K; break;
				case GroupColorTemp.C9000K: _gamutTable = Gamut.C9000K; break;
			}
		}
		/// <summary>
		/// Returns Gamut codes, not ColorTemp codes, matching what the setter stores.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case GroupColorTemp.C3200K: return (int)Gamut.C3200K;
				case GroupColorTemp.C5400K: return (int)Gamut.C5400K;
				case GroupColorTemp.C6500K: return (int)Gamut.C6500K;
				case GroupColorTemp.C8000K: return (int)Gamut.C8000K;
				case GroupColorTemp.C9000K: return (int)Gamut.C9000K;
				default: return -1;
			}
		}

		/// <summary>
		/// Covers the five colour temperatures plus HDTV, Peak, SDTV and the two user tables; an
		/// unlisted value leaves the table unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				case GroupGamut.C3200K: _gamutTable = Gamut.C3200K; break;
				case GroupGamut.C5400K: _gamutTable = Gamut.C5400K; break;
				case GroupGamut.C6500K: _gamutTable = Gamut.C6500K; break;
				case GroupGamut.C8000K: _gamutTable = Gamut.C8000K; break;
				case GroupGamut.C9000K: _gamutTable = Gamut.C9000K; break;
				case GroupGamut.HDTV: _gamutTable = Gamut.HDTV; break;
				case GroupGamut.Peak: _gamutTable = Gamut.Peak; break;
				case GroupGamut.SDTV: _gamutTable = Gamut.SDTV; break;
				case GroupGamut.User1: _gamutTable = Gamut.User1; break;
				case GroupGamut.User2: _gamutTable = Gamut.User2; break;

			}
		}
		/// <summary>
		/// Returns the Gamut code for the group choice, or -1 for an unmapped value.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				case GroupGamut.C3200K: return (int)Gamut.C3200K;
				case GroupGamut.C5400K: return (int)Gamut.C5400K;
				case GroupGamut.C6500K: return (int)Gamut.C6500K;
				case GroupGamut.C8000K: return (int)Gamut.C8000K;
				case GroupGamut.C9000K: return (int)Gamut.C9000K;
				case GroupGamut.HDTV: return (int)Gamut.HDTV;
				case GroupGamut.Peak: return (int)Gamut.Peak;
				case GroupGamut.SDTV: return (int)Gamut.SDTV;
				case GroupGamut.User1: return (int)Gamut.User1;
				case GroupGamut.User2: return (int)Gamut.User2;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Stores the Format3D value. A write sends it as the value-table string at this value's
		/// ordinal, and a reply is matched back to an ordinal.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto: _3dFormat = Format3D.Auto; break;
				case GroupFormat3D.FramePack: _3dFormat = Format3D.FramePack; break;
				case GroupFormat3D.Sequential: _3dFormat = Format3D.Sequential; break;
				case GroupFormat3D.SideBySide: _3dFormat = Format3D.SideBySide; break;
				case GroupFormat3D.TopAndBottom: _3dFormat = Format3D.TopAndBottom; break;
			}
		}
		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto: return (int)Format3D.Auto;
				case GroupFormat3D.FramePack: return (int)Format3D.FramePack;
				case GroupFormat3D.Sequential: return (int)Format3D.Sequential;
				case GroupFormat3D.SideBySide: return (int)Format3D.SideBySide;
				case GroupFormat3D.TopAndBottom: return (int)Format3D.TopAndBottom;
				default: return -1;
			}
		}

		/// <summary>
		/// Three multipliers map by name; anything else leaves the multiplier unchanged, and the
		/// getter returns -1 for it.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
		{
			switch (parameter)
			{
				case GroupFrameRate3D.X1: _3dFrameMultiplier = FrameMultiplier3D.X1; break;
				case GroupFrameRate3D.X2: _3dFrameMultiplier = FrameMultiplier3D.X2; break;
				case GroupFrameRate3D.X3: _3dFrameMultiplier = FrameMultiplier3D.X3; break;
			}
		}
		int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
		{
			switch (parameter)
			{
				case GroupFrameRate3D.X1: return (int)FrameMultiplier3D.X1;
				case GroupFrameRate3D.X2: return (int)FrameMultiplier3D.X2;
				case GroupFrameRate3D.X3: return (int)FrameMultiplier3D.X3;
				default: return -1;
			}
		}

		/// <summary>
		/// The group names spell the unit as µs and this model's names spell it us; the mapping
		/// pairs them by the same duration.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t0µs: _3dDarkTime = DarkTime3D.t0us; break;
				case GroupDarkTime3D.t650µs: _3dDarkTime = DarkTime3D.t650us; break;
				case GroupDarkTime3D.t1300µs: _3dDarkTime = DarkTime3D.t1300us; break;
				case GroupDarkTime3D.t7500µs: _3dDarkTime = DarkTime3D.t7500us; break;
			}
		}
		int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t0µs: return (int)DarkTime3D.t0us;
				case GroupDarkTime3D.t650µs: return (int)DarkTime3D.t650us;
				case GroupDarkTime3D.t1300µs: return (int)DarkTime3D.t1300us;
				case GroupDarkTime3D.t7500µs: return (int)DarkTime3D.t7500us;
				default: return -1;
			}
		}

		/// <summary>
		/// Only Left and Right exist. Any other value leaves dominance unchanged, and the getter
		/// returns -1 for it.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left: _3dDominance = Dominance3D.Left; break;
				case GroupDominance3D.Right: _3dDominance = Dominance3D.Right; break;
			}
		}
		int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left: return (int)Dominance3D.Left;
				case GroupDominance3D.Right: return (int)Dominance3D.Right;
				default: return -1;
			}
		}
		#endregion

		/// <summary>
		/// Gets the number of CGD tables available.
		/// </summary>
		public int TcgdCount
		{
			// Fixed at two because this class holds exactly two TCGD arrays, Tcgd1Data and
			// Tcgd2Data.
			get { return 2; }
		}

		/// <summary>
		/// Gets the mcgd color coorection table data.
		/// </summary>
		/// <value>The data.</value>
		public float[] McgdData { get { return _mcgdData; } }

		/// <summary>
		/// Both properties return the stored arrays, not copies. A caller's edits go straight into
		/// the values the next TCGD write formats.
		/// </summary>
		public float[] Tcgd1Data { get { return _tcgd1Data; } }
		public float[] Tcgd2Data { get { return _tcgd2Data; } }

		/// <summary>
		/// Runs after each command exchange, and only a data reply that is not an error changes a
		/// field. Commands not listed below leave every field untouched. The base handler is called
		/// last for every reply, errors included, so it runs after any field has been updated.
		/// </summary>
		protected override void OnCommandSent (object sender, ConnectionDataEventArgs e)
		{
			if (e.Response.IsDataPacket && !e.Response.IsError)
			{
				switch (e.Response.Command)
				{
					// Each case copies the reply into its field. Enum fields are cast from the
					// integer, so an unknown code is stored as an unnamed enum value rather than
					// rejected.
					case ProjectorCommand.Input: _input = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.TestPattern: _testPattern = (TestPattern)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Brightness: _brightness = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Contrast: _contrast = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Gamma: _gamma = (Gamma)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Hue: _hue = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Saturation: _saturation = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlackLevelOffset: _blackLevelOffset = (BlackLevelOffset)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Sharpness: _sharpness = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.ColorTemp: _colorTemp = (ColorTemp)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.RedLift: _redLift = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.GreenLift: _greenLift = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlueLift: _blueLift = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.RedGain: _redGain = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.GreenGain: _greenGain = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlueGain: _blueGain = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.AspectRatio: _aspectRatio = (AspectRatio)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.HPosition: _horzPosition = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.VPosition: _vertPosition = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.GeometryEngine: _geometryEngine = (GeometryEngine)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.HKeyStone: _horzKeystone = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.VKeyStone: _vertKeystone = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.PinBarrel: _pinBarrel = e.Response.GetIntegerValue(); break;
					// Each corner arrives as separate X and Y replies, so a corner reflects the
					// device only after both have been read.
					case ProjectorCommand.Corner4ULX: _4cornerUL.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Corner4ULY: _4cornerUL.Y = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Corner4URX: _4cornerUR.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Corner4URY: _4cornerUR.Y = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Corner4LLX: _4cornerLL.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Corner4LLY: _4cornerLL.Y = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Corner4LRX: _4cornerLR.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Corner4LRY: _4cornerLR.Y = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Rotation: _rotation = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.WarpSlot: _warpSlot = (WarpSlot)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Enable3D: _3dEnable = e.Response.GetBoolValue(); break;
					case ProjectorCommand.FrameMultiplier3D: _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue(); break;
					// These settings travel as text. The reply is matched against the command's
					// value table and the index found becomes the enum value, the reverse of the
					// ordinal lookup in CreateWritePackets.
					case ProjectorCommand.Format3D: _3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D)); break;
					case ProjectorCommand.DarkTime3D: _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.SynchOffset3D: _3dSynchOffset = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.SynchPolarity3D: _3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D)); break;
					case ProjectorCommand.Dominance3D: _3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D)); break;
					case ProjectorCommand.LampMode: _lampMode = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.LampPower: _lampPower = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Lamp1Hours: _lamp1Hours = e.Response.GetStringValue(); break;
					case ProjectorCommand.Lamp2Hours: _lamp2Hours = e.Response.GetStringValue(); break;
					case ProjectorCommand.Lamp3Hours: _lamp3Hours = e.Response.GetStringValue(); break;
					case ProjectorCommand.Lamp4Hours: _lamp4Hours = e.Response.GetStringValue(); break;
					case ProjectorCommand.Lamp1Starts: _lamp1Strikes = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Lamp2Starts: _lamp2Strikes = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Lamp3Starts: _lamp3Strikes = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Lamp4Starts: _lamp4Strikes = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Lamp1Serial: _lamp1SerialNo = e.Response.GetStringValue(); break;
					case ProjectorCommand.Lamp2Serial: _lamp2SerialNo = e.Response.GetStringValue(); break;
					case ProjectorCommand.Lamp3Serial: _lamp3SerialNo = e.Response.GetStringValue(); break;
					case ProjectorCommand.Lamp4Serial: _lamp4SerialNo = e.Response.GetStringValue(); break;
					case ProjectorCommand.Orientation: _orientation = (Orientation)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.DviBoostEq: _dviBoostEq = e.Response.GetBoolValue(); break;
					case ProjectorCommand.DigitalColorSpace: _digitalColorSpace = (DigitalColorSpace)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.DigitalRange: _digitalRange = (DigitalRange)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.DviPort: _dviPort = (DviPort)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.ComponentColorSpace: _componentColorSpace = (ComponentColorSpace)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.ComponentSyncType: _componentMode = (ComponentSyncType)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Stream3GSDI: _3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue(); break;
					// Shutter and Power are base-class properties, so these replies update
					// inherited state rather than a field of this class.
					case ProjectorCommand.Shutter: Shutter = e.Response.GetBoolValue(); break;
					case ProjectorCommand.Power: Power = e.Response.GetBoolValue(); break;
					case ProjectorCommand.SoftwareVersion: _swVersion = e.Response.GetStringValue(); break;
					case ProjectorCommand.BoardID: _boardID = e.Response.GetStringValue(); break;
					case ProjectorCommand.FirmwareVersion: _fwVersion = e.Response.GetStringValue(); break;
					case ProjectorCommand.FactoryROMVersion: _romVersion = e.Response.GetStringValue(); break;
					case ProjectorCommand.LensVersion: _lensVersion = e.Response.GetStringValue(); break;
					case ProjectorCommand.BoardID3D: _boardID3d = e.Response.GetStringValue(); break;
					case ProjectorCommand.FirmwareVersion3D: _fwVersion3d = e.Response.GetStringValue(); break;
					case ProjectorCommand.SequenceVersion: _seqVersion = e.Response.GetStringValue(); break;
					case ProjectorCommand.RedDmd: _redDMD = e.Response.GetBoolValue(); break;
					case ProjectorCommand.GreenDmd: _greenDMD = e.Response.GetBoolValue(); break;
					case ProjectorCommand.BlueDmd: _blueDMD = e.Response.GetBoolValue(); break;
					// Copies only as many floats as fit. A 10-value reply fills all 8 entries and
					// drops the last 2, while a 5-value reply overwrites entries 0 to 4 and leaves
					// entries 5 to 7 with their old values.
					case ProjectorCommand.MCGDData:
						{
							float[] values = e.Response.GetFloatValues(',');
							Array.Copy(values, _mcgdData, Math.Min(values.Length, MCGD_TABLE_SIZE));
						}
						break;
					case ProjectorCommand.TCGD1Data:
						{
							float[] values = e.Response.GetFloatValues(',');
							// The reorder runs only on a full 14-value table. Afterwards index 6
							// holds the old index 12, index 7 the old 13, index 12 the old 6 and
							// index 13 the old 7. A shorter reply is copied unchanged.
							if (values.Length == TCGD_TABLE_SIZE)
							{	// 9300 File Format is different... swap non-default Red values around to be consistent
								float savedR1 = values[6];
								float savedR2 = values[7];
								values[6] = values[12];
								values[7] = values[13];
								values[12] = savedR1;
								values[13] = savedR2;
							}
							// Copies at most 14 values into the existing array, so entries past
							// the end of a short reply keep their previous values.
							Array.Copy(values, _tcgd1Data, Math.Min(values.Length, TCGD_TABLE_SIZE));
						}
						break;
					case ProjectorCommand.TCGD2Data:
						{
							float[] values = e.Response.GetFloatValues(',');
							// Same reorder and copy as TCGD1, applied to the second table.
							if (values.Length == TCGD_TABLE_SIZE)
							{	// 9300 File Format is different... swap non-default Red values around to be consistent
								float savedR1 = values[6];
								float savedR2 = values[7];
								values[6] = values[12];
								values[7] = values[13];
								values[12] = savedR1;
								values[13] = savedR2;
							}
							Array.Copy(values, _tcgd2Data, Math.Min(values.Length, TCGD_TABLE_SIZE));
						}
						break;
					case ProjectorCommand.Gamut: _gamutTable = (Gamut)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.FormatterPattern: _formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern)); break;
					case ProjectorCommand.Indentify: _identify = e.Response.GetBoolValue(); break;
					case ProjectorCommand.Freeze: _freeze = e.Response.GetBoolValue(); break;
					case ProjectorCommand.InLetTemp:
						{
							string s = e.Response.GetStringValue();
							// The temperature reply is text, and everything from the first '?'
							// onwards is dropped before parsing, so "41?" gives 41 and "41" also
							// gives 41. An exception from int.Parse is caught and ignored, so an
							// unparseable reply keeps the last good reading.
							int pos = s.IndexOf('?');
							try
							{
								if (pos >= 0) _inletTemp = int.Parse(s.Substring(0, pos));
								else _inletTemp = int.Parse(s);
							}
							catch { }
						}
						break;
					case ProjectorCommand.DMDTemp:
						{
							string s = e.Response.GetStringValue();
							// Same parsing and error handling as the inlet temperature, applied to
							// the DMD reading.
							int pos = s.IndexOf('?');
							try
							{
								if (pos >= 0) _dmdTemp = int.Parse(s.Substring(0, pos));
								else _dmdTemp = int.Parse(s);
							}
							catch { }
						}
						break;
					case ProjectorCommand.EdgeBlendLeft: _edgeBlendL = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendTop: _edgeBlendT = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendRight: _edgeBlendR = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBottom: _edgeBlendB = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUBottom: _edgeBlendBluB = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUBottomLeft: _edgeBlendBluBL = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUBottomRight: _edgeBlendBluBR = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUUnBlended: _edgeBlendBluUnblended = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUMiddleLeft: _edgeBlendBluML = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUMiddleRight: _edgeBlendBluMR = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUTop: _edgeBlendBluT = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUTopLeft: _edgeBlendBluTL = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUTopRight: _edgeBlendBluTR = e.Response.GetIntegerValue(); break;
					// Reduced blend points, like the corners, come in as separate X and Y replies,
					// one coordinate each.
					case ProjectorCommand.EdgeBlendBLUX1: _edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUY1: _edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUX2: _edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUY2: _edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUX3: _edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUY3: _edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUX4: _edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBLUY4: _edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.EdgeBlendBlending: _edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Segmentation: _segmentation = e.Response.GetBoolValue(); break;
					case ProjectorCommand.ArrayHeight: _arrayHeight = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.ArrayWidth: _arrayWidth = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.ArrayHSet: _arrayHSet = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.ArrayVSet: _arrayVSet = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.VGASamples: _vgaSamples = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.VGAPhase: _vgaPhase = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Overscan: _overScan = (Overscan)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.PipInput: _pipInput = (PipInput)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.PipMode: _pipMode = (PipMode)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.PipSize: _pipSize = (PipSize)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.PipPosition: _pipPosition = (PipPosition)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.PipHPosition: _pipHposition = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.PipVPosition: _pipVposition = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.SystemConfig: _systemConfig = (SystemConfig)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Detail: _detail = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.LumaSharpness: _ltiLevel = (LumaSharpness)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.ChromaSharpness: _ctiLevel = (ChromaSharpness)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.RecursiveNR: _trnrLevel = (RecursiveNR)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.MosquitoNR: _mnrLevel = (MosquitoNR)e.Response.GetIntegerValue(); break;
					// Only exactly 1 counts as enabled; 0 or any other integer reads as false.
					case ProjectorCommand.CCSEnabled: _ccsEnabled = (e.Response.GetIntegerValue() == 1); break;
					case ProjectorCommand.Latency: _displayMode = (Latency)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.SCurvePower: _scurvePower = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Lamp1Status: _lamp1Stage = (LampStage)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Lamp2Status: _lamp2Stage = (LampStage)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Lamp3Status: _lamp3Stage = (LampStage)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Lamp4Status: _lamp4Stage = (LampStage)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.SizePosEnable: _sizeposEnable = e.Response.GetBoolValue(); break;
					case ProjectorCommand.SizePosScope: _sizePosScope = (SizePosScope)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope)); break;
					case ProjectorCommand.SizePosAspectLock: _sizePosAspectLock = e.Response.GetBoolValue(); break;
					case ProjectorCommand.HSize: _horzSize = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.VSize: _vertSize = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlankingEnable: _enableBlanking = e.Response.GetBoolValue(); break;
					case ProjectorCommand.BlankingTop: _blankingT = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlankingBottom: _blankingB = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlankingLeft: _blankingL = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlankingRight: _blankingR = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.IRAddress: _irAddress = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.CompensationMode: _compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode)); break;
					case ProjectorCommand.Compensation: _compensation = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Conditioning: _conditioning = e.Response.GetBoolValue(); break;
					// Vertical mode is text on the wire and is turned back into an ordinal through
					// its value table.
					case ProjectorCommand.VerticalMode: _verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode)); break;
					case ProjectorCommand.ControlIP: _controlIP = e.Response.GetStringValue(); break;
					case ProjectorCommand.ControlSubnet: _controlSubnet = e.Response.GetStringValue(); break;
					case ProjectorCommand.ControlDHCP: _controlDHCP = e.Response.GetBoolValue(); break;
					case ProjectorCommand.LanIP: _lanIP = e.Response.GetStringValue(); break;
					case ProjectorCommand.LanSubnet: _lanSubnet = e.Response.GetStringValue(); break;
					case ProjectorCommand.LanDHCP: _lanDHCP = e.Response.GetBoolValue(); break;
					case ProjectorCommand.WarpFreeze: _warpFreeze = e.Response.GetBoolValue(); break;
					case ProjectorCommand.WarpOverlay: _warpOverlay = e.Response.GetBoolValue(); break;
					// Warp input is also text, matched to its ordinal through the WarpInput value
					// table.
					case ProjectorCommand.WarpInput: _warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput)); break;
				}
			}
			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// Reset the defaults.
		/// </summary>
		public void ResetDefaults ()
		{
			// Settings specific to 9300 series
			_3dFrameMultiplier = FrameMultiplier3D.X2;
			// Enum defaults; the test pattern starts at GreyVBars and the gamut table at Peak.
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
			// Peak matches GroupGamut.Peak, so a group query for Peak agrees with a fresh reset.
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
			// Numeric picture and geometry settings start at zero, so writing them straight after
			// a reset sends 0 for each.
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
			// Picture-in-picture offsets start at 50 each, unlike the other position values.
			_pipHposition = 50;
			_pipVposition = 50;
			_detail = 0;
			_scurvePower = 0;
			_warpSlot = WarpSlot.Off;
			_inletTemp = 0;
			_dmdTemp = 0;
			// Lamp power starts at 100, not zero.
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
			// Array size starts at 1 by 1 with both offsets 0, and these values go out with every
			// edge-blend category.
			_arrayWidth = 1;
			_arrayHeight = 1;
			_arrayHSet = 0;
			_arrayVSet = 0;
			_ccsEnabled = false;
			_dviBoostEq = false;
			_3dEnable = false;
			// All three DMDs start on.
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
			// Aspect lock starts on and both sizes start at 100.
			_sizePosAspectLock = true;
			_horzSize = 100;
			_vertSize = 100;
			_verticalMode = VerticalMode.Vertical;
			// Do not blank already initialized strings.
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
			// The tables are cleared in place rather than reallocated. Arrays already handed out
			// by McgdData, Tcgd1Data and Tcgd2Data see the zeros.
			Array.Clear(_mcgdData, 0, _mcgdData.Length);
			Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
			Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
		}

		/// <summary>
		/// Builds the list of commands for one settings category. Most categories come straight
		/// from ProjectorParameters; lamps, input, edge blend and information are adjusted here for
		/// lamp count and model needs.
		/// </summary>
		public override List<ProjectorCommand> GetCategoryParameters (CommandCategory category)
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
                    // Information.LampCount picks one of three lists, and the LampCount property
                    // reads Information.Status.LampCount instead. A count of 0 or 1 gives
                    // Lamp2Mode with lamp 1 counters only, 2 adds lamp 2, and 3 or more gives
                    // Lamp4Mode with hours, starts and serials for all four lamps; a count of 3
                    // lands in the last branch.
                    if (Information.LampCount <= 1)
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
							ProjectorCommand.Lamp2Mode, ProjectorCommand.LampPower, ProjectorCommand.CompensationMode, 
							ProjectorCommand.Compensation, ProjectorCommand.Conditioning,
							ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp1Serial
						});
                    }
                    else if (Information.LampCount <= 2)
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
							ProjectorCommand.Lamp2Mode, ProjectorCommand.LampPower,  ProjectorCommand.CompensationMode, 
							ProjectorCommand.Compensation, ProjectorCommand.Conditioning,
							ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp2Hours, 
							ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp2Starts,
							ProjectorCommand.Lamp1Serial, ProjectorCommand.Lamp2Serial
						});
                    }
                    else
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
							ProjectorCommand.Lamp4Mode, ProjectorCommand.LampPower, ProjectorCommand.CompensationMode, 
							ProjectorCommand.Compensation, ProjectorCommand.Conditioning,
							ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp2Hours,
							ProjectorCommand.Lamp3Hours,ProjectorCommand.Lamp4Hours,
							ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp2Starts, ProjectorCommand.Lamp3Starts,ProjectorCommand.Lamp4Starts,
							ProjectorCommand.Lamp1Serial, ProjectorCommand.Lamp2Serial, ProjectorCommand.Lamp3Serial, ProjectorCommand.Lamp4Serial
						});
                    }

					break;

				case CommandCategory.Input:
					// Is3DProjector is fixed true in this sealed class, so this branch is never
					// taken and the result is always Input3D with TestPattern. Both input commands
					// write the same _input.
					if (!Is3DProjector)
					{
						parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
							ProjectorCommand.Input2D, ProjectorCommand.TestPattern
						});
					}
					else
					{
						parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
							ProjectorCommand.Input3D, ProjectorCommand.TestPattern
						});
					}
					break;

				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
					// Starts from the shared list for the category, then appends the four array
					// settings, so every edge-blend read or write also carries array width, height
					// and offsets.
					parameters = ProjectorParameters.GetParameters(category);
					// 9300 series requires array setup with edge blend
					parameters.Add(ProjectorCommand.ArrayWidth);
					parameters.Add(ProjectorCommand.ArrayHeight);
					parameters.Add(ProjectorCommand.ArrayVSet);
					parameters.Add(ProjectorCommand.ArrayHSet);
                    break;

                case CommandCategory.Information:
                    parameters = ProjectorParameters.GetParameters(category);
                    // Serial entries for absent lamps are removed. With 2 lamps, Lamp3Serial and
                    // Lamp4Serial go; with 1 lamp, Lamp2Serial goes as well. List.Remove does
                    // nothing when the entry is not there.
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

				// Every other category uses the shared list unchanged.
				default:
					parameters = ProjectorParameters.GetParameters(category);
					break;
			}

			return parameters;
		}

		/// <summary>
		/// Delegates to the shared parameter table; this model adds no filtering by flags.
		/// </summary>
		public override List<ProjectorCommand> GetParameters (ParameterFlags flags)
		{
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		/// Builds one read request per requested command, in the same order, and skips any command
		/// marked write-only. For example, three commands with one write-only give two packets.
		/// Each packet carries the table's command code and this projector's MAC.
		/// </summary>
		protected override DataPacket[] CreateReadPackets (ProjectorCommand[] parameters)
		{
			List<DataPacket> packets = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
				if (!info.WriteOnly)
				{
					packets.Add(new DataPacket(info.Command, MAC));
				}
			}
			return packets.ToArray();
		}

		/// <summary>
		/// Turns each requested command into a packet carrying the current field value, and skips
		/// read-only commands. A command with no case below leaves the packet null and is dropped,
		/// so the result can be shorter than the input without any error.
		/// </summary>
		protected override DataPacket[] CreateWritePackets (ProjectorCommand[] parameters)
		{
			List<DataPacket> packets = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
				if (!info.ReadOnly)
				{
					DataPacket packet = null;
					switch (parameters[i])
					{
						// Both input commands send the same stored input number.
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
						// Text-valued settings send the value-table entry at the enum's ordinal.
						// For example, a Format3D with ordinal 2 sends values[2]. An ordinal at or
						// beyond the table length throws IndexOutOfRangeException.
						case ProjectorCommand.Format3D:
							{
								string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
								packet = new DataPacket(info.Command, values[(int)_3dFormat], MAC);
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
								string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
								packet = new DataPacket(info.Command, values[(int)_3dSynchPolarity], MAC);
							}
							break;
						case ProjectorCommand.Dominance3D:
							{
								string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
								packet = new DataPacket(info.Command, values[(int)_3dDominance], MAC);
							}
							break;
						// Lamp2Mode and Lamp4Mode both send _lampMode; GetCategoryParameters
						// decides which of the two is requested.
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
						// Power and Shutter come from the base-class properties, which replies and
						// status reports update.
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
						// The eight MCGD values are sent as one comma-separated string, each with
						// three decimals; for example, 1.5 is sent as 1.500.
						case ProjectorCommand.MCGDData:
							string mcgd = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
								_mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3],
								_mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
							packet = new DataPacket(info.Command, mcgd, MAC);
							break;
						case ProjectorCommand.TCGD1Data:
							string tcgd1 = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
								_tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3],
								_tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
							packet = new DataPacket(info.Command, tcgd1, MAC);
							break;
						case ProjectorCommand.TCGD2Data:
							string tcgd2 = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
								_tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3],
								_tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
							packet = new DataPacket(info.Command, tcgd2, MAC);
							break;
						case ProjectorCommand.Gamut:
							packet = new DataPacket(info.Command, (int)_gamutTable, MAC);
							break;
						case ProjectorCommand.FormatterPattern:
							{
								string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
								packet = new DataPacket(info.Command, values[(int)_formatterPattern], MAC);
							}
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
						// Sent as 1 or 0 rather than as a bool, matching the integer that the
						// reply is read with.
						case ProjectorCommand.CCSEnabled:
							packet = new DataPacket(info.Command, (_ccsEnabled ? 1 : 0), MAC);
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
						// Size and position scope is text on the wire and is looked up by ordinal
						// in its value table.
						case ProjectorCommand.SizePosScope:
							{
								string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
								packet = new DataPacket(info.Command, values[(int)_sizePosScope], MAC);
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
						// Compensation mode is looked up by ordinal in its value table, like the
						// 3D text settings.
						case ProjectorCommand.CompensationMode:
							{
								string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
								packet = new DataPacket(info.Command, values[(int)_compensationMode], MAC);
							}
							break;
						case ProjectorCommand.Compensation:
							packet = new DataPacket(info.Command, _compensation, MAC);
							break;
						case ProjectorCommand.Conditioning:
							packet = new DataPacket(info.Command, _conditioning, MAC);
							break;
						// Vertical mode uses the same ordinal-to-text lookup.
						case ProjectorCommand.VerticalMode:
							{
								string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
								packet = new DataPacket(info.Command, values[(int)_verticalMode], MAC);
							}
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
						// Warp input uses the same ordinal-to-text lookup; the reply case does the
						// reverse match.
						case ProjectorCommand.WarpInput:
							{
								string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
								packet = new DataPacket(info.Command, values[(int)_warpInput], MAC);
							}
							break;
						case ProjectorCommand.WarpFreeze:
							packet = new DataPacket(info.Command, _warpFreeze, MAC);
							break;
						case ProjectorCommand.WarpOverlay:
							packet = new DataPacket(info.Command, _warpOverlay, MAC);
							break;
					}
					

					// Null means the command had no case above, so it is skipped rather than sent
					// empty.
					if (packet != null)
					{
						packets.Add(packet);
					}
				}
			}
			return packets.ToArray();
		}

		/// <summary>
		/// Each call makes a new ProjectorBackupFile for the given path and passes it this
		/// projector.
		/// </summary>
		public override void SaveSettings (string fileName)
		{
			ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
			backupFile.SaveSettings(this);
		}

		/// <summary>
		/// Restoration works on this object's fields in memory; this method itself sends nothing to
		/// the device.
		/// </summary>
		public override void RestoreSettings (string fileName)
		{
			ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
			backupFile.RestoreSettings(this);
		}

		/// <summary>
		/// Takes only power and shutter from a status report; every other field waits for its own
		/// reply.
		/// </summary>
		protected override void GetStatusSettings (ProjectorStatus status)
		{
			Power = status.Power;
			Shutter = status.Shutter;
		}

		/// <summary>
		/// Fixed true; GetCategoryParameters relies on it to pick Input3D for the input category.
		/// </summary>
		public override bool Is3DProjector
		{
			get { return true; }
		}

		/// <summary>
		/// Both capability flags are fixed and do not depend on any setting.
		/// </summary>
		public override bool SupportsBlanking
		{
			get { return true; }
		}

		public override bool SupportsLampCompensation
		{
			get { return false; }
		}

		/// <summary>
		/// Set-only: the flag can be changed through this property but not read back through it.
		/// </summary>
		public bool Identify { set { _identify = value; } }

		/// <summary>
		/// Sent with Freeze writes and refreshed from Freeze replies.
		/// </summary>
		public bool Freeze
		{
			get { return _freeze; }
			set { _freeze = value; }
		}

		/// <summary>
		/// The same value goes out for both Lamp2Mode and Lamp4Mode writes.
		/// </summary>
		public int LampMode
		{
			get { return _lampMode; }
			set { _lampMode = value; }
		}

		/// <summary>
		/// Reads Information.Status.LampCount, whereas the lamp lists in GetCategoryParameters use
		/// Information.LampCount.
		/// </summary>
		public override int LampCount { get { return Information.Status.LampCount; } }
		/// <summary>
		/// Lamp serials, stages, hours and starts are read-only here and change through device
		/// replies. ResetDefaults zeroes the starts and sets the stages Off, but it keeps any
		/// serials and hours already reported.
		/// </summary>
		public string Lamp1SerialNo { get { return _lamp1SerialNo; } }
		public string Lamp2SerialNo { get { return _lamp2SerialNo; } }
        public string Lamp3SerialNo { get { return _lamp3SerialNo; } }
        public string Lamp4SerialNo { get { return _lamp4SerialNo; } }
		public LampStage Lamp1Stage { get { return _lamp1Stage; } }
		public LampStage Lamp2Stage { get { return _lamp2Stage; } }
        public LampStage Lamp3Stage { get { return _lamp3Stage; } }
        public LampStage Lamp4Stage { get { return _lamp4Stage; } }

		/// <summary>
		/// Starts at 100 after a reset and is sent with LampPower writes.
		/// </summary>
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

		/// <summary>
		/// Plain integer, sent unchanged with SynchOffset3D writes.
		/// </summary>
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

		/// <summary>
		/// Written by value-table lookup at its ordinal, so the value must stay within that table.
		/// </summary>
		public SynchPolarity3D SynchPolarity3D
		{
			get { return _3dSynchPolarity; }
			set { _3dSynchPolarity = value; }
		}

		/// <summary>
		/// Written by value-table lookup at its ordinal, like polarity.
		/// </summary>
		public Dominance3D Dominance3D
		{
			get { return _3dDominance; }
			set { _3dDominance = value; }
		}

		/// <summary>
		/// Same field the group 3D format setter writes; it is sent by value-table lookup.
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
		/// Raw input code. Setting it does not check that the number is one of this model's Input
		/// values.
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
		/// Also the target of the group colour-temperature and group gamut setters, so group
		/// changes show up here.
		/// </summary>
		public Gamut GamutTable
		{
			get { return _gamutTable; }
			set { _gamutTable = value; }
		}

		/// <summary>
		/// Setting a whole Point replaces both coordinates, but the device still receives them as
		/// separate X and Y commands.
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

		/// <summary>
		/// Starts Off after a reset and is sent as its integer code.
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
		/// The same field that IGroupProjector.SetGroup3DEnable sets.
		/// </summary>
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

		/// <summary>
		/// Each temperature holds the last reading that parsed; a failed parse leaves the old
		/// value.
		/// </summary>
		public int InletTemp { get { return _inletTemp; } }
		public int DmdTemp { get { return _dmdTemp; } }

		/// <summary>
		/// Version and board strings stay empty until the device reports them, and they survive
		/// ResetDefaults once set.
		/// </summary>
		public string SoftwareVersion { get { return _swVersion; } }

		public string FirmwareVersion { get { return _fwVersion; } }
		public string FirmwareVersion3D { get { return _fwVersion3d; } }
		public string ROMVersion { get { return _romVersion; } }
		public string BoardID { get { return _boardID; } }
		public string BoardID3D { get { return _boardID3d; } }
		public string LensVersion { get { return _lensVersion; } }
		public string SequenceVersion { get { return _seqVersion; } }

		/// <summary>
		/// Reduced blend points; each coordinate is written and read as its own command.
		/// </summary>
		public Point EdgeBlendBluReducedTLXY1 { get { return _edgeBlendBluReducedTLXY1; } set { _edgeBlendBluReducedTLXY1 = value; } }
		public Point EdgeBlendBluReducedTRXY2 { get { return _edgeBlendBluReducedTRXY2; } set { _edgeBlendBluReducedTRXY2 = value; } }
		public Point EdgeBlendBluReducedBLXY3 { get { return _edgeBlendBluReducedBLXY3; } set { _edgeBlendBluReducedBLXY3 = value; } }
		public Point EdgeBlendBluReducedBRXY4 { get { return _edgeBlendBluReducedBRXY4; } set { _edgeBlendBluReducedBRXY4 = value; } }

		/// <summary>
		/// Edge-blend widths and blend levels, each sent and read as one integer command.
		/// </summary>
		public int EdgeBlendT { get { return _edgeBlendT; } set { _edgeBlendT = value; } }
		public int EdgeBlendB { get { return _edgeBlendB; } set { _edgeBlendB = value; } }
		public int EdgeBlendL { get { return _edgeBlendL; } set { _edgeBlendL = value; } }
		public int EdgeBlendR { get { return _edgeBlendR; } set { _edgeBlendR = value; } }
		public int EdgeBlendBluT { get { return _edgeBlendBluT; } set { _edgeBlendBluT = value; } }
		public int EdgeBlendBluTL { get { return _edgeBlendBluTL; } set { _edgeBlendBluTL = value; } }
		public int EdgeBlendBluTR { get { return _edgeBlendBluTR; } set { _edgeBlendBluTR = value; } }
		public int EdgeBlendBluB { get { return _edgeBlendBluB; } set { _edgeBlendBluB = value; } }
		public int EdgeBlendBluBL { get { return _edgeBlendBluBL; } set { _edgeBlendBluBL = value; } }
		public int EdgeBlendBluBR { get { return _edgeBlendBluBR; } set { _edgeBlendBluBR = value; } }
		public int EdgeBlendBluUnblended { get { return _edgeBlendBluUnblended; } set { _edgeBlendBluUnblended = value; } }
		public int EdgeBlendBluMiddleL { get { return _edgeBlendBluML; } set { _edgeBlendBluML = value; } }
		public int EdgeBlendBluMiddleR { get { return _edgeBlendBluMR; } set { _edgeBlendBluMR = value; } }
		public bool Segmentation { get { return _segmentation; } set { _segmentation = value; } }

		/// <summary>
		/// Array settings are appended to every edge-blend category list, so they travel with
		/// edge-blend reads and writes.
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
		/// Backed by _displayMode.
		/// </summary>
		public Latency Latency { get { return _displayMode; } set { _displayMode = value; } }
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
		/// Both offsets start at 50 after a reset.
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

		public int VGASamples { get { return _vgaSamples; } set { _vgaSamples = value; } }
		public int VGAPhase { get { return _vgaPhase; } set { _vgaPhase = value; } }

		public int Detail { get { return _detail; } set { _detail = value; } }
		public int ScurvePower { get { return _scurvePower; } set { _scurvePower = value; } }
		/// <summary>
		/// Stored as a bool but sent as 1 or 0.
		/// </summary>
		public bool CcsEnabled { get { return _ccsEnabled; } set { _ccsEnabled = value; } }
		/// <summary>
		/// Back the SizePosEnable, SizePosScope and SizePosAspectLock commands; the scope is
		/// written by value-table lookup.
		/// </summary>
		public bool SizePosistionEnable { get { return _sizeposEnable; } set { _sizeposEnable = value; } }
		public SizePosScope SizePositionScope { get { return _sizePosScope; } set { _sizePosScope = value; } }
		public bool SizePositionAspectLock { get { return _sizePosAspectLock; } set { _sizePosAspectLock = value; } }
		/// <summary>
		/// Blanking values are not changed by ResetDefaults.
		/// </summary>
		public bool EnableBlanking { get { return _enableBlanking; } set { _enableBlanking = value; } }
		public int HorzSize { get { return _horzSize; } set { _horzSize = value; } }
		public int VertSize { get { return _vertSize; } set { _vertSize = value; } }
		public int BlankingT { get { return _blankingT; } set { _blankingT = value; } }
		public int BlankingB { get { return _blankingB; } set { _blankingB = value; } }
		public int BlankingL { get { return _blankingL; } set { _blankingL = value; } }
		public int BlankingR { get { return _blankingR; } set { _blankingR = value; } }
		public int IrAddress { get { return _irAddress; } set { _irAddress = value; } }
		/// <summary>
		/// Written by value-table lookup at its ordinal.
		/// </summary>
		public CompensationMode CompensationMode { get { return _compensationMode; } set { _compensationMode = value; } }
		public int Compensation { get { return _compensation; } set { _compensation = value; } }
		public bool Conditioning { get { return _conditioning; } set { _conditioning = value; } }
		public VerticalMode VerticalMode { get { return _verticalMode; } set { _verticalMode = value; } }
		/// <summary>
		/// Control network settings are sent as the stored strings and bool, with no format check
		/// here.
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
		/// Overrides the base LAN address with this model's field, which the warp ConnectionIP also
		/// returns.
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
        /// Both slot IDs are fixed at 0 for this model.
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
        /// Fixed capability flags: the IP can be set by UDP, and no router is reported as
        /// installed.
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
