/*
 * Keeps the complete settings state of one projector model in private fields and moves it both
 * ways between this program and the device. Query replies arrive in OnCommandSent, which decodes
 * each reply by its command and stores the value in one field. CreateWritePackets reads those same
 * fields back out as one set packet per writable command, and CreateReadPackets builds plain query
 * packets. The IGroupProjector members turn group-wide enum values into this model's fields and
 * numeric codes, and the public properties let callers read and edit fields between a read and a
 * write. Init must allocate the colour tables before ResetDefaults clears them, and backup files
 * go through ProjectorBackupFile.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.HIGHlite8000c {
	using System;
    using System.Collections.Generic;
    using DRATEREX.Projector;
    using DRATEREX.Projector.Warp;
    using DRATEREX.Projector.Groups;
    using System.Drawing;
    using System.Globalization;


	/// <summary>
	/// Three paths write each setting's field: the reply decoder, the group setters and the public
	/// properties. The write-packet builder is the only code that sends values out. A change made
	/// through a property therefore reaches the projector only when its command appears in a later
	/// CreateWritePackets call, and a later query reply can overwrite an unsent change.
	/// </summary>
	public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector {
        /// <summary>
        /// Written out as a string, picked from the CompensationMode parameter value list by this
        /// field's integer value, so the enum order and the list order must agree.
        /// </summary>
        private CompensationMode _compensationMode;
        /// <summary>
        /// Set by the group frame-rate setter to X1, X2 or X3 and sent as its integer;
        /// ResetDefaults starts it at X2.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        /// <summary>
        /// Decoded with GetEnumValue against the FormatterPattern value list and written back as
        /// the string at this field's integer index, so both sides rely on the same list order.
        /// </summary>
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Backs the ComponentSyncType command and property despite the different field name.
        /// </summary>
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Holds the Latency setting; the Latency command and the Latency property both read and
        /// write this field.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        private GeometryEngine _geometryEngine;

        // Test Pattern
        private TestPattern _testPattern;
        /// <summary>
        /// Only the ColorTemp command and property touch this field; the group colour-temperature
        /// setter writes _gamutTable instead.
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
        /// Shared by the Gamut command, the GamutTable property and both group setters for colour
        /// temperature and gamut, so whichever of these runs last decides the value the Gamut write
        /// packet sends.
        /// </summary>
        private Gamut _gamutTable;
        private Gamma _gamma;
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        /// <summary>
        /// Written as a string from the SizePosScope value list, indexed by this field's integer
        /// value.
        /// </summary>
        private SizePosScope _sizePosScope;
        /// <summary>
        /// Decoded and encoded through the VerticalMode value list, so the enum order must follow
        /// that list.
        /// </summary>
        private VerticalMode _verticalMode;

        
        /// <summary>
        /// Decoded and encoded through the WarpInput value list in the same way as the other
        /// string-valued settings.
        /// </summary>
        private WarpInput _warpInput;
        private WarpSlot  _warpSlot;

        /// <summary>
        /// Filled only from LampNStatus replies; no write packet sends these stages, and their
        /// properties have getters only.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        /// <summary>
        /// Read-only text filled from replies; ResetDefaults replaces these only when they are
        /// null, so values once read survive a reset.
        /// </summary>
        private string _swVersion;
        private string _fwVersion;
        private string _fwVersion3d;
        private string _romVersion;
        private string _lensVersion;
        private string _boardID;
        private string _boardID3d;
        private string _seqVersion;

        /// <summary>
        /// Lamp serial numbers as the reply text; only queried for lamps that exist, per the
        /// Information category filter.
        /// </summary>
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;

        /// <summary>
        /// Lamp hours are kept as the reply's text rather than parsed into a number.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;

        /// <summary>
        /// Network settings kept as text and sent back exactly as stored; ResetDefaults turns null
        /// into an empty string so the properties never return null after Init.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;

        private string _lanIP;
        private string _lanSubnet;

        /// <summary>
        /// Each corner arrives as separate X and Y replies, so both the decoder and the write
        /// builder work on one component of the Point at a time.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// The four reduced blend points work the same way as the corners: one X command and one Y
        /// command per point.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// A numeric input code, not an enum. The group setter stores codes such as 6 for DVI or 7
        /// for HDMI1 here, and both Input2D and Input3D write packets send it unchanged.
        /// </summary>
        private Int32 _input;
        /// <summary>
        /// One value shared by both lamp-mode write commands (Lamp2Mode and Lamp4Mode) and filled
        /// from the LampMode reply.
        /// </summary>
        private Int32 _lampMode;
        private Int32 _3dSynchOffset;
        private Int32 _brightness;
        private Int32 _contrast;
        private Int32 _hue;
        private Int32 _saturation;
        private Int32 _sharpness;
        private Int32 _redLift;
        private Int32 _greenLift;
        private Int32 _blueLift;
        private Int32 _redGain;
        private Int32 _greenGain;
        private Int32 _blueGain;
        private Int32 _horzPosition;
        private Int32 _vertPosition;
        private Int32 _horzKeystone;
        private Int32 _vertKeystone;
        private Int32 _pinBarrel;
        private Int32 _rotation;
        private Int32 _vgaSamples;
        private Int32 _vgaPhase;
        private Int32 _pipHposition;
        private Int32 _pipVposition;
        private Int32 _detail;
        private Int32 _scurvePower;
        /// <summary>
        /// Parsed from a text reply that may carry a '?' suffix; a reply that fails to parse leaves
        /// the previous value in place.
        /// </summary>
        private Int32 _inletTemp;
        private Int32 _dmdTemp;
        private Int32 _lampPower;
        /// <summary>
        /// Start counts per lamp, filled from the LampNStarts replies and exposed as LampNStarts
        /// properties.
        /// </summary>
        private Int32 _lamp1Strikes;
        private Int32 _lamp2Strikes;
        private Int32 _lamp3Strikes;
        private Int32 _lamp4Strikes;

        /// <summary>
        /// Edge blend widths for the four sides, each read and written as a plain integer.
        /// </summary>
        private Int32 _edgeBlendT;
        private Int32 _edgeBlendB;
        private Int32 _edgeBlendL;
        private Int32 _edgeBlendR;
        private Int32 _edgeBlendBluT;
        private Int32 _edgeBlendBluTL;
        private Int32 _edgeBlendBluTR;
        private Int32 _edgeBlendBluB;
        private Int32 _edgeBlendBluBL;
        private Int32 _edgeBlendBluBR;
        private Int32 _edgeBlendBluUnblended;
        private Int32 _edgeBlendBluML;
        private Int32 _edgeBlendBluMR;
        /// <summary>
        /// The size of the projector array and this unit's position in it; ResetDefaults sets a 1
        /// by 1 array at position 0,0.
        /// </summary>
        private Int32 _arrayWidth;
        private Int32 _arrayHeight;
        private Int32 _arrayHSet;
        private Int32 _arrayVSet;

        /// <summary>
        /// The reply integer 1 means enabled and any other value disabled; the write side sends 1
        /// or 0.
        /// </summary>
        private Boolean _ccsEnabled;
        private Boolean _dviBoostEq;
        private Boolean _3dEnable;
        /// <summary>
        /// The three DMD channel switches start enabled after ResetDefaults.
        /// </summary>
        private Boolean _redDMD;
        private Boolean _greenDMD;
        private Boolean _blueDMD;
        private Boolean _identify;
        private Boolean _freeze;
        private Boolean _segmentation;
        private Boolean _sizeposEnable;
        private Boolean _sizePosAspectLock;
        private Boolean _enableBlanking;
        private Boolean _conditioning;
        private Boolean _controlDHCP;
        private Boolean _lanDHCP;
        private Boolean _warpFreeze;
        private Boolean _warpOverlay;

        /// <summary>
        /// Capacity of the MCGD table: longer replies are cut to this many values, and the MCGD
        /// write packet formats exactly eight values.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// The exact reply length that triggers the entry swap in the TCGD decoders; also the
        /// capacity of both TCGD tables.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// Allocated once in Init and afterwards only cleared or overwritten in place, so arrays
        /// handed out by the IGamutData properties stay tied to the stored tables.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;

        /// <summary>
        /// Size percentages for the size/position feature; ResetDefaults starts both at 100.
        /// </summary>
        private Int32  _horzSize;
        private Int32  _vertSize;
        /// <summary>
        /// Blanking edge values, read and written as plain integers; ResetDefaults leaves them
        /// untouched.
        /// </summary>
        private Int32  _blankingT;
        private Int32  _blankingB;
        private Int32  _blankingL;
        private Int32  _blankingR;
        /// <summary>
        /// IR address, read and written as a plain integer.
        /// </summary>
        private Int32  _irAddress;
        private Int32  _compensation;

 
		#region Initialization and Dispose methods

		/// <summary>
		/// Runs Init so that a projector created without information still has allocated tables and
		/// default settings.
		/// </summary>
		public Projector() {
			this.Init();
		}
		/// <summary>
		/// The base constructor receives the information before this body runs, so Init's model
		/// type and defaults are applied on top of it.
		/// </summary>
		public Projector(ProjectorInformation information) : base(information) {
			this.Init();
		}

        private void Init() {
			// The model type is set before the tables and defaults, so ResetDefaults runs on an
			// object whose model is already known.
			this.InitModel(ModelType.HIGHlite8000c);

            // The tables must exist before ResetDefaults, because Array.Clear throws
            // ArgumentNullException when given a null array.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];

			this.ResetDefaults();
		}
		#endregion

        #region IGroupProjector Members

        /// <summary>
        /// Only stores the flag; the projector receives it when Enable3D is part of a later write.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled) {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Maps each group test pattern onto this model's TestPattern member: ColourBar becomes
        /// SMPTE, Black and White become the solid field patterns, and the grey bars keep their
        /// direction. Any group value without a case leaves _testPattern unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter) {
            switch (parameter) {
                case GroupTestPattern.AlignmentGrid:
                    this._testPattern = TestPattern.AlignmentGrid;
                    break;
                case GroupTestPattern.Black:
                    this._testPattern = TestPattern.BlackField;
                    break;
                case GroupTestPattern.CheckerBoard:
                    this._testPattern = TestPattern.CheckerBoard;
                    break;
                case GroupTestPattern.ColourBar:
                    this._testPattern = TestPattern.SMPTE;
                    break;
                case GroupTestPattern.GreyHorizontal:
                    this._testPattern = TestPattern.GreyHBars;
                    break;
                case GroupTestPattern.GreyVertical:
                    this._testPattern = TestPattern.GreyVBars;
                    break;
                case GroupTestPattern.White:
                    this._testPattern = TestPattern.WhiteField;
                    break;
            }
        }

        /// <summary>
        /// Returns this model's numeric test pattern code for a group value, or -1 when the value
        /// has no case. For example GreyVertical gives 0, AlignmentGrid 3 and Black 8.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter) {
            switch (parameter) {
                case GroupTestPattern.AlignmentGrid:
                    return 3;
                case GroupTestPattern.Black:
                    return 8;
                case GroupTestPattern.CheckerBoard:
                    return 6;
                case GroupTestPattern.ColourBar:
                    return 5;
                case GroupTestPattern.GreyHorizontal:
                    return 1;
                case GroupTestPattern.GreyVertical:
                    return 0;
                case GroupTestPattern.White:
                    return 7;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Stores the model's numeric input code directly in _input. These codes are the same ones
        /// GetGroupParameter returns, so a group input set here and read back gives one number; for
        /// example HDMI1 stores and returns 7. An unlisted group input leaves _input unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter) {
            switch (parameter) {
                case GroupInput.Component1:
                    this._input = 3;
                    break;
                case GroupInput.CVBS1:
                    this._input = 0;
                    break;
                case GroupInput.CVBS2:
                    this._input = 1;
                    break;
                case GroupInput.DVI:
                    this._input = 6;
                    break;
                case GroupInput.HDMI1:
                    this._input = 7;
                    break;
                case GroupInput.SDI3G:
                    this._input = 5;
                    break;
                case GroupInput.SVideo:
                    this._input = 2;
                    break;
                case GroupInput.TestPattern:
                    this._input = 8;
                    break;
                case GroupInput.VGA:
                    this._input = 4;
                    break;
            }
        }

        /// <summary>
        /// Numeric input codes, or -1 for an unlisted value. The codes run 0 through 8: CVBS1 0,
        /// CVBS2 1, SVideo 2, Component1 3, VGA 4, SDI3G 5, DVI 6, HDMI1 7, TestPattern 8.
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
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Each group orientation maps to the same-named Orientation member; an unlisted value
        /// leaves _orientation unchanged.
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
        /// The code order differs from the order of the cases: DesktopFront 0, CeilingFront 1,
        /// DesktopRear 2, CeilingRear 3, and -1 for anything else.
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
        /// Each group gamma maps to the same-named Gamma member; unlisted values leave _gamma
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
        /// Gamma codes count up by one per listed gamma, from G10 = 0 to G28 = 6; for example G22
        /// gives 3.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter) {
            switch (parameter) {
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
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Colour temperatures are stored in _gamutTable as the same-named Gamut members, not in
        /// _colorTemp, so the Gamut write packet carries them.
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
        /// Returns the same codes as the matching gamut entries, 3 for C3200K up to 7 for C9000K,
        /// so a colour temperature and a gamut with the same name yield one number.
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
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Covers every gamut the group offers. It shares _gamutTable with the colour-temperature
        /// setter, so the later of the two calls wins.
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
        /// Gamut codes: Peak 0, HDTV 1, SDTV 2, the five colour temperatures 3 through 7, User1 8,
        /// User2 9, and -1 otherwise.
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
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Each group 3D format maps to the same-named Format3D member; unlisted values leave
        /// _3dFormat unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter) {
            switch (parameter) {
                case GroupFormat3D.Auto:
                    this._3dFormat = Format3D.Auto;
                    break;
                case GroupFormat3D.FramePack:
                    this._3dFormat = Format3D.FramePack;
                    break;
                case GroupFormat3D.Sequential:
                    this._3dFormat = Format3D.Sequential;
                    break;
                case GroupFormat3D.SideBySide:
                    this._3dFormat = Format3D.SideBySide;
                    break;
                case GroupFormat3D.TopAndBottom:
                    this._3dFormat = Format3D.TopAndBottom;
                    break;
            }
        }

        /// <summary>
        /// Auto 0, Sequential 1, FramePack 2, TopAndBottom 3, SideBySide 4. These are group-level
        /// numbers, while the Format3D write packet sends a string taken from the parameter value
        /// list.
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
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Each group frame rate maps to the same-named multiplier; unlisted values leave the field
        /// unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter) {
            switch (parameter) {
                case GroupFrameRate3D.X1:
                    this._3dFrameMultiplier = FrameMultiplier3D.X1;
                    break;
                case GroupFrameRate3D.X2:
                    this._3dFrameMultiplier = FrameMultiplier3D.X2;
                    break;
                case GroupFrameRate3D.X3:
                    this._3dFrameMultiplier = FrameMultiplier3D.X3;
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
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Four dark times map to DarkTime3D members. The t1000µs case assigns nothing, so, like
        /// any unlisted value, it leaves _3dDarkTime as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter) {
            switch (parameter) {
                case GroupDarkTime3D.t0µs:
                    this._3dDarkTime = DarkTime3D.t0us;
                    break;
                case GroupDarkTime3D.t650µs:
                    this._3dDarkTime = DarkTime3D.t650us;
                    break;
                case GroupDarkTime3D.t1300µs:
                    this._3dDarkTime = DarkTime3D.t1300us;
                    break;
                case GroupDarkTime3D.t7500µs:
                    this._3dDarkTime = DarkTime3D.t7500us;
                    break;
                case GroupDarkTime3D.t1000µs:
                    break;
            }
        }

        /// <summary>
        /// t0µs 0, t650µs 1, t1300µs 2, t7500µs 3; t1000µs reaches the default and returns -1, in
        /// line with the setter leaving the field unchanged.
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
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Left and Right map straight across; any other value leaves _3dDominance unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter) {
            switch (parameter) {
                case GroupDominance3D.Left:
                    this._3dDominance = Dominance3D.Left;
                    break;
                case GroupDominance3D.Right:
                    this._3dDominance = Dominance3D.Right;
                    break;
            }
        }

        /// <summary>
        /// Left 0, Right 1, -1 otherwise.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter) {
            switch (parameter) {
                case GroupDominance3D.Left:
                    return 0;
                case GroupDominance3D.Right:
                    return 1;
                default:
                    return -1;
            }
        }
        #endregion

        #region IGamutData Members

        /// <summary>
        /// This model always has two TCGD tables, Tcgd1Data and Tcgd2Data.
        /// </summary>
        public Int32 TcgdCount {
            get { return 2; }
        }
        /// <summary>
        /// Returns the stored array itself, so a caller who writes into it changes what the next
        /// MCGDData write packet sends.
        /// </summary>
        public Single[] McgdData {
            get { return _mcgdData; }
        }
        /// <summary>
        /// Same shared-array behaviour as McgdData; note that only entries 0 through 7 of this
        /// 14-entry table go into a write packet.
        /// </summary>
        public Single[] Tcgd1Data {
            get { return _tcgd1Data; }
        }
        public Single[] Tcgd2Data {
            get { return _tcgd2Data; }
        }

        #endregion

        #region Protected Method Overrides

        /// <summary>
        /// Decodes a reply to a sent command into its matching field. Only data packets without an
        /// error flag are decoded; for anything else every field stays as it was, and commands with
        /// no case are ignored. The base handler is called in every case, after the field has been
        /// updated.
        /// </summary>
        protected  override void OnCommandSent(Object sender, ConnectionDataEventArgs e) {
			if (e.Response.IsDataPacket && !(e.Response.IsError)) {  // Query Response
        
				ProjectorCommand command = e.Response.Command;
				switch (command) {

				////////////////////////////////////////////////////////////////////////
				// System configuration
                case ProjectorCommand.Input:
                    // Stored as the raw numeric input code, on the same scale the group input
                    // mapping uses.
                    this._input = e.Response.GetIntegerValue();
                    break;
				case ProjectorCommand.TestPattern:
                    // Enum fields are filled by casting the reply integer, so enum values must
                    // equal the projector's codes; an integer with no named member is still stored
                    // as that number.
                    this._testPattern = (TestPattern)e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.Brightness:
                    this._brightness = e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.Contrast:
                    this._contrast = e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.Gamma:
                    this._gamma = (Gamma) e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.Hue:
                    this._hue = e.Response.GetIntegerValue();
					break;
                case ProjectorCommand.Saturation:
                    this._saturation = e.Response.GetIntegerValue();
					break;
                case ProjectorCommand.BlackLevelOffset:
                    this._blackLevelOffset = (BlackLevelOffset)e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.Sharpness:
                    this._sharpness = e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.ColorTemp:
                    this._colorTemp = (ColorTemp) e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.RedLift:
                    this._redLift = e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.GreenLift:
                    this._greenLift = e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.BlueLift:
                    this._blueLift = e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.RedGain:
                    this._redGain = e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.GreenGain:
                    this._greenGain = e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.BlueGain:
                    this._blueGain = e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.AspectRatio:
                    this._aspectRatio = (AspectRatio) e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.HPosition:
                    this._horzPosition = e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.VPosition:
                    this._vertPosition = e.Response.GetIntegerValue();
					break;
                case ProjectorCommand.GeometryEngine:
                    this._geometryEngine = (GeometryEngine)e.Response.GetIntegerValue();
                    break;
				case ProjectorCommand.HKeyStone:
                    this._horzKeystone = e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.VKeyStone:
                    this._vertKeystone = e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.PinBarrel:
                    this._pinBarrel = e.Response.GetIntegerValue();
					break;
                case ProjectorCommand.Corner4ULX:
                    // Each reply updates one component only, leaving the other axis of the corner
                    // as it was.
                    this._4cornerUL.X = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4ULY:
                    this._4cornerUL.Y = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4URX:
                    this._4cornerUR.X = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4URY:
                    this._4cornerUR.Y = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LLX:
                    this._4cornerLL.X = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LLY:
                    this._4cornerLL.Y = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LRX:
                    this._4cornerLR.X = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LRY:
                    this._4cornerLR.Y = e.Response.GetIntegerValue();
                    break;
				case ProjectorCommand.Rotation:
                    this._rotation = e.Response.GetIntegerValue();
					break;
                case ProjectorCommand.WarpSlot:
                    this._warpSlot = (WarpSlot)e.Response.GetIntegerValue();
                    break;

				////////////////////////////////////////////////////////////////////////
				// 3D / RF Sync
                case ProjectorCommand.Enable3D:
                    // Boolean replies are decoded with GetBoolValue, and boolean fields are
                    // written back with the bool overload of DataPacket.
                    this._3dEnable = e.Response.GetBoolValue();
                    break;
				case ProjectorCommand.FrameMultiplier3D:
                    this._3dFrameMultiplier = (FrameMultiplier3D) e.Response.GetIntegerValue();
					break;
                case ProjectorCommand.Format3D:
                    // String-valued settings such as Format3D, SynchPolarity3D and Dominance3D are
                    // decoded with GetEnumValue against the parameter's value list. The write side
                    // indexes the same list with the enum's integer, so the list order and the
                    // enum order must stay matched.
                    _3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
					break;
                case ProjectorCommand.DarkTime3D:
                    this._3dDarkTime = (DarkTime3D) e.Response.GetIntegerValue();
					break;
                case ProjectorCommand.SynchOffset3D:
                    this._3dSynchOffset = e.Response.GetIntegerValue();
					break;
                case ProjectorCommand.SynchPolarity3D:
                    _3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
                    break;
                case ProjectorCommand.Dominance3D:
                    _3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                    break;

				////////////////////////////////////////////////////////////////////////
				// Lamp / Illumination
				case ProjectorCommand.LampMode:
                    this._lampMode = e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.LampPower:
                    this._lampPower = e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.Lamp1Hours:
                    // Lamp hours are stored as the reply text with no parsing.
                    this._lamp1Hours = e.Response.GetStringValue();
					break;
				case ProjectorCommand.Lamp2Hours:
                    this._lamp2Hours = e.Response.GetStringValue();
					break;
				case ProjectorCommand.Lamp3Hours:
                    this._lamp3Hours = e.Response.GetStringValue();
					break;
				case ProjectorCommand.Lamp4Hours:
                    this._lamp4Hours = e.Response.GetStringValue();
					break;
				case ProjectorCommand.Lamp1Starts:
                    this._lamp1Strikes = e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.Lamp2Starts:
                    this._lamp2Strikes = e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.Lamp3Starts:
                    this._lamp3Strikes = e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.Lamp4Starts:
                    this._lamp4Strikes = e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.Lamp1Serial:
                    this._lamp1SerialNo = e.Response.GetStringValue();
					break;
				case ProjectorCommand.Lamp2Serial:
                    this._lamp2SerialNo = e.Response.GetStringValue();
					break;
				case ProjectorCommand.Lamp3Serial:
                    this._lamp3SerialNo = e.Response.GetStringValue();
					break;
				case ProjectorCommand.Lamp4Serial:
                    this._lamp4SerialNo = e.Response.GetStringValue();
					break;

				////////////////////////////////////////////////////////////////////////
				// Video Input Adjustments
				case ProjectorCommand.Orientation:
                    this._orientation = (Orientation) e.Response.GetIntegerValue();
					break;
				case ProjectorCommand.DviBoostEq:
                    this._dviBoostEq = e.Response.GetBoolValue();
					break;
				case ProjectorCommand.DigitalColorSpace:
                    this._digitalColorSpace = (DigitalColorSpace) e.Response.GetIntegerValue();
					break;
                case ProjectorCommand.DigitalRange:
                    this._digitalRange = (DigitalRange)e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.DviPort:
                    this._dviPort = (DviPort)e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.ComponentColorSpace:
                    this._componentColorSpace = (ComponentColorSpace)e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.ComponentSyncType:
                    this._componentMode = (ComponentSyncType)e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.Stream3GSDI:
                    this._3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue();
                    break;

                ////////////////////////////////////////////////////////////////////////
				// Status
				case ProjectorCommand.Shutter:
                    // Shutter and Power go to the base class properties rather than to private
                    // fields.
                    this.Shutter = e.Response.GetBoolValue();
					break;
				case ProjectorCommand.Power:
                    this.Power = e.Response.GetBoolValue();
					break;
				case ProjectorCommand.SoftwareVersion:
                    this._swVersion = e.Response.GetStringValue();
					break;
                case ProjectorCommand.BoardID: 
                    this._boardID = e.Response.GetStringValue();
                    break;
                case ProjectorCommand.FirmwareVersion:
                    this._fwVersion = e.Response.GetStringValue();
					break;
                case ProjectorCommand.FactoryROMVersion:
                    this._romVersion = e.Response.GetStringValue();
                    break;
                case ProjectorCommand.LensVersion:
                    this._lensVersion = e.Response.GetStringValue();
					break;
				case ProjectorCommand.BoardID3D:
                    this._boardID3d = e.Response.GetStringValue();
					break;
				case ProjectorCommand.FirmwareVersion3D:
                    this._fwVersion3d = e.Response.GetStringValue();
					break;
                case ProjectorCommand.SequenceVersion:
                    this._seqVersion = e.Response.GetStringValue();
                    break;

				////////////////////////////////////////////////////////////////////////
				// Color Engine Control
                case ProjectorCommand.RedDmd:
                    this._redDMD = e.Response.GetBoolValue();
                    break;
                case ProjectorCommand.GreenDmd:
                    this._greenDMD = e.Response.GetBoolValue();
                    break;
                case ProjectorCommand.BlueDmd:
                    this._blueDMD = e.Response.GetBoolValue();
                    break;
                case ProjectorCommand.MCGDData:
                    // MCGD replies are comma-separated floats. Array.Copy copies at most eight
                    // values: a shorter reply overwrites only the leading entries and leaves the
                    // rest of the stored table unchanged, and a longer one is cut to eight.
                    float[] mcgd = e.Response.GetFloatValues(',');
                    Array.Copy(mcgd, _mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                    break;
				case ProjectorCommand.TCGD1Data:
                    // TCGD replies are comma-separated floats, parsed into a new array before any
                    // reordering.
                    float[] tcgd1 = e.Response.GetFloatValues(',');
                    // Only a full 14-value reply is reordered: entries 6 and 7 trade places with
                    // entries 12 and 13. For example, a reply whose values at 6, 7, 12, 13 are a,
                    // b, c, d is stored with c, d at 6, 7 and a, b at 12, 13. A reply of any other
                    // length is copied as received.
                    if (tcgd1.Length == TCGD_TABLE_SIZE) {
                        float cdg1Temp1 = tcgd1[6];
                        float cdg1Temp2 = tcgd1[7];
                        tcgd1[6] = tcgd1[12];
                        tcgd1[7] = tcgd1[13];
                        tcgd1[12] = cdg1Temp1;
                        tcgd1[13] = cdg1Temp2;
                    }
                    // Copies at most 14 values; positions beyond a short reply keep their previous
                    // values.
                    Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                    break;
				case ProjectorCommand.TCGD2Data:
                    float[] tcgd2 = e.Response.GetFloatValues(',');
                    // The same reordering as TCGD1, applied to the second table.
                    if (tcgd2.Length == TCGD_TABLE_SIZE) {
                        float cdg2Temp1 = tcgd2[6];
                        float cdg2Temp2 = tcgd2[7];
                        tcgd2[6] = tcgd2[12];
                        tcgd2[7] = tcgd2[13];
                        tcgd2[12] = cdg2Temp1;
                        tcgd2[13] = cdg2Temp2;
                    }
                    Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                    break;
                case ProjectorCommand.Gamut:
                    _gamutTable = (Gamut)e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.FormatterPattern:
                    _formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
                    break;

				////////////////////////////////////////////////////////////////////////
				// Software/Hardware/Other
                case ProjectorCommand.Indentify:
                    this._identify = e.Response.GetBoolValue();
                    break;
                case ProjectorCommand.Freeze:
                    this._freeze = e.Response.GetBoolValue();
                    break;
				case ProjectorCommand.InLetTemp:
                    String inletResult = e.Response.GetStringValue();
                    // The temperature reply may carry a '?' followed by more text, and only the
                    // part before the first '?' is parsed. For example "42?x" and "42" both store
                    // 42.
                    int inIndex = inletResult.IndexOf('?');
                    // When Int32.Parse throws on text that is not an integer, the empty catch
                    // swallows the exception and the previous temperature stays stored.
                    try {
                        if (inIndex >= 0) {
                            _inletTemp = Int32.Parse(inletResult.Substring(0, inIndex));
                        } else {
                            _inletTemp = Int32.Parse(inletResult);
                        }
                    } catch { }
                    break;
                case ProjectorCommand.DMDTemp:
                    String dmdResult = e.Response.GetStringValue();
                    // The same '?' handling and silent failure as for the inlet temperature.
                    int dmdIndex = dmdResult.IndexOf('?');
                    try {
                        if (dmdIndex >= 0) {
                            _dmdTemp = Int32.Parse(dmdResult.Substring(0, dmdIndex));
                        } else {
                            _dmdTemp = Int32.Parse(dmdResult);
                        }
                    } catch { }
                    break;

                ////////////////////////////////////////////////////////////////////////
                // Edge Blending
                case ProjectorCommand.EdgeBlendLeft:
                    this._edgeBlendL = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendTop:
                    this._edgeBlendT = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendRight:
                    this._edgeBlendR = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBottom:
                    this._edgeBlendB = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUBottom:
                    this._edgeBlendBluB = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft:
                    this._edgeBlendBluBL = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomRight:
                    this._edgeBlendBluBR = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUUnBlended:
                    this._edgeBlendBluUnblended = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                    this._edgeBlendBluML = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight:
                    this._edgeBlendBluMR = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUTop:
                    this._edgeBlendBluT = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUTopLeft:
                    this._edgeBlendBluTL = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUTopRight:
                    this._edgeBlendBluTR = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUX1:
                    // Reduced blend points arrive one axis per reply, like the four corners.
                    this._edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUY1:
                    this._edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUX2:
                    this._edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUY2:
                    this._edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUX3:
                    this._edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUY3:
                    this._edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUX4:
                    this._edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUY4:
                    this._edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBlending:
                    this._edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.Segmentation:
                    this._segmentation = e.Response.GetBoolValue();
                    break;
                case ProjectorCommand.ArrayHeight:
                    this._arrayHeight = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.ArrayWidth:
                    this._arrayWidth = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.ArrayHSet:
                    this._arrayHSet = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.ArrayVSet:
                    this._arrayVSet = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.VGASamples:
                    this._vgaSamples = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.VGAPhase:
                    this._vgaPhase = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.Overscan:
                    this._overScan = (Overscan)e.Response.GetIntegerValue();
                    break;

                case ProjectorCommand.PipInput:
                    this._pipInput = (PipInput) e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.PipMode:
                    this._pipMode = (PipMode)e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.PipSize:
                    this._pipSize = (PipSize)e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.PipPosition:
                    this._pipPosition = (PipPosition)e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.PipHPosition:
                    this._pipHposition = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.PipVPosition:
                    this._pipVposition = e.Response.GetIntegerValue();
                    break;

                case ProjectorCommand.SystemConfig:
                    this._systemConfig = (SystemConfig)e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.Detail:
                    this._detail = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.LumaSharpness:
                    this._ltiLevel = (LumaSharpness)e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.ChromaSharpness:
                    this._ctiLevel = (ChromaSharpness)e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.RecursiveNR:
                    this._trnrLevel = (RecursiveNR)e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.MosquitoNR:
                    this._mnrLevel = (MosquitoNR)e.Response.GetIntegerValue();
                    break;

                case ProjectorCommand.CCSEnabled:
                    // Only the integer 1 counts as enabled; 0 and every other value store false.
                    this._ccsEnabled = e.Response.GetIntegerValue() == 1;
                    break;
                case ProjectorCommand.Latency:
                    // Latency replies land in _displayMode, which the Latency property reads.
                    this._displayMode = (Latency)e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.SCurvePower:
                    this._scurvePower = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.Lamp1Status:
                    // Lamp stages come only from these status replies.
                    this._lamp1Stage = (LampStage) e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.Lamp2Status:
                    this._lamp2Stage = (LampStage) e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.Lamp3Status:
                    this._lamp3Stage = (LampStage)e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.Lamp4Status:
                    this._lamp4Stage = (LampStage) e.Response.GetIntegerValue();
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

#region Compensation (not implemented)
                case ProjectorCommand.CompensationMode:
                    // Compensation mode is decoded from the list the write side sends it from, as
                    // a string from the CompensationMode value list.
                    this._compensationMode = (CompensationMode) e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
                    break;
                case ProjectorCommand.Compensation:
                    this._compensation = e.Response.GetIntegerValue();
                    break;
                case ProjectorCommand.Conditioning:
                    this._conditioning = e.Response.GetBoolValue();
                    break;
#endregion Compensation (not implemented)

                case ProjectorCommand.VerticalMode:
                    // The value list is fetched for each reply and passed to GetEnumValue, which
                    // maps the reply onto the enum.
                    string[] vMode = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                    _verticalMode = (VerticalMode)e.Response.GetEnumValue(vMode);
                    break;
                case ProjectorCommand.ControlIP:
                    // Network addresses are stored as reply text and written back unchanged.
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
                    // Warp input is decoded through its value list, like the other string-valued
                    // settings.
                    String[] wSrc = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                    _warpInput = (WarpInput)e.Response.GetEnumValue(wSrc);
                    break;
                case ProjectorCommand.WarpFreeze:
                    _warpFreeze = e.Response.GetBoolValue();
                    break;
                case ProjectorCommand.WarpOverlay:
                    _warpOverlay = e.Response.GetBoolValue();
                    break;
            }
		} base.OnCommandSent(sender, e);
	}
        #endregion

        /// <summary>
        /// Returns the settings to this model's starting values. Strings that already hold text
        /// keep it, and the colour tables are zeroed in place rather than replaced. It can run
        /// again at any time after Init, since the tables it clears already exist.
        /// </summary>
        public void ResetDefaults() {
            // 3D starts at an X2 multiplier, Auto format, Left dominance, 0 µs dark time and
            // positive sync polarity.
            this._3dFrameMultiplier = FrameMultiplier3D.X2;
            this._formatterPattern = FormatterPattern.White;
            this._blackLevelOffset = BlackLevelOffset.IRE;
            this._digitalColorSpace = DigitalColorSpace.RGB;
            this._digitalRange = DigitalRange.Full;
            this._componentColorSpace = ComponentColorSpace.RGB;
            this._componentMode = ComponentSyncType.ThreeWire;
            this._3dSynchPolarity = SynchPolarity3D.Positive;
            this._displayMode = Latency.LowLatency;
            this._edgeBlendBlending = EdgeBlendBlending.Off;
            this._3dDominance = Dominance3D.Left;
            this._3dFormat = Format3D.Auto;
            this._3dDarkTime = DarkTime3D.t0us;
            this._geometryEngine = GeometryEngine.Off;

            // Picture defaults: grey vertical bars, 5500K colour temperature, source aspect, desk
            // front orientation and the Peak gamut.
            this._testPattern = TestPattern.GreyVBars;
            this._colorTemp = ColorTemp.C5500K;
            this._aspectRatio = AspectRatio.Source;
            this._orientation = Orientation.DesktopFront;
            this._dviPort = DviPort.Digital;
            this._overScan = Overscan.P0; 
            this._pipInput = PipInput.Composite1;
            this._pipMode = PipMode.Off;
            this._pipSize = PipSize.Small;
            this._pipPosition = PipPosition.TopLeft;
            this._systemConfig = SystemConfig.PIP;
            this._3gsdiStream = Stream3GSDI.Stream1;
            this._gamutTable = Gamut.Peak;
            this._ltiLevel = LumaSharpness.Off;
            this._ctiLevel = ChromaSharpness.Off;
            this._trnrLevel = RecursiveNR.Off;
            this._mnrLevel = MosquitoNR.Off;
            // Point.Empty puts every corner and every reduced blend point at (0,0).
            this._4cornerUL = Point.Empty;
            this._4cornerUR = Point.Empty;
            this._4cornerLL = Point.Empty; 
            this._4cornerLR = Point.Empty;
            this._edgeBlendBluReducedTLXY1 = Point.Empty;
            this._edgeBlendBluReducedTRXY2 = Point.Empty;
            this._edgeBlendBluReducedBLXY3 = Point.Empty;
            this._edgeBlendBluReducedBRXY4 = Point.Empty;

            this._input = 0;
            this._lampMode = 0;
            this._3dSynchOffset = 0;
            this._brightness = 0;
            this._contrast = 0;
            this._gamma = Gamma.G10;
            this._hue = 0;
            this._saturation = 0;
            this._sharpness = 0;
            this._redLift = 0;
            this._greenLift = 0;
            this._blueLift = 0;
            this._redGain = 0;
            this._greenGain = 0;
            this._blueGain = 0;
            this._horzPosition = 0;
            this._vertPosition = 0;
            this._horzKeystone = 0;
            this._vertKeystone = 0;
            this._pinBarrel = 0;
            this._rotation = 0;
            this._vgaSamples = 0;
            this._vgaPhase = 0;
            // The PIP position starts at 50 on both axes and lamp power at 100; the other integer
            // settings in this block start at 0.
            this._pipHposition = 50;
            this._pipVposition = 50;
            this._detail = 0;
            this._scurvePower = 0;
            this._warpSlot = WarpSlot.Off;
            this._inletTemp = 0;
            this._dmdTemp = 0;
            this._lampPower = 100;
            this._lamp1Strikes = 0;
            this._lamp2Strikes = 0;
            this._lamp3Strikes = 0;
            this._lamp4Strikes = 0x00;

            this._edgeBlendT = 0;
            this._edgeBlendB = 0;
            this._edgeBlendL = 0;
            this._edgeBlendR = 0;
            this._edgeBlendBluT = 0;
            this._edgeBlendBluTL = 0;
            this._edgeBlendBluTR = 0;
            this._edgeBlendBluB = 0;
            this._edgeBlendBluBL = 0;
            this._edgeBlendBluBR = 0;
            this._edgeBlendBluUnblended = 0;
            this._edgeBlendBluML = 0;
            this._edgeBlendBluMR = 0;
            // The array starts as a single projector, 1 wide and 1 high, at position 0,0.
            this._arrayWidth = 1;
            this._arrayHeight = 1;
            this._arrayHSet = 0;
            this._arrayVSet = 0;
            this._ccsEnabled = false;
            this._dviBoostEq = false;
            this._3dEnable = false;
            // All three DMD channels start enabled.
            this._redDMD = true;
            this._greenDMD = true;
            this._blueDMD = true;
            this._segmentation = false;

            this._lamp1Stage = LampStage.Off;
            this._lamp2Stage = LampStage.Off;
            this._lamp3Stage = LampStage.Off;
            this._lamp4Stage = LampStage.Off;

            this._sizeposEnable = false;
            this._sizePosScope = SizePosScope.Global;
            // Size/position starts disabled and global, with aspect lock on and both sizes at 100.
            this._sizePosAspectLock = true;
            this._horzSize = 100;
            this._vertSize = 100;
            this._verticalMode = VerticalMode.Vertical;

            // Strings are replaced only when null, so text already read from the projector
            // survives a reset, and the string properties never return null after the first reset.
            if (_swVersion == null) this._swVersion = String.Empty;
            if (_fwVersion == null) this._fwVersion = String.Empty;
            if (_fwVersion3d == null) this._fwVersion3d = String.Empty;
            if (_romVersion == null) this._romVersion = String.Empty;
            if (_lensVersion == null) this._lensVersion = String.Empty;
            if (_boardID == null) this._boardID = String.Empty;
            if (_boardID3d == null) this._boardID3d = String.Empty;
            if (_seqVersion == null) this._seqVersion = String.Empty;
            if (_lamp1SerialNo == null) this._lamp1SerialNo = String.Empty;
            if (_lamp2SerialNo == null) this._lamp2SerialNo = String.Empty;
            if (_lamp3SerialNo == null) this._lamp3SerialNo = String.Empty;
            if (_lamp4SerialNo == null) this._lamp4SerialNo = String.Empty;
            if (_lamp1Hours == null) this._lamp1Hours = String.Empty;
            if (_lamp2Hours == null) this._lamp2Hours = String.Empty;
            if (_lamp3Hours == null) this._lamp3Hours = String.Empty;
            if (_lamp4Hours == null) this._lamp4Hours = String.Empty;
            if (_controlIP == null) this._controlIP = String.Empty;
            if (_controlSubnet == null) this._controlSubnet = String.Empty;
            if (_lanIP == null) this._lanIP = String.Empty;
            if (_lanSubnet == null) this._lanSubnet = String.Empty;

            // Cleared in place rather than reallocated, so any array a caller got through
            // McgdData, Tcgd1Data or Tcgd2Data now reads zeros too.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        #region Parameter Management Methods
        /// <summary>Gets the commands used to query or set a subset of the commandCategory parameters.</summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category) {
            // Each case assigns the list this method returns; the default case returns whatever
            // ProjectorParameters gives for the category.
            List<ProjectorCommand> parameterList = null;
            switch (category) {
                case CommandCategory.SystemConfig:
                    parameterList = new List<ProjectorCommand>(new ProjectorCommand[]{
                        ProjectorCommand.SystemConfig, 
                    });
                    break;
                case CommandCategory.Lamps:
                    // The lamp list grows with Information.LampCount. Zero or one lamp gets lamp
                    // 1's hours, starts and serial under Lamp2Mode; two lamps add lamp 2's
                    // entries. Three or more switch to Lamp4Mode and list all four lamps, so a
                    // LampCount of 3 takes the four-lamp list.
                    if (this.Information.LampCount <= 1) {
                        parameterList = new List<ProjectorCommand>(new ProjectorCommand[]{
                            ProjectorCommand.Lamp2Mode,
                            ProjectorCommand.LampPower,
                            ProjectorCommand.CompensationMode,
                            ProjectorCommand.Compensation,
                            ProjectorCommand.Conditioning,
                            ProjectorCommand.Lamp1Hours, 
                            ProjectorCommand.Lamp1Starts, 
                            ProjectorCommand.Lamp1Serial,
                        });
                    } else if (this.Information.LampCount <= 2) {
                        parameterList = new List<ProjectorCommand>(new ProjectorCommand[]{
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
                            ProjectorCommand.Lamp2Serial,
                        });
                    } else {
                        parameterList = new List<ProjectorCommand>(new ProjectorCommand[]{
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
                            ProjectorCommand.Lamp4Serial,
                        });
                    }
                    break;
                case CommandCategory.Input:
                    // Is3DProjector is always false for this model, so Input2D is the command
                    // chosen. Both input commands write the same _input code.
                    if (!this.Is3DProjector) {
                        parameterList = new List<ProjectorCommand>(new ProjectorCommand[]{
                            ProjectorCommand.Input2D,
                            ProjectorCommand.TestPattern,
                        });
                    } else {
                        parameterList = new List<ProjectorCommand>(new ProjectorCommand[]{
                            ProjectorCommand.Input3D,
                            ProjectorCommand.TestPattern,
                        });
                    }
                    break;
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // Edge-blend categories take the shared list and append the four array
                    // commands, so array size and position travel with every blend read or write.
                    parameterList = ProjectorParameters.GetParameters(category);
                    parameterList.Add(ProjectorCommand.ArrayWidth);
                    parameterList.Add(ProjectorCommand.ArrayHeight);
                    parameterList.Add(ProjectorCommand.ArrayVSet);
                    parameterList.Add(ProjectorCommand.ArrayHSet);
                    break;
                case CommandCategory.Information:
                    parameterList = ProjectorParameters.GetParameters(category);
                    // Drops serial queries for lamps the unit lacks. With 1 lamp, serials 2, 3 and
                    // 4 are removed; with 2 lamps, 3 and 4 are removed; with 4 lamps, none are.
                    // List.Remove returns false without error when the command is absent.
                    if (this.Information.LampCount < 4) {
                        parameterList.Remove(ProjectorCommand.Lamp4Serial);
                    }
                    if (this.Information.LampCount < 3) {
                        parameterList.Remove(ProjectorCommand.Lamp3Serial);
                    }
                    if (this.Information.LampCount < 2) {
                        parameterList.Remove(ProjectorCommand.Lamp2Serial);
                    }
                   break;
                default:
                    parameterList = ProjectorParameters.GetParameters(category);
					break;
			}
            return parameterList;
        }
		/// <summary>
		/// Returns the shared parameter list for the flags with no model-specific filtering.
		/// </summary>
		public override List<ProjectorCommand> GetParameters(ParameterFlags flags) {
            return ProjectorParameters.GetParameters(flags);
        }
        /// <summary>
        /// Builds one query packet per command, in input order, and skips write-only commands. Each
        /// packet carries only the command and this projector's MAC, with no value.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters) {
            List<DataPacket> packetList = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++) {
				// Looks each command up in the shared parameter table; the Command found there is
				// what goes into the packet.
				ParameterInfo parameter = ProjectorParameters.Parameters[parameters[i]];
				if (!parameter.WriteOnly)
					packetList.Add(new DataPacket(parameter.Command, this.MAC));
			} return packetList.ToArray();
        }
        /// <summary>
        /// Builds one set packet per writable command from the current field values, in input
        /// order. Read-only commands are skipped, and a writable command without a case leaves
        /// packet null and is dropped. A new setting therefore needs both a decoder case and a case
        /// here.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters) {
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++) {
				ParameterInfo parameter = ProjectorParameters.Parameters[parameters[i]];
				if (!parameter.ReadOnly) {
                    DataPacket packet = null;
                    switch (parameters[i]) {
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            // Input2D and Input3D both send the same numeric code from _input.
                            packet = new DataPacket(parameter.Command, this._input, this.MAC);
                            break;
                        case ProjectorCommand.TestPattern:
                            // Enum settings go out as their integer value, the same integer the
                            // decoder casts back.
                            packet = new DataPacket(parameter.Command, (int)this._testPattern, this.MAC);
                            break;
                        case ProjectorCommand.Brightness:
                            packet = new DataPacket(parameter.Command, this._brightness, this.MAC);
                            break;
                        case ProjectorCommand.Contrast:
                            packet = new DataPacket(parameter.Command, this._contrast, this.MAC);
                            break;
                        case ProjectorCommand.Gamma:
                            packet = new DataPacket(parameter.Command, (int)this._gamma, this.MAC);
                            break;
                        case ProjectorCommand.Hue:
                            packet = new DataPacket(parameter.Command, this._hue, this.MAC);
                            break;
                        case ProjectorCommand.Saturation: 
                            packet = new DataPacket(parameter.Command, this._saturation, this.MAC);
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            packet = new DataPacket(parameter.Command, (int)this._blackLevelOffset, this.MAC);
                            break;
                        case ProjectorCommand.Sharpness:
                            packet = new DataPacket(parameter.Command, this._sharpness, this.MAC);
                            break;
                        case ProjectorCommand.ColorTemp: 
                            packet = new DataPacket(parameter.Command, (int)this._colorTemp, this.MAC);
                            break;
                        case ProjectorCommand.RedLift: 
                            packet = new DataPacket(parameter.Command, this._redLift, this.MAC);
                            break;
                        case ProjectorCommand.GreenLift:
                            packet = new DataPacket(parameter.Command, this._greenLift, this.MAC);
                            break;
                        case ProjectorCommand.BlueLift: 
                            packet = new DataPacket(parameter.Command, this._blueLift, this.MAC);
                            break;
                        case ProjectorCommand.RedGain: 
                            packet = new DataPacket(parameter.Command, this._redGain, this.MAC);
                            break;
                        case ProjectorCommand.GreenGain:
                            packet = new DataPacket(parameter.Command, this._greenGain, this.MAC);
                            break;
                        case ProjectorCommand.BlueGain: 
                            packet = new DataPacket(parameter.Command, this._blueGain, this.MAC);
                            break;
                        case ProjectorCommand.AspectRatio: 
                            packet = new DataPacket(parameter.Command, (int)this._aspectRatio, this.MAC);
                            break;
                        case ProjectorCommand.HPosition: 
                            packet = new DataPacket(parameter.Command, this._horzPosition, this.MAC);
                            break;
                        case ProjectorCommand.VPosition: 
                            packet = new DataPacket(parameter.Command, this._vertPosition, this.MAC);
                            break;
                        case ProjectorCommand.GeometryEngine: 
                            packet = new DataPacket(parameter.Command, (int)this._geometryEngine, this.MAC);
                            break;
                        case ProjectorCommand.HKeyStone: 
                            packet = new DataPacket(parameter.Command, this._horzKeystone, this.MAC);
                            break;
                        case ProjectorCommand.VKeyStone: 
                            packet = new DataPacket(parameter.Command, this._vertKeystone, this.MAC);
                            break;
                        case ProjectorCommand.PinBarrel: 
                            packet = new DataPacket(parameter.Command, this._pinBarrel, this.MAC);
                            break;
                        case ProjectorCommand.Corner4ULX: 
                            packet = new DataPacket(parameter.Command, this._4cornerUL.X, this.MAC);
                            break;
                        case ProjectorCommand.Corner4ULY: 
                            packet = new DataPacket(parameter.Command, this._4cornerUL.Y, this.MAC);
                            break;
                        case ProjectorCommand.Corner4URX: 
                            packet = new DataPacket(parameter.Command, this._4cornerUR.X, this.MAC);
                            break;
                        case ProjectorCommand.Corner4URY: 
                            packet = new DataPacket(parameter.Command, this._4cornerUR.Y, this.MAC);
                            break;
                        case ProjectorCommand.Corner4LLX: 
                            packet = new DataPacket(parameter.Command, this._4cornerLL.X, this.MAC);
                            break;
                        case ProjectorCommand.Corner4LLY: 
                            packet = new DataPacket(parameter.Command, this._4cornerLL.Y, this.MAC);
                            break;
                        case ProjectorCommand.Corner4LRX: 
                            packet = new DataPacket(parameter.Command, this._4cornerLR.X, this.MAC);
                            break;
                        case ProjectorCommand.Corner4LRY: 
                            packet = new DataPacket(parameter.Command, this._4cornerLR.Y, this.MAC);
                            break;
                        case ProjectorCommand.Rotation: 
                            packet = new DataPacket(parameter.Command, this._rotation, this.MAC);
                            break;
                        case ProjectorCommand.WarpSlot: 
                            packet = new DataPacket(parameter.Command, (int)this._warpSlot, this.MAC);
                            break;
                        case ProjectorCommand.Enable3D: 
                            // Boolean settings use the DataPacket overload that takes a bool.
                            packet = new DataPacket(parameter.Command, this._3dEnable, this.MAC);
                            break;
                        case ProjectorCommand.FrameMultiplier3D: 
                            packet = new DataPacket(parameter.Command, (int)this._3dFrameMultiplier, this.MAC);
                            break;
                        case ProjectorCommand.Format3D:
                            string[] format = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            // Sent as the string at index (int)_3dFormat in the Format3D value
                            // list, so a value of 2 sends the third string. An enum value past the
                            // end of the list throws IndexOutOfRangeException.
                            packet = new DataPacket(parameter.Command, format[(int)this._3dFormat], this.MAC);
                            break;
                        case ProjectorCommand.DarkTime3D: 
                            packet = new DataPacket(parameter.Command, (int)this._3dDarkTime, this.MAC);
                            break;
                        case ProjectorCommand.SynchOffset3D: 
                            packet = new DataPacket(parameter.Command, this._3dSynchOffset, this.MAC);
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            string[] sync = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            // Polarity is sent as a string from its value list, indexed by the
                            // enum's integer, as for Format3D.
                            packet = new DataPacket(parameter.Command, sync[(int)this._3dSynchPolarity], this.MAC);
                            break;
                        case ProjectorCommand.Dominance3D:
                            string[] polarity = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            packet = new DataPacket(parameter.Command, polarity[(int)this._3dDominance], this.MAC);
                            break;
                        case ProjectorCommand.Lamp2Mode: 
                        case ProjectorCommand.Lamp4Mode:
                            // Lamp2Mode and Lamp4Mode both carry _lampMode, so whichever one the
                            // Lamps category chose writes the same value.
                            packet = new DataPacket(parameter.Command, this._lampMode, this.MAC);
                            break;
                        case ProjectorCommand.LampPower: 
                            packet = new DataPacket(parameter.Command, this._lampPower, this.MAC);
                            break;
                        case ProjectorCommand.Orientation:
                            packet = new DataPacket(parameter.Command, (int)this._orientation, this.MAC);
                            break;
                        case ProjectorCommand.DviBoostEq: 
                            packet = new DataPacket(parameter.Command, this._dviBoostEq, this.MAC);
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            packet = new DataPacket(parameter.Command, (int)this._digitalColorSpace, this.MAC);
                            break;
                        case ProjectorCommand.DigitalRange:
                            packet = new DataPacket(parameter.Command, (int)this._digitalRange, this.MAC);
                            break;
                        case ProjectorCommand.DviPort:
                            packet = new DataPacket(parameter.Command, (int)this._dviPort, this.MAC);
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            packet = new DataPacket(parameter.Command, (int)this._componentColorSpace, this.MAC);
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            packet = new DataPacket(parameter.Command, (int)this._componentMode, this.MAC);
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            packet = new DataPacket(parameter.Command, (int)this._3gsdiStream, this.MAC);
                            break;
                        case ProjectorCommand.Shutter:
                            // Shutter and Power are read from the base properties that the decoder
                            // and GetStatusSettings fill.
                            packet = new DataPacket(parameter.Command, this.Shutter, this.MAC);
                            break;
                        case ProjectorCommand.Power:
                            packet = new DataPacket(parameter.Command, this.Power, this.MAC);
                            break;
                        case ProjectorCommand.RedDmd: 
                            packet = new DataPacket(parameter.Command, this._redDMD, this.MAC);
                            break;
                        case ProjectorCommand.GreenDmd: 
                            packet = new DataPacket(parameter.Command, this._greenDMD, this.MAC);
                            break;
                        case ProjectorCommand.BlueDmd: 
                            packet = new DataPacket(parameter.Command, this._blueDMD, this.MAC);
                            break;
                        case ProjectorCommand.MCGDData: 
                            // Sends all eight MCGD entries as comma-separated values, each
                            // formatted with F3, which rounds to three decimals; for example
                            // 0.31279 becomes 0.313.
                            String mcgdDataStr = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                            packet = new DataPacket(parameter.Command, mcgdDataStr, this.MAC);
                            break;
                        case ProjectorCommand.TCGD1Data: 
                            // Only entries 0 through 7 of the 14-entry table are sent. After the
                            // reply swap in OnCommandSent, positions 6 and 7 hold the values that
                            // arrived at 12 and 13.
                            String cgd1DataStr = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                            packet = new DataPacket(parameter.Command, cgd1DataStr, this.MAC);
                            break;
                        case ProjectorCommand.TCGD2Data: 
                            // The same eight-value, three-decimal format as for TCGD1, built from
                            // the second table.
                            String cgd2DataStr = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                            packet = new DataPacket(parameter.Command, cgd2DataStr, this.MAC);
                            break;
                        case ProjectorCommand.Gamut:
                            packet = new DataPacket(parameter.Command, (int)this._gamutTable, this.MAC);
                            break;
                        case ProjectorCommand.FormatterPattern:
                            string[] formatPat = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                            // Formatter pattern goes out as the string at the enum's integer index
                            // in its value list.
                            packet = new DataPacket(parameter.Command, formatPat[(int)this._formatterPattern], this.MAC);
                            break;
                        case ProjectorCommand.Freeze: 
                            packet = new DataPacket(parameter.Command, this._freeze, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendLeft:
                            packet = new DataPacket(parameter.Command, this._edgeBlendL, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            packet = new DataPacket(parameter.Command, this._edgeBlendT, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            packet = new DataPacket(parameter.Command, this._edgeBlendR, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            packet = new DataPacket(parameter.Command, this._edgeBlendB, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            packet = new DataPacket(parameter.Command, this._edgeBlendBluT, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            packet = new DataPacket(parameter.Command, this._edgeBlendBluTL, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            packet = new DataPacket(parameter.Command, this._edgeBlendBluTR, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            packet = new DataPacket(parameter.Command, this._edgeBlendBluUnblended, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            packet = new DataPacket(parameter.Command, this._edgeBlendBluML, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            packet = new DataPacket(parameter.Command, this._edgeBlendBluMR, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            packet = new DataPacket(parameter.Command, this._edgeBlendBluB, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            packet = new DataPacket(parameter.Command, this._edgeBlendBluBL, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            packet = new DataPacket(parameter.Command, this._edgeBlendBluBR, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX1:
                            packet = new DataPacket(parameter.Command, this._edgeBlendBluReducedTLXY1.X, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY1:
                            packet = new DataPacket(parameter.Command, this._edgeBlendBluReducedTLXY1.Y, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                            packet = new DataPacket(parameter.Command, this._edgeBlendBluReducedTRXY2.X, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY2:
                            packet = new DataPacket(parameter.Command, this._edgeBlendBluReducedTRXY2.Y, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                            packet = new DataPacket(parameter.Command, this._edgeBlendBluReducedBLXY3.X, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY3:
                            packet = new DataPacket(parameter.Command, this._edgeBlendBluReducedBLXY3.Y, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                            packet = new DataPacket(parameter.Command, this._edgeBlendBluReducedBRXY4.X, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY4:
                            packet = new DataPacket(parameter.Command, this._edgeBlendBluReducedBRXY4.Y, this.MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            packet = new DataPacket(parameter.Command, (int)this._edgeBlendBlending, this.MAC);
                            break;
                        case ProjectorCommand.Segmentation:
                            packet = new DataPacket(parameter.Command, this._segmentation, this.MAC);
                            break;
                        case ProjectorCommand.ArrayWidth:
                            packet = new DataPacket(parameter.Command, this._arrayWidth, this.MAC);
                            break;
                        case ProjectorCommand.ArrayHeight:
                            packet = new DataPacket(parameter.Command, this._arrayHeight, this.MAC);
                            break;
                        case ProjectorCommand.ArrayHSet:
                            packet = new DataPacket(parameter.Command, this._arrayHSet, this.MAC);
                            break;
                        case ProjectorCommand.ArrayVSet: 
                            packet = new DataPacket(parameter.Command, this._arrayVSet, this.MAC);
                            break;
                        case ProjectorCommand.VGASamples: 
                            packet = new DataPacket(parameter.Command, this._vgaSamples, this.MAC);
                            break;
                        case ProjectorCommand.VGAPhase: 
                            packet = new DataPacket(parameter.Command, this._vgaPhase, this.MAC);
                            break;
                        case ProjectorCommand.Overscan: 
                            packet = new DataPacket(parameter.Command, (int)this._overScan, this.MAC);
                            break;

                        case ProjectorCommand.PipInput:
                            packet = new DataPacket(parameter.Command, (int) this._pipInput, this.MAC);
                            break;
                        case ProjectorCommand.PipMode:
                            packet = new DataPacket(parameter.Command, (int)this._pipMode, this.MAC);
                            break;
                        case ProjectorCommand.PipSize:
                            packet = new DataPacket(parameter.Command, (int)this._pipSize, this.MAC);
                            break;
                        case ProjectorCommand.PipPosition: 
                            packet = new DataPacket(parameter.Command, (int)this._pipPosition, this.MAC);
                            break;
                        case ProjectorCommand.PipHPosition:
                            packet = new DataPacket(parameter.Command, this._pipHposition, this.MAC);
                            break;
                        case ProjectorCommand.PipVPosition: 
                            packet = new DataPacket(parameter.Command, this._pipVposition, this.MAC);
                            break;

                        case ProjectorCommand.SystemConfig: 
                            packet = new DataPacket(parameter.Command, (int)this._systemConfig, this.MAC);
                            break;
                       
                        case ProjectorCommand.Detail: 
                            packet = new DataPacket(parameter.Command, this._detail, this.MAC);
                            break;
                        case ProjectorCommand.LumaSharpness:
                            packet = new DataPacket(parameter.Command, (int)this._ltiLevel, this.MAC);
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            packet = new DataPacket(parameter.Command, (int)this._ctiLevel, this.MAC);
                            break;
                        case ProjectorCommand.RecursiveNR:
                            packet = new DataPacket(parameter.Command, (int)this._trnrLevel, this.MAC);
                            break;
                        case ProjectorCommand.MosquitoNR:
                            packet = new DataPacket(parameter.Command, (int)this._mnrLevel, this.MAC);
                            break;

                        case ProjectorCommand.CCSEnabled: 
                            // CCS goes out as 1 or 0, the inverse of the decoder's == 1 test.
                            packet = new DataPacket(parameter.Command, this._ccsEnabled?1:0, this.MAC);
                            break;

                        case ProjectorCommand.Latency:
                            packet = new DataPacket(parameter.Command, (int)this._displayMode, this.MAC);
                            break;
                        case ProjectorCommand.SCurvePower:
                            packet = new DataPacket(parameter.Command, this._scurvePower, this.MAC);
                            break;

                        case ProjectorCommand.SizePosEnable:
                            packet = new DataPacket(parameter.Command, this._sizeposEnable, this.MAC);
                            break;
                        case ProjectorCommand.SizePosScope:
                            string[] scope = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            // Scope is sent as a string from the SizePosScope value list, indexed
                            // by the enum's integer.
                            packet = new DataPacket(parameter.Command, scope[(int)this._sizePosScope], this.MAC);
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            packet = new DataPacket(parameter.Command, this._sizePosAspectLock, this.MAC);
                            break;
                        case ProjectorCommand.HSize:
                            packet = new DataPacket(parameter.Command, this._horzSize, this.MAC);
                            break;
                        case ProjectorCommand.VSize:
                            packet = new DataPacket(parameter.Command, this._vertSize, this.MAC);
                            break;
                        case ProjectorCommand.BlankingEnable:
                            packet = new DataPacket(parameter.Command, this._enableBlanking, this.MAC);
                            break;
                        case ProjectorCommand.BlankingTop:
                            packet = new DataPacket(parameter.Command, _blankingT, this.MAC);
                            break;
                        case ProjectorCommand.BlankingBottom:
                            packet = new DataPacket(parameter.Command, _blankingB, this.MAC);
                            break;
                        case ProjectorCommand.BlankingLeft:
                            packet = new DataPacket(parameter.Command, _blankingL, this.MAC);
                            break;
                        case ProjectorCommand.BlankingRight:
                            packet = new DataPacket(parameter.Command, _blankingR, this.MAC);
                            break;
                        case ProjectorCommand.IRAddress:
                            packet = new DataPacket(parameter.Command, this._irAddress, this.MAC);
                            break;

                        #region Compensation (not implemented)
                        case ProjectorCommand.CompensationMode:
                            string[] compMode = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                            // Mode is sent as a string from its value list, and the decoder
                            // resolves it through the same list.
                            packet = new DataPacket(parameter.Command, compMode[(int)this._compensationMode], this.MAC);
                            break;
                        case ProjectorCommand.Compensation:
                            packet = new DataPacket(parameter.Command, this._compensation, this.MAC);
                            break;
                        case ProjectorCommand.Conditioning:
                            packet = new DataPacket(parameter.Command, this._conditioning, this.MAC);
                            break;
                        #endregion Compensation (not implemented)
                        case ProjectorCommand.VerticalMode:
                            string[] vMode = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            // Vertical mode is indexed into the same list the decoder passes to
                            // GetEnumValue.
                            packet = new DataPacket(parameter.Command, vMode[(int)this._verticalMode], this.MAC);
                            break;
                        case ProjectorCommand.ControlIP:
                            // Network settings are sent as the stored text, so they must already
                            // hold a valid address when written.
                            packet = new DataPacket(parameter.Command, _controlIP, this.MAC);
                            break;
                        case ProjectorCommand.ControlSubnet:
                            packet = new DataPacket(parameter.Command, _controlSubnet, this.MAC);
                            break;
                        case ProjectorCommand.ControlDHCP:
                            packet = new DataPacket(parameter.Command, _controlDHCP, this.MAC);
                            break;
                        case ProjectorCommand.LanIP:
                            packet = new DataPacket(parameter.Command, _lanIP, this.MAC);
                            break;
                        case ProjectorCommand.LanSubnet:
                            packet = new DataPacket(parameter.Command, _lanSubnet, this.MAC);
                            break;
                        case ProjectorCommand.LanDHCP:
                            packet = new DataPacket(parameter.Command, _lanDHCP, this.MAC);
                            break;
                        case ProjectorCommand.WarpInput:
                            String[] warpSrc = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                            // Warp input is indexed into the same list the decoder uses.
                            packet = new DataPacket(parameter.Command, warpSrc[(int)this._warpInput], this.MAC);
                            break;
                        case ProjectorCommand.WarpFreeze:
                            packet = new DataPacket(parameter.Command, _warpFreeze, this.MAC);
                            break;
                        case ProjectorCommand.WarpOverlay:
                            packet = new DataPacket(parameter.Command, _warpOverlay, this.MAC);
                            break;
                    }
                    // Commands with no matching case leave packet null and are skipped here, so no
                    // null entry reaches the returned array.
                    if (packet != null) {
                        packets.Add(packet);
                    }
				}
			}
			return packets.ToArray();
        }
        #endregion Parameter Management Methods
		
        /// <summary>
        /// Hands the whole projector to a backup file object for the given path;
        /// ProjectorBackupFile decides what is written.
        /// </summary>
        public override void SaveSettings(String fileName) {
			ProjectorBackupFile saveDialog = new ProjectorBackupFile(fileName);
			saveDialog.SaveSettings(this);
		}
		/// <summary>
		/// Restores through a backup file object for the given path, which writes into this
		/// projector's settings.
		/// </summary>
		public override void RestoreSettings(String fileName) {
			ProjectorBackupFile restore = new ProjectorBackupFile(fileName);
			restore.RestoreSettings(this);
		}
        /// <summary>
        /// Copies power and shutter from a status snapshot; no other field changes.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status) {
            this.Power = status.Power;
            this.Shutter = status.Shutter;
        }

        #region Properties

        /// <summary>
        /// Always false, which makes GetCategoryParameters choose the 2D input command.
        /// </summary>
        public override bool Is3DProjector {
            get { return false; }
        }
        public override bool SupportsBlanking { 
            get { return false; } 
        }
        public override bool SupportsLampCompensation { 
            get { return false; } 
        }

        /// <summary>
        /// Setter only: the value is stored in _identify, which the Indentify reply also updates.
        /// </summary>
        public bool Identify {
            set { this._identify = value; }
        }
        public bool Freeze {
            set { _freeze = value; }
            get { return _freeze; }
        }
        public Int32 LampMode {
            set { this._lampMode = value; }
            get { return this._lampMode; }
        }
        /// <summary>
        /// Read from Information.Status, while GetCategoryParameters sizes its lamp lists from
        /// Information.LampCount.
        /// </summary>
        public override Int32 LampCount {
            get { return this.Information.Status.LampCount; }

        }
        /// <summary>
        /// Lamp serials are read-only text that ResetDefaults keeps non-null.
        /// </summary>
        public String Lamp1SerialNo {
            get { return _lamp1SerialNo; }
        }
        public String Lamp2SerialNo {
            get { return _lamp2SerialNo; }
        }
        public String Lamp3SerialNo {
            get { return _lamp3SerialNo; }
        }
        public String Lamp4SerialNo {
            get { return _lamp4SerialNo; }
        }
        /// <summary>
        /// Lamp stages are read-only and filled only by status replies.
        /// </summary>
        public LampStage Lamp1Stage {
            get { return this._lamp1Stage; }
        }
        public LampStage Lamp2Stage {
            get { return this._lamp2Stage; }
        }
        public LampStage Lamp3Stage {
            get { return this._lamp3Stage; }
        }
        public LampStage Lamp4Stage {
            get { return this._lamp4Stage; }
        }
        public Int32 LampPower {
            set { this._lampPower = value; }
            get { return this._lampPower; }
        }
        /// <summary>
        /// Hours are returned as the raw reply text.
        /// </summary>
        public String Lamp1Hours {
            get { return this._lamp1Hours; }
        }
        public String Lamp2Hours {
            get { return this._lamp2Hours; }
        }
        public String Lamp3Hours {
            get { return this._lamp3Hours; }
        }
        public String Lamp4Hours {
            get { return this._lamp4Hours; }
        }
        /// <summary>
        /// Starts are read-only counts from the LampNStarts replies.
        /// </summary>
        public Int32 Lamp1Starts {
            get { return this._lamp1Strikes; }
        }
        public Int32 Lamp2Starts {
            get { return this._lamp2Strikes; }
        }
        public Int32 Lamp3Starts {
            get { return this._lamp3Strikes; }
        }
        public Int32 Lamp4Starts {
            get { return this._lamp4Strikes; }
        }
        /// <summary>
        /// Setters in this region only change the stored field; nothing is sent until a write
        /// packet includes the command.
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D {
            set { this._3dFrameMultiplier = value; }
            get { return this._3dFrameMultiplier; }
        }
        public Int32 SynchOffset3D {
            set { this._3dSynchOffset = value; }
            get { return this._3dSynchOffset; }
        }
        public FormatterPattern FormatterPattern {
            set { _formatterPattern = value; }
            get { return _formatterPattern; }

        }
        public BlackLevelOffset BlackLevelOffset {
            set { _blackLevelOffset = value; }
            get { return _blackLevelOffset; }

        }
        public DigitalColorSpace DigitalColorSpace {
            set { _digitalColorSpace = value; }
            get { return _digitalColorSpace; }

        }
        public DigitalRange DigitalRange {
            set { _digitalRange = value; }
            get { return _digitalRange; }

        }
        public ComponentColorSpace ComponentColorSpace {
            set { _componentColorSpace = value; }
            get { return _componentColorSpace; }

        }
        public ComponentSyncType ComponentSyncType {
            set { _componentMode = value; }
            get { return _componentMode; }
        }
        public GeometryEngine GeometryEngine {
            set { _geometryEngine = value; }
            get { return _geometryEngine; }
        }
        public SynchPolarity3D SynchPolarity3D {
            set { this._3dSynchPolarity = value; }
            get { return this._3dSynchPolarity; }
        }
        public Dominance3D Dominance3D {
            set { this._3dDominance = value; }
            get { return this._3dDominance; }
        }
        public Format3D Format3D {
            set { _3dFormat = value; }
            get { return _3dFormat; }

        }
        public DarkTime3D DarkTime3D {
            set { _3dDarkTime = value; }
            get { return _3dDarkTime; }

        }

        // Test Pattern Control
        public Int32 Input {
            // Raw numeric input code; the group input mapping lists the values, 0 through 8.
            set { _input = value; }
            get { return _input; }
        }
        public TestPattern TestPattern {
            set { _testPattern = value; }
            get { return _testPattern; }
        }
        public ColorTemp ColorTemp {
            set { _colorTemp = value; }
            get { return _colorTemp; }
        }
        public AspectRatio AspectRatio {
            set { _aspectRatio = value; }
            get { return _aspectRatio; }
        }
        public Orientation Orientation {
            set { this._orientation = value; }
            get { return this._orientation; }
        }
        public DviPort DviPort {
            set { _dviPort = value; }
            get { return _dviPort; }
        }
        public Stream3GSDI Stream3GSDI {
            set { _3gsdiStream = value; }
            get { return _3gsdiStream; }
        }
        /// <summary>
        /// Shares its field with the group colour-temperature and gamut setters.
        /// </summary>
        public Gamut GamutTable {
            set { _gamutTable = value; }
            get { return _gamutTable; }
        }
        /// <summary>
        /// Point is a struct, so the getter returns a copy: changing X on the returned value leaves
        /// the stored corner unchanged, and callers must assign a whole Point.
        /// </summary>
        public Point Corner4UL {
            set { _4cornerUL = value; }
            get { return _4cornerUL; }
        }
        public Point Corner4UR {
            set { _4cornerUR = value; }
            get { return _4cornerUR; }
        }
        public Point Corner4LL {
            set { _4cornerLL = value; }
            get { return _4cornerLL; }
        }
        public Point Corner4LR {
            set { _4cornerLR = value; }
            get { return _4cornerLR; }
        }

        public Int32 Brightness {
            set { _brightness = value; }
            get { return _brightness; }
        }
        public Int32 Contrast {
            set { _contrast = value; }
            get { return _contrast; }
        }
        public Gamma Gamma {
            set { this._gamma = value; }
            get { return this._gamma; }
        }
        public Int32 Hue {
            set { _hue = value; }
            get { return _hue; }
        }
        public Int32 Saturation {
            set { _saturation = value; }
            get { return _saturation; }
        }
        public Int32 Sharpness {
            set { _sharpness = value; }
            get { return _sharpness; }
        }
        public Int32 RedLift {
            set { _redLift = value; }
            get { return _redLift; }
        }
        public Int32 GreenLift {
            set { _greenLift = value; }
            get { return _greenLift; }
        }
        public Int32 BlueLift {
            set { _blueLift = value; }
            get { return _blueLift; }
        }
        public Int32 RedGain {
            set { _redGain = value; }
            get { return _redGain; }
        }
        public Int32 GreenGain {
            set { _greenGain = value; }
            get { return _greenGain; }
        }
        public Int32 BlueGain {
            set { _blueGain = value; }
            get { return _blueGain; }
        }
        public Int32 HorzPosition {
            set { _horzPosition = value; }
            get { return _horzPosition; }
        }
        public Int32 VertPosition {
            set { _vertPosition = value; }
            get { return _vertPosition; }
        }
        public Int32 HorzKeystone {
            set { _horzKeystone = value; }
            get { return _horzKeystone; }
        }
        public Int32 VertKeystone {
            set { _vertKeystone = value; }
            get { return _vertKeystone; }
        }
        public Int32 PinBarrel {
            set { _pinBarrel = value; }
            get { return _pinBarrel; }
        }
        public Int32 Rotation {
            set { _rotation = value; }
            get { return _rotation; }
        }
        public WarpSlot WarpSlot {
            set { _warpSlot = value; }
            get { return _warpSlot; }
        }
        public Boolean DviBoostEq {
            set { _dviBoostEq = value; }
            get { return _dviBoostEq; }
        }
        public Boolean Enable3D {
            set { _3dEnable = value; }
            get { return _3dEnable; }
        }
        public Boolean RedDMD {
            set { _redDMD = value; }
            get { return _redDMD; }
        }
        public Boolean GreenDMD {
            set { _greenDMD = value; }
            get { return _greenDMD; }
        }
        public Boolean BlueDMD {
            set { _blueDMD = value; }
            get { return _blueDMD; }
        }

        /// <summary>
        /// Temperatures are read-only and hold the last successfully parsed reply.
        /// </summary>
        public Int32 InletTemp {
            get { return _inletTemp; }
        }
        public Int32 DmdTemp {
            get { return _dmdTemp; }
        }
        /// <summary>
        /// Version strings are read-only and filled only from query replies.
        /// </summary>
        public String SoftwareVersion {
            get { return this._swVersion; }
        }
        public String FirmwareVersion {
            get { return this._fwVersion; }
        }
        public String FirmwareVersion3D {
            get { return this._fwVersion3d; }
        }
        public String ROMVersion {
            get { return this._romVersion; }
        }
        public String BoardID {
            get { return this._boardID; }
        }
        public String BoardID3D {
            get { return this._boardID3d; }
        }
        public String LensVersion {
            get { return this._lensVersion; }
        }
        public String SequenceVersion {
            get { return this._seqVersion; }
        }

        /// <summary>
        /// A copy of the stored Point is returned, so callers must assign a whole Point to change
        /// it.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1 {
            get { return _edgeBlendBluReducedTLXY1; }
            set { _edgeBlendBluReducedTLXY1 = value; }
        }
        public Point EdgeBlendBluReducedTRXY2 {
            get { return _edgeBlendBluReducedTRXY2; }
            set { _edgeBlendBluReducedTRXY2 = value; }
        }
        public Point EdgeBlendBluReducedBLXY3 {
            get { return _edgeBlendBluReducedBLXY3; }
            set { _edgeBlendBluReducedBLXY3 = value; }
        }
        public Point EdgeBlendBluReducedBRXY4 {
            get { return _edgeBlendBluReducedBRXY4; }
            set { _edgeBlendBluReducedBRXY4 = value; }
        }
        /// <summary>
        /// Blend widths are plain integers written as-is into their packets.
        /// </summary>
        public Int32 EdgeBlendT {
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }
        public Int32 EdgeBlendB {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }
        public Int32 EdgeBlendL {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }
        public Int32 EdgeBlendR {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }
        public Int32 EdgeBlendBluT {
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }
        public Int32 EdgeBlendBluTL {
            get { return _edgeBlendBluTL; }
            set { _edgeBlendBluTL = value; }
        }
        public Int32 EdgeBlendBluTR {
            get { return _edgeBlendBluTR; }
            set { _edgeBlendBluTR = value; }
        }
        public Int32 EdgeBlendBluB {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }
        public Int32 EdgeBlendBluBL {
            get { return _edgeBlendBluBL; }
            set { _edgeBlendBluBL = value; }
        }
        public Int32 EdgeBlendBluBR {
            get { return _edgeBlendBluBR; }
            set { _edgeBlendBluBR = value; }
        }
        public Int32 EdgeBlendBluUnblended {
            get { return _edgeBlendBluUnblended; }
            set { _edgeBlendBluUnblended = value; }
        }
        public Int32 EdgeBlendBluMiddleL {
            get { return _edgeBlendBluML; }
            set { _edgeBlendBluML = value; }
        }
        public Int32 EdgeBlendBluMiddleR {
            get { return _edgeBlendBluMR; }
            set { _edgeBlendBluMR = value; }
        }
        public Boolean Segmentation {
            set { _segmentation = value; }
            get { return _segmentation; }
        }
        /// <summary>
        /// Array size and position are sent with every edge-blend category.
        /// </summary>
        public Int32 ArrayHeight {
            set { _arrayHeight = value; }
            get { return _arrayHeight; }
        }
        public Int32 ArrayWidth {
            set { _arrayWidth = value; }
            get { return _arrayWidth; }
        }
        public Int32 ArrayHSet {
            set { _arrayHSet = value; }
            get { return _arrayHSet; }
        }
        public Int32 ArrayVSet {
            set { _arrayVSet = value; }
            get { return _arrayVSet; }
        }
        
        /// <summary>
        /// Backed by _displayMode, the field the Latency reply fills.
        /// </summary>
        public Latency Latency {
            get { return _displayMode; }
            set { _displayMode = value; }
        }
        public EdgeBlendBlending EdgeBlendBlending {
            set { this._edgeBlendBlending = value; }
            get { return this._edgeBlendBlending; }
        }
        public Overscan OverScan {
            set { _overScan = value; }
            get { return _overScan; }
        }
        public PipInput PipInput {
            get { return _pipInput; }
            set { _pipInput = value; }
        }
        public PipMode PipMode {
            set { _pipMode = value; }
            get { return _pipMode; }
        }
        public PipSize PipSize {
            set { _pipSize = value; }
            get { return _pipSize; }
        }
        public PipPosition PipPosition {
            set { _pipPosition = value; }
            get { return _pipPosition; }
        }
        public Int32 PipHposition {
            set { _pipHposition = value; }
            get { return _pipHposition; }
        }
        public Int32 PipVposition {
            set { _pipVposition = value; }
            get { return _pipVposition; }
        }
        public SystemConfig SystemConfig {
            set { _systemConfig = value; }
            get { return _systemConfig; }
        }
        public LumaSharpness LtiLevel {
            set { _ltiLevel = value; }
            get { return _ltiLevel; }
        }
        public ChromaSharpness CtiLevel {
            set { _ctiLevel = value; }
            get { return _ctiLevel; }
        }
        public RecursiveNR TrnrLevel {
            set { _trnrLevel = value; }
            get { return _trnrLevel; }
        }
        public MosquitoNR MnrLevel {
            set { _mnrLevel = value; }
            get { return _mnrLevel; }
        }
        public Int32 VGASamples {
            set { _vgaSamples = value; }
            get { return _vgaSamples; }
        }
        public Int32 VGAPhase {
            set { _vgaPhase = value; }
            get { return _vgaPhase; }
        }

        public Int32 Detail {
            set { _detail = value; }
            get { return _detail; }
        }
        public Int32 ScurvePower {
            set { _scurvePower = value; }
            get { return _scurvePower; }
        }

        /// <summary>
        /// Stored as a bool but exchanged with the projector as 1 or 0.
        /// </summary>
        public Boolean CcsEnabled {
            set { this._ccsEnabled = value; }
            get { return this._ccsEnabled; }
        }

        /// <summary>
        /// Backs the SizePosEnable command.
        /// </summary>
        public Boolean SizePosistionEnable {
            set { _sizeposEnable = value; }
            get { return _sizeposEnable; }
        }
        public SizePosScope SizePositionScope {
            set { _sizePosScope = value; }
            get { return _sizePosScope; }
        }
        public Boolean SizePositionAspectLock {
            set { _sizePosAspectLock = value; }
            get { return _sizePosAspectLock; }
        }
        public Boolean EnableBlanking {
            set { _enableBlanking = value; }
            get { return _enableBlanking; }
        }
        public Int32 HorzSize {
            set { _horzSize = value; }
            get { return _horzSize; }
        }
        public Int32 VertSize {
            set { _vertSize = value; }
            get { return _vertSize; }
        }

        public Int32 BlankingT {
            set { _blankingT = value; }
            get { return _blankingT; }
        }
        public Int32 BlankingB {
            set { _blankingB = value; }
            get { return _blankingB; }
        }
        public Int32 BlankingL {
            set { _blankingL = value; }
            get { return _blankingL; }
        }
        public Int32 BlankingR {
            set { _blankingR = value; }
            get { return _blankingR; }
        }
        public Int32 IrAddress {
            set { _irAddress = value; }
            get { return _irAddress; }
        }

        #region Compensation (not implemented)
        /// <summary>
        /// Compensation values are decoded and written like the others, but only when their
        /// commands appear in a read or write list, such as the Lamps category.
        /// </summary>
        public CompensationMode CompensationMode {
            set { this._compensationMode = value; }
            get { return this._compensationMode; }
        }
        public Int32 Compensation {
            set { this._compensation = value; }
            get { return this._compensation; }
        }
        public Boolean Conditioning {
            set { this._conditioning = value; }
            get { return this._conditioning; }
        }
        #endregion Compensation (not implemented)

        public VerticalMode VerticalMode {
            set { _verticalMode = value; }
            get { return _verticalMode; }
        }
        public String ControlIP {
            set { _controlIP = value; }
            get { return _controlIP; }
        }
        public String ControlSubnet {
            set { _controlSubnet = value; }
            get { return _controlSubnet; }
        }
        public Boolean ControlDHCP {
            set { _controlDHCP = value; }
            get { return _controlDHCP; }
        }
        /// <summary>
        /// LAN settings override the base members and are stored as plain text.
        /// </summary>
        public override String LanIP {
            set { _lanIP = value; }
            get { return _lanIP; }
        }
        public override String LanSubnet {
            set { _lanSubnet = value; }
            get { return _lanSubnet; }
        }
        public override Boolean LanDHCP {
            set { _lanDHCP = value; }
            get { return _lanDHCP; }
        }
        /// <summary>
        /// Always 0 for this model.
        /// </summary>
        public override Int32 WarpSlotID {
            get { return 0; }
        }
        /// <summary>
        /// Always 0 for this model.
        /// </summary>
        public override Int32 MaskSlotID {
            get { return 0; }
        }
        /// <summary>
        /// Always true for this model.
        /// </summary>
        public override Boolean CanSetIPByUDP {
            get { return true; }
        }
        /// <summary>
        /// Always false for this model.
        /// </summary>
        public override Boolean HasRouterInstalled {
            get { return false; }
        }
        #endregion Properties
	}
}
