/*
 * Keeps a local copy of one projector model's settings and converts between that copy and protocol
 * packets. Replies arrive through OnCommandSent, which parses each successful data reply into the
 * matching private field. CreateReadPackets turns a list of commands into query packets.
 * CreateWritePackets turns a list into set packets that carry the current field values, so callers
 * assign properties first and then ask for write packets. The IGroupProjector members map
 * group-wide enum choices onto the same fields and onto this model's numeric codes.
 * GetCategoryParameters chooses which commands to offer, partly from a version number and a board
 * revision parsed out of two reply strings.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Insight4KLED
{
	/// <summary>
	/// Insight4K single chip projector functionality class.
	/// </summary>
	public sealed class Projector :
		DRATEREX.Projector.Projector,
		IGamutData,
		IGroupProjector
	{
		#region Constants
		/// <summary>
		/// Number of values in the colour space conversion matrix. A CSCMatrix reply is copied with
		/// exactly this length, so it must supply at least twelve values. A write sends the first
		/// nine as decimals and the last three as whole numbers.
		/// </summary>
		private const int CSC_TABLE_SIZE     = 12;
		private const int CSC_TABLE_SIZE_OLD = 12;
		/// <summary>
		/// Length of the MCGD table. A longer reply is cut to eight values. A shorter one
		/// overwrites only as many leading entries as it carries.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		/// <summary>
		/// Length of each TCGD table. A reply of exactly this length has two value pairs swapped
		/// before it is stored. A reply of any other length is stored as received, up to this size.
		/// </summary>
		private const int TCGD_TABLE_SIZE = 14;
		private const int WARP_IP_PORTNO = 30000;

		#endregion

		#region Events

		/// <summary>
		/// The handler takes no arguments, so subscribers learn only that the value changed and
		/// must read the new text from VideoSoftwareVersion.
		/// </summary>
		public delegate void VideoSoftwareVersionChangedEventHandler();
		/// <summary>
		/// The VideoSoftwareVersionChanged event is triggered when the video version number is changed.
		/// </summary>
		public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;

		/// <summary>
		/// Raised synchronously inside OnCommandSent, right after _videoBoardId is replaced, so
		/// GetVideoBoardId already sees the new text when a handler runs.
		/// </summary>
		public delegate void VideoBoardIdChangedEventHandler();
		/// <summary>
		/// The VideoBoardIdChanged event is triggered when the video board id is changed.
		/// </summary>
		public event VideoBoardIdChangedEventHandler VideoBoardIdChanged;
		
		#endregion

		#region Construction

		/// <summary>
		/// Initialize a new instance of the Projector class.
		/// </summary>
		public Projector()
		{
			// Both constructors finish in Init, so the tables exist and defaults are in place
			// before any reply can be stored.
			Init();
		}

		/// <summary>
		/// Initialize a new instance of the Projector class.
		/// </summary>
		/// <param name="information">Projector information.</param>
		public Projector(ProjectorInformation information)
			: base(information)
		{
			// The base constructor runs first with the supplied information, and then the
			// model-specific state is built.
			Init();
		}

		/// <summary>
		/// Model type initialization
		/// </summary>
		private void Init()
		{
			// Passes this model's type to the base class before any model-specific field is
			// touched.
			InitModel(ModelType.Insight4KLED);

			// The four tables must exist before ResetDefaults, which clears them in place with
			// Array.Clear and would throw on a null array. They are created only here, so
			// references returned by McgdData, Tcgd1Data, Tcgd2Data and CSCMatrix point at the
			// live tables for the object's whole life.
			_mcgdData = new float[MCGD_TABLE_SIZE];
			_tcgd1Data = new float[TCGD_TABLE_SIZE];
			_tcgd2Data = new float[TCGD_TABLE_SIZE];
			_cscMatrix = new float[CSC_TABLE_SIZE];
			// On this first call every version, serial and address string is still null, so each
			// becomes an empty string.
			ResetDefaults();
		}

		#endregion

		#region Group Projector handling

		/// <summary>
		/// Changes only the cached flag. Nothing reaches the projector until Enable3D is included
		/// in a request to CreateWritePackets.
		/// </summary>
		void IGroupProjector.SetGroup3DEnable(bool enabled)
		{
			_3dEnable = enabled;
		}

		void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
		{
			// Maps a group pattern onto this model's TestPattern value. A group value with no case
			// leaves _testPattern unchanged, so the previous pattern is what a later write would
			// send.
			switch(parameter) {
				case GroupTestPattern.AlignmentGrid:	_testPattern = TestPattern.AlignmentGrid; break;
				case GroupTestPattern.Black:			_testPattern = TestPattern.BlackField; break;
				case GroupTestPattern.CheckerBoard:		_testPattern = TestPattern.CheckerBoard; break;
				case GroupTestPattern.ColourBar:		_testPattern = TestPattern.SMPTE; break;
				case GroupTestPattern.GreyHorizontal:	_testPattern = TestPattern.GreyHBars; break;
				case GroupTestPattern.GreyVertical:		_testPattern = TestPattern.GreyVBars; break;
				case GroupTestPattern.White:			_testPattern = TestPattern.WhiteField; break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
		{
			// Gives the fixed integer this model pairs with each group pattern, for example
			// CheckerBoard gives 6. Any other pattern gives -1, so callers must check for -1
			// before using the result.
			switch(parameter) {
				case GroupTestPattern.AlignmentGrid:	return 3;
				case GroupTestPattern.Black:			return 8;
				case GroupTestPattern.CheckerBoard:		return 6;
				case GroupTestPattern.ColourBar:		return 5;
				case GroupTestPattern.GreyHorizontal:	return 1;
				case GroupTestPattern.GreyVertical:		return 0;
				case GroupTestPattern.White:			return 7;
			}
			return -1;
		}

		void IGroupProjector.SetGroupParameter(GroupInput parameter)
		{
			// Group inputs map directly onto the numbers 0 to 3 held in _input. CreateWritePackets
			// sends that same number whether the request names Input, Input2D or Input3D. A group
			// input with no case leaves the selection unchanged.
			switch(parameter) {
				case GroupInput.HDMI1:					_input = 0; break;
				case GroupInput.HDMI2:					_input = 1; break;                            
				case GroupInput.DisplayPort1:			_input = 2; break;                      
				case GroupInput.DisplayPort2:			_input = 3; break; 
			}
		}

		int IGroupProjector.GetGroupParameter(GroupInput parameter)
		{
			// Uses the same 0 to 3 numbering as the setter, so setting HDMI2 and then asking for
			// its code both give 1. Unlisted inputs give -1.
			switch(parameter) {
				case GroupInput.HDMI1:					return 0;
				case GroupInput.HDMI2:					return 1;
				case GroupInput.DisplayPort1:			return 2;
				case GroupInput.DisplayPort2:			return 3;
			}
			return -1;
		}

		void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
		{
			// Maps a group orientation onto the model's Orientation enum. CreateWritePackets later
			// sends that enum as its integer value.
			switch(parameter) {
				case GroupOrientation.DesktopFront:		_orientation = Orientation.DesktopFront; break;
				case GroupOrientation.DesktopRear:		_orientation = Orientation.DesktopRear; break;
				case GroupOrientation.CeilingFront:		_orientation = Orientation.CeilingFront; break;
				case GroupOrientation.CeilingRear:		_orientation = Orientation.CeilingRear; break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
		{
			// The codes do not follow the case order: DesktopFront is 0, CeilingFront 1,
			// DesktopRear 2 and CeilingRear 3.
			switch(parameter) {
				case GroupOrientation.DesktopFront:		return 0;
				case GroupOrientation.DesktopRear:		return 2;
				case GroupOrientation.CeilingFront:		return 1;
				case GroupOrientation.CeilingRear:		return 3;
			}
			return -1;
		}

		void IGroupProjector.SetGroupParameter(GroupGamma parameter)
		{
			// The stored number is the one in the group name, so G22 stores 22 and G10 stores 10.
			// G235 and G25 have no counterpart here and leave _gamma unchanged.
			switch(parameter) {
				case GroupGamma.G10:					_gamma = 10; break;
				case GroupGamma.G18:					_gamma = 18; break;
				case GroupGamma.G20:					_gamma = 20; break;
				case GroupGamma.G22:					_gamma = 22; break;
				case GroupGamma.G24:					_gamma = 24; break;
				case GroupGamma.G26:					_gamma = 26; break;
				case GroupGamma.G28:					_gamma = 28; break;
				case GroupGamma.G235:
				case GroupGamma.G25:					break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupGamma parameter)
		{
			// Returns the same number the setter stores. G235, G25 and any other value give -1.
			switch(parameter) {
				case GroupGamma.G10:					return 10; 
				case GroupGamma.G18:					return 18; 
				case GroupGamma.G20:					return 20; 
				case GroupGamma.G22:					return 22; 
				case GroupGamma.G24:					return 24; 
				case GroupGamma.G26:					return 26; 
				case GroupGamma.G28:					return 28; 
			}
			return -1;
		}

		void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
		{
			// Colour temperatures are applied through the gamut table, not through _colorTemp, so
			// C6500K sets _gamutTable to Gamut.C6500K. C5500K and C7500K are accepted and ignored.
			switch(parameter) {
				case GroupColorTemp.C3200K:				_gamutTable = Gamut.C3200K; break;
				case GroupColorTemp.C5400K:				_gamutTable = Gamut.C5400K; break;
				case GroupColorTemp.C6500K:				_gamutTable = Gamut.C6500K; break;
				case GroupColorTemp.C8000K:				_gamutTable = Gamut.C8000K; break;
				case GroupColorTemp.C9000K:				_gamutTable = Gamut.C9000K; break;
				case GroupColorTemp.C5500K:				
				case GroupColorTemp.C7500K:				break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
		{
			// Codes 3 to 7 match the ones the GroupGamut getter returns for the same temperatures,
			// for example C6500K gives 5 in both.
			switch(parameter) {
				case GroupColorTemp.C3200K:				return 3;
				case GroupColorTemp.C5400K:				return 4;
				case GroupColorTemp.C6500K:				return 5;
				case GroupColorTemp.C8000K:				return 6;
				case GroupColorTemp.C9000K:				return 7;
			}
			return -1;
		}

		void IGroupProjector.SetGroupParameter(GroupGamut parameter)
		{
			// Peak, the five colour temperatures and the two REC gamuts set _gamutTable. The
			// standards listed without an assignment are accepted and leave the table as it was.
			switch(parameter) {
				case GroupGamut.Peak:					_gamutTable = Gamut.Peak; break;
				case GroupGamut.C3200K:					_gamutTable = Gamut.C3200K; break;
				case GroupGamut.C5400K:					_gamutTable = Gamut.C5400K; break;
				case GroupGamut.C6500K:					_gamutTable = Gamut.C6500K; break;
				case GroupGamut.C8000K:					_gamutTable = Gamut.C8000K; break;
				case GroupGamut.C9000K:					_gamutTable = Gamut.C9000K; break;
				case GroupGamut.REC601:					_gamutTable = Gamut.REC601; break;
				case GroupGamut.REC709:					_gamutTable = Gamut.REC709; break;
				case GroupGamut.SMPTE_C:
				case GroupGamut.EBU:
				case GroupGamut.HDTV:                   
				case GroupGamut.SDTV:                   
				case GroupGamut.C5500K:					
				case GroupGamut.C7500K:					break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupGamut parameter)
		{
			// Peak is 0, REC709 is 1, REC601 is 2, and the temperatures follow at 3 to 7.
			switch(parameter) {
				case GroupGamut.Peak: 				return 0;	
				case GroupGamut.C3200K: 			return 3;	
				case GroupGamut.C5400K: 			return 4; 	
				case GroupGamut.C6500K:             return 5; 	
				case GroupGamut.C8000K:				return 6; 	
				case GroupGamut.C9000K:             return 7; 	
				case GroupGamut.REC601:				return 2; 	
				case GroupGamut.REC709:				return 1; 	
			}
			return -1;
		}

		void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
		{
			// Sets the cached 3D format. A write sends it as text from the parameter value table,
			// not as a number.
			switch(parameter) {
				case GroupFormat3D.Auto:				_3dFormat = Format3D.Auto; break;
				case GroupFormat3D.FramePack:			_3dFormat = Format3D.FramePack; break;
				case GroupFormat3D.Sequential:			_3dFormat = Format3D.Sequential; break;
				case GroupFormat3D.SideBySide:			_3dFormat = Format3D.SideBySide; break;
				case GroupFormat3D.TopAndBottom:		_3dFormat = Format3D.TopAndBottom; break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
		{
			// Codes are Auto 0, Sequential 1, FramePack 2, TopAndBottom 3 and SideBySide 4. They
			// come only from this switch; the Format3D packet carries a string.
			switch(parameter) {
				case GroupFormat3D.Auto:				return 0; 
				case GroupFormat3D.FramePack:			return 2; 
				case GroupFormat3D.Sequential:			return 1; 
				case GroupFormat3D.SideBySide:			return 4; 
				case GroupFormat3D.TopAndBottom:		return 3;
			}
			return -1;
		}

		void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
		{
			// Copies the group multiplier into the model enum. A group value with no case leaves
			// the multiplier unchanged.
			switch(parameter) {
				case GroupFrameRate3D.X1:				_3dFrameMultiplier = FrameMultiplier3D.X1; break;
				case GroupFrameRate3D.X2:				_3dFrameMultiplier = FrameMultiplier3D.X2; break;
				case GroupFrameRate3D.X3:				_3dFrameMultiplier = FrameMultiplier3D.X3; break;
			}
		}
		
		int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
		{
			// The code equals the multiplier, so X2 gives 2.
			switch(parameter) {
				case GroupFrameRate3D.X1:				return 1; 
				case GroupFrameRate3D.X2:				return 2; 
				case GroupFrameRate3D.X3:				return 3; 
			}
			return -1;
		}

		void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
		{
			// Dark time is cached in microseconds, so t650µs stores 650. The DarkTime3D write
			// packet sends that integer unchanged.
			switch(parameter) {
				case GroupDarkTime3D.t0µs:				_3dDarkTime =     0; break;
				case GroupDarkTime3D.t650µs:			_3dDarkTime =   650; break;
				case GroupDarkTime3D.t1300µs:			_3dDarkTime =  1300; break;
				case GroupDarkTime3D.t7500µs:			_3dDarkTime =  7500; break;
			}
		}
		
		int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
		{
			// Returns the microsecond count itself, which also serves as this model's code.
			// Unlisted values give -1.
			switch(parameter) {
				case GroupDarkTime3D.t0µs:				return     0;
				case GroupDarkTime3D.t650µs:			return   650;
				case GroupDarkTime3D.t1300µs:			return  1300;
				case GroupDarkTime3D.t7500µs:			return  7500;
			}
			return -1;
		}

		void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
		{
			// Only Left and Right exist. Any other value leaves the cached dominance unchanged.
			switch(parameter) {
				case GroupDominance3D.Left:				_3dDominance = Dominance3D.Left; break;
				case GroupDominance3D.Right:			_3dDominance = Dominance3D.Right; break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
		{
			// Left is 0 and Right is 1. A Dominance3D write, however, sends text from the
			// parameter value table.
			switch(parameter) {
				case GroupDominance3D.Left:				return 0; 
				case GroupDominance3D.Right:			return 1; 
			}
			return -1;
		}

		#endregion

		#region Variables

		/// <summary>
		/// Source format sync polairty for Sync Out.
		/// </summary>
		private SynchPolarity3D _3dSyncOutPolarity;
		/// <summary>
		/// Source format sync polairty for Sync In.
		/// </summary>
		private SynchPolarity3D _3dSyncInPolarity;
		/// <summary>
		/// Compensation mode
		/// </summary>
		private CompensationMode _compensationMode;
		/// <summary>
		/// 3D frame multiplier
		/// </summary>
		private FrameMultiplier3D _3dFrameMultiplier;
		/// <summary>
		/// Formatter pattern e.g. white field, 5% window
		/// </summary>
		private FormatterPattern _formatterPattern;
		/// <summary>
		/// Black level offset.
		/// </summary>
		private BlackLevelOffset _blackLevelOffset;
		/// <summary>
		/// Digital color space e.g. RGB, YUV
		/// </summary>
		private DigitalColorSpace _digitalColorSpace;
		/// <summary>
		/// DigitalRange
		/// </summary>
		private DigitalRange _digitalRange;
		/// <summary>
		/// Component color space e.g. YPbPr, RGB
		/// </summary>
		private ComponentColorSpace _componentColorSpace;
		/// <summary>
		/// Component mode e.g. 3-wire
		/// </summary>
		private ComponentSyncType _componentMode;
		/// <summary>
		/// Display mode e.g. 48 Hz
		/// </summary>
		private Latency _displayMode;
		/// <summary>
		/// Edge bleding blending
		/// </summary>
		private EdgeBlendBlending _edgeBlendBlending;
		/// <summary>
		/// 3D dominance i.e. which content goes to which screen.
		/// </summary>
		private Dominance3D _3dDominance;
		/// <summary>
		/// 3D stereoscopic format e.g. side by side
		/// </summary>
		private Format3D _3dFormat;
		/// <summary>
		/// The current geometry engine in use e.g. warp, warp map
		/// </summary>
		private GeometryEngine _geometryEngine;
		/// <summary>
		/// Test pattern e.g. greyscale, alignment
		/// </summary>
		private TestPattern _testPattern;
		/// <summary>
		/// Color Temperature
		/// </summary>
		private ColorTemp _colorTemp;
		/// <summary>
		/// Current aspect ratio
		/// </summary>
		private AspectRatio _aspectRatio;
		/// <summary>
		/// Projector orientation i.e. position of desk/ceiling, front/rear.
		/// </summary>
		private Orientation _orientation;
		/// <summary>
		/// The digital input port selection
		/// </summary>
		private DviPort _dviPort;
		/// <summary>
		/// Overscan
		/// </summary>
		private Overscan _overScan;
		/// <summary>
		/// Picture in picture input
		/// </summary>
		private PipInput _pipInput;
		/// <summary>
		/// Picture in picture mode
		/// </summary>
		private PipMode _pipMode;
		/// <summary>
		/// Picture in picture size
		/// </summary>
		private PipSize _pipSize;
		/// <summary>
		/// Picture in picture position
		/// </summary>
		private PipPosition _pipPosition;
		/// <summary>
		/// System configuration e.g. standard, edge blend
		/// </summary>
		private SystemConfig _systemConfig;
		/// <summary>
		/// 3G SDI Stream
		/// </summary>
		private Stream3GSDI _3gsdiStream;
		/// <summary>
		/// The gamut table in use.
		/// </summary>
		private Gamut _gamutTable;
		/// <summary>
		/// Last LED luma sharpness
		/// </summary>
		private LumaSharpness _ltiLevel;
		/// <summary>
		/// The last LED chroma sharpness
		/// </summary>
		private ChromaSharpness _ctiLevel;
		/// <summary>
		/// The last LED temporal noise reduction
		/// </summary>
		private RecursiveNR _trnrLevel;
		/// <summary>
		/// The last LED mosquito noise reduction
		/// </summary>
		private MosquitoNR _mnrLevel;
		/// <summary>
		/// The size and position scope.
		/// </summary>
		private SizePosScope _sizePosScope;
		/// <summary>
		/// For the Duo the vertical position.
		/// </summary>
		private VerticalMode _verticalMode;
        /// <summary>
        /// For the Duo the lamp 1 status
        /// </summary>
        private LampStage _lamp1Stage;
        /// <summary>
        /// For the Duo the lamp 2 status
        /// </summary>
        private LampStage _lamp2Stage;
        /// <summary>
        /// For the Quad the lamp 3 status
        /// </summary>
        private LampStage _lamp3Stage;
        /// <summary>
        /// For the Quad the lamp 4 status
        /// </summary>
        private LampStage _lamp4Stage;
		/// <summary>
		/// The software version
		/// </summary>
		private string _swVersion;
		/// <summary>
		/// The firmware version
		/// </summary>
		private string _fwVersion;
		/// <summary>
		/// Firmware version of 3D software.
		/// </summary>
		private string _fwVersion3d;
		/// <summary>
		/// The ROM version
		/// </summary>
		private string _romVersion;
		/// <summary>
		/// The LENS slot version
		/// </summary>
		private string _lensVersion;
		/// <summary>
		/// The boardID number
		/// </summary>
		private string _boardID;
		/// <summary>
		/// The 3D boardID number.
		/// </summary>
		private string _boardID3d;
		/// <summary>
		/// The sequence number for the 3D processor.
		/// </summary>
		private string _seqVersion;
		/// <summary>
		/// The lamp 1 serial number
		/// </summary>
		private string _lamp1SerialNo;
		/// <summary>
		/// The lamp 2 serial number
		/// </summary>
		private string _lamp2SerialNo;
        /// <summary>
        /// The lamp 3 serial number
        /// </summary>
        private string _lamp3SerialNo;
        /// <summary>
        /// The lamp 4 serial number
        /// </summary>
        private string _lamp4SerialNo;
		/// <summary>
		/// The lamp 1 hours
		/// </summary>
		private string _lamp1Hours;
		/// <summary>
		/// The lamp 2 hours
		/// </summary>
		private string _lamp2Hours;
        /// <summary>
		/// The lamp 3 hours
		/// </summary>
		private string _lamp3Hours;
        /// <summary>
		/// The lamp 4 hours
		/// </summary>
		private string _lamp4Hours;
        /// <summary>
        /// The control IP address.
        /// </summary>
        private string _controlIP;
        /// <summary>
        /// Control subnet address.
        /// </summary>
        private string _controlSubnet;
        /// <summary>
        /// The LAN IP address
        /// </summary>
        private string _lanIP;
        /// <summary>
        /// LAN Subnet address.
        /// </summary>
        private string _lanSubnet;
        /// <summary>
        /// The curent settings for the Scaler Coordinates.
        /// </summary>
        private string _scalerCoords;
		/// <summary>
		/// The software version of the image board.
		/// </summary>
		private string _videoSoftwareVersion;
		/// <summary>
		/// The board id of the image board.
		/// </summary>
		private string _videoBoardId;
		/// <summary>
		/// Blanking Coordinates
		/// </summary>
		private string _blankingCoords;
		/// <summary>
		/// 4 corner upper left coordinate
		/// </summary>
		private System.Drawing.Point _4cornerUL;
		/// <summary>
		/// 4 corner upper right coordinate
		/// </summary>
		private System.Drawing.Point _4cornerUR;
		/// <summary>
		/// 4 corner lower left coordinate
		/// </summary>
		private System.Drawing.Point _4cornerLL;
		/// <summary>
		/// 4 corner lower right coordinate
		/// </summary>
		private System.Drawing.Point _4cornerLR;
		/// <summary>
		/// The blend reduced top left XY1 coordinates in pixels
		/// </summary>
		private System.Drawing.Point _edgeBlendBluReducedTLXY1;
		/// <summary>
		/// The blend reduced top right XY2 coordinates in pixels
		/// </summary>
		private System.Drawing.Point _edgeBlendBluReducedTRXY2; 
		/// <summary>
		/// The blend reduced bottom left XY3 coordinates in pixels
		/// </summary>
		private System.Drawing.Point _edgeBlendBluReducedBLXY3;
		/// <summary>
		/// The blend reduced bottom right XY44 coordinates in pixels
		/// </summary>
		private System.Drawing.Point _edgeBlendBluReducedBRXY4;
		/// <summary>
		/// The dark time for 3D in μs
		/// </summary>
		private int _3dDarkTime;
		/// <summary>
		/// The gamma setting of the projector.
		/// </summary>
		private int _gamma;
		/// <summary>
		/// The current input selection.
		/// </summary>
		private int _input;
		/// <summary>
		/// For the Duo the lamp mode.
		/// </summary>
		private int _lampMode;
		/// <summary>
		/// 3D synchronization offset 0 - 298 μs
		/// </summary>
		private int _3dSynchOffset;
		/// <summary>
		/// The brightness value of the selected input.
		/// </summary>
		private int _brightness;
		/// <summary>
		/// The contrast value of the selected input e.g. white
		/// </summary>
		private int _contrast;
		/// <summary>
		/// The hue value of the selected input for YUV inputs only.
		/// </summary>
		private int _hue;
		/// <summary>
		/// The saturation value of the selected input for YUV inputs only.
		/// </summary>
		private int _saturation;
		/// <summary>
		/// The sharpness value of the selected input.
		/// </summary>
		private int _sharpness;
		/// <summary>
		/// The red lift value of the selected input.
		/// </summary>
		private int _redLift;
		/// <summary>
		/// The green lift value of the selected input.
		/// </summary>
		private int _greenLift;
		/// <summary>
		/// The blue lift value of the selected input.
		/// </summary>
		private int _blueLift;
		/// <summary>
		/// The red gain value of the selected input.
		/// </summary>
		private int _redGain;
		/// <summary>
		/// The green gain value of the selected input.
		/// </summary>
		private int _greenGain;
		/// <summary>
		/// The blue gain value of the selected input.
		/// </summary>
		private int _blueGain;
		/// <summary>
		/// The horizontal position
		/// </summary>
		private int _horzPosition;
		/// <summary>
		/// The vertical position.
		/// </summary>
		private int _vertPosition;
		/// <summary>
		/// The horizontal keystone
		/// </summary>
		private int _horzKeystone;
		/// <summary>
		/// The vertical keystone.
		/// </summary>
		private int _vertKeystone;
		/// <summary>
		/// The pin barrel distortion
		/// </summary>
		private int _pinBarrel;
		/// <summary>
		/// The image rotation value.
		/// </summary>
		private int _rotation;
		/// <summary>
		/// For VGA inputs the sample size
		/// </summary>
		private int _vgaSamples;
		/// <summary>
		/// For VGA inputs the phase.
		/// </summary>
		private int _vgaPhase;
		/// <summary>
		/// The picture in picture horizontal position
		/// </summary>
		private int _pipHposition;
		/// <summary>
		/// The Picture in picture vertical position.
		/// </summary>
		private int _pipVposition;
		/// <summary>
		/// The picture detail value.
		/// </summary>
		private int _detail;
		/// <summary>
		/// The S Curve value.
		/// </summary>
		private int _scurvePower;
		/// <summary>
		/// The inlet current temperature in celsius.
		/// </summary>
		private int _inletTemp;
		/// <summary>
		/// The current DMD temperature in celsius.
		/// </summary>
		private int _dmdTemp;
        /// <summary>
        /// Mercury Lamp Power.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// The number of times the mercury lamp has been started.
        /// </summary>
        private int _lamp1Strikes;
        /// <summary>
        /// The number of times the mercury lamp has been started.
        /// </summary>
        private int _lamp2Strikes;
        /// <summary>
        /// The number of times the mercury lamp has been started.
        /// </summary>
        private int _lamp3Strikes;
        /// <summary>
        /// The number of times the mercury lamp has been started.
        /// </summary>
        private int _lamp4Strikes;
		/// <summary>
		/// The edge blend Top.
		/// </summary>
		private int _edgeBlendT;
		/// <summary>
		/// The edge blend Bottom.
		/// </summary>
		private int _edgeBlendB;
		/// <summary>
		/// The edge blend Left.
		/// </summary>
		private int _edgeBlendL;
		/// <summary>
		/// The edge blend right.
		/// </summary>
		private int _edgeBlendR;
		/// <summary>
		/// The blend reduced number Top in %.
		/// </summary>
		private int _edgeBlendBluT;
		/// <summary>
		/// The blend reduced number Top Left in %.
		/// </summary>
		private int _edgeBlendBluTL;
		/// <summary>
		/// The blend reduced number Top Right in %.
		/// </summary>
		private int _edgeBlendBluTR;
		/// <summary>
		/// The blend reduced number Bottom in %.
		/// </summary>
		private int _edgeBlendBluB;
		/// <summary>
		/// The blend reduced number Bottom Left in %.
		/// </summary>
		private int _edgeBlendBluBL;
		/// <summary>
		/// The blend reduced number Bottom right in %.
		/// </summary>
		private int _edgeBlendBluBR;
		/// <summary>
		/// The blend reduced Unblended reduction in %.
		/// </summary>
		private int _edgeBlendBluUnblended;
		/// <summary>
		/// The blend reduced number Middle Left in %.
		/// </summary>
		private int _edgeBlendBluML;
		/// <summary>
		/// The blend reduced number Middle Right in %.
		/// </summary>
		private int _edgeBlendBluMR;
		/// <summary>
		/// The projectors array width.
		/// </summary>
		private int _arrayWidth;
		/// <summary>
		/// The projectors array height.
		/// </summary>
		private int _arrayHeight;
		/// <summary>
		/// The projector array horizontal index.
		/// </summary>
		private int _arrayHSet;
		/// <summary>
		/// The projector array vertical index.
		/// </summary>
		private int _arrayVSet;
		/// <summary>
		/// The Time of the day global setting
		/// </summary>
		private int _todGlobal;
		/// <summary>
		/// The Time of the day red setting
		/// </summary>
		private int _todRed;
		/// <summary>
		/// The Time of the day global green setting
		/// </summary>
		private int _todGreen;
		/// <summary>
		/// The Time of the day blue setting
		/// </summary>
		private int _todBlue;
		/// <summary>
		/// The Time of the day IR setting
		/// </summary>
		private int _todIR;
		/// <summary>
		/// The address of the IR board
		/// </summary>
		private int _irAddress;
        /// <summary>
        /// The speed under compensation, from 0: off to 3.
        /// </summary>
        private int _compensation;
		/// <summary>
		/// Are Color correction and color Matrix enabled.
		/// </summary>
		private bool _ccsEnabled;
		/// <summary>
		/// Are DVI input low power boost enabled.
		/// </summary>
		private bool _dviBoostEq;
		/// <summary>
		/// 3D Frame sequential enabled.
		/// </summary>
		private bool _3dEnable;
		/// <summary>
		/// Is the red DMD enabled
		/// </summary>
		private bool _redDMD;
		/// <summary>
		/// Is the green DMD enabled
		/// </summary>
		private bool _greenDMD;
		/// <summary>
		/// Is the blue DMD enabled.
		/// </summary>
		private bool _blueDMD;
		/// <summary>
		/// Is identify video window enabled.
		/// </summary>
		private bool _identify;
		/// <summary>
		/// Is projector freeze enabled/disabled.
		/// </summary>
		private bool _freeze;
		/// <summary>
		/// Edge blend segmentation enabled.
		/// </summary>
		private bool _segmentation;
		/// <summary>
		/// Source scaler enabled.
		/// </summary>
		private bool _scalerEnabled;
		/// <summary>
		/// 3D sync out enabled.
		/// </summary>
		private bool _3dSyncOutEnable;
		/// <summary>
		/// 3D sync in enabled.
		/// </summary>
		private bool _3dSyncInEnable;
        /// <summary>
        /// Is the range size position enabled.
        /// </summary>
        private bool _sizeposEnable;
        /// <summary>
        /// Is size position aspect lock enabled.
        /// </summary>
        private bool _sizePosAspectLock;
		/// <summary>
		/// Is blanking enabled.
		/// </summary>
		private bool _enableBlanking;
		/// <summary>
		/// Mercury Lamp mode; is enabled, disabled.
		/// </summary>
		private bool _conditioning;
        /// <summary>
        /// Is Control IP address on Dynamic IP.
        /// </summary>
        private bool _controlDHCP;
        /// <summary>
        /// Is LAN IP address on Dynamic IP.
        /// </summary>
        private bool _lanDHCP;
		/// <summary>
		/// The MCGD data
		/// </summary>
		private float[] _mcgdData;
		/// <summary>
		/// The TCGD1 slot data
		/// </summary>
		private float[] _tcgd1Data;
		/// <summary>
		/// The TCGD2 slot data
		/// </summary>
		private float[] _tcgd2Data;
		/// <summary>
		/// The Color Space Conversion or CSC matrix.
		/// </summary>
		private float[] _cscMatrix;
		/// <summary>
		/// The scaler horizontal size
		/// </summary>
		private int _horzSize;
		/// <summary>
		/// The scaler vertical size
		/// </summary>
		private int _vertSize;
		/// <summary>
		/// The blanking top value.
		/// </summary>
		private int _blankingT;
		/// <summary>
		/// The blanking bottom value.
		/// </summary>
		private int _blankingB;
		/// <summary>
		/// The blankning left value.
		/// </summary>
		private int _blankingL;
		/// <summary>
		/// The blanking right value.
		/// </summary>
		private int _blankingR;

		#endregion

		#region Properties

		/// <summary>
		/// Gets the number of targets to compute for the proejctor.
		/// </summary>
		public int TcgdCount
		{
			// Fixed at one for this model. In line with that, GetCategoryParameters removes
			// TCGD2Data from every command list, so only the first TCGD table is offered.
			get { return 1; }
		}

		/// <summary>
		/// Gets the factory MCGD data
		/// </summary>
		public float[] McgdData
		{
			// Returns the live array, not a copy. A caller that edits its entries changes what the
			// next MCGDData write sends, and a later MCGDData reply overwrites those edits in
			// place.
			get { return _mcgdData; }
		}

		/// <summary>
		/// Gets the current TCGD gamut data
		/// </summary>
		public float[] Tcgd1Data
		{
			// Live array: a caller's edits go out with the next TCGD1Data write, and the next
			// TCGD1Data reply overwrites them.
			get { return _tcgd1Data; }
		}

		/// <summary>
		/// Gets the current TCGD gamut data
		/// </summary>
		public float[] Tcgd2Data
		{
			// Live array, behaving the same way for TCGD2Data replies and writes.
			get { return _tcgd2Data; }
		}

		/// <summary>
		/// Runs for every completed exchange. Only replies that are data packets and not errors
		/// change the cache, and only through the case for the reply's command. Each case reads the
		/// reply with the getter that fits the field. Integer replies for enum settings are cast
		/// with no range check, so an unnamed number is stored and would be sent back on the next
		/// write. The base handler runs after this handling.
		/// </summary>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			// An error reply or a non-data packet is skipped here. After a failed set, the cache
			// keeps the value the caller last assigned instead of the projector's value.
			if(e.Response.IsDataPacket && !e.Response.IsError) {
				switch(e.Response.Command) {
					// These commands are recognised but carry nothing this class stores. They
					// change no field and go on to the base handler.
					case ProjectorCommand.Input2D:
					case ProjectorCommand.Input3D:
					case ProjectorCommand.TestPatternIF:				
					case ProjectorCommand.GammaSel:
					case ProjectorCommand.GammaSDR:
                    case ProjectorCommand.GammaHdrEOTF:
                    case ProjectorCommand.GammaHlg:
                    case ProjectorCommand.GammaHdrRange:
					case ProjectorCommand.KneeOn:
					case ProjectorCommand.KneePoint:
					case ProjectorCommand.KneeSlope:
					case ProjectorCommand.KneeSmooth:				
					case ProjectorCommand.ColorGamut:				
					case ProjectorCommand.ColorTarget:
					case ProjectorCommand.ColorTarget0:
					case ProjectorCommand.ColorTarget1:
					case ProjectorCommand.ColorTarget2:
					case ProjectorCommand.ColorTarget3:
					case ProjectorCommand.ColorTarget4:
					case ProjectorCommand.ColorSensor:
					case ProjectorCommand.ColorSensorType:
					case ProjectorCommand.KeyStoneRotation:
					case ProjectorCommand.HPinBarrel:
					case ProjectorCommand.VPinBarrel:
					case ProjectorCommand.PinBarrelKeystoneH:
					case ProjectorCommand.PinBarrelKeystoneV:
					case ProjectorCommand.PinBarrelRotation:
					case ProjectorCommand.WarpSlot:
					case ProjectorCommand.SynchPolarity3D:
					case ProjectorCommand.Speed3D:
					case ProjectorCommand.EmitterOutControl3D:				
					case ProjectorCommand.SyncRef3D:
					case ProjectorCommand.Lamp4Mode:
					case ProjectorCommand.LaserPower:
					case ProjectorCommand.LaserMode:
					case ProjectorCommand.LaserPreset:
					case ProjectorCommand.LaserStatus:					
					case ProjectorCommand.LaserHours:
					case ProjectorCommand.LampPowerMode:					
					case ProjectorCommand.PowerMode:
					case ProjectorCommand.PowerCycles:					
					case ProjectorCommand.PicMute:					
					case ProjectorCommand.SoftVersion:
					case ProjectorCommand.ModelName:
					case ProjectorCommand.ProjectorName:
					case ProjectorCommand.Serial:				
					case ProjectorCommand.MCGDFactory:												
					case ProjectorCommand.ExhaustTemp:
					case ProjectorCommand.ZoomIn:
					case ProjectorCommand.ZoomOut:
					case ProjectorCommand.FocusNear:
					case ProjectorCommand.FocusFar:
					case ProjectorCommand.NudgeUp:
					case ProjectorCommand.NudgeDown:
					case ProjectorCommand.NudgeLeft:
					case ProjectorCommand.NudgeRight:
					case ProjectorCommand.LensUp:
					case ProjectorCommand.LensDown:
					case ProjectorCommand.LensLeft:
					case ProjectorCommand.LensRight:
					case ProjectorCommand.LensStop:
					case ProjectorCommand.LensCentre:
					case ProjectorCommand.LensCenter:
					case ProjectorCommand.CalibrateZoom:
					case ProjectorCommand.CalibrateFocus:					
					case ProjectorCommand.LensSave:
					case ProjectorCommand.LensRecall:
					case ProjectorCommand.LensSaveShort:
					case ProjectorCommand.LensRecallShort:
					case ProjectorCommand.LensClear:			
					case ProjectorCommand.LensLock:
					case ProjectorCommand.EdgeBlendReset:
					case ProjectorCommand.AutoVGA:
					case ProjectorCommand.PipSwap:
					case ProjectorCommand.PipOn:
					case ProjectorCommand.PipSource:		
					case ProjectorCommand.BlankingReset:
					case ProjectorCommand.IREnable:
					case ProjectorCommand.IRCode:
					case ProjectorCommand.ResetIRCode:
					case ProjectorCommand.IpConfig:
					case ProjectorCommand.DiscoveryStatus:
					case ProjectorCommand.FactoryReset:
					case ProjectorCommand.FactoryProtect:
					case ProjectorCommand.NetworkMode:
						break;
					case ProjectorCommand.Input:
						// The input number is stored as received, in the same 0 to 3 numbering the
						// group mapping uses.
						_input = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.TestPattern:
						// The reply integer is cast straight to TestPattern. This replaces any
						// pattern the group mapping set earlier.
						_testPattern = (TestPattern)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Brightness:						
						// Numeric picture settings are stored exactly as reported, with no range
						// check. CreateWritePackets sends the same integer back.
						_brightness = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Contrast:
						_contrast = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.Gamma:
						// A Gamma reply overwrites any value the group mapping set, such as 22
						// from GroupGamma.G22.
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
						// The reply sets _colorTemp. The group colour temperature setter changes
						// _gamutTable instead, so the two paths update different fields.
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
						// Boolean replies are read with GetBoolValue. The write side hands the
						// same bool to DataPacket, so the text format is left to those two calls.
						_scalerEnabled = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.ScalerCoordinates:
						// Scaler coordinates are kept as the raw reply text and written back
						// verbatim. This class never splits them into numbers.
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
						// Each corner coordinate arrives by its own command, so a corner is
						// complete only after both its X and Y replies. Setting X on the Point
						// field changes the stored point directly.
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
						// SetGroup3DEnable writes the same flag, so whichever of the two runs last
						// decides the value.
						_3dEnable = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.Format3D:
						// Format3D replies are text. GetEnumValue matches them against the value
						// table that CreateWritePackets indexes by the enum, which keeps reads and
						// writes in step.
						_3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));						
						break;
					case ProjectorCommand.FrameMultiplier3D:
						_3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.DarkTime3D:
						// Stored in microseconds, the same unit as the group dark-time values 0,
						// 650, 1300 and 7500.
						_3dDarkTime = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.SynchOffset3D:	
						// Stored as reported. Neither this handler nor the SynchOffset3D property
						// checks a range.
						_3dSynchOffset = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.SyncOutEnabled3D:
						_3dSyncOutEnable = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.SyncOutPolarity3D:
						// Sync out polarity is text and is decoded through its own value table,
						// the one the write side indexes.
						_3dSyncOutPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D));						
						break;
					case ProjectorCommand.SyncInEnabled3D:
						_3dSyncInEnable = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.SyncInPolarity3D:
						_3dSyncInPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D));
						break;
					case ProjectorCommand.Dominance3D:
						// Dominance also arrives as text. It is decoded through the same table the
						// Dominance3D write uses.
						_3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
						break;
					case ProjectorCommand.LampMode:
					case ProjectorCommand.Lamp2Mode:
						// A single lamp mode is cached. CreateWritePackets writes it for both
						// Lamp2Mode and Lamp4Mode.
						_lampMode = e.Response.GetIntegerValue();
						break;
                    case ProjectorCommand.LampPower:
                        // Lamp power keeps the reported integer in place of the default of 100.
                        _lampPower = e.Response.GetIntegerValue();
                        break;
					case ProjectorCommand.Lamp1Hours:
						// Lamp hours are kept as text exactly as reported and are never converted
						// to a number.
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
						// Start counts are parsed as integers, unlike the lamp hours above.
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
						// Serial numbers are stored as text. ResetDefaults never clears them once
						// set.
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
						// The reply integer is cast straight to Orientation. The group getter's
						// codes are a separate table.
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
						// Shutter and Power are base-class properties, so these replies update
						// base state rather than a field here.
						Shutter = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.Power:
						Power = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.SoftwareVersion:
						// Version and board strings are kept as received. ResetDefaults only fills
						// them when they are still null, so they survive a reset.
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
						// Each DMD flag is stored on its own, so one colour's reply leaves the
						// other two unchanged.
						_redDMD = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.GreenDmd:
						_greenDMD = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.BlueDmd:
						_blueDMD = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.CSCMatrix:
						// Copies exactly twelve values. A reply with fewer makes Array.Copy throw
						// ArgumentException, and extra values are ignored.
						Array.Copy(e.Response.GetFloatValues(','), _cscMatrix, CSC_TABLE_SIZE);
						break;
					case ProjectorCommand.TODSetting:
						// The five comma-separated values are global, red, green, blue and IR, the
						// same order CreateWritePackets joins them in. A reply with fewer than
						// five values throws IndexOutOfRangeException here.
						int[] values = e.Response.GetIntegerValues(',');
						_todGlobal = values[0];
						_todRed = values[1];
						_todGreen = values[2];
						_todBlue = values[3];
						_todIR = values[4];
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
						// Matching input: No confusion here. It's the same command and returned values for both Insight 2K-HS and Quad.
						if(e.Command.IsGetData) {
							// Only a query for a preset fills the five time-of-day fields. A reply
							// to a preset set command leaves them as they were.
							int[] timeOfDay = e.Response.GetIntegerValues(',');
							_todGlobal = timeOfDay[0];
							_todRed = timeOfDay[1];
							_todGreen = timeOfDay[2];
							_todBlue = timeOfDay[3];
							_todIR = timeOfDay[4];
						}
						break;
					case ProjectorCommand.MCGDData:
						float[] data = e.Response.GetFloatValues(',');
						// Math.Min keeps the copy inside both arrays. A 5-value reply overwrites
						// entries 0 to 4 and keeps the old entries 5 to 7, and a 10-value reply
						// stores only its first 8.
						Array.Copy(data, _mcgdData, Math.Min(data.Length, MCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.TCGD1Data:
						float[] tcgdData1 = e.Response.GetFloatValues(',');
						// Correct port mismatch problem: Only for Insight 4K
						if (tcgdData1.Length == TCGD_TABLE_SIZE)
						{
							// Swaps the pair at indices 6 and 7 with the pair at 12 and 13 in the
							// received array before storing it. For a reply a0 to a13, the stored
							// table reads a0 to a5, then a12, a13, then a8 to a11, then a6, a7.
							float tmpX = tcgdData1[6];
							float tmpY = tcgdData1[7];

							tcgdData1[6] = tcgdData1[12];
							tcgdData1[7] = tcgdData1[13];
							tcgdData1[12] = tmpX;
							tcgdData1[13] = tmpY;
						}
						// A reply of another length skips the swap and fills only its leading
						// entries. Nothing past index 13 is kept.
						Array.Copy(tcgdData1, _tcgd1Data, Math.Min(tcgdData1.Length, TCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.TCGD2Data:
						float[] tcgdData2 = e.Response.GetFloatValues(',');
						// Correct port mismatch problem: Only for Insight 4K
						if (tcgdData2.Length == TCGD_TABLE_SIZE)
						{
							// The same pair swap as for TCGD1, applied to the second table when
							// its reply has exactly fourteen values.
							float tmpX = tcgdData2[6];
							float tmpY = tcgdData2[7];

							tcgdData2[6] = tcgdData2[12];
							tcgdData2[7] = tcgdData2[13];
							tcgdData2[12] = tmpX;
							tcgdData2[13] = tmpY;
						}
						Array.Copy(tcgdData2, _tcgd2Data, Math.Min(tcgdData2.Length, TCGD_TABLE_SIZE));
						break;
					case ProjectorCommand.Gamut:
						// Replaces the gamut chosen earlier through the group colour temperature
						// or gamut setters.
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
						// The text is cut at its first 'C' before parsing, so "38C" and "38" both
						// store 38. int.Parse allows surrounding spaces, so " 38 C" also stores
						// 38.
						string itemp = e.Response.GetStringValue();
						int i = itemp.IndexOf('C');
                        // If int.Parse rejects the text, for example an empty reply, the empty
                        // catch swallows the error and the last good reading stays.
                        try
                        {
                            if (i >= 0)
                            {
                                _inletTemp = int.Parse(itemp.Substring(0, i));
                            }
                            else
                            {
                                _inletTemp = int.Parse(itemp);
                            }
                        }
                        catch
                        {
                            // wait til we have more sensible data
                        }
						break;
					case ProjectorCommand.DMDTemp:
						// DMD temperature is parsed the same way as the inlet temperature: cut at
						// the first 'C', and the old value is kept when parsing fails.
						string dtemp = e.Response.GetStringValue();
						int j = dtemp.IndexOf('C');
                        try
                        {
                            if (j >= 0)
                            {
                                _dmdTemp = int.Parse(dtemp.Substring(0, j));
                            }
                            else
                            {
                                _dmdTemp = int.Parse(dtemp);
                            }
                        }
                        catch
                        {
                            // wait til we have more sensible data
                        }
						break;
					case ProjectorCommand.EdgeBlendLeft:
						// Edge blend widths are stored per side as reported, and each is written
						// back by its own command.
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
						// Blend-reduction percentages are stored without range checks, one field
						// per region.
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
						// Each blend-reduction point arrives as separate X and Y commands that
						// update one coordinate of the stored Point.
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
						// The reply is stored, but GetCategoryParameters removes Segmentation from
						// every list, so only replies and restores change this flag.
						_segmentation = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.ArrayHeight:
						// Array size and position are stored as reported. ResetDefaults returns
						// them to a 1 by 1 array at index 0,0.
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
						// The reply integer is cast to SystemConfig, replacing the EdgeBlend
						// default.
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
						// Only a reply of exactly 1 counts as enabled, so 2 or -1 read as
						// disabled. The write side sends 1 or 0.
						_ccsEnabled = e.Response.GetIntegerValue() == 1;
						break;
					case ProjectorCommand.Latency:
						_displayMode = (Latency)e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.SCurvePower:
						_scurvePower = e.Response.GetIntegerValue();
						break;
                    case ProjectorCommand.Lamp1Status:
                        // Lamp stages are cast straight from the reply integer. ResetDefaults sets
                        // all four to Off.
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
						// Scaler sizes start at 100 after a reset and take the reported value
						// here.
						_horzSize = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.VSize:
						_vertSize = e.Response.GetIntegerValue();
						break;
					case ProjectorCommand.BlankingEnable:
						_enableBlanking = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.BlankingTop:
						// Blanking edges are stored as reported. ResetDefaults leaves them
						// unchanged.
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
						// Vertical mode is text, decoded through the value table that the
						// VerticalMode write indexes.
						_verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
						break;
                    case ProjectorCommand.ControlIP:
                        // Network addresses are kept as text, with no parsing or validation here.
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
						// The field is replaced before the event fires, so a handler that calls
						// GetVideoSoftwareVersion parses the new text. The null check skips
						// raising the event when nothing has subscribed.
						_videoSoftwareVersion = e.Response.GetStringValue();
						if(VideoSoftwareVersionChanged != null) {
							VideoSoftwareVersionChanged();
						}
						break;
					case ProjectorCommand.VideoBoardId:
						// Same order for the board id: the field is updated first, then
						// VideoBoardIdChanged is raised if it has subscribers.
						_videoBoardId = e.Response.GetStringValue();
						if(VideoBoardIdChanged != null) {
							VideoBoardIdChanged();
						}
						break;
				}
			}

			// Called after the model-specific handling for every reply, errors and non-data
			// packets included.
			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// Returns cached settings to fixed start values without sending anything. Fields it does
		/// not assign keep their values: the time-of-day values, blanking edges, IR address,
		/// compensation settings, identify, freeze and both DHCP flags. Strings reported by the
		/// projector are replaced only when null. The four tables are cleared in place, not
		/// reallocated.
		/// </summary>
		public void ResetDefaults()
		{
			// Enum settings go back to fixed members, for example a frame multiplier of X1, a test
			// pattern of GreyVBars and a gamut table of Empty.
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
			_orientation = Orientation.DesktopFront;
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

			// Corner and blend points are reset to (0,0) as whole values, so no half-updated
			// coordinate remains.
			_4cornerUL = System.Drawing.Point.Empty;
			_4cornerUR = System.Drawing.Point.Empty;
			_4cornerLL = System.Drawing.Point.Empty;
			_4cornerLR = System.Drawing.Point.Empty;

			_edgeBlendBluReducedTLXY1 = System.Drawing.Point.Empty;
			_edgeBlendBluReducedTRXY2 = System.Drawing.Point.Empty;
			_edgeBlendBluReducedBLXY3 = System.Drawing.Point.Empty;
			_edgeBlendBluReducedBRXY4 = System.Drawing.Point.Empty;
			
			_input = 0;
			_lampMode = 0;
			_3dSynchOffset = 0;
			_brightness = 0;
			_contrast = 0;
			// Gamma starts at 10, the same number the group mapping uses for G10.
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
			// Picture-in-picture position starts at 50 on both axes, while the scaler sizes
			// further down start at 100.
			_pipHposition = 50;
			_pipVposition = 50;
			_detail = 0;
			_scurvePower = 0;
			_inletTemp = 0;
			_dmdTemp = 0;
            // Lamp power starts at 100 and the start counts at zero, until the projector reports
            // its own values.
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
			// The edge-blend array starts 1 wide by 1 high, with the projector at index 0,0.
			_arrayWidth = 1;
			_arrayHeight = 1;
			_arrayHSet = 0;
			_arrayVSet = 0;
			_ccsEnabled = false;
			_dviBoostEq = false;
			_3dEnable = false;
			// The three DMD flags start true, unlike the other booleans reset here.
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
			// Aspect lock starts on and both sizes at 100, with size and position control itself
			// off.
			_sizePosAspectLock = true;
			_horzSize = 100;
			_vertSize = 100;
			_verticalMode = VerticalMode.Vertical;

			// Each reported string is set only while it is null. The call from Init turns them all
			// into empty strings, and later resets keep the last reported text. Keeping them
			// non-null lets GetVideoSoftwareVersion and GetVideoBoardId call string methods on
			// them.
			if(_swVersion == null) {
				_swVersion = string.Empty;
			}

			if(_fwVersion == null) {
				_fwVersion = string.Empty;
			}

			if(_fwVersion3d == null) {
				_fwVersion3d = string.Empty;
			}

			if(_romVersion == null) {
				_romVersion = string.Empty;
			}

			if(_lensVersion == null) {
				_lensVersion = string.Empty;
			}

			if(_boardID == null) {
				_boardID = string.Empty;
			}

			if(_boardID3d == null) {
				_boardID3d = string.Empty;
			}

			if(_seqVersion == null) {
				_seqVersion = string.Empty;
			}

			if(_lamp1SerialNo == null) {
				_lamp1SerialNo = string.Empty;
			}

			if(_lamp2SerialNo == null) {
				_lamp2SerialNo = string.Empty;
			}

			if(_lamp3SerialNo == null) {
				_lamp3SerialNo = string.Empty;
			}

			if(_lamp4SerialNo == null) {
				_lamp4SerialNo = string.Empty;
			}

			if(_lamp1Hours == null) {
				_lamp1Hours = string.Empty;
			}

			if(_lamp2Hours == null) {
				_lamp2Hours = string.Empty;
			}

			if(_lamp3Hours == null) {
				_lamp3Hours = string.Empty;
			}

			if(_lamp4Hours == null) {
				_lamp4Hours = string.Empty;
			}

			if (_controlIP == null) {
                _controlIP = string.Empty;
            }

            if (_controlSubnet == null) {
                _controlSubnet = string.Empty;
            }

			if(_lanIP == null) {
				_lanIP = string.Empty;
			}

			if(_lanSubnet == null) {
				_lanSubnet = string.Empty;
			}

			if(_scalerCoords == null) {
				_scalerCoords = string.Empty;
			}

			if(_videoSoftwareVersion == null) {
				_videoSoftwareVersion = string.Empty;
			}

			if(_videoBoardId == null) {
				_videoBoardId = string.Empty;
			}

			if(_blankingCoords == null) {
				_blankingCoords = string.Empty;
			}
			// Clear tables
			Array.Clear(_cscMatrix, 0, _cscMatrix.Length);
			// Zeroing in place means any array reference handed out through the gamut properties
			// now shows the cleared values.
			Array.Clear(_mcgdData, 0, _mcgdData.Length);
			Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
			Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);

		}

		/// <summary>
		/// Get projector controls by category.
		/// </summary>
		/// <param name="category">Category.</param>
		/// <returns>List of commands.</returns>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			// Builds the list for the category, then removes a fixed set of commands from whatever
			// list results. A command in that set is therefore dropped from every category.
			// Categories without a case here take the shared parameter table and go through the
			// same removals.
			List<ProjectorCommand> parameters = null;

			switch(category) {
				// Time-of-day is offered only as the combined TODSetting command, which carries
				// all five values in one packet.
				case CommandCategory.TimeOffDay:
					parameters = new List<ProjectorCommand>() {
						ProjectorCommand.TODSetting
					};
					break;
				// The list holds SystemConfig and the two video identifiers. The removals below
				// then take SystemConfig back out.
				case CommandCategory.SystemConfig:
					parameters = new List<ProjectorCommand>() {
						ProjectorCommand.SystemConfig,
						ProjectorCommand.VideoSoftwareVersion,
						ProjectorCommand.VideoBoardId
					};
					break;
				// Lamps is assembled here rather than taken from the table, and lists only lamp 1
				// values. The removals below later take CompensationMode, Compensation and
				// Conditioning out of it.
				case CommandCategory.Lamps:
					parameters = new List<ProjectorCommand>() {
						ProjectorCommand.Lamp2Mode,
						ProjectorCommand.LampPower,
						ProjectorCommand.CompensationMode,
						ProjectorCommand.Compensation,
						ProjectorCommand.Conditioning,
						ProjectorCommand.Lamp1Hours,
						ProjectorCommand.Lamp1Starts,
						ProjectorCommand.Lamp1Serial
					};
					break;
				case CommandCategory.Input:
					// A video software version of 29 or later, or a board revision letter of D or
					// later, selects the single Input command. Version 29.0 passes with any board.
					// Version 28.4 with board C, or with no revision found, falls through to the
					// next test.
					if(GetVideoSoftwareVersion() >= 29M || GetVideoBoardId().CompareTo("D") >= 0) {
						parameters = new List<ProjectorCommand>() {
							ProjectorCommand.Input,
							ProjectorCommand.FormatterPattern
						};
					} else if(!Is3DProjector) {
						parameters = new List<ProjectorCommand>() {
							ProjectorCommand.Input2D,
							ProjectorCommand.FormatterPattern
						};
					} else {
						parameters = new List<ProjectorCommand>() {
							ProjectorCommand.Input3D,
							ProjectorCommand.FormatterPattern
						};
					}
					break;
				case CommandCategory.Image:
					// The colour gains and lifts are appended after the table's Image commands, so
					// they come last in the list.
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
					// The three edge-blend categories share one layout: the table entries, then
					// array width, array height, vertical index and horizontal index.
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
					// Scaler commands stay only when the version is 30 or later, or the board
					// revision is D or later. The Input test uses 29, so version 29.5 on board C
					// gets the single Input command but no scaler controls.
					if(GetVideoSoftwareVersion() < 30M && GetVideoBoardId().CompareTo("D") < 0) {
						parameters.Remove(ProjectorCommand.ScalerEnabled);
						parameters.Remove(ProjectorCommand.ScalerCoordinates);
					}
					break;
				default:
					parameters = ProjectorParameters.GetParameters(category);
					break;
			}

			// Runs after every case, including the hand-built lists. List.Remove does nothing when
			// the command is absent, so the same exclusion list is safe to apply to any category.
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

		/// <summary>
		/// Gets all available commands for the model.
		/// </summary>
		/// <returns>All available commands.</returns>
		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			// Unlike GetCategoryParameters, the flag-based query applies none of the removals. It
			// can therefore return commands that no category offers on this model.
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		/// Builds one query packet per requested command, in the order given, and skips commands
		/// marked write-only. Each packet carries only the protocol command and this projector's
		/// MAC. An empty request gives an empty array.
		/// </summary>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> packets = new List<DataPacket>();
			for(int i = 0; i < parameters.Length; i++) {
				// The table entry supplies both the protocol command and the access flags. The
				// packet is built from info.Command, not from the enum value.
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
				if(!info.WriteOnly) {
					packets.Add(new DataPacket(info.Command, MAC));
				}
			}
			return packets.ToArray();
		}

		/// <summary>
		/// Builds set packets from the cached fields, so properties must be assigned before this is
		/// called. Commands marked read-only are skipped. A writable command with no case here
		/// leaves the packet null and is left out without error. Packets follow the request order.
		/// </summary>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> packets = new List<DataPacket>();

			for(int i = 0; i < parameters.Length; i++) {
				ParameterInfo info  = ProjectorParameters.Parameters[parameters[i]];

				if(!info.ReadOnly) {
					DataPacket packet = null;

					switch(parameters[i]) {
						// Matching input: Both Insight 2K-HS and Quad take the same command and argument.
						case ProjectorCommand.Input:
						case ProjectorCommand.Input2D:
						case ProjectorCommand.Input3D:
							// All three input commands send the same _input number, so whichever
							// one GetCategoryParameters offered carries the cached selection.
							packet = new DataPacket(info.Command, _input, MAC);
							break;
						case ProjectorCommand.TestPattern:
							// Enum settings are written as their integer value, the reverse of the
							// cast used when the reply was read.
							packet = new DataPacket(info.Command, (int)_testPattern, MAC);
							break;
						case ProjectorCommand.Brightness:
							// Integer settings are sent exactly as cached, with no range check
							// here.
							packet = new DataPacket(info.Command, _brightness, MAC);
							break;
						case ProjectorCommand.Contrast:
							packet = new DataPacket(info.Command, _contrast, MAC);
							break;
						case ProjectorCommand.Gamma:
							packet = new DataPacket(info.Command, _gamma, MAC);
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
						case ProjectorCommand.ScalerEnabled:
							// Booleans are passed to DataPacket as bool, so their text form is
							// decided there.
							packet = new DataPacket(info.Command, _scalerEnabled, MAC);
							break;
						case ProjectorCommand.ScalerCoordinates:
							// Coordinate strings go out exactly as they were received or assigned.
							packet = new DataPacket(info.Command, _scalerCoords, MAC);
							break;
						case ProjectorCommand.BlankingCoordinates:
							packet = new DataPacket(info.Command, _blankingCoords, MAC);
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
							// Each corner is written as two commands, one per coordinate, matching
							// how replies fill it.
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
						case ProjectorCommand.Enable3D:
							packet = new DataPacket(info.Command, _3dEnable, MAC);
							break;
						case ProjectorCommand.Format3D:
							string[] format3D = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
							// Sends the value-table string at the enum's integer position, so a
							// Format3D whose integer is 2 sends the third string. The table order
							// must match the enum order, and an enum integer beyond the table's
							// length throws IndexOutOfRangeException.
							packet = new DataPacket(info.Command, format3D[(int)_3dFormat], MAC);
							break;
						case ProjectorCommand.FrameMultiplier3D:
							packet = new DataPacket(info.Command, (int)_3dFrameMultiplier, MAC);
							break;
						case ProjectorCommand.DarkTime3D:
							packet = new DataPacket(info.Command, _3dDarkTime, MAC);
							break;
						case ProjectorCommand.SynchOffset3D:	
							packet = new DataPacket(info.Command, _3dSynchOffset, MAC);
							break;
						case ProjectorCommand.SyncOutEnabled3D:
							packet = new DataPacket(info.Command, _3dSyncOutEnable, MAC);
							break;
						case ProjectorCommand.SyncOutPolarity3D:
							string[] syncOutPolarity = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D);
							// Polarity uses the same table lookup, with the sync out table indexed
							// by the polarity enum.
							packet = new DataPacket(info.Command, syncOutPolarity[(int)_3dSyncOutPolarity], MAC);
							break;
						case ProjectorCommand.SyncInEnabled3D:
							packet = new DataPacket(info.Command, _3dSyncInEnable, MAC);
							break;
						case ProjectorCommand.SyncInPolarity3D:
							string[] syncInPolarity = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D);
							// Sync in polarity has its own table, indexed by the same kind of
							// enum.
							packet = new DataPacket(info.Command, syncInPolarity[(int)_3dSyncInPolarity], MAC);
							break;
						case ProjectorCommand.Dominance3D:
							string[] dominance = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
							// Dominance is sent as the table string at the enum's position, for
							// example index 0 for Left.
							packet = new DataPacket(info.Command, dominance[(int)_3dDominance], MAC);
							break;
						case ProjectorCommand.Lamp2Mode:
						case ProjectorCommand.Lamp4Mode:
							// Lamp2Mode and Lamp4Mode both write the one cached _lampMode.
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
							// Shutter and Power are read from base properties, which
							// GetStatusSettings and replies keep current.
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
						case ProjectorCommand.TODSetting:
							// Joins the five time-of-day values in the order a TODSetting reply is
							// parsed. Global 100, red 90, green 95, blue 100 and IR 0 send
							// "100,90,95,100,0".
							string todSystemConfig = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
								_todGlobal,
								_todRed,
								_todGreen,
								_todBlue,
								_todIR
							);
							packet = new DataPacket(info.Command, todSystemConfig, MAC);
							break;
						case ProjectorCommand.CSCMatrix:
							// The first nine matrix entries are sent with four decimals, so
							// 1.23456 goes out as 1.2346. The last three go through
							// Convert.ToInt32, which rounds halves to the even neighbour: 2.5
							// sends 2 and 3.5 sends 4.
							string cscMatrix = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}",
								_cscMatrix[0],
								_cscMatrix[1],
								_cscMatrix[2],
								_cscMatrix[3],
								_cscMatrix[4],
								_cscMatrix[5],
								_cscMatrix[6],
								_cscMatrix[7],
								_cscMatrix[8],
								Convert.ToInt32(_cscMatrix[9]),
								Convert.ToInt32(_cscMatrix[10]),
								Convert.ToInt32(_cscMatrix[11])
							);
							packet = new DataPacket(info.Command, cscMatrix, MAC);
							break;
						case ProjectorCommand.MCGDData:
							// All eight MCGD values are sent with three decimals, so 0.6404 goes
							// out as 0.640.
							string mcgd = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
								_mcgdData[0],
								_mcgdData[1],
								_mcgdData[2],
								_mcgdData[3],
								_mcgdData[4],
								_mcgdData[5],
								_mcgdData[6],
								_mcgdData[7]
							);
							packet = new DataPacket(info.Command, mcgd, MAC);
							break;
						case ProjectorCommand.TCGD1Data:
							// Sends entries 0 to 7 of the table in stored order, with three
							// decimals each. Stored order already includes the pair swap applied
							// when a full reply was read.
							string tcgd1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
								_tcgd1Data[0],
								_tcgd1Data[1],
								_tcgd1Data[2],
								_tcgd1Data[3],
								_tcgd1Data[4],
								_tcgd1Data[5],
								_tcgd1Data[6],
								_tcgd1Data[7]
							);
							packet = new DataPacket(info.Command, tcgd1, MAC);
							break;
						case ProjectorCommand.TCGD2Data:
							// The second table is formatted the same way from its own stored
							// entries.
							string tcgd2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
								_tcgd2Data[0],
								_tcgd2Data[1],
								_tcgd2Data[2],
								_tcgd2Data[3],
								_tcgd2Data[4],
								_tcgd2Data[5],
								_tcgd2Data[6],
								_tcgd2Data[7]
							);
							packet = new DataPacket(info.Command, tcgd2, MAC);
							break;					
						case ProjectorCommand.Gamut:
							// Gamut goes out as its enum integer, whether it came from a reply,
							// the group setters or the property.
							packet = new DataPacket(info.Command, (int)_gamutTable, MAC);
							break;
						case ProjectorCommand.FormatterPattern:
							packet = new DataPacket(info.Command, (int)_formatterPattern, MAC);
							break;
						case ProjectorCommand.Freeze:				
							packet = new DataPacket(info.Command, _freeze, MAC);
							break;
						case ProjectorCommand.EdgeBlendLeft:
							// Edge blend widths are sent per side, one command each.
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
							// Each blend-reduction point goes out as two commands, one per
							// coordinate, the mirror of how replies fill it.
							packet = new DataPacket(info.Command, (int)_edgeBlendBluReducedTLXY1.X, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUY1:
							packet = new DataPacket(info.Command, (int)_edgeBlendBluReducedTLXY1.Y, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUX2:
							packet = new DataPacket(info.Command, (int)_edgeBlendBluReducedTRXY2.X, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUY2:
							packet = new DataPacket(info.Command, (int)_edgeBlendBluReducedTRXY2.Y, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUX3:
							packet = new DataPacket(info.Command, (int)_edgeBlendBluReducedBLXY3.X, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUY3:
							packet = new DataPacket(info.Command, (int)_edgeBlendBluReducedBLXY3.Y, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUX4:
							packet = new DataPacket(info.Command, (int)_edgeBlendBluReducedBRXY4.X, MAC);
							break;
						case ProjectorCommand.EdgeBlendBLUY4:
							packet = new DataPacket(info.Command, (int)_edgeBlendBluReducedBRXY4.Y, MAC);
							break;
						case ProjectorCommand.EdgeBlendBlending:
							packet = new DataPacket(info.Command, (int)_edgeBlendBlending, MAC);
							break;
						case ProjectorCommand.Segmentation:
							packet = new DataPacket(info.Command, _segmentation, MAC);
							break;
						case ProjectorCommand.ArrayWidth:
							// Array size and indices are sent as cached. Nothing here checks that
							// the indices fall inside the width and height.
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
							// CCS is written as 1 or 0, the counterpart of the reply check that
							// treats only 1 as enabled.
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
							string[] sizePosScope = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
							// Size and position scope is sent as text from its value table,
							// indexed by the enum.
							packet = new DataPacket(info.Command, sizePosScope[(int)_sizePosScope], MAC);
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
							string[] compensationMode = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
							// Compensation mode is also sent as text looked up by the enum's
							// position.
							packet = new DataPacket(info.Command, compensationMode[(int)_compensationMode], MAC);
							break;
						case ProjectorCommand.Compensation:
							packet = new DataPacket(info.Command, _compensation, MAC);
							break;
						case ProjectorCommand.Conditioning:
							packet = new DataPacket(info.Command, _conditioning, MAC);
							break;
						case ProjectorCommand.VerticalMode:
							string[] verticalMode = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
							// Vertical mode uses the same value table that decodes its replies.
							packet = new DataPacket(info.Command, verticalMode[(int)_verticalMode], MAC);
							break;
                        case ProjectorCommand.ControlIP:
                            // Addresses are sent as the stored text, with no validation here.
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
                        case ProjectorCommand.VideoSoftwareVersion:
							// The video identifiers are written back from their cached text, which
							// replies or the properties set.
							packet = new DataPacket(info.Command, _videoSoftwareVersion, MAC);
							break;
						case ProjectorCommand.VideoBoardId:
							packet = new DataPacket(info.Command, _videoBoardId, MAC);
							break;
					}

					// A null packet means the command has no case above, so it is left out instead
					// of being sent empty.
					if(packet != null) {
						packets.Add(packet);
					}
				}
			}

			return packets.ToArray();
		}
		
		/// <summary>
		/// Passes this instance to a backup file object for the given path. What gets saved is
		/// decided by ProjectorBackupFile.
		/// </summary>
		public override void SaveSettings(string fileName)
		{
			ProjectorBackupFile file = new ProjectorBackupFile(fileName);
			file.SaveSettings(this);
		}

		/// <summary>
		/// Restores through the same backup file type, with this instance as the target.
		/// </summary>
		public override void RestoreSettings(string fileName)
		{
			ProjectorBackupFile file = new ProjectorBackupFile(fileName);
			file.RestoreSettings(this);
		}

		/// <summary>
		/// Copies only the power and shutter flags from a status object into the base properties.
		/// </summary>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			Power = status.Power;
			Shutter = status.Shutter;
		}

		/// <summary>
		/// Extracts a major.minor number from free text. It skips to the first ASCII digit, keeps
		/// the run of digits and dots that follows, and cuts at the second dot. "Ver 29.3.1 b7"
		/// gives "29.3.1", then "29.3", and returns 29.3. Text with no digit returns 0, which fails
		/// both version tests in GetCategoryParameters.
		/// </summary>
		internal decimal GetVideoSoftwareVersion()
		{
			string version = _videoSoftwareVersion;
			int index = version.IndexOfAny("0123456789".ToCharArray());
			decimal number;

			if(index == -1) {
				number = 0;
			} else {
				version = version.Substring(index);
				int length = 0;
				// Counts characters up to the first one that is neither a number nor a dot, for
				// example 4 for "29.3 beta".
				foreach(char c in version.ToCharArray()) {
					if(!char.IsNumber(c) && !c.Equals('.')) {
						break;
					} else {
						length++;
					}
				}
				version = version.Substring(0, length);
				List<int> points = new List<int>();
				for(int i = 0; i < version.Length; i++) {
					if(version[i] == '.') {
						points.Add(i);
					}
				}

				// With two or more dots the string is cut at the second, so "30.1.2" becomes
				// "30.1". With one dot or none it is kept whole.
				if(points.Count > 1) {
					version = version.Substring(0, points[1]);
				}

				// The invariant culture makes '.' the decimal separator whatever the machine's
				// regional settings are.
				number = Convert.ToDecimal(version, System.Globalization.CultureInfo.InvariantCulture);
			}
			return number;
		}

		internal string GetVideoBoardId()
		{
			// Looks for the fixed revision marker in the board id text. Without it the method
			// returns an empty string, which sorts before "D", so both revision tests in
			// GetCategoryParameters fail.
			int index = _videoBoardId.IndexOf("ICP60 Rev ");

			if(index < 0)
				return string.Empty;

			// Drops everything up to the end of the marker, skips spaces and keeps one character, if any.
			// A board id ending in the marker followed by " E2" yields "E", and callers compare
			// that letter with "D".
			string rev = _videoBoardId.Remove(0, index + "ICP60 Rev ".Length).TrimStart(' ');
			return rev.Length > 0 ? rev.Substring(0, 1) : string.Empty;
		}

		/// <summary>
		/// Gets a flag indicating whether the model is 3D capable.
		/// </summary>
		public override bool Is3DProjector
		{
			// Fixed at true for this model rather than read from the projector.
			get { return true; }
		}

		/// <summary>
		/// These capability flags are constant and never depend on replies.
		/// </summary>
		public override bool SupportsBlanking
		{
			get
			{
				return true;
			}
		}

		public override bool SupportsLampCompensation
		{
			get { return false; }
		}

		/// <summary>
		/// Sets the state of the identify window on the projector.
		/// </summary>
		public bool Identify
		{
			// Setter only. The same field is also overwritten by Indentify replies.
			set { _identify = value; }
		}

		/// <summary>
		/// Gets or sets projector freeze.
		/// </summary>
		public bool Freeze
		{
			// Freeze is cached from replies and sent by the Freeze case in CreateWritePackets.
			get { return _freeze; }
			set { _freeze = value; }
		}

		/// <summary>
		/// Gets or sets the mercury lamp mode.
		/// </summary>
		public int LampMode 
		{
			// One lamp mode value serves both lamp mode commands.
			get { return _lampMode; }
			set { _lampMode = value; }
		}

		/// <summary>
		/// Gets the number of lamps.
		/// </summary>
		public override int LampCount
		{
			get
			{
				// Read from the status in the base Information object, not from any field of this
				// class.
				return Information.Status.LampCount;
			}
		}

		/// <summary>
		/// Serial texts stay empty until a Lamp1Serial reply arrives.
		/// </summary>
		public string Lamp1SerialNo
		{
			get { return _lamp1SerialNo; }
		}

		/// <summary>
		/// Filled by Lamp2Serial replies, which the Lamps category does not list.
		/// </summary>
		public string Lamp2SerialNo
		{
			get { return _lamp2SerialNo; }
		}

        /// <summary>
        /// Get the lamp 3 serial number from the projector.
        /// </summary>
        public string Lamp3SerialNo
        {
            get { return _lamp3SerialNo; }
        }

        /// <summary>
        /// Get the lamp 4 serial number from the projector.
        /// </summary>
        public string Lamp4SerialNo
        {
                get { return _lamp4SerialNo; }
        }

        /// <summary>
        /// Gets lamp stage flag for the Duo.
        /// </summary>
        public LampStage Lamp1Stage
        {
            // Stage values come from Lamp1Status replies and read Off after a reset.
            get { return _lamp1Stage; }
        }

        /// <summary>
        /// Gets lamp stage flag for the Duo.
        /// </summary>
        public LampStage Lamp2Stage
        {
            get { return _lamp2Stage; }
        }

        /// <summary>
        /// Gets lamp stage flag for the Quad.
        /// </summary>
        public LampStage Lamp3Stage
        {
            get { return _lamp3Stage; }
        }

        /// <summary>
        /// Gets lamp stage flag for the Quad.
        /// </summary>
        public LampStage Lamp4Stage
        {
            get { return _lamp4Stage; }
        }

		/// <summary>
		/// Get or set the lamp power for the Duo projector.
		/// </summary>
		public int LampPower
		{
			// The value is sent by LampPower writes without a range check.
			get { return _lampPower; }
			set { _lampPower = value; }
		}

		/// <summary>
		/// Gets the lamp 1 hours.
		/// </summary>
		public string Lamp1Hours
		{
			// Text as reported, or empty when no reply has come yet.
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
		/// Gets the number of times lamp 1 has been started.
		/// </summary>
		public int Lamp1Starts
		{
			// Exposes the count stored from Lamp1Starts replies.
			get { return _lamp1Strikes; }
		}

        /// <summary>
        /// Gets the number of times lamp 2 has been started.
        /// </summary>
        public int Lamp2Starts
		{
			get { return _lamp2Strikes; }
		}

        /// <summary>
        /// Gets the number of times lamp 3 has been started.
        /// </summary>
        public int Lamp3Starts
        {
            get { return _lamp3Strikes; }
        }

        /// <summary>
        /// Gets the number of times lamp 4 has been started.
        /// </summary>
        public int Lamp4Starts
        {
            get { return _lamp4Strikes; }
        }

		/// <summary>
		/// Gets or sets the frame multiplier for 3D mode.
		/// </summary>
		public FrameMultiplier3D FrameMultiplier3D
		{
			// Also set by the group frame-rate mapping, and written as its enum integer.
			get { return _3dFrameMultiplier; }
			set { _3dFrameMultiplier = value; }
		}

		/// <summary>
		/// Gets or sets the offset for the 3D synchronization.
		/// </summary>
		public int SynchOffset3D
		{
			// No range check here; the value is sent as given.
			get { return _3dSynchOffset; }
			set { _3dSynchOffset = value; }
		}

		/// <summary>
		/// Gets or sets the formatter pattern setting.
		/// </summary>
		public FormatterPattern FormatterPattern
		{
			get { return _formatterPattern; }
			set { _formatterPattern = value; }
		}

		/// <summary>
		/// Gets or sets the black level offset of the projector.
		/// </summary>
		public BlackLevelOffset BlackLevelOffset
		{
			get { return _blackLevelOffset; }
			set { _blackLevelOffset = value; }
		}
		
		/// <summary>
		/// Gets or sets the digital colour space setting.
		/// </summary>
		public DigitalColorSpace DigitalColorSpace
		{
			get { return _digitalColorSpace; }
			set { _digitalColorSpace = value; }
		}

		/// <summary>
		/// Gets or sets the digital range colour space setting.
		/// </summary>
		public DigitalRange DigitalRange
		{
			get { return _digitalRange; }
			set { _digitalRange = value; }
		}


		/// <summary>
		/// Gets or sets the component colour space setting.
		/// </summary>
		public ComponentColorSpace ComponentColorSpace
		{
			get { return _componentColorSpace; }
			set { _componentColorSpace = value; }
		}

		/// <summary>
		/// Gets or sets the component mode setting.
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
			// Live twelve-entry array: edits go out with the next CSCMatrix write, and a CSCMatrix
			// reply overwrites them.
			get { return _cscMatrix; }
		}

		/// <summary>
		/// Gets or sets the enable of the sync out for 3D mode.
		/// </summary>
		public bool SyncOutEnable3D
		{
			get { return _3dSyncOutEnable; }
			set { _3dSyncOutEnable = value; }
		}

		/// <summary>
		/// Gets or sets the polarity of the sync out in 3D mode.
		/// </summary>
		public SynchPolarity3D SyncOutPolarity3D
		{
			get { return _3dSyncOutPolarity; }
			set { _3dSyncOutPolarity = value; }
		}

		/// <summary>
		/// Gets or sets the enable of the sync in for 3D mode.
		/// </summary>
		public bool SyncInEnable3D
		{
			get { return _3dSyncInEnable; }
			set { _3dSyncInEnable = value; }
		}

		/// <summary>
		/// Gets or sets the polarity of the sync in for 3D mode.
		/// </summary>
		public SynchPolarity3D SyncInPolarity3D
		{
			get { return _3dSyncInPolarity; }
			set { _3dSyncInPolarity = value; }
		}

		/// <summary>
		/// Gets or sets the dominance setting for 3D mode.
		/// </summary>
		public Dominance3D Dominance3D
		{
			get { return _3dDominance; }
			set { _3dDominance = value; }
		}

		/// <summary>
		/// Gets or sets the format setting for 3D mode.
		/// </summary>
		public Format3D Format3D
		{
			// Also set by the group 3D format mapping, and written as text from the value table.
			get { return _3dFormat; }
			set { _3dFormat = value; }
		}

		/// <summary>
		/// Gets or sets the dark time setting for 3D mode.
		/// </summary>
		public int DarkTime3D
		{
			get { return _3dDarkTime; }
			set { _3dDarkTime = value; }
		}

		/// <summary>
		/// Gets or sets the input setting.
		/// </summary>
		public int Input
		{
			// Holds 0 to 3 when set through the group mapping. The same number is written for all
			// three input commands.
			get { return _input; }
			set { _input = value; }
		}

		/// <summary>
		/// Gets or sets the test pattern setting.
		/// </summary>
		public TestPattern TestPattern
		{
			get { return _testPattern; }
			set { _testPattern = value; }
		}

		/// <summary>
		/// Gets or sets the colour temperature setting.
		/// </summary>
		public ColorTemp ColorTemp
		{
			// Independent of GamutTable. The group colour temperature setter changes the gamut,
			// not this value.
			get { return _colorTemp; }
			set { _colorTemp = value; }
		}

		/// <summary>
		/// Gets or sets the aspect ratio setting of the projector.
		/// </summary>
		public AspectRatio AspectRatio
		{
			get { return _aspectRatio; }
			set { _aspectRatio = value; }
		}

		/// <summary>
		/// Gets or sets the orientation setting of the projector.
		/// </summary>
		public Orientation Orientation
		{
			get { return _orientation; }
			set { _orientation = value; }
		}

		/// <summary>
		/// Gets or sets the selected digital port.
		/// </summary>
		public DviPort DviPort
		{
			get { return _dviPort; }
			set { _dviPort = value; }
		}

		/// <summary>
		/// Gets or sets the 3g-sdi Stream.
		/// </summary>
		public Stream3GSDI Stream3GSDI
		{
			get { return _3gsdiStream; }
			set { _3gsdiStream = value; }
		}

		/// <summary>
		/// Gets or sets the gamut table setting of the projector.
		/// </summary>
		public Gamut GamutTable
		{
			// Shared by the group colour temperature and gamut setters and by Gamut replies, so
			// whichever writes last wins.
			get { return _gamutTable; }
			set { _gamutTable = value; }
		}

		/// <summary>
		/// Gets or sets the four corner upper left coordinates.
		/// </summary>
		public System.Drawing.Point Corner4UL
		{
			// Assigning a whole point replaces both coordinates at once, yet writes still send X
			// and Y as separate commands.
			get { return _4cornerUL; }
			set { _4cornerUL = value; }
		}

		/// <summary>
		/// Gets or sets the four corner upper right coordinates.
		/// </summary>
		public System.Drawing.Point Corner4UR
		{
			get { return _4cornerUR; }
			set { _4cornerUR = value; }
		}

		/// <summary>
		/// Gets or sets the four corner lower left coordinates.
		/// </summary>
		public System.Drawing.Point Corner4LL
		{
			get { return _4cornerLL; }
			set { _4cornerLL = value; }
		}

		/// <summary>
		/// Gets or sets the four corner lower right coordinates.
		/// </summary>
		public System.Drawing.Point Corner4LR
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
			// Holds numbers such as 22 for G22, matching the group mapping.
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
		/// Gets a flag indicating whether the brightness controls are enabled.
		/// </summary>
		public bool IsBrightnessEnabled
		{
			get 
			{ 
				// True only when red, green and blue lift are all equal: 5,5,5 gives true, and
				// 5,5,6 gives false.
				return _redLift == _greenLift && _redLift == _blueLift;
			}
		}

		/// <summary>
		/// Gets a flag indicating whether the contrast controls are enabled.
		/// </summary>
		public bool IsContrastEnabled
		{
			get 
			{ 
				// Same test on the gains: true only while red, green and blue gain are equal.
				return _redGain == _greenGain && _redGain == _blueGain; 
			}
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
		/// Gets or sets the pin barrel setting.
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
		/// Gets or sets the DVI boost enable setting.
		/// </summary>
		public bool DviBoostEq
		{
			get { return _dviBoostEq; }
			set { _dviBoostEq = value; }
		}

		/// <summary>
		/// Gets or sets the the flag to enable 3D mode.
		/// </summary>
		public bool Enable3D
		{
			// Also changed by SetGroup3DEnable, which sends nothing by itself.
			get { return _3dEnable; }
			set { _3dEnable = value; }
		}

		/// <summary>
		/// Gets or sets a flag indicating whether the red DMD is turned on.
		/// </summary>
		public bool RedDMD
		{
			get { return _redDMD; }
			set { _redDMD = value; }
		}

		/// <summary>
		/// Gets or sets a flag indicating whether the green DMD is turned on.
		/// </summary>
		public bool GreenDMD
		{
			get { return _greenDMD; }
			set { _greenDMD = value; }
		}

		/// <summary>
		/// Gets or sets a flag indicating whether the blue DMD is turned on.
		/// </summary>
		public bool BlueDMD
		{
			get { return _blueDMD; }
			set { _blueDMD = value; }
		}

		/// <summary>
		/// Gets the current inlet temperature in celsius.
		/// </summary>
		public int InletTemp
		{
			// Updated only when an InLetTemp reply parses, so a bad reading leaves the last good
			// value.
			get { return _inletTemp; }
		}

		/// <summary>
		/// Gets the current DMD temperature in celsius.
		/// </summary>
		public int DmdTemp
		{
			// Follows DMDTemp replies in the same way, and keeps its old value when parsing fails.
			get { return _dmdTemp; }
		}

		/// <summary>
		/// Gets the software version.
		/// </summary>
		public string SoftwareVersion
		{
			// Empty until a SoftwareVersion reply arrives, and kept across resets.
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
		/// Gets the firmware version for the 3D software.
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
		/// Gets the board identifier.
		/// </summary>
		public string BoardID
		{
			get { return _boardID; }
		}

		/// <summary>
		/// Gets the board identifier for 3D software.
		/// </summary>
		public string BoardID3D
		{
			get { return _boardID3d; }
		}

		/// <summary>
		/// Gets the lens card firmware version
		/// </summary>
		public string LensVersion
		{
			get { return _lensVersion; }
		}

		/// <summary>
		/// Gets the sequence for the 3D software.
		/// </summary>
		public string SequenceVersion
		{
			get { return _seqVersion; }
		}

		/// <summary>
		/// Gets or sets the blend reduced top left XY1 coordinates in pixels
		/// </summary>
		public System.Drawing.Point EdgeBlendBluReducedTLXY1
		{
			// Replacing the point sets both coordinates. Writes send them as EdgeBlendBLUX1 and
			// EdgeBlendBLUY1.
			get { return _edgeBlendBluReducedTLXY1; }
			set { _edgeBlendBluReducedTLXY1 = value; }
		}

		/// <summary>
		/// Gets or sets the blend reduced top right XY2 coordinates in pixels
		/// </summary>
		public System.Drawing.Point EdgeBlendBluReducedTRXY2
		{
			get { return _edgeBlendBluReducedTRXY2; }
			set { _edgeBlendBluReducedTRXY2 = value; }
		}

		/// <summary>
		/// Gets or sets the blend reduced bottom left XY3 coordinates in pixels
		/// </summary>
		public System.Drawing.Point EdgeBlendBluReducedBLXY3
		{
			get { return _edgeBlendBluReducedBLXY3; }
			set { _edgeBlendBluReducedBLXY3 = value; }
		}

		/// <summary>
		/// Gets or sets the blend reduced bottom right XY4 coordinates in pixels
		/// </summary>
		public System.Drawing.Point EdgeBlendBluReducedBRXY4
		{
			get { return _edgeBlendBluReducedBRXY4; }
			set { _edgeBlendBluReducedBRXY4 = value; }
		}

		/// <summary>
		/// Gets or sets the top blend reduction value in %.
		/// </summary>
		public int EdgeBlendT
		{
			get { return _edgeBlendT; }
			set { _edgeBlendT = value; }
		}

		/// <summary>
		/// Gets or sets the bottom blend reduction value in %.
		/// </summary>
		public int EdgeBlendB
		{
			get { return _edgeBlendB; }
			set { _edgeBlendB = value; }
		}
		
		/// <summary>
		/// Gets or sets the left blend reduction value in %.
		/// </summary>
		public int EdgeBlendL
		{
			get { return _edgeBlendL; }
			set { _edgeBlendL = value; }
		}

		/// <summary>
		/// Gets or sets the right blend reduction value in %.
		/// </summary>
		public int EdgeBlendR
		{
			get { return _edgeBlendR; }
			set { _edgeBlendR = value; }
		}

		/// <summary>
		/// Gets or sets the blend reduced top value in %.
		/// </summary>
		public int EdgeBlendBluT
		{
			get { return _edgeBlendBluT; }
			set { _edgeBlendBluT = value; }
		}

		/// <summary>
		/// Gets or sets the blend reduced top left value in %.
		/// </summary>
		public int EdgeBlendBluTL
		{
			get { return _edgeBlendBluTL; }
			set { _edgeBlendBluTL = value; }
		}

		/// <summary>
		/// Gets or sets the blend reduced top right value in %.
		/// </summary>
		public int EdgeBlendBluTR
		{
			get { return _edgeBlendBluTR; }
			set { _edgeBlendBluTR = value; }
		}

		/// <summary>
		/// Gets or sets the blend reduced bottom value in %.
		/// </summary>
		public int EdgeBlendBluB
		{
			get { return _edgeBlendBluB; }
			set { _edgeBlendBluB = value; }
		}

		/// <summary>
		/// Gets or sets the blend reduced bottom left value in %.
		/// </summary>
		public int EdgeBlendBluBL
		{
			get { return _edgeBlendBluBL; }
			set { _edgeBlendBluBL = value; }
		}

		/// <summary>
		/// Gets or sets the blend reduced bottom right value in %.
		/// </summary>
		public int EdgeBlendBluBR
		{
			get { return _edgeBlendBluBR; }
			set { _edgeBlendBluBR = value; }
		}

		/// <summary>
		/// Gets or sets the blend reduced unblended reduction value in %.
		/// </summary>
		public int EdgeBlendBluUnblended
		{
			get { return _edgeBlendBluUnblended; }
			set { _edgeBlendBluUnblended = value; }
		}

		/// <summary>
		/// Gets or sets the blend reduced middle left value in %.
		/// </summary>
		public int EdgeBlendBluMiddleL
		{
			get { return _edgeBlendBluML; }
			set { _edgeBlendBluML = value; }
		}

		/// <summary>
		/// Gets or sets the blend reduced middle right value in %.
		/// </summary>
		public int EdgeBlendBluMiddleR
		{
			get { return _edgeBlendBluMR; }
			set { _edgeBlendBluMR = value; }
		}

		/// <summary>
		/// Gets of set the Edge blend segmentation
		/// </summary>
		public bool Segmentation
		{
			get { return _segmentation; }
			set { _segmentation = value; }
		}

		/// <summary>
		/// Gets or sets the projecrors array height.
		/// </summary>
		public int ArrayHeight
		{
			// Starts at 1 after a reset and is written by the ArrayHeight command.
			get { return _arrayHeight; }
			set { _arrayHeight = value; }
		}

		/// <summary>
		/// Gets or sets the projecrors array width.
		/// </summary>
		public int ArrayWidth
		{
			get { return _arrayWidth; }
			set { _arrayWidth = value; }
		}

		/// <summary>
		/// Gets or sets the projector array horizontal index.
		/// </summary>
		public int ArrayHSet
		{
			get { return _arrayHSet; }
			set { _arrayHSet = value; }
		}

		/// <summary>
		/// Gets or sets the projector array vertical index.
		/// </summary>
		public int ArrayVSet
		{
			get { return _arrayVSet; }
			set { _arrayVSet = value; }
		}

		/// <summary>
		/// Gets or sets the display latency control
		/// </summary>
		public Latency Latency
		{
			// Backed by _displayMode, which Latency replies fill and Latency writes send.
			get { return _displayMode; }
			set { _displayMode = value; }
		}

		/// <summary>
		/// Gets or sets the display mode.
		/// </summary>
		public EdgeBlendBlending EdgeBlendBlending
		{
			get { return _edgeBlendBlending; }
			set { _edgeBlendBlending = value; }
		}

		/// <summary>
		/// Gets or sets the overscan settings.
		/// </summary>
		public Overscan OverScan
		{
			get { return _overScan; }
			set { _overScan = value; }
		}

		/// <summary>
		/// Gets or sets the picture in picture input setting.
		/// </summary>
		public PipInput PipInput
		{
			get { return _pipInput; }
			set { _pipInput = value; }
		}

		/// <summary>
		/// Gets or sets the picture in picture mode setting.
		/// </summary>
		public PipMode PipMode
		{
			get { return _pipMode; }
			set { _pipMode = value; }
		}

		/// <summary>
		/// Gets or sets the picture in picture size setting.
		/// </summary>
		public PipSize PipSize
		{
			get { return _pipSize; }
			set { _pipSize = value; }
		}

		/// <summary>
		/// Gets or set the picture in picture position setting.
		/// </summary>
		public PipPosition PipPosition
		{
			get { return _pipPosition; }
			set { _pipPosition = value; }
		}

		/// <summary>
		/// Gets or sets the picture in picture horizontal position
		/// </summary>
		public int PipHposition
		{
			get { return _pipHposition; }
			set { _pipHposition = value; }
		}

		/// <summary>
		/// Gets or sets the picture in picture vertical position setting.
		/// </summary>
		public int PipVposition
		{
			get { return _pipVposition; }
			set { _pipVposition = value; }
		}

		/// <summary>
		/// Gets or sets the system confguration
		/// </summary>
		public SystemConfig SystemConfig
		{
			get { return _systemConfig; }
			set { _systemConfig = value; }
		}

		/// <summary>
		/// Gets or sets the horizontal luma sharpness level
		/// </summary>
		public LumaSharpness LtiLevel
		{
			// Stored as a LumaSharpness enum and written as its integer.
			get { return _ltiLevel; }
			set { _ltiLevel = value; }
		}

		/// <summary>
		/// Gets or sets the vertical chroma sharpness level
		/// </summary>
		public ChromaSharpness CtiLevel
		{
			get { return _ctiLevel; }
			set { _ctiLevel = value; }
		}

		/// <summary>
		/// Gets or sets the temporal noise reduction level
		/// </summary>
		public RecursiveNR TrnrLevel
		{
			get { return _trnrLevel; }
			set { _trnrLevel = value; }
		}

		/// <summary>
		/// Gets or sets the vertical mosquito noise reduction level
		/// </summary>
		public MosquitoNR MnrLevel
		{
			get { return _mnrLevel; }
			set { _mnrLevel = value; }
		}

		/// <summary>
		/// Gets or sets the VGA samples for VGA inputs
		/// </summary>
		public int VGASamples
		{
			get { return _vgaSamples; }
			set { _vgaSamples = value; }
		}

		/// <summary>
		/// Gets or sets the VGA phase for VGA inputs
		/// </summary>
		public int VGAPhase
		{
			get { return _vgaPhase; }
			set { _vgaPhase = value; }
		}

		/// <summary>
		/// Gets or sets the Detail image setting.
		/// </summary>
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

		/// <summary>
		/// Gets or sets the on/off state of color Correction
		/// and Color Space Conversion matrix.
		/// </summary>
		public bool CcsEnabled
		{
			get { return _ccsEnabled; }
			set { _ccsEnabled = value; }
		}

		/// <summary>
		/// Gets or sets the enable of the size/position scope.
		/// </summary>
		public bool SizePosistionEnable
		{
			// Written as a bool by SizePosEnable and starts false after a reset.
			get { return _sizeposEnable; }
			set { _sizeposEnable = value; }
		}

		/// <summary>
		/// Gets or sets the scope in which size position settings are being
		/// applied.
		/// </summary>
		public SizePosScope SizePositionScope
		{
			get { return _sizePosScope; }
			set { _sizePosScope = value; }
		}

		/// <summary>
		/// Gets or sets the state of the size position aspect lock.
		/// </summary>
		public bool SizePositionAspectLock
		{
			get { return _sizePosAspectLock; }
			set { _sizePosAspectLock = value; }
		}

		/// <summary>
		/// Gets or sets the blanking enable.
		/// </summary>
		public bool EnableBlanking
		{
			get { return _enableBlanking; }
			set { _enableBlanking = value; }
		}

		/// <summary>
		/// Gets or sets the horizontal size in %.
		/// </summary>
		public int HorzSize
		{
			get { return _horzSize; }
			set { _horzSize = value; }
		}

		/// <summary>
		/// Gets or sets the vertical size in %.
		/// </summary>
		public int VertSize
		{
			get { return _vertSize; }
			set { _vertSize = value; }
		}

		/// <summary>
		/// Gets or sets the top blanking in pixels.
		/// </summary>
		public int BlankingT
		{
			get { return _blankingT; }
			set { _blankingT = value; }
		}

		/// <summary>
		/// Gets or sets the bottom blanking in pixels.
		/// </summary>
		public int BlankingB
		{
			get { return _blankingB; }
			set { _blankingB = value; }
		}

		/// <summary>
		/// Gets or sets the left blanking in pixels.
		/// </summary>
		public int BlankingL
		{
			get { return _blankingL; }
			set { _blankingL = value; }
		}

		/// <summary>
		/// Gets or sets the right blanking in pixels.
		/// </summary>
		public int BlankingR
		{
			get { return _blankingR; }
			set { _blankingR = value; }
		}

		/// <summary>
		/// Gets or sets the Time of Day global setting.
		/// </summary>
		public int TodGlobal
		{
			// The five time-of-day properties feed one TODSetting packet, so changing one still
			// sends all five.
			get { return _todGlobal; }
			set { _todGlobal = value; }
		}

		/// <summary>
		/// Gets or sets the Time of Day red setting.
		/// </summary>
		public int TodRed
		{
			get { return _todRed; }
			set { _todRed = value; }
		}

		/// <summary>
		/// Gets or sets the Time of Day green setting.
		/// </summary>
		public int TodGreen
		{
			get { return _todGreen; }
			set { _todGreen = value; }
		}

		/// <summary>
		/// Gets or sets the Time of Day blue setting.
		/// </summary>
		public int TodBlue
		{
			get { return _todBlue; }
			set { _todBlue = value; }
		}

		/// <summary>
		/// Gets or sets the Time of Day IR setting.
		/// </summary>
		public int TodIR
		{
			get { return _todIR; }
			set { _todIR = value; }
		}

		/// <summary>
		/// Gets or sets the IR address
		/// </summary>
		public int IrAddress
		{
			// The IR address is kept from IRAddress replies and is not changed by ResetDefaults.
			get { return _irAddress; }
			set { _irAddress = value; }
		}

		/// <summary>
		/// Gets or sets the compensation mode.
		/// </summary>
		public CompensationMode CompensationMode
		{
			get { return _compensationMode; }
			set { _compensationMode = value; }
		}

        /// <summary>
        /// The compensation action
        /// </summary>
		public int Compensation
		{
			get { return _compensation; }
			set { _compensation = value; }
		}

		/// <summary>
		/// Gets or sets the lamp conditioning.
		/// </summary>
		public bool Conditioning
		{
			get { return _conditioning; }
			set { _conditioning = value; }
		}

		/// <summary>
		/// Gets or sets the vertical offset.
		/// </summary>
		public VerticalMode VerticalMode
		{
			// Decoded from text replies and written back as text through the same value table.
			get { return _verticalMode; }
			set { _verticalMode = value; }
		}

        /// <summary>
        /// Gets or sets the Control IP address.
        /// </summary>
        public string ControlIP
        {
            // Free text, sent unchanged by ControlIP writes.
            get { return _controlIP; }
            set { _controlIP = value; }
        }

        /// <summary>
        /// Gets or sets the Control Subnet.
        /// </summary>
        public string ControlSubnet
        {
            get { return _controlSubnet; }
            set { _controlSubnet = value; }
        }

        /// <summary>
        /// Gets or sets the Control DHCP state.
        /// </summary>
        public bool ControlDHCP
        {
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }

        /// <summary>
        /// Gets or sets the LAN IP address.
        /// </summary>
        public override string LanIP
        {
			// Overrides the base property with this model's cached value, which LanIP replies fill
			// and LanIP writes send.
			get { return _lanIP; }
			set { _lanIP = value; }
        }

        /// <summary>
        /// Gets or sets the LAN Subnet.
        /// </summary>
        public override string LanSubnet
        {
			get { return _lanSubnet; }
			set { _lanSubnet = value; }
        }

        /// <summary>
        /// Gets or sets the LAN DHCP state.
        /// </summary>
        public override bool LanDHCP
        {
            // Kept across ResetDefaults, and changed only by LanDHCP replies or this setter.
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

		/// <summary>
		/// Gets or sets the enable of the source scaler.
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
			// Raw coordinate text, stored and sent without parsing.
			set { _scalerCoords = value; }
		}

		/// <summary>
		/// Gets or sets the video software version.
		/// </summary>
		public string VideoSoftwareVersion
		{
			// Assigning here changes the version that GetCategoryParameters parses but raises no
			// event. Only a reply raises VideoSoftwareVersionChanged.
			get { return _videoSoftwareVersion; }
			set { _videoSoftwareVersion = value; }
		}

		/// <summary>
		/// Gets or sets the board id of the video software.
		/// </summary>
		public string VideoBoardId
		{
			get { return _videoBoardId; }
			// Setting this changes what GetVideoBoardId parses, without raising
			// VideoBoardIdChanged.
			set { _videoBoardId = value; }
		}

		/// <summary>
		/// Gets or sets the blanking coordinates.
		/// </summary>
		public string BlankingCoordinates
		{
			get { return _blankingCoords; }
			set { _blankingCoords = value; }
		}

		#region Group Projector required properties

		public override int WarpSlotID
		{
			// Constant slot numbers: warp and mask both report slot 0.
			get { return 0; }
		}

		public override int MaskSlotID
		{
			get { return 0; }
		}

		public override bool CanSetIPByUDP
		{
			// Reported as false; the value never depends on the projector.
			get { return false; }
		}

		public override bool HasRouterInstalled
        {
            // Reported as true for every instance.
            get { return true; }
        }

		#endregion

		#endregion
	}
}
