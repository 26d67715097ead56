/*
 * Keeps a local copy of every setting of one projector model and converts it to and from command
 * packets. Replies arrive in OnCommandSent, which parses each answered command into its field.
 * CreateWritePackets reads the same fields back into outgoing packets, and CreateReadPackets
 * builds bare requests that carry no value. Properties, the group-projector mappings and backup
 * restores only change fields, so nothing reaches the device until write packets are built and
 * sent. GetCategoryParameters decides which commands each settings page offers, partly from the
 * video software version and board revision parsed out of earlier replies. Time-of-day values are
 * translated through a CSV table of slider rows kept under the application directory.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Insight4KLEDIR
{
	/// <summary>
	/// Sealed, so the fixed answers given here, such as Is3DProjector always returning true, hold
	/// for every instance of this model. It adds the shared gamut-table and group-projector
	/// interfaces on top of the common projector base class.
	/// </summary>
	public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector
	{
		/// <summary>
		/// Most enum-typed settings are written as their integer value. A few, namely 3D format,
		/// sync polarities, dominance, size-position scope, compensation mode and vertical mode,
		/// are sent as text instead: the text is looked up by the enum's integer in the
		/// parameter-value table.
		/// </summary>
		CompensationMode _compensationMode;
		FrameMultiplier3D _3dFrameMultiplier;
		FormatterPattern _formatterPattern;
		BlackLevelOffset _blackLevelOffset;
		DigitalColorSpace _digitalColorSpace;
		DigitalRange _digitalRange;
		ComponentColorSpace _componentColorSpace;
		ComponentSyncType _componentMode;
		SynchPolarity3D _3dSyncOutPolarity;
		SynchPolarity3D _3dSyncInPolarity;
		/// <summary>
		/// Backs the Latency property and the Latency command, despite the field name.
		/// </summary>
		Latency _displayMode;
		EdgeBlendBlending _edgeBlendBlending;
		Dominance3D _3dDominance;
		Format3D _3dFormat;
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
		LumaSharpness _ltiLevel;
		ChromaSharpness _ctiLevel;
		RecursiveNR _trnrLevel;
		MosquitoNR _mnrLevel;
		SizePosScope _sizePosScope;
		VerticalMode _verticalMode;
		LampStage _lamp1Stage;
		LampStage _lamp2Stage;
		LampStage _lamp3Stage;
		LampStage _lamp4Stage;
		/// <summary>
		/// Version, serial, hour and address strings are filled from replies. ResetDefaults never
		/// clears them once they are set; it only turns null into an empty string, so the version
		/// parsers always get a non-null string after construction.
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
		string _lamp1Hours;
		string _lamp2Hours;
		string _lamp3Hours;
		string _lamp4Hours;
		string _controlIP;
		string _controlSubnet;
		string _lanIP;
		string _lanSubnet;
		string _scalerCoords;
		string _videoSoftwareVersion;
		string _videoBoardId;
		string _blankingCoords;
		/// <summary>
		/// Corner points are assembled one axis at a time, because the device reports and accepts
		/// each X and each Y as a separate command.
		/// </summary>
		Point _4cornerUL;
		Point _4cornerUR;
		Point _4cornerLL;
		Point _4cornerLR;
		Point _edgeBlendBluReducedTLXY1;
		Point _edgeBlendBluReducedTRXY2;
		Point _edgeBlendBluReducedBLXY3;
		Point _edgeBlendBluReducedBRXY4;
		/// <summary>
		/// Holds the raw number sent with DarkTime3D. The group mapping only ever sets 0, 650, 1300
		/// or 7500.
		/// </summary>
		int _3dDarkTime;
		/// <summary>
		/// Stores the number carried in the group enum name, so G22 becomes 22. ResetDefaults
		/// starts it at 10.
		/// </summary>
		int _gamma;
		int _input;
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
		int _inletTemp;
		int _dmdTemp;
		int _lampPower;
		/// <summary>
		/// Lamp start counts, filled from the LampNStarts replies and exposed as LampNStarts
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
		int _arrayWidth;
		int _arrayHeight;
		int _arrayHSet;
		int _arrayVSet;
		/// <summary>
		/// The five time-of-day values mirror one comma-separated reply, in the order global, red,
		/// green, blue, IR. _todSlider is a zero-based row index into the time-of-day CSV table,
		/// not a device value.
		/// </summary>
		int _todGlobal;
		int _todRed;
		int _todGreen;
		int _todBlue;
		int _todIR;
		int _todSlider;
		int _3dSequenceSet;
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
		bool _scalerEnabled;
		bool _3dSyncOutEnable;
		bool _3dSyncInEnable;
		/// <summary>
		/// Gamut and colour-space tables are allocated once in Init at their fixed sizes. After
		/// that they are only overwritten or cleared in place, so array references handed out by
		/// the properties stay attached to live data.
		/// </summary>
		float[] _mcgdData;
		float[] _tcgd1Data;
		float[] _tcgd2Data;
		float[] _cscMatrix;
		int _horzSize;
		int _vertSize;
		int _blankingT;
		int _blankingB;
		int _blankingL;
		int _blankingR;
		int _irAddress;
		int _compensation;
		/// <summary>
		/// Table sizes bound how many floats are kept from a reply. CSC keeps 12, MCGD keeps 8, and
		/// each TCGD table keeps 14.
		/// </summary>
		const int CSC_TABLE_SIZE = 12;
		const int CSC_TABLE_SIZE_OLD = 12;
		const int MCGD_TABLE_SIZE = 8;
		const int TCGD_TABLE_SIZE = 14;
		const int WARP_IP_PORTNO = 30000;

		/// <summary>
		/// Raised from OnCommandSent right after the new string is stored. A handler can therefore
		/// call GetVideoSoftwareVersion or GetCategoryParameters and will see the new value.
		/// </summary>
		public delegate void VideoSoftwareVersionChangedEventHandler();
		public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;

		/// <summary>
		/// Raised the same way after a VideoBoardId reply, so GetVideoBoardId already reflects the
		/// new text inside the handler.
		/// </summary>
		public delegate void VideoBoardIdChangedEventHandler();
		public event VideoBoardIdChangedEventHandler VideoBoardIdChanged;

		#region Initialization

		/// <summary>
		/// Both constructors finish in Init, so a projector built without information gets the same
		/// tables and defaults as one built from stored information.
		/// </summary>
		public Projector()
			: base()
		{
			Init();
		}

		public Projector(ProjectorInformation information)
			: base(information)
		{
			Init();
		}

		/// <summary>
		/// The arrays must exist before ResetDefaults runs, because ResetDefaults clears them with
		/// Array.Clear and would fail on a null reference.
		/// </summary>
		private void Init()
		{
			InitModel(ModelType.Insight4KLEDIR);
			_mcgdData = new float[MCGD_TABLE_SIZE];
			_tcgd1Data = new float[TCGD_TABLE_SIZE];
			_tcgd2Data = new float[TCGD_TABLE_SIZE];
			_cscMatrix = new float[CSC_TABLE_SIZE];
			ResetDefaults();
		}

		#endregion

		#region IGroupParameters Members

		/// <summary>
		/// Group setters change only the local field. The value reaches the device when write
		/// packets for that command are built.
		/// </summary>
		void IGroupProjector.SetGroup3DEnable(bool enabled)
		{
			_3dEnable = enabled;
		}

		/// <summary>
		/// A group value with no case here leaves the current test pattern unchanged. For example,
		/// ColourBar selects the SMPTE pattern.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.AlignmentGrid:
					_testPattern = DRATEREX.Projector.Model.Insight4KLEDIR.TestPattern.AlignmentGrid;
					break;
				case GroupTestPattern.Black:
					_testPattern = DRATEREX.Projector.Model.Insight4KLEDIR.TestPattern.BlackField;
					break;
				case GroupTestPattern.CheckerBoard:
					_testPattern = DRATEREX.Projector.Model.Insight4KLEDIR.TestPattern.CheckerBoard;
					break;
				case GroupTestPattern.ColourBar:
					_testPattern = DRATEREX.Projector.Model.Insight4KLEDIR.TestPattern.SMPTE;
					break;
				case GroupTestPattern.GreyHorizontal:
					_testPattern = DRATEREX.Projector.Model.Insight4KLEDIR.TestPattern.GreyHBars;
					break;
				case GroupTestPattern.GreyVertical:
					_testPattern = DRATEREX.Projector.Model.Insight4KLEDIR.TestPattern.GreyVBars;
					break;
				case GroupTestPattern.White:
					_testPattern = DRATEREX.Projector.Model.Insight4KLEDIR.TestPattern.WhiteField;
					break;
			}
		}

		/// <summary>
		/// Returns the model's integer for a group pattern, or -1 when the group value has no
		/// counterpart. The numbers match what SetGroupParameter would store, so callers can
		/// compare them with the cached TestPattern.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.AlignmentGrid: return (int)DRATEREX.Projector.Model.Insight4KLEDIR.TestPattern.AlignmentGrid;
				case GroupTestPattern.Black: return (int)DRATEREX.Projector.Model.Insight4KLEDIR.TestPattern.BlackField;
				case GroupTestPattern.CheckerBoard: return (int)DRATEREX.Projector.Model.Insight4KLEDIR.TestPattern.CheckerBoard;
				case GroupTestPattern.ColourBar: return (int)DRATEREX.Projector.Model.Insight4KLEDIR.TestPattern.SMPTE;
				case GroupTestPattern.GreyHorizontal: return (int)DRATEREX.Projector.Model.Insight4KLEDIR.TestPattern.GreyHBars;
				case GroupTestPattern.GreyVertical: return (int)DRATEREX.Projector.Model.Insight4KLEDIR.TestPattern.GreyVBars;
				case GroupTestPattern.White: return (int)DRATEREX.Projector.Model.Insight4KLEDIR.TestPattern.WhiteField;
				default: return -1;
			}
		}

		/// <summary>
		/// Inputs map to the fixed numbers 0 to 3. These are the same integers that Input packets
		/// carry and that replies are stored as. Any other group input leaves _input as it was.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.HDMI1:
					_input = 0;
					break;
				case GroupInput.HDMI2:
					_input = 1;
					break;
				case GroupInput.DisplayPort1:
					_input = 2;
					break;
				case GroupInput.DisplayPort2:
					_input = 3;
					break;
			}
		}

		/// <summary>
		/// Mirrors the setter's numbering, with -1 for a group input this model does not map.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.HDMI1: return 0;
				case GroupInput.HDMI2: return 1;
				case GroupInput.DisplayPort1: return 2;
				case GroupInput.DisplayPort2: return 3;
				default: return -1;
			}
		}

		/// <summary>
		/// Each group orientation maps to the enum member of the same name. Unknown values are
		/// ignored.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront:
					_orientation = DRATEREX.Projector.Model.Insight4KLEDIR.Orientation.DesktopFront;
					break;
				case GroupOrientation.DesktopRear:
					_orientation = DRATEREX.Projector.Model.Insight4KLEDIR.Orientation.DesktopRear;
					break;
				case GroupOrientation.CeilingFront:
					_orientation = DRATEREX.Projector.Model.Insight4KLEDIR.Orientation.CeilingFront;
					break;
				case GroupOrientation.CeilingRear:
					_orientation = DRATEREX.Projector.Model.Insight4KLEDIR.Orientation.CeilingRear;
					break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront: return (int)DRATEREX.Projector.Model.Insight4KLEDIR.Orientation.DesktopFront;
				case GroupOrientation.DesktopRear: return (int)DRATEREX.Projector.Model.Insight4KLEDIR.Orientation.DesktopRear;
				case GroupOrientation.CeilingFront: return (int)DRATEREX.Projector.Model.Insight4KLEDIR.Orientation.CeilingFront;
				case GroupOrientation.CeilingRear: return (int)DRATEREX.Projector.Model.Insight4KLEDIR.Orientation.CeilingRear;
				default: return -1;
			}
		}

		/// <summary>
		/// The stored gamma is the number from the group name, from 10 to 28. Unmapped values leave
		/// _gamma unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10: _gamma = 10; break;
				case GroupGamma.G18: _gamma = 18; break;
				case GroupGamma.G20: _gamma = 20; break;
				case GroupGamma.G22: _gamma = 22; break;
				case GroupGamma.G24: _gamma = 24; break;
				case GroupGamma.G26: _gamma = 26; break;
				case GroupGamma.G28: _gamma = 28; break;
			}
		}

		/// <summary>
		/// Returns the same numbers the setter stores, so a group can check whether this projector
		/// already holds that gamma.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10: return 10;
				case GroupGamma.G18: return 18;
				case GroupGamma.G20: return 20;
				case GroupGamma.G22: return 22;
				case GroupGamma.G24: return 24;
				case GroupGamma.G26: return 26;
				case GroupGamma.G28: return 28;
				default: return -1;
			}
		}

		/// <summary>
		/// Colour-temperature presets are applied through the gamut table, not through _colorTemp.
		/// A group colour temperature and a group gamut therefore overwrite the same field, and the
		/// later call wins.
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
		/// Sets the gamut table from the group gamut. Values without a case keep the current table.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				case GroupGamut.Peak: _gamutTable = Gamut.Peak; break;
				case GroupGamut.C3200K: _gamutTable = Gamut.C3200K; break;
				case GroupGamut.C5400K: _gamutTable = Gamut.C5400K; break;
				case GroupGamut.C6500K: _gamutTable = Gamut.C6500K; break;
				case GroupGamut.C8000K: _gamutTable = Gamut.C8000K; break;
				case GroupGamut.C9000K: _gamutTable = Gamut.C9000K; break;
				case GroupGamut.REC601: _gamutTable = Gamut.REC601; break;
				case GroupGamut.REC709: _gamutTable = Gamut.REC709; break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				case GroupGamut.Peak: return (int)Gamut.Peak;
				case GroupGamut.C3200K: return (int)Gamut.C3200K;
				case GroupGamut.C5400K: return (int)Gamut.C5400K;
				case GroupGamut.C6500K: return (int)Gamut.C6500K;
				case GroupGamut.C8000K: return (int)Gamut.C8000K;
				case GroupGamut.C9000K: return (int)Gamut.C9000K;
				case GroupGamut.REC601: return (int)Gamut.REC601;
				case GroupGamut.REC709: return (int)Gamut.REC709;
				default: return -1;
			}
		}

		/// <summary>
		/// 3D format members map one to one. The value is later sent as text from the Format3D
		/// value table.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto:
					_3dFormat = DRATEREX.Projector.Model.Insight4KLEDIR.Format3D.Auto;
					break;
				case GroupFormat3D.FramePack:
					_3dFormat = DRATEREX.Projector.Model.Insight4KLEDIR.Format3D.FramePack;
					break;
				case GroupFormat3D.Sequential:
					_3dFormat = DRATEREX.Projector.Model.Insight4KLEDIR.Format3D.Sequential;
					break;
				case GroupFormat3D.SideBySide:
					_3dFormat = DRATEREX.Projector.Model.Insight4KLEDIR.Format3D.SideBySide;
					break;
				case GroupFormat3D.TopAndBottom:
					_3dFormat = DRATEREX.Projector.Model.Insight4KLEDIR.Format3D.TopAndBottom;
					break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto: return (int)DRATEREX.Projector.Model.Insight4KLEDIR.Format3D.Auto;
				case GroupFormat3D.FramePack: return (int)DRATEREX.Projector.Model.Insight4KLEDIR.Format3D.FramePack;
				case GroupFormat3D.Sequential: return (int)DRATEREX.Projector.Model.Insight4KLEDIR.Format3D.Sequential;
				case GroupFormat3D.SideBySide: return (int)DRATEREX.Projector.Model.Insight4KLEDIR.Format3D.SideBySide;
				case GroupFormat3D.TopAndBottom: return (int)DRATEREX.Projector.Model.Insight4KLEDIR.Format3D.TopAndBottom;
				default: return -1;
			}
		}

		/// <summary>
		/// Frame multipliers map directly to the model enum. Unmapped values are ignored.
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
				case GroupFrameRate3D.X1: return (int)FrameMultiplier3D.X1;
				case GroupFrameRate3D.X2: return (int)FrameMultiplier3D.X2;
				case GroupFrameRate3D.X3: return (int)FrameMultiplier3D.X3;
				default: return -1;
			}
		}

		/// <summary>
		/// Stores the dark-time number that DarkTime3D packets carry. Any other group value leaves
		/// it unchanged.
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
			}
		}

		int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t0µs: return 0;
				case GroupDarkTime3D.t650µs: return 650;
				case GroupDarkTime3D.t1300µs: return 1300;
				case GroupDarkTime3D.t7500µs: return 7500;
				default: return -1;
			}
		}

		/// <summary>
		/// Left and right dominance map directly. The value is sent as text from the Dominance3D
		/// value table.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left:
					_3dDominance = DRATEREX.Projector.Model.Insight4KLEDIR.Dominance3D.Left;
					break;
				case GroupDominance3D.Right:
					_3dDominance = DRATEREX.Projector.Model.Insight4KLEDIR.Dominance3D.Right;
					break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left: return (int)DRATEREX.Projector.Model.Insight4KLEDIR.Dominance3D.Left;
				case GroupDominance3D.Right: return (int)DRATEREX.Projector.Model.Insight4KLEDIR.Dominance3D.Right;
				default: return -1;
			}
		}

		#endregion

		#region IGamutData Members

		/// <summary>
		/// Reports a single TCGD table to gamut consumers, even though two TCGD arrays are kept.
		/// </summary>
		public int TcgdCount
		{
			get { return 1; }
		}

		/// <summary>
		/// Returns the live array, not a copy, so edits made by a caller are what the next MCGDData
		/// write formats.
		/// </summary>
		public float[] McgdData
		{
			get { return _mcgdData; }
		}

		/// <summary>
		/// Also returns the live array. Its contents are in the reordered layout produced when a
		/// 14-value reply is read.
		/// </summary>
		public float[] Tcgd1Data
		{
			get { return _tcgd1Data; }
		}

		public float[] Tcgd2Data
		{
			get { return _tcgd2Data; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Only data replies without an error flag update fields. Every response is still passed to
		/// the base handler at the end. Enum fields read as integers are cast straight to their
		/// enum type, so the number the device sends becomes the stored value.
		/// </summary>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			if (e.Response.IsDataPacket && !e.Response.IsError)
			{
				switch (e.Response.Command)
				{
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
						_gamma = e.Response.GetIntegerValue();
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
					case ProjectorCommand.ScalerEnabled:
						_scalerEnabled = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.ScalerCoordinates:
						_scalerCoords = e.Response.GetStringValue();
						break;
					case ProjectorCommand.BlankingCoordinates:
						_blankingCoords = e.Response.GetStringValue();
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
					case ProjectorCommand.Enable3D:
						_3dEnable = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.Format3D:
						// This reply is text. GetEnumValue turns it back into the enum by its
						// position in the same value table that CreateWritePackets indexes, so the
						// enum order and the table order must stay aligned.
						_3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
						break;
					case ProjectorCommand.FrameMultiplier3D:
						_3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.DarkTime3D:
						_3dDarkTime = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.SynchOffset3D:
						_3dSynchOffset = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.SyncOutEnabled3D:
						_3dSyncOutEnable = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.SyncOutPolarity3D:
						_3dSyncOutPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D));
						break;
					case ProjectorCommand.SyncInEnabled3D:
						_3dSyncInEnable = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.SyncInPolarity3D:
						_3dSyncInPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D));
						break;
					case ProjectorCommand.Dominance3D:
						_3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
						break;
					case ProjectorCommand.SequenceSet3D:
						_3dSequenceSet = e.Response.GetIntegerValue();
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
					// Shutter and Power go through the base class properties rather than private
					// fields, so the base class sees the change.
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
					case ProjectorCommand.CSCMatrix:
						// Copies exactly twelve values into the CSC matrix, so the reply is
						// expected to carry at least twelve comma-separated floats.
						Array.Copy(e.Response.GetFloatValues(','), _cscMatrix, CSC_TABLE_SIZE);
						break;
					case ProjectorCommand.TODSetting:
						// TOD replies are split only when they contain a comma. The IR value is
						// stored before GetValueFromTODSetting runs, and that lookup builds its
						// comparison strings from _todIR. For example, a reply of 50,60,70,80,5
						// first sets _todIR to 5, then matches the CSV row 50,60,70,80 and stores
						// that row's index as the slider.
						if (e.Response.Value.Contains(","))
						{
							// Indices 0 to 4 are read, so a comma-separated reply needs at least
							// five values.
							int[] todValues = e.Response.GetIntegerValues(',');
							_todGlobal = todValues[0];
							_todRed = todValues[1];
							_todGreen = todValues[2];
							_todBlue = todValues[3];
							_todIR = todValues[4];
							_todSlider = GetValueFromTODSetting(e.Response.Value);
						}
						break;
					case ProjectorCommand.TODPreset1:
					case ProjectorCommand.TODPreset2:
					case ProjectorCommand.TODPreset3:
					case ProjectorCommand.TODPreset4:
					case ProjectorCommand.TODPreset5:
					case ProjectorCommand.TODPreset6:
					case ProjectorCommand.TODPreset7:
					case ProjectorCommand.TODPreset8:
					case ProjectorCommand.TODPreset9:
					case ProjectorCommand.TODPreset10:
						// Preset replies update the TOD fields only when the command sent was a
						// get request. Acknowledgements of preset writes leave the cached values
						// alone.
						if (e.Command.IsGetData)
						{
							int[] todValues = e.Response.GetIntegerValues(',');
							_todGlobal = todValues[0];
							_todRed = todValues[1];
							_todGreen = todValues[2];
							_todBlue = todValues[3];
							_todIR = todValues[4];
							_todSlider = GetValueFromTODSetting(e.Response.Value);
						}
						break;
					case ProjectorCommand.MCGDData:
						// Math.Min keeps the copy within the table. A reply with fewer than eight
						// values leaves the remaining entries at their earlier values.
						float[] tempMcgd = e.Response.GetFloatValues(',');
						Array.Copy(tempMcgd, _mcgdData, Math.Min(tempMcgd.Length, MCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.TCGD1Data:
						float[] tempTcgd1 = e.Response.GetFloatValues(',');
						// Only a full 14-value reply is reordered: entries 6 and 7 trade places
						// with 12 and 13. A reply v0..v13 is stored as v0..v5, v12, v13, v8..v11,
						// v6, v7. Shorter replies are copied as received.
						if (tempTcgd1.Length == TCGD_TABLE_SIZE)
						{
							float temp1 = tempTcgd1[6];
							float temp2 = tempTcgd1[7];
							tempTcgd1[6] = tempTcgd1[12];
							tempTcgd1[7] = tempTcgd1[13];
							tempTcgd1[12] = temp1;
							tempTcgd1[13] = temp2;
						}
						Array.Copy(tempTcgd1, _tcgd1Data, Math.Min(tempTcgd1.Length, TCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.TCGD2Data:
						// Same handling as TCGD1: the 6/7 and 12/13 pairs are swapped only on a
						// full 14-value reply, and the copy is capped at the table size.
						float[] tempTcgd2 = e.Response.GetFloatValues(',');
						if (tempTcgd2.Length == TCGD_TABLE_SIZE)
						{
							float temp1 = tempTcgd2[6];
							float temp2 = tempTcgd2[7];
							tempTcgd2[6] = tempTcgd2[12];
							tempTcgd2[7] = tempTcgd2[13];
							tempTcgd2[12] = temp1;
							tempTcgd2[13] = temp2;
						}
						Array.Copy(tempTcgd2, _tcgd2Data, Math.Min(tempTcgd2.Length, TCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.Gamut:
						_gamutTable = (Gamut)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.FormatterPattern:
						_formatterPattern = (FormatterPattern)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Indentify:
						_identify = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.Freeze:
						_freeze = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.InLetTemp:
						string inlet = e.Response.GetStringValue();
						// Temperature text is cut at the first 'C', so "35C" gives 35; text
						// without a 'C' is parsed whole. Any parse failure, such as "41.5C", is
						// swallowed and the previous reading stays.
						int inletStringSplitIdx = inlet.IndexOf('C');
						try
						{
							if (inletStringSplitIdx >= 0)
							{
								_inletTemp = int.Parse(inlet.Substring(0, inletStringSplitIdx));
							}
							else
							{
								_inletTemp = int.Parse(inlet);
							}
						}
						catch
						{
						}
						break;
					case ProjectorCommand.DMDTemp:
						string dmd = e.Response.GetStringValue();
						// Same parsing as the inlet temperature: the text is cut at the first 'C',
						// and a failed parse keeps the last DMD reading.
						int dmdStringSplitIdx = dmd.IndexOf('C');
						try
						{
							if (dmdStringSplitIdx >= 0)
							{
								_dmdTemp = int.Parse(dmd.Substring(0, dmdStringSplitIdx));
							}
							else
							{
								_dmdTemp = int.Parse(dmd);
							}
						}
						catch
						{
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
					case ProjectorCommand.CCSEnabled:
						// Only the integer 1 counts as enabled. The write side sends 1 or 0.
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
					case ProjectorCommand.VideoSoftwareVersion:
						_videoSoftwareVersion = e.Response.GetStringValue();
						// The string is stored first, then subscribers are called synchronously,
						// before the base handler runs.
						if (VideoSoftwareVersionChanged != null)
							VideoSoftwareVersionChanged();
						break;
					case ProjectorCommand.VideoBoardId:
						_videoBoardId = e.Response.GetStringValue();
						if (VideoBoardIdChanged != null)
							VideoBoardIdChanged();
						break;
				}
			}
			// Runs after the fields are updated, so anything the base class triggers sees the new
			// values.
			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// Restores fixed starting values for the setting fields. Strings change only when they are
		/// null, so versions, lamp data and addresses read earlier survive a reset. The tables are
		/// zeroed in place, which keeps references from McgdData or CSCMatrix attached. Fields not
		/// assigned here keep whatever value they held.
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
			_testPattern = DRATEREX.Projector.Model.Insight4KLEDIR.TestPattern.GreyVBars;
			_colorTemp = ColorTemp.C5500K;
			_aspectRatio = AspectRatio.Source;
			_orientation = DRATEREX.Projector.Model.Insight4KLEDIR.Orientation.DesktopFront;
			_dviPort = DRATEREX.Projector.Model.Insight4KLEDIR.DviPort.Digital;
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
			// Gamma starts at 10, the lowest value the group gamma mapping uses.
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
			// PIP position starts at 50 on both axes, and size and height percentages start at
			// 100.
			_pipHposition = 50;
			_pipVposition = 50;
			_detail = 0;
			_scurvePower = 0;
			_inletTemp = 0;
			_dmdTemp = 0;
			// Lamp power starts at 100.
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
			// A 1 by 1 array with set 0 on both axes describes a single projector that is not
			// blended with neighbours.
			_arrayWidth = 1;
			_arrayHeight = 1;
			_arrayHSet = 0;
			_arrayVSet = 0;
			_ccsEnabled = false;
			_dviBoostEq = false;
			_3dEnable = false;
			// All three DMD enables start true.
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
			_verticalMode = DRATEREX.Projector.Model.Insight4KLEDIR.VerticalMode.Vertical;
			_3dSequenceSet = 0;
			if (_swVersion == null) _swVersion = String.Empty;
			if (_fwVersion == null) _fwVersion = String.Empty;
			if (_fwVersion3d == null) _fwVersion3d = String.Empty;
			if (_romVersion == null) _romVersion = String.Empty;
			if (_lensVersion == null) _lensVersion = String.Empty;
			if (_boardID == null) _boardID = String.Empty;
			if (_boardID3d == null) _boardID3d = String.Empty;
			if (_seqVersion == null) _seqVersion = String.Empty;
			if (_lamp1SerialNo == null) _lamp1SerialNo = String.Empty;
			if (_lamp2SerialNo == null) _lamp2SerialNo = String.Empty;
			if (_lamp3SerialNo == null) _lamp3SerialNo = String.Empty;
			if (_lamp4SerialNo == null) _lamp4SerialNo = String.Empty;
			if (_lamp1Hours == null) _lamp1Hours = String.Empty;
			if (_lamp2Hours == null) _lamp2Hours = String.Empty;
			if (_lamp3Hours == null) _lamp3Hours = String.Empty;
			if (_lamp4Hours == null) _lamp4Hours = String.Empty;
			if (_controlIP == null) _controlIP = String.Empty;
			if (_controlSubnet == null) _controlSubnet = String.Empty;
			if (_lanIP == null) _lanIP = String.Empty;
			if (_lanSubnet == null) _lanSubnet = String.Empty;
			if (_scalerCoords == null) _scalerCoords = String.Empty;
			if (_videoSoftwareVersion == null) _videoSoftwareVersion = String.Empty;
			if (_videoBoardId == null) _videoBoardId = String.Empty;
			if (_blankingCoords == null) _blankingCoords = String.Empty;
			// Arrays are cleared rather than reallocated, so their lengths stay at the table sizes
			// that the read and write paths index.
			Array.Clear(_cscMatrix, 0, _cscMatrix.Length);
			Array.Clear(_mcgdData, 0, _mcgdData.Length);
			Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
			Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
		}

		/// <summary>
		/// Builds the command list for one settings page. It starts from either a fixed list or the
		/// shared parameter table, then strips a fixed set of commands this model does not offer.
		/// Results for the version-dependent Input and Geometry pages change once
		/// VideoSoftwareVersion and VideoBoardId replies have arrived.
		/// </summary>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			List<ProjectorCommand> parameters = null;
			switch (category)
			{
				case CommandCategory.TimeOffDay:
					// The time-of-day page uses only the combined TODSetting command, which
					// carries all five values at once.
					parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.TODSetting });
					break;
				case CommandCategory.SystemConfig:
					parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.SystemConfig, ProjectorCommand.VideoSoftwareVersion, ProjectorCommand.VideoBoardId });
					break;
				case CommandCategory.Lamps:
					// The compensation and conditioning commands listed here are taken out again
					// by the removals after the switch. The page therefore ends with Lamp2Mode,
					// LampPower, Lamp1Hours, Lamp1Starts and Lamp1Serial.
					parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Lamp2Mode, ProjectorCommand.LampPower, 
																				  ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning,
																				  ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp1Serial });
					break;
				case CommandCategory.Input:
					// Video software 29.0 or higher, or a board revision of D or later, uses the
					// plain Input command. Otherwise Is3DProjector returns true for this class, so
					// Input3D is chosen. Revisions compare as strings, so "E" passes and "C" does
					// not.
					if (GetVideoSoftwareVersion() >= 29.0m || GetVideoBoardId().CompareTo("D") >= 0)
						parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input, ProjectorCommand.FormatterPattern });
					else if (!Is3DProjector)
						parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input2D, ProjectorCommand.FormatterPattern });
					else
						parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input3D, ProjectorCommand.FormatterPattern });
					break;
				case CommandCategory.Image:
					// The Image page gets the shared image commands plus per-channel gain and
					// lift. IsBrightnessEnabled and IsContrastEnabled read these values.
					parameters = ProjectorParameters.GetParameters(category);
					parameters.Add(ProjectorCommand.RedGain);
					parameters.Add(ProjectorCommand.GreenGain);
					parameters.Add(ProjectorCommand.BlueGain);
					parameters.Add(ProjectorCommand.RedLift);
					parameters.Add(ProjectorCommand.GreenLift);
					parameters.Add(ProjectorCommand.BlueLift);
					break;
				case CommandCategory.EdgeBlendWidth:
				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
					// All three edge-blend pages also carry the array size and position, which
					// place this projector within the blended layout.
					parameters = ProjectorParameters.GetParameters(category);
					parameters.Add(ProjectorCommand.ArrayWidth);
					parameters.Add(ProjectorCommand.ArrayHeight);
					parameters.Add(ProjectorCommand.ArrayVSet);
					parameters.Add(ProjectorCommand.ArrayHSet);
					break;
				case CommandCategory.Information:
					parameters = ProjectorParameters.GetParameters(category);
					break;
				case CommandCategory.Geometry:
					parameters = ProjectorParameters.GetParameters(category);
					// Scaler commands are dropped only when the software version is below 30.0 and
					// the board revision is before D. For example, version 29.5 with revision C
					// loses them, while 29.5 with revision D, or 30.0 with revision C, keeps them.
					if (GetVideoSoftwareVersion() < 30.0m && GetVideoBoardId().CompareTo("D") < 0)
					{
						parameters.Remove(ProjectorCommand.ScalerEnabled);
						parameters.Remove(ProjectorCommand.ScalerCoordinates);
					}
					break;
				default:
					parameters = ProjectorParameters.GetParameters(category);
					break;
			}
			// These removals run for every category. List.Remove drops the first match and does
			// nothing when the command is absent, so pages without these commands are unaffected.
			parameters.Remove(ProjectorCommand.BlankingEnable);
			parameters.Remove(ProjectorCommand.VerticalMode);
			parameters.Remove(ProjectorCommand.AspectRatio);
			parameters.Remove(ProjectorCommand.Overscan);
			parameters.Remove(ProjectorCommand.Saturation);
			parameters.Remove(ProjectorCommand.Hue);
			parameters.Remove(ProjectorCommand.BlackLevelOffset);
			parameters.Remove(ProjectorCommand.Sharpness);
			parameters.Remove(ProjectorCommand.Detail);
			parameters.Remove(ProjectorCommand.LumaSharpness);
			parameters.Remove(ProjectorCommand.ChromaSharpness);
			parameters.Remove(ProjectorCommand.PinBarrel);
			parameters.Remove(ProjectorCommand.RecursiveNR);
			parameters.Remove(ProjectorCommand.MosquitoNR);
			parameters.Remove(ProjectorCommand.CCSEnabled);
			parameters.Remove(ProjectorCommand.Gamut);
			parameters.Remove(ProjectorCommand.Segmentation);
			parameters.Remove(ProjectorCommand.CompensationMode);
			parameters.Remove(ProjectorCommand.Compensation);
			parameters.Remove(ProjectorCommand.Conditioning);
			parameters.Remove(ProjectorCommand.ControlDHCP);
			parameters.Remove(ProjectorCommand.ControlIP);
			parameters.Remove(ProjectorCommand.ControlSubnet);
			parameters.Remove(ProjectorCommand.Latency);
			parameters.Remove(ProjectorCommand.DviBoostEq);
			parameters.Remove(ProjectorCommand.DigitalColorSpace);
			parameters.Remove(ProjectorCommand.DigitalRange);
			parameters.Remove(ProjectorCommand.DviPort);
			parameters.Remove(ProjectorCommand.ComponentColorSpace);
			parameters.Remove(ProjectorCommand.ComponentSyncType);
			parameters.Remove(ProjectorCommand.Stream3GSDI);
			parameters.Remove(ProjectorCommand.SystemConfig);
			parameters.Remove(ProjectorCommand.BoardID3D);
			parameters.Remove(ProjectorCommand.FirmwareVersion3D);
			parameters.Remove(ProjectorCommand.TCGD2Data);
			parameters.Remove(ProjectorCommand.RedDmd);
			parameters.Remove(ProjectorCommand.GreenDmd);
			parameters.Remove(ProjectorCommand.BlueDmd);
			return parameters;
		}

		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			// Flag-based lookups go straight to the shared parameter table, without the per-model
			// removals that GetCategoryParameters applies.
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		/// Builds one request per readable parameter, carrying only the command and the MAC.
		/// Write-only parameters are skipped, so the result can be shorter than the input.
		/// </summary>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			var packets = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++)
			{
				// ParameterInfo supplies the wire command and the read/write flags, so a command
				// such as Input3D is sent with its own command code.
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
				if (!info.WriteOnly)
				{
					packets.Add(new DataPacket(info.Command, MAC));
				}
			}
			return packets.ToArray();
		}

		/// <summary>
		/// Skips read-only parameters, then builds a packet from the current field for each command
		/// it knows. Commands without a case leave dataPacket null and produce no packet.
		/// </summary>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			var packets = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
				if (!info.ReadOnly)
				{
					DataPacket dataPacket = null;
					switch (parameters[i])
					{
						case ProjectorCommand.Input:
						case ProjectorCommand.Input2D:
						case ProjectorCommand.Input3D:
							// All three input commands send the same _input value. The page list
							// decides which of them is used.
							dataPacket = new DataPacket(info.Command, _input, MAC);
							break;
						case ProjectorCommand.TestPattern:
							dataPacket = new DataPacket(info.Command, (int)_testPattern, MAC);
							break;
						case ProjectorCommand.Brightness:
							dataPacket = new DataPacket(info.Command, _brightness, MAC);
							break;
						case ProjectorCommand.Contrast:
							dataPacket = new DataPacket(info.Command, _contrast, MAC);
							break;
						case ProjectorCommand.Gamma:
							dataPacket = new DataPacket(info.Command, _gamma, MAC);
							break;
						case ProjectorCommand.Hue:
							dataPacket = new DataPacket(info.Command, _hue, MAC);
							break;
						case ProjectorCommand.Saturation:
							dataPacket = new DataPacket(info.Command, _saturation, MAC);
							break;
						case ProjectorCommand.BlackLevelOffset:
							dataPacket = new DataPacket(info.Command, (int)_blackLevelOffset, MAC);
							break;
						case ProjectorCommand.Sharpness:
							dataPacket = new DataPacket(info.Command, _sharpness, MAC);
							break;
						case ProjectorCommand.ColorTemp:
							dataPacket = new DataPacket(info.Command, (int)_colorTemp, MAC);
							break;
						case ProjectorCommand.RedLift:
							dataPacket = new DataPacket(info.Command, _redLift, MAC);
							break;
						case ProjectorCommand.GreenLift:
							dataPacket = new DataPacket(info.Command, _greenLift, MAC);
							break;
						case ProjectorCommand.BlueLift:
							dataPacket = new DataPacket(info.Command, _blueLift, MAC);
							break;
						case ProjectorCommand.RedGain:
							dataPacket = new DataPacket(info.Command, _redGain, MAC);
							break;
						case ProjectorCommand.GreenGain:
							dataPacket = new DataPacket(info.Command, _greenGain, MAC);
							break;
						case ProjectorCommand.BlueGain:
							dataPacket = new DataPacket(info.Command, _blueGain, MAC);
							break;
						case ProjectorCommand.AspectRatio:
							dataPacket = new DataPacket(info.Command, (int)_aspectRatio, MAC);
							break;
						case ProjectorCommand.HPosition:
							dataPacket = new DataPacket(info.Command, _horzPosition, MAC);
							break;
						case ProjectorCommand.VPosition:
							dataPacket = new DataPacket(info.Command, _vertPosition, MAC);
							break;
						case ProjectorCommand.ScalerEnabled:
							dataPacket = new DataPacket(info.Command, _scalerEnabled, MAC);
							break;
						case ProjectorCommand.ScalerCoordinates:
							dataPacket = new DataPacket(info.Command, _scalerCoords, MAC);
							break;
						case ProjectorCommand.BlankingCoordinates:
							dataPacket = new DataPacket(info.Command, _blankingCoords, MAC);
							break;
						case ProjectorCommand.GeometryEngine:
							dataPacket = new DataPacket(info.Command, (int)_geometryEngine, MAC);
							break;
						case ProjectorCommand.HKeyStone:
							dataPacket = new DataPacket(info.Command, _horzKeystone, MAC);
							break;
						case ProjectorCommand.VKeyStone:
							dataPacket = new DataPacket(info.Command, _vertKeystone, MAC);
							break;
						case ProjectorCommand.PinBarrel:
							dataPacket = new DataPacket(info.Command, _pinBarrel, MAC);
							break;
						case ProjectorCommand.Corner4ULX:
							dataPacket = new DataPacket(info.Command, _4cornerUL.X, MAC);
							break;
						case ProjectorCommand.Corner4ULY:
							dataPacket = new DataPacket(info.Command, _4cornerUL.Y, MAC);
							break;
						case ProjectorCommand.Corner4URX:
							dataPacket = new DataPacket(info.Command, _4cornerUR.X, MAC);
							break;
						case ProjectorCommand.Corner4URY:
							dataPacket = new DataPacket(info.Command, _4cornerUR.Y, MAC);
							break;
						case ProjectorCommand.Corner4LLX:
							dataPacket = new DataPacket(info.Command, _4cornerLL.X, MAC);
							break;
						case ProjectorCommand.Corner4LLY:
							dataPacket = new DataPacket(info.Command, _4cornerLL.Y, MAC);
							break;
						case ProjectorCommand.Corner4LRX:
							dataPacket = new DataPacket(info.Command, _4cornerLR.X, MAC);
							break;
						case ProjectorCommand.Corner4LRY:
							dataPacket = new DataPacket(info.Command, _4cornerLR.Y, MAC);
							break;
						case ProjectorCommand.Rotation:
							dataPacket = new DataPacket(info.Command, _rotation, MAC);
							break;
						case ProjectorCommand.Enable3D:
							dataPacket = new DataPacket(info.Command, _3dEnable, MAC);
							break;
						case ProjectorCommand.Format3D:
							string[] format3Ds = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
							// String-valued settings are sent as the text at the enum's integer
							// position in the value table. OnCommandSent reverses the same lookup,
							// so the enum values must stay aligned with the table.
							dataPacket = new DataPacket(info.Command, format3Ds[(int)_3dFormat], MAC);
							break;
						case ProjectorCommand.FrameMultiplier3D:
							dataPacket = new DataPacket(info.Command, (int)_3dFrameMultiplier, MAC);
							break;
						case ProjectorCommand.DarkTime3D:
							dataPacket = new DataPacket(info.Command, _3dDarkTime, MAC);
							break;
						case ProjectorCommand.SynchOffset3D:
							dataPacket = new DataPacket(info.Command, _3dSynchOffset, MAC);
							break;
						case ProjectorCommand.SyncOutEnabled3D:
							dataPacket = new DataPacket(info.Command, _3dSyncOutEnable, MAC);
							break;
						case ProjectorCommand.SyncOutPolarity3D:
							string[] emitters = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D);
							// Sync-out and sync-in polarity use separate value tables but share
							// one enum type.
							dataPacket = new DataPacket(info.Command, emitters[(int)_3dSyncOutPolarity], MAC);
							break;
						case ProjectorCommand.SyncInEnabled3D:
							dataPacket = new DataPacket(info.Command, _3dSyncInEnable, MAC);
							break;
						case ProjectorCommand.SyncInPolarity3D:
							string[] sensors = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D);
							dataPacket = new DataPacket(info.Command, sensors[(int)_3dSyncInPolarity], MAC);
							break;
						case ProjectorCommand.Dominance3D:
							string[] dominants = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
							dataPacket = new DataPacket(info.Command, dominants[(int)_3dDominance], MAC);
							break;
						case ProjectorCommand.SequenceSet3D:
							dataPacket = new DataPacket(info.Command, _3dSequenceSet, MAC);
							break;
						case ProjectorCommand.Lamp2Mode:
						case ProjectorCommand.Lamp4Mode:
							// Both lamp mode commands send the one _lampMode value, which is
							// filled from LampMode replies.
							dataPacket = new DataPacket(info.Command, _lampMode, MAC);
							break;
						case ProjectorCommand.LampPower:
							dataPacket = new DataPacket(info.Command, _lampPower, MAC);
							break;
						case ProjectorCommand.Orientation:
							dataPacket = new DataPacket(info.Command, (int)_orientation, MAC);
							break;
						case ProjectorCommand.DviBoostEq:
							dataPacket = new DataPacket(info.Command, _dviBoostEq, MAC);
							break;
						case ProjectorCommand.DigitalColorSpace:
							dataPacket = new DataPacket(info.Command, (int)_digitalColorSpace, MAC);
							break;
						case ProjectorCommand.DigitalRange:
							dataPacket = new DataPacket(info.Command, (int)_digitalRange, MAC);
							break;
						case ProjectorCommand.DviPort:
							dataPacket = new DataPacket(info.Command, (int)_dviPort, MAC);
							break;
						case ProjectorCommand.ComponentColorSpace:
							dataPacket = new DataPacket(info.Command, (int)_componentColorSpace, MAC);
							break;
						case ProjectorCommand.ComponentSyncType:
							dataPacket = new DataPacket(info.Command, (int)_componentMode, MAC);
							break;
						case ProjectorCommand.Stream3GSDI:
							dataPacket = new DataPacket(info.Command, (int)_3gsdiStream, MAC);
							break;
						case ProjectorCommand.Shutter:
							dataPacket = new DataPacket(info.Command, Shutter, MAC);
							break;
						case ProjectorCommand.Power:
							dataPacket = new DataPacket(info.Command, Power, MAC);
							break;
						case ProjectorCommand.RedDmd:
							dataPacket = new DataPacket(info.Command, _redDMD, MAC);
							break;
						case ProjectorCommand.GreenDmd:
							dataPacket = new DataPacket(info.Command, _greenDMD, MAC);
							break;
						case ProjectorCommand.BlueDmd:
							dataPacket = new DataPacket(info.Command, _blueDMD, MAC);
							break;
						case ProjectorCommand.TODSetting:
							// The stored slider index is turned back into five values through the
							// CSV table. Only the IR value comes from the cached fields; global,
							// red, green and blue are taken from the table row.
							string todValue = GetTODSettingFromValue(_todSlider);
							dataPacket = new DataPacket(info.Command, todValue, MAC);
							break;
						case ProjectorCommand.CSCMatrix:
							// The first nine entries go out with four decimals, so 1.23456 becomes
							// 1.2346. The last three are converted with Convert.ToInt32, which
							// rounds halves to even, so 2.5 is sent as 2 and 3.5 as 4.
							string cscValue = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}",
							_cscMatrix[0], _cscMatrix[1], _cscMatrix[2],
							_cscMatrix[3], _cscMatrix[4], _cscMatrix[5],
							_cscMatrix[6], _cscMatrix[7], _cscMatrix[8],
							Convert.ToInt32(_cscMatrix[9]), Convert.ToInt32(_cscMatrix[10]), Convert.ToInt32(_cscMatrix[11]));
							dataPacket = new DataPacket(info.Command, cscValue, MAC);
							break;
						case ProjectorCommand.MCGDData:
							// All eight MCGD values go out with three decimals, in stored order.
							string mcgdValue = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
							_mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
							dataPacket = new DataPacket(info.Command, mcgdValue, MAC);
							break;
						case ProjectorCommand.TCGD1Data:
							// Only the first eight stored TCGD values are formatted, with three
							// decimals each. After the swap done on read, these are the reply's
							// v0..v5 followed by v12 and v13.
							string tcgd1Value = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
							_tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
							dataPacket = new DataPacket(info.Command, tcgd1Value, MAC);
							break;
						case ProjectorCommand.TCGD2Data:
							string tcgd2Value = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
							_tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
							dataPacket = new DataPacket(info.Command, tcgd2Value, MAC);
							break;
						case ProjectorCommand.Gamut:
							dataPacket = new DataPacket(info.Command, (int)_gamutTable, MAC);
							break;
						case ProjectorCommand.FormatterPattern:
							dataPacket = new DataPacket(info.Command, (int)_formatterPattern, MAC);
							break;
						case ProjectorCommand.Freeze:
							dataPacket = new DataPacket(info.Command, _freeze, MAC);
							break;
						case ProjectorCommand.EdgeBlendLeft:
							dataPacket = new DataPacket(info.Command, _edgeBlendL, MAC);
							break;
						case ProjectorCommand.EdgeBlendTop:
							dataPacket = new DataPacket(info.Command, _edgeBlendT, MAC);
							break;
						case ProjectorCommand.EdgeBlendRight:
							dataPacket = new DataPacket(info.Command, _edgeBlendR, MAC);
							break;
						case ProjectorCommand.EdgeBlendBottom:
							dataPacket = new DataPacket(info.Command, _edgeBlendB, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUTop:
							dataPacket = new DataPacket(info.Command, _edgeBlendBluT, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUTopLeft:
							dataPacket = new DataPacket(info.Command, _edgeBlendBluTL, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUTopRight:
							dataPacket = new DataPacket(info.Command, _edgeBlendBluTR, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUUnBlended:
							dataPacket = new DataPacket(info.Command, _edgeBlendBluUnblended, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUMiddleLeft:
							dataPacket = new DataPacket(info.Command, _edgeBlendBluML, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUMiddleRight:
							dataPacket = new DataPacket(info.Command, _edgeBlendBluMR, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUBottom:
							dataPacket = new DataPacket(info.Command, _edgeBlendBluB, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUBottomLeft:
							dataPacket = new DataPacket(info.Command, _edgeBlendBluBL, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUBottomRight:
							dataPacket = new DataPacket(info.Command, _edgeBlendBluBR, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUX1:
							dataPacket = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.X, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUY1:
							dataPacket = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.Y, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUX2:
							dataPacket = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.X, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUY2:
							dataPacket = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.Y, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUX3:
							dataPacket = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.X, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUY3:
							dataPacket = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.Y, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUX4:
							dataPacket = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.X, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUY4:
							dataPacket = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.Y, MAC);
							break;
						case ProjectorCommand.EdgeBlendBlending:
							dataPacket = new DataPacket(info.Command, (int)_edgeBlendBlending, MAC);
							break;
						case ProjectorCommand.Segmentation:
							dataPacket = new DataPacket(info.Command, _segmentation, MAC);
							break;
						case ProjectorCommand.ArrayWidth:
							dataPacket = new DataPacket(info.Command, _arrayWidth, MAC);
							break;
						case ProjectorCommand.ArrayHeight:
							dataPacket = new DataPacket(info.Command, _arrayHeight, MAC);
							break;
						case ProjectorCommand.ArrayHSet:
							dataPacket = new DataPacket(info.Command, _arrayHSet, MAC);
							break;
						case ProjectorCommand.ArrayVSet:
							dataPacket = new DataPacket(info.Command, _arrayVSet, MAC);
							break;
						case ProjectorCommand.VGASamples:
							dataPacket = new DataPacket(info.Command, _vgaSamples, MAC);
							break;
						case ProjectorCommand.VGAPhase:
							dataPacket = new DataPacket(info.Command, _vgaPhase, MAC);
							break;
						case ProjectorCommand.Overscan:
							dataPacket = new DataPacket(info.Command, (int)_overScan, MAC);
							break;
						case ProjectorCommand.PipInput:
							dataPacket = new DataPacket(info.Command, (int)_pipInput, MAC);
							break;
						case ProjectorCommand.PipMode:
							dataPacket = new DataPacket(info.Command, (int)_pipMode, MAC);
							break;
						case ProjectorCommand.PipSize:
							dataPacket = new DataPacket(info.Command, (int)_pipSize, MAC);
							break;
						case ProjectorCommand.PipPosition:
							dataPacket = new DataPacket(info.Command, (int)_pipPosition, MAC);
							break;
						case ProjectorCommand.PipHPosition:
							dataPacket = new DataPacket(info.Command, _pipHposition, MAC);
							break;
						case ProjectorCommand.PipVPosition:
							dataPacket = new DataPacket(info.Command, _pipVposition, MAC);
							break;
						case ProjectorCommand.SystemConfig:
							dataPacket = new DataPacket(info.Command, (int)_systemConfig, MAC);
							break;
						case ProjectorCommand.Detail:
							dataPacket = new DataPacket(info.Command, _detail, MAC);
							break;
						case ProjectorCommand.LumaSharpness:
							dataPacket = new DataPacket(info.Command, (int)_ltiLevel, MAC);
							break;
						case ProjectorCommand.ChromaSharpness:
							dataPacket = new DataPacket(info.Command, (int)_ctiLevel, MAC);
							break;
						case ProjectorCommand.RecursiveNR:
							dataPacket = new DataPacket(info.Command, (int)_trnrLevel, MAC);
							break;
						case ProjectorCommand.MosquitoNR:
							dataPacket = new DataPacket(info.Command, (int)_mnrLevel, MAC);
							break;
						case ProjectorCommand.CCSEnabled:
							dataPacket = new DataPacket(info.Command, _ccsEnabled ? 1 : 0, MAC);
							break;
						case ProjectorCommand.Latency:
							dataPacket = new DataPacket(info.Command, (int)_displayMode, MAC);
							break;
						case ProjectorCommand.SCurvePower:
							dataPacket = new DataPacket(info.Command, _scurvePower, MAC);
							break;
						case ProjectorCommand.SizePosEnable:
							dataPacket = new DataPacket(info.Command, _sizeposEnable, MAC);
							break;
						case ProjectorCommand.SizePosScope:
							// Scope is sent as text from its value table, looked up by the enum's
							// integer.
							string[] sizePosScopes = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
							dataPacket = new DataPacket(info.Command, sizePosScopes[(int)_sizePosScope], MAC);
							break;
						case ProjectorCommand.SizePosAspectLock:
							dataPacket = new DataPacket(info.Command, _sizePosAspectLock, MAC);
							break;
						case ProjectorCommand.HSize:
							dataPacket = new DataPacket(info.Command, _horzSize, MAC);
							break;
						case ProjectorCommand.VSize:
							dataPacket = new DataPacket(info.Command, _vertSize, MAC);
							break;
						case ProjectorCommand.BlankingEnable:
							dataPacket = new DataPacket(info.Command, _enableBlanking, MAC);
							break;
						case ProjectorCommand.BlankingTop:
							dataPacket = new DataPacket(info.Command, _blankingT, MAC);
							break;
						case ProjectorCommand.BlankingBottom:
							dataPacket = new DataPacket(info.Command, _blankingB, MAC);
							break;
						case ProjectorCommand.BlankingLeft:
							dataPacket = new DataPacket(info.Command, _blankingL, MAC);
							break;
						case ProjectorCommand.BlankingRight:
							dataPacket = new DataPacket(info.Command, _blankingR, MAC);
							break;
						case ProjectorCommand.IRAddress:
							dataPacket = new DataPacket(info.Command, _irAddress, MAC);
							break;
						case ProjectorCommand.CompensationMode:
							// Compensation mode is sent as text from its value table, looked up by
							// the enum's integer.
							string[] compModes = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
							dataPacket = new DataPacket(info.Command, compModes[(int)_compensationMode], MAC);
							break;
						case ProjectorCommand.Compensation:
							dataPacket = new DataPacket(info.Command, _compensation, MAC);
							break;
						case ProjectorCommand.Conditioning:
							dataPacket = new DataPacket(info.Command, _conditioning, MAC);
							break;
						case ProjectorCommand.VerticalMode:
							// Vertical mode is also sent as text. Replies come back through
							// GetEnumValue with the same table.
							string[] vertModes = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
							dataPacket = new DataPacket(info.Command, vertModes[(int)_verticalMode], MAC);
							break;
						case ProjectorCommand.ControlIP:
							dataPacket = new DataPacket(info.Command, _controlIP, MAC);
							break;
						case ProjectorCommand.ControlSubnet:
							dataPacket = new DataPacket(info.Command, _controlSubnet, MAC);
							break;
						case ProjectorCommand.ControlDHCP:
							dataPacket = new DataPacket(info.Command, _controlDHCP, MAC);
							break;
						case ProjectorCommand.LanIP:
							dataPacket = new DataPacket(info.Command, _lanIP, MAC);
							break;
						case ProjectorCommand.LanSubnet:
							dataPacket = new DataPacket(info.Command, _lanSubnet, MAC);
							break;
						case ProjectorCommand.LanDHCP:
							dataPacket = new DataPacket(info.Command, _lanDHCP, MAC);
							break;
						case ProjectorCommand.VideoSoftwareVersion:
							dataPacket = new DataPacket(info.Command, _videoSoftwareVersion, MAC);
							break;
						case ProjectorCommand.VideoBoardId:
							dataPacket = new DataPacket(info.Command, _videoBoardId, MAC);
							break;
					}
					// Null packets come from commands with no case above, and they are dropped
					// here.
					if (dataPacket != null)
						packets.Add(dataPacket);
				}
			}
			return packets.ToArray();
		}

		/// <summary>
		/// Hands this projector to a backup file object for the given path, which saves the current
		/// settings. RestoreSettings does the reverse, and the restored values reach the device
		/// only after they are written.
		/// </summary>
		public override void SaveSettings(string fileName)
		{
			ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
			backupFile.SaveSettings(this);
		}

		public override void RestoreSettings(string fileName)
		{
			ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
			backupFile.RestoreSettings(this);
		}

		/// <summary>
		/// Only power and shutter are taken from a status update. All other fields change through
		/// command replies.
		/// </summary>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			Power = status.Power;
			Shutter = status.Shutter;
		}

		/// <summary>
		/// Reads the whole CSV from the Settings\TOD folder under the application base directory on
		/// every call, one row per slider position. A missing file, an index past the last row, or
		/// a row with fewer than four numbers gives 0,0,0,0,0. Example: with rows 10,20,30,40 and
		/// 50,60,70,80, index 1 and _todIR 5, the result is 50,60,70,80,5.
		/// </summary>
		private string GetTODSettingFromValue(int index)
		{
			string filePath = AppDomain.CurrentDomain.BaseDirectory + "Settings\\TOD\\Insight4k-IR.csv";
			if (!File.Exists(filePath))
			{
				return "0,0,0,0,0";
			}
			List<List<int>> todLines = new List<List<int>>();
			using (StreamReader reader = new StreamReader(filePath))
			{
				while (!reader.EndOfStream)
				{
					List<int> todSliders = new List<int>();
					foreach (string str in reader.ReadLine().Split(','))
					{
						// Every field must parse as an integer, or Convert.ToInt32 throws out of
						// this method.
						todSliders.Add(Convert.ToInt32(str));
					}
					todLines.Add(todSliders);
				}
			}
			// Only the first four columns of a row are used. The fifth value sent is always the
			// current _todIR.
			if (index < todLines.Count && todLines[index].Count >= 4)
				return String.Format("{0},{1},{2},{3},{4}", todLines[index][0], todLines[index][1], todLines[index][2], todLines[index][3], _todIR);
			return "0,0,0,0,0";
		}

		/// <summary>
		/// Does the reverse of GetTODSettingFromValue. It rereads the same CSV and returns the
		/// index of the first row that, with _todIR appended, equals the reply text.
		/// </summary>
		private int GetValueFromTODSetting(string tod)
		{
			string filePath = AppDomain.CurrentDomain.BaseDirectory + "Settings\\TOD\\Insight4k-IR.csv";
			if (!File.Exists(filePath))
			{
				return 0;
			}
			List<List<int>> todLines = new List<List<int>>();
			using (StreamReader reader = new StreamReader(filePath))
			{
				while (!reader.EndOfStream)
				{
					List<int> todSliders = new List<int>();
					string line = reader.ReadLine();
					string[] values = line.Split(',');
					foreach (string str in values)
					{
						todSliders.Add(Convert.ToInt32(str));
					}
					todLines.Add(todSliders);
				}
			}
			int todIndex = 0;
			foreach (List<int> todValues in todLines)
			{
				// Scanning stops at the first row that does not have exactly four values, so rows
				// after it are never matched.
				if (todValues.Count != 4) 
					break;
				// The comparison is exact text, so the reply must use plain integers separated by
				// commas with no spaces.
				if ((String.Format("{0},{1},{2},{3},{4}", todValues[0], todValues[1], todValues[2], todValues[3], _todIR)).Equals(tod)) 
					return todIndex;
				todIndex++;
			}
			// Without a match this returns 0, the same result as a match on the first row.
			return 0;
		}

		/// <summary>
		/// Extracts a major.minor number from free text. For example, "V29.1.3 build" skips "V",
		/// keeps "29.1.3", cuts at the second dot and returns 29.1m. GetCategoryParameters compares
		/// this result against 29.0 and 30.0.
		/// </summary>
		internal decimal GetVideoSoftwareVersion()
		{
			string version = _videoSoftwareVersion;
			// Any leading text before the first digit is skipped. Text that contains no digit
			// returns 0.
			int startIdx = version.IndexOfAny("0123456789".ToCharArray());
			if (startIdx == -1)
			{
				return 0m;
			}
			version = version.Substring(startIdx);
			int endIdx = 0;
			// Counts the digits and dots that follow, so the version ends at the first other
			// character, such as a space.
			foreach (char c in version.ToCharArray())
			{
				if (!char.IsNumber(c) && !c.Equals('.'))
					break;
				endIdx++;
			}
			version = version.Substring(0, endIdx);
			//Keep only the part before the second '.'
			List<int> tokenIndices = new List<int>();
			for (int i = 0; i < version.Length; i++)
			{
				if (version[i] == '.')
					tokenIndices.Add(i);
			}
			// With two or more dots, everything from the second dot on is dropped, so "29.1.3"
			// becomes "29.1".
			if (tokenIndices.Count > 1)
			{
				version = version.Substring(0, tokenIndices[1]);
			}
			return Convert.ToDecimal(version, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Returns the single character after the board-revision marker, skipping spaces; "... Rev
		/// D" gives "D". Without the marker, or with nothing but spaces after it, it returns an empty string. The 10 removed characters
		/// cover the marker's length.
		/// </summary>
		internal string GetVideoBoardId()
		{
			int idIndex = _videoBoardId.IndexOf("ICP60 Rev ");	//10 chars length
			if (idIndex < 0)
				return String.Empty;
			string rev = _videoBoardId.Remove(0, idIndex + 10).TrimStart(' ');
			return rev.Length > 0 ? rev.Substring(0, 1) : String.Empty;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Fixed capability answers for this model. Is3DProjector being true decides the Input3D
		/// branch in GetCategoryParameters.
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
		/// A write-only property. The field is also set from Indentify replies.
		/// </summary>
		public bool Identify
		{
			set { _identify = value; }
		}

		/// <summary>
		/// The accessors below only read or change the cached field. Nothing is sent until write
		/// packets are built for the matching command.
		/// </summary>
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
		/// Lamp count comes from the base Information status, not from any field kept here.
		/// </summary>
		public override int LampCount
		{
			get { return Information.Status.LampCount; }
		}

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

		public int LampPower
		{
			get { return _lampPower; }
			set { _lampPower = value; }
		}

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

		/// <summary>
		/// Returns the live CSC array, which the CSCMatrix write formats directly.
		/// </summary>
		public float[] CSCMatrix
		{
			get { return _cscMatrix; }
		}

		public bool SyncOutEnable3D
		{
			get { return _3dSyncOutEnable; }
			set { _3dSyncOutEnable = value; }
		}

		public SynchPolarity3D SyncOutPolarity3D
		{
			get { return _3dSyncOutPolarity; }
			set { _3dSyncOutPolarity = value; }
		}

		public bool SyncInEnable3D
		{
			get { return _3dSyncInEnable; }
			set { _3dSyncInEnable = value; }
		}

		public SynchPolarity3D SyncInPolarity3D
		{
			get { return _3dSyncInPolarity; }
			set { _3dSyncInPolarity = value; }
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

		public int DarkTime3D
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
		/// Point is a value type, so callers get a copy and must assign a whole Point to change a
		/// corner.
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

		public int Gamma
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

		/// <summary>
		/// True only when all three lifts are equal. Lifts of 5, 5, 5 give true, and 5, 5, 6 give
		/// false.
		/// </summary>
		public bool IsBrightnessEnabled
		{
			get { return _redLift == _greenLift && _redLift == _blueLift; }
		}

		/// <summary>
		/// True only when the red, green and blue gains are all equal.
		/// </summary>
		public bool IsContrastEnabled
		{
			get { return _redGain == _greenGain && _redGain == _blueGain; }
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

		public int InletTemp
		{
			get { return _inletTemp; }
		}

		public int DmdTemp
		{
			get { return _dmdTemp; }
		}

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
		/// Reduced-area points are value copies too. They are written as separate X and Y commands.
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

		/// <summary>
		/// Array size and position are added to the edge-blend pages by GetCategoryParameters. They
		/// start at 1 by 1, position 0.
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

		/// <summary>
		/// The TOD channel values are filled from replies. The write path sends only the slider
		/// row's values plus TodIR.
		/// </summary>
		public int TodGlobal
		{
			get { return _todGlobal; }
			set { _todGlobal = value; }
		}

		public int TodRed
		{
			get { return _todRed; }
			set { _todRed = value; }
		}

		public int TodGreen
		{
			get { return _todGreen; }
			set { _todGreen = value; }
		}

		public int TodBlue
		{
			get { return _todBlue; }
			set { _todBlue = value; }
		}

		public int TodIR
		{
			get { return _todIR; }
			set { _todIR = value; }
		}

		/// <summary>
		/// A zero-based row index into the time-of-day CSV, which the TODSetting write uses to look
		/// up values.
		/// </summary>
		public int TodSlider
		{
			get { return _todSlider; }
			set { _todSlider = value; }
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

		/// <summary>
		/// Control network values are cached and written by CreateWritePackets, although
		/// GetCategoryParameters removes the control commands from every page list.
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
		/// The LAN address settings override the base class members, so shared code reads this
		/// model's cached values.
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

		public bool ScalerEnabled
		{
			get { return _scalerEnabled; }
			set { _scalerEnabled = value; }
		}

		public string ScalerCoordinates
		{
			get { return _scalerCoords; }
			set { _scalerCoords = value; }
		}

		/// <summary>
		/// Setting this stores the text without raising VideoSoftwareVersionChanged; only replies
		/// in OnCommandSent raise it. The stored text feeds GetVideoSoftwareVersion and so the page
		/// lists.
		/// </summary>
		public string VideoSoftwareVersion
		{
			get { return _videoSoftwareVersion; }
			set { _videoSoftwareVersion = value; }
		}

		/// <summary>
		/// The stored text feeds GetVideoBoardId. Setting it does not raise VideoBoardIdChanged.
		/// </summary>
		public string VideoBoardId
		{
			get { return _videoBoardId; }
			set { _videoBoardId = value; }
		}

		public int SequenceSet3D
		{
			get { return _3dSequenceSet; }
			set { _3dSequenceSet = value; }
		}

		public string BlankingCoordinates
		{
			get { return _blankingCoords; }
			set { _blankingCoords = value; }
		}

		/// <summary>
		/// Fixed answers for this model: slot ids of 0, no IP setting over UDP, and a router
		/// reported as installed.
		/// </summary>
		public override int WarpSlotID
		{
			get { return 0; }
		}

		public override int MaskSlotID
		{
			get { return 0; }
		}

		public override bool CanSetIPByUDP
		{
			get { return false; }
		}

		public override bool HasRouterInstalled
		{
			get { return true; }
		}

		#endregion
	}
}
