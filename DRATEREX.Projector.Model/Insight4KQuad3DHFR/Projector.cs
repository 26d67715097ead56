/*
 * Keeps a local copy of every setting this projector model exposes and moves it between the
 * device, the user interface, projector groups and backup files. Device replies arrive through
 * OnCommandSent, which parses each data packet by its command and stores the value in a private
 * field. CreateWritePackets goes the other way: it turns the same fields into packets for the
 * commands it is given, while CreateReadPackets only names what to query. GetCategoryParameters
 * decides which commands a settings category lists, and for input and geometry this depends on the
 * version and board revision parsed from two reply strings. Group commands change only the local
 * fields.
 */
using System.Collections.Generic;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Insight4KQuad3DHFR
{
    /// <summary>
    /// The class adds its own field set and packet mapping on top of the base projector, and
    /// answers group and gamut queries through interface members. Most public properties are plain
    /// get/set wrappers, so setting one changes only local state until a write packet is built for
    /// that command.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, DRATEREX.Projector.IGamutData, DRATEREX.Projector.Groups.IGroupProjector
    {
        /// <summary>
        /// ResetDefaults does not touch this field, so it keeps whatever the device last reported
        /// or a caller last set. On the wire it travels as text taken from the CompensationMode
        /// value list.
        /// </summary>
        private CompensationMode _compensationMode;
        /// <summary>
        /// Stored as the enum. The group getter does not cast this enum; it reports the plain
        /// factor 1, 2 or 3 instead.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        /// <summary>
        /// Cast straight from the reply integer and written back the same way. ResetDefaults sets
        /// it to White.
        /// </summary>
        private FormatterPattern _formatterPattern;
        /// <summary>
        /// Cast from the reply integer. It is removed from every category list, so it is only
        /// reached through the property or a backup.
        /// </summary>
        private BlackLevelOffset _blackLevelOffset;
        /// <summary>
        /// Cast from the reply integer. Like the other DVI and component settings, it is stripped
        /// from every category list.
        /// </summary>
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Holds the component sync type, not a mode enum. The ComponentSyncType property reads and
        /// writes it, and the ComponentSyncType command fills it.
        /// </summary>
        private ComponentSyncType _componentMode;
        /// <summary>
        /// Both 3D sync polarities travel as text. A reply is matched against the value list for
        /// its command, and a write indexes that list by the enum value, so the enum order must
        /// follow the list order.
        /// </summary>
        private SynchPolarity3D _3dSyncOutPolarity;
        private SynchPolarity3D _3dSyncInPolarity;
        /// <summary>
        /// Holds the Latency setting; the Latency property and the Latency command both use this
        /// field. ResetDefaults sets LowLatency.
        /// </summary>
        private Latency _displayMode;
        /// <summary>
        /// Cast from the reply integer and written back as the same integer. ResetDefaults sets
        /// Off.
        /// </summary>
        private EdgeBlendBlending _edgeBlendBlending;
        /// <summary>
        /// Only Left and Right are mapped by the group commands. The device exchanges the value as
        /// text from the Dominance3D value list.
        /// </summary>
        private Dominance3D _3dDominance;
        /// <summary>
        /// Exchanged as text through the Format3D value list. ResetDefaults and the group Auto
        /// value both give Format3D.Auto.
        /// </summary>
        private Format3D _3dFormat;
        /// <summary>
        /// Cast straight from the reply integer and written back as that integer. ResetDefaults
        /// sets Off.
        /// </summary>
        private DRATEREX.Projector.Warp.GeometryEngine _geometryEngine;
        /// <summary>
        /// Group commands set this through a fixed mapping from the group pattern enum; for
        /// example, ColourBar becomes SMPTE. ResetDefaults sets GreyVBars.
        /// </summary>
        private TestPattern _testPattern;
        /// <summary>
        /// Not written by any group command: the group colour temperature commands change
        /// _gamutTable instead.
        /// </summary>
        private ColorTemp _colorTemp;
        private AspectRatio _aspectRatio;
        private Orientation _orientation;
        /// <summary>
        /// Cast from the reply integer. It is stripped from every category list with the other DVI
        /// settings.
        /// </summary>
        private DviPort _dviPort;
        private Overscan _overScan;
        private PipInput _pipInput;
        private PipMode _pipMode;
        private PipSize _pipSize;
        private PipPosition _pipPosition;
        /// <summary>
        /// ResetDefaults sets EdgeBlend. The SystemConfig command is removed from every category
        /// list, including the SystemConfig category itself.
        /// </summary>
        private SystemConfig _systemConfig;
        private Stream3GSDI _3gsdiStream;
        /// <summary>
        /// Shared by the colour temperature and the gamut group commands, so whichever ran last
        /// wins. ResetDefaults sets Gamut.Empty, which none of the group mappings produce.
        /// </summary>
        private Gamut _gamutTable;
        /// <summary>
        /// These four levels are exposed as LtiLevel, CtiLevel, TrnrLevel and MnrLevel. Each is
        /// cast from and to the reply integer.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private SizePosScope _sizePosScope;
        private VerticalMode _verticalMode;
        /// <summary>
        /// Lamp stages come only from the Lamp1Status to Lamp4Status replies and have no setter.
        /// ResetDefaults sets all four to Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// The version and identity strings are filled only by replies. ResetDefaults replaces them
        /// only when they are null, so values already received survive a reset.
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
        /// Lamp serial numbers and hours are kept as the text the device sends. The hours are never
        /// parsed into a number here.
        /// </summary>
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        /// <summary>
        /// Network settings are plain strings, sent and received unchanged. ResetDefaults leaves
        /// existing values alone and only replaces null.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;
        /// <summary>
        /// Scaler and blanking coordinates each travel as one text value in both directions.
        /// Nothing here splits or checks them.
        /// </summary>
        private string _scalerCoords;
        /// <summary>
        /// GetVideoSoftwareVersion parses this text into a number that decides which input and
        /// geometry commands are listed. A reply for it also raises VideoSoftwareVersionChanged.
        /// </summary>
        private string _videoSoftwareVersion;
        /// <summary>
        /// GetVideoBoardId parses this text for the one-letter revision after "ICP60 Rev ". A reply
        /// for it also raises VideoBoardIdChanged.
        /// </summary>
        private string _videoBoardId;
        private string _blankingCoords;
        /// <summary>
        /// Corner points are Point structs held in fields, so the reply handler can assign X and Y
        /// in place. Each axis arrives as its own command.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// The four reduced edge-blend points work like the corners: each X and Y has its own
        /// command and is updated in place in the field.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;
        /// <summary>
        /// Stores the dark time number itself. The group commands store 0, 650, 1300 or 7500, and
        /// the matching getter returns the same numbers.
        /// </summary>
        private int _3dDarkTime;
        /// <summary>
        /// Integer gamma code. The group mapping stores the number in the enum name (G22 gives 22),
        /// and ResetDefaults sets 10.
        /// </summary>
        private int _gamma;
        /// <summary>
        /// Input index. The group commands map HDMI1, HDMI2, DisplayPort1 and DisplayPort2 to 0 to
        /// 3, and the same value is written for the Input, Input2D and Input3D commands.
        /// </summary>
        private int _input;
        /// <summary>
        /// One value serves both lamp mode commands. LampMode replies fill it, and Lamp2Mode and
        /// Lamp4Mode writes send it.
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
        /// <summary>
        /// The picture-in-picture offsets reset to 50, not 0.
        /// </summary>
        private int _pipHposition;
        private int _pipVposition;
        private int _detail;
        private int _scurvePower;
        /// <summary>
        /// Parsed from text. If a reply cannot be parsed, the previous reading stays.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// ResetDefaults sets this to 100, unlike most numeric settings, which reset to 0.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// The strike counts back the Lamp1Starts to Lamp4Starts properties and are filled from the
        /// matching Starts replies.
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
        /// Array width and height reset to 1 by 1, and both set offsets reset to 0. All four are
        /// appended to every edge blend category list.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        /// <summary>
        /// The five time-of-day values are filled together from one reply and written together as
        /// one string. ResetDefaults never clears them.
        /// </summary>
        private int _todGlobal;
        private int _todRed;
        private int _todGreen;
        private int _todBlue;
        private int _todIR;
        private int _3dSequenceSet;
        /// <summary>
        /// Carried on the wire as an integer. A reply of exactly 1 reads as true, and a write sends
        /// 1 or 0.
        /// </summary>
        private bool _ccsEnabled;
        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Has only a setter from outside; replies to the Indentify command also write this field.
        /// ResetDefaults does not change it.
        /// </summary>
        private bool _identify;
        /// <summary>
        /// Like _identify, ResetDefaults does not touch this flag.
        /// </summary>
        private bool _freeze;
        private bool _segmentation;
        private bool _sizeposEnable;
        private bool _sizePosAspectLock;
        private bool _enableBlanking;
        private bool _conditioning;
        private bool _controlDHCP;
        private bool _lanDHCP;
        private bool _scalerEnabled;
        private bool _3dSyncOutEnable;
        private bool _3dSyncInEnable;
        /// <summary>
        /// These fixed-size tables are allocated once in Init. Replies copy into them and
        /// ResetDefaults clears them in place, so the array references handed out by the properties
        /// stay the same objects for the life of the instance.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// Twelve entries. A write sends the first nine with four decimals and the last three as
        /// integers.
        /// </summary>
        private float[] _cscMatrix;
        private int _horzSize;
        private int _vertSize;
        /// <summary>
        /// The blanking margins, like _irAddress and _compensation below, are not reset by
        /// ResetDefaults.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _irAddress;
        private int _compensation;

        /// <summary>
        /// These sizes are used both to allocate the tables and to bound the copies into them. A
        /// longer MCGD or TCGD reply is cut at the table size, while the CSC copy always takes
        /// exactly twelve values.
        /// </summary>
        private const int CSC_TABLE_SIZE = 12;
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;

        /// <summary>
        /// Each event is raised after its field is updated from a reply, on every such reply,
        /// whether or not the text changed. Handlers get no arguments and must read the property
        /// themselves.
        /// </summary>
        public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;
        public event VideoBoardIdChangedEventHandler VideoBoardIdChanged;

        /// <summary>
        /// The parameterless constructor also runs Init, so the model type, tables and defaults are
        /// in place before any use.
        /// </summary>
        public Projector()
        {
            Init();
        }

        /// <summary>
        /// Passes the information object to the base first, then runs the same Init as the other
        /// constructor.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            Init();
        }

        /// <summary>
        /// Order matters here. The tables must exist before ResetDefaults runs, because it clears
        /// them with Array.Clear, which would throw on a null array.
        /// </summary>
        private void Init()
        {
            // Tells the base which model this instance is, before any defaults are applied.
            InitModel(DRATEREX.Tools.ModelType.Insight4KQuad3DHFR);

            _mcgdData = new float[MCGD_TABLE_SIZE];

            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];

            _cscMatrix = new float[CSC_TABLE_SIZE];

            ResetDefaults();
        }

        #region IGroupProjector Members

        /// <summary>
        /// Only changes the local flag; nothing is sent from here. A write of the Enable3D command
        /// has to follow before the device sees the change.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Maps the shared group pattern enum onto this model's TestPattern values. A group value
        /// with no case leaves the current pattern unchanged.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupTestPattern.AlignmentGrid:
                    _testPattern = TestPattern.AlignmentGrid;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.Black:
                    _testPattern = TestPattern.BlackField;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.CheckerBoard:
                    _testPattern = TestPattern.CheckerBoard;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.ColourBar:
                    _testPattern = TestPattern.SMPTE;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.GreyHorizontal:
                    _testPattern = TestPattern.GreyHBars;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.GreyVertical:
                    _testPattern = TestPattern.GreyVBars;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.White:
                    _testPattern = TestPattern.WhiteField;
                    break;
            }
        }

        /// <summary>
        /// Returns the model's integer code for a group pattern without touching state, or -1 for
        /// an unmapped value. For example, Black returns the code of TestPattern.BlackField.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(
          DRATEREX.Projector.Groups.GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupTestPattern.AlignmentGrid:
                    return (int)TestPattern.AlignmentGrid;
                case DRATEREX.Projector.Groups.GroupTestPattern.Black:
                    return (int)TestPattern.BlackField;
                case DRATEREX.Projector.Groups.GroupTestPattern.CheckerBoard:
                    return (int)TestPattern.CheckerBoard;
                case DRATEREX.Projector.Groups.GroupTestPattern.ColourBar:
                    return (int)TestPattern.SMPTE;
                case DRATEREX.Projector.Groups.GroupTestPattern.GreyHorizontal:
                    return (int)TestPattern.GreyHBars;
                case DRATEREX.Projector.Groups.GroupTestPattern.GreyVertical:
                    return (int)TestPattern.GreyVBars;
                case DRATEREX.Projector.Groups.GroupTestPattern.White:
                    return (int)TestPattern.WhiteField;
            }

            return -1;
        }

        /// <summary>
        /// Stores an input index rather than an enum: HDMI1 is 0, HDMI2 is 1, DisplayPort1 is 2 and
        /// DisplayPort2 is 3. Any other group input leaves _input as it was.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupInput parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupInput.HDMI1:
                    _input = 0;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.HDMI2:
                    _input = 1;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.DisplayPort1:
                    _input = 2;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.DisplayPort2:
                    _input = 3;
                    break;
            }
        }

        /// <summary>
        /// Gives the same index the setter would store, so the result can be compared with the
        /// Input property. Unlisted inputs give -1.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupInput parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupInput.HDMI1:
                    return 0;
                case DRATEREX.Projector.Groups.GroupInput.HDMI2:
                    return 1;
                case DRATEREX.Projector.Groups.GroupInput.DisplayPort1:
                    return 2;
                case DRATEREX.Projector.Groups.GroupInput.DisplayPort2:
                    return 3;
            }

            return -1;
        }

        /// <summary>
        /// The four group orientations map one to one onto this model's Orientation values. Other
        /// values leave the field unchanged.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupOrientation parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupOrientation.DesktopFront:
                    _orientation = Orientation.DesktopFront;
                    break;
                case DRATEREX.Projector.Groups.GroupOrientation.DesktopRear:
                    _orientation = Orientation.DesktopRear;
                    break;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingFront:
                    _orientation = Orientation.CeilingFront;
                    break;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingRear:
                    _orientation = Orientation.CeilingRear;
                    break;
            }
        }

        /// <summary>
        /// Returns the Orientation code the setter would store for the same group value, or -1 when
        /// there is no case.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupOrientation parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupOrientation.DesktopFront:
                    return (int)Orientation.DesktopFront;
                case DRATEREX.Projector.Groups.GroupOrientation.DesktopRear:
                    return (int)Orientation.DesktopRear;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingFront:
                    return (int)Orientation.CeilingFront;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingRear:
                    return (int)Orientation.CeilingRear;
            }

            return -1;
        }

        /// <summary>
        /// Turns the group gamma choice into the number in its name; for example, G24 sets _gamma
        /// to 24. Values without a case keep the current gamma.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupGamma parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamma.G10:
                    _gamma = 10;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G18:
                    _gamma = 18;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G20:
                    _gamma = 20;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G22:
                    _gamma = 22;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G24:
                    _gamma = 24;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G26:
                    _gamma = 26;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G28:
                    _gamma = 28;
                    break;
            }
        }

        /// <summary>
        /// Returns the same number the setter stores, so G10 gives 10 and G28 gives 28. Any other
        /// value gives -1.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupGamma parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamma.G10:
                    return 10;
                case DRATEREX.Projector.Groups.GroupGamma.G18:
                    return 18;
                case DRATEREX.Projector.Groups.GroupGamma.G20:
                    return 20;
                case DRATEREX.Projector.Groups.GroupGamma.G22:
                    return 22;
                case DRATEREX.Projector.Groups.GroupGamma.G24:
                    return 24;
                case DRATEREX.Projector.Groups.GroupGamma.G26:
                    return 26;
                case DRATEREX.Projector.Groups.GroupGamma.G28:
                    return 28;
            }

            return -1;
        }

        /// <summary>
        /// The colour temperature group commands write the gamut table field, not _colorTemp. They
        /// therefore replace any gamut chosen earlier, and a later gamut command replaces them.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupColorTemp.C3200K:
                    _gamutTable = Gamut.C3200K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C5400K:
                    _gamutTable = Gamut.C5400K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C6500K:
                    _gamutTable = Gamut.C6500K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C8000K:
                    _gamutTable = Gamut.C8000K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C9000K:
                    _gamutTable = Gamut.C9000K;
                    break;
            }
        }

        /// <summary>
        /// Returns a Gamut code, not a ColorTemp code, matching what the setter stores.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupColorTemp.C3200K:
                    return (int)Gamut.C3200K;
                case DRATEREX.Projector.Groups.GroupColorTemp.C5400K:
                    return (int)Gamut.C5400K;
                case DRATEREX.Projector.Groups.GroupColorTemp.C6500K:
                    return (int)Gamut.C6500K;
                case DRATEREX.Projector.Groups.GroupColorTemp.C8000K:
                    return (int)Gamut.C8000K;
                case DRATEREX.Projector.Groups.GroupColorTemp.C9000K:
                    return (int)Gamut.C9000K;
            }

            return -1;
        }

        /// <summary>
        /// Covers Peak, the five colour temperatures and the two REC tables. Any other value leaves
        /// the table unchanged.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupGamut parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamut.Peak:
                    _gamutTable = Gamut.Peak;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C3200K:
                    _gamutTable = Gamut.C3200K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C5400K:
                    _gamutTable = Gamut.C5400K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C6500K:
                    _gamutTable = Gamut.C6500K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C8000K:
                    _gamutTable = Gamut.C8000K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C9000K:
                    _gamutTable = Gamut.C9000K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.REC601:
                    _gamutTable = Gamut.REC601;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.REC709:
                    _gamutTable = Gamut.REC709;
                    break;
            }
        }

        /// <summary>
        /// Has cases for Peak, the colour temperatures and the REC tables. Any value without a case
        /// returns -1.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupGamut parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamut.Peak:
                    return (int)Gamut.Peak;
                case DRATEREX.Projector.Groups.GroupGamut.C3200K:
                    return (int)Gamut.C3200K;
                case DRATEREX.Projector.Groups.GroupGamut.C5400K:
                    return (int)Gamut.C5400K;
                case DRATEREX.Projector.Groups.GroupGamut.C6500K:
                    return (int)Gamut.C6500K;
                case DRATEREX.Projector.Groups.GroupGamut.C8000K:
                    return (int)Gamut.C8000K;
                case DRATEREX.Projector.Groups.GroupGamut.C9000K:
                    return (int)Gamut.C9000K;
                case DRATEREX.Projector.Groups.GroupGamut.REC601:
                    return (int)Gamut.REC601;
                case DRATEREX.Projector.Groups.GroupGamut.REC709:
                    return (int)Gamut.REC709;
            }

            return -1;
        }

        /// <summary>
        /// The five group 3D formats map one to one onto Format3D. A value with no case keeps the
        /// current format.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFormat3D.Auto:
                    _3dFormat = Format3D.Auto;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.FramePack:
                    _3dFormat = Format3D.FramePack;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.Sequential:
                    _3dFormat = Format3D.Sequential;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.SideBySide:
                    _3dFormat = Format3D.SideBySide;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.TopAndBottom:
                    _3dFormat = Format3D.TopAndBottom;
                    break;
            }
        }

        /// <summary>
        /// Returns the Format3D code as an integer, or -1 for a value with no case.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFormat3D.Auto:
                    return (int)Format3D.Auto;
                case DRATEREX.Projector.Groups.GroupFormat3D.FramePack:
                    return (int)Format3D.FramePack;
                case DRATEREX.Projector.Groups.GroupFormat3D.Sequential:
                    return (int)Format3D.Sequential;
                case DRATEREX.Projector.Groups.GroupFormat3D.SideBySide:
                    return (int)Format3D.SideBySide;
                case DRATEREX.Projector.Groups.GroupFormat3D.TopAndBottom:
                    return (int)Format3D.TopAndBottom;
            }

            return -1;
        }

        /// <summary>
        /// Stores the enum form of the multiplier, while the getter below returns the plain factor.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X1:
                    _3dFrameMultiplier = FrameMultiplier3D.X1;
                    break;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X2:
                    _3dFrameMultiplier = FrameMultiplier3D.X2;
                    break;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X3:
                    _3dFrameMultiplier = FrameMultiplier3D.X3;
                    break;
            }
        }

        /// <summary>
        /// Returns 1, 2 or 3 directly instead of casting FrameMultiplier3D.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X1:
                    return 1;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X2:
                    return 2;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X3:
                    return 3;
            }

            return -1;
        }

        /// <summary>
        /// Stores the microsecond number named by the group value; for example, t1300µs sets 1300.
        /// Other values keep the current setting.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t0µs:
                    _3dDarkTime = 0;
                    break;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t650µs:
                    _3dDarkTime = 650;
                    break;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t1300µs:
                    _3dDarkTime = 1300;
                    break;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t7500µs:
                    _3dDarkTime = 7500;
                    break;
            }
        }

        /// <summary>
        /// Gives the same number the setter stores, or -1 for a value with no case.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t0µs:
                    return 0;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t650µs:
                    return 650;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t1300µs:
                    return 1300;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t7500µs:
                    return 7500;
            }

            return -1;
        }

        /// <summary>
        /// Only Left and Right have cases; any other value keeps the current dominance.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDominance3D.Left:
                    _3dDominance = Dominance3D.Left;
                    break;
                case DRATEREX.Projector.Groups.GroupDominance3D.Right:
                    _3dDominance = Dominance3D.Right;
                    break;
            }
        }

        /// <summary>
        /// Returns the Dominance3D code as an integer, or -1 when no case matches.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDominance3D.Left:
                    return (int)Dominance3D.Left;
                case DRATEREX.Projector.Groups.GroupDominance3D.Right:
                    return (int)Dominance3D.Right;
            }

            return -1;
        }

        #endregion



        #region IGamutData Members

        /// <summary>
        /// Fixed at 1, whatever the contents of either table.
        /// </summary>
        public int TcgdCount
        {
            get { return 1; }
        }

        /// <summary>
        /// Returns the live array, not a copy. Callers see later replies, and any change they make
        /// goes straight into what the MCGD write packet sends.
        /// </summary>
        public float[] McgdData
        {
            get
            {
                return _mcgdData;
            }
        }

        /// <summary>
        /// Also a live array. Its entries are in the reordered layout produced when a full
        /// fourteen-value reply arrives.
        /// </summary>
        public float[] Tcgd1Data
        {
            get
            {
                return _tcgd1Data;
            }
        }

        /// <summary>
        /// The same live-array rules apply to the second table.
        /// </summary>
        public float[] Tcgd2Data
        {
            get
            {
                return _tcgd2Data;
            }
        }

        #endregion

        /// <summary>
        /// Updates local state from a device reply, then passes the event on to the base handler.
        /// Only data packets that are not errors are parsed; acknowledgements and error replies
        /// skip the switch but still reach the base. Each case uses the parser that fits the
        /// field's type, and a command with no case is ignored here.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                ProjectorCommand command = e.Response.Command;

                // Each case reads exactly one field or one table, so one reply never changes
                // unrelated settings. The exception is the shared time-of-day block.
                switch (command)
                {
                    case ProjectorCommand.Input: _input = e.Response.GetIntegerValue(); break;
                    // Enum fields are cast straight from the reply integer without a range check,
                    // so an unexpected number is stored as an unnamed enum value.
                    case ProjectorCommand.TestPattern: _testPattern = (TestPattern)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Brightness: _brightness = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Contrast: _contrast = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Gamma: _gamma = e.Response.GetIntegerValue(); break;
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
                    case ProjectorCommand.ScalerEnabled: _scalerEnabled = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.ScalerCoordinates: _scalerCoords = e.Response.GetStringValue(); break;
                    case ProjectorCommand.BlankingCoordinates: _blankingCoords = e.Response.GetStringValue(); break;
                    case ProjectorCommand.GeometryEngine: _geometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HKeyStone: _horzKeystone = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VKeyStone: _vertKeystone = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PinBarrel: _pinBarrel = e.Response.GetIntegerValue(); break;
                    // Because the points are fields, X and Y can be set in place. Each axis
                    // arrives as its own command, and the other axis keeps its previous value.
                    case ProjectorCommand.Corner4ULX: _4cornerUL.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4ULY: _4cornerUL.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URX: _4cornerUR.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URY: _4cornerUR.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLX: _4cornerLL.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLY: _4cornerLL.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRX: _4cornerLR.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRY: _4cornerLR.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Rotation: _rotation = e.Response.GetIntegerValue(); break;

                    // Boolean replies go through GetBoolValue, except CCSEnabled, which compares
                    // an integer with 1.
                    case ProjectorCommand.Enable3D: _3dEnable = e.Response.GetBoolValue(); break;
                    // The text reply is matched against the value list for Format3D, and the
                    // resulting index is cast to the enum. CreateWritePackets indexes the same
                    // list, so reading and writing agree only while the enum order follows the
                    // list.
                    case ProjectorCommand.Format3D: _3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D)); break;
                    case ProjectorCommand.FrameMultiplier3D: _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue(); break;
                    // Stores the number the device reports as is. It need not be one of the four
                    // values the group commands use.
                    case ProjectorCommand.DarkTime3D: _3dDarkTime = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SynchOffset3D: _3dSynchOffset = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SyncOutEnabled3D: _3dSyncOutEnable = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.SyncOutPolarity3D: _3dSyncOutPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D)); break;
                    case ProjectorCommand.SyncInEnabled3D: _3dSyncInEnable = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.SyncInPolarity3D: _3dSyncInPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D)); break;
                    case ProjectorCommand.Dominance3D: _3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D)); break;
                    case ProjectorCommand.SequenceSet3D: _3dSequenceSet = e.Response.GetIntegerValue(); break;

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

                    // Orientation is cast from the reply integer; the group getter returns the
                    // same kind of integer code.
                    case ProjectorCommand.Orientation: _orientation = (Orientation)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DviBoostEq: _dviBoostEq = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.DigitalColorSpace: _digitalColorSpace = (DigitalColorSpace)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DigitalRange: _digitalRange = (DigitalRange)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DviPort: _dviPort = (DviPort)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ComponentColorSpace: _componentColorSpace = (ComponentColorSpace)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ComponentSyncType: _componentMode = (ComponentSyncType)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Stream3GSDI: _3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue(); break;

                    // Power and shutter go through the base properties rather than private fields.
                    case ProjectorCommand.Shutter: this.Shutter = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.Power: this.Power = e.Response.GetBoolValue(); break;

                    // Version and identity replies overwrite these strings; ResetDefaults keeps
                    // them afterwards because they are no longer null.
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
                    // Copies at most twelve values. A shorter reply fills the leading entries only,
                    // and any extra values are ignored.
                    case ProjectorCommand.CSCMatrix: { float[] values = e.Response.GetFloatValues(','); System.Array.Copy(values, _cscMatrix, System.Math.Min(values.Length, CSC_TABLE_SIZE)); break; }

                    // All time-of-day setting, preset and query replies share one layout and land
                    // in the same five fields. The last such reply therefore decides what a
                    // TODSetting write sends.
                    case ProjectorCommand.TODSetting:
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
                    case ProjectorCommand.TODQuery1:
                    case ProjectorCommand.TODQuery2:
                    case ProjectorCommand.TODQuery3:
                    case ProjectorCommand.TODQuery4:
                    case ProjectorCommand.TODQuery5:
                    case ProjectorCommand.TODQuery6:
                    case ProjectorCommand.TODQuery7:
                    case ProjectorCommand.TODQuery8:
                    case ProjectorCommand.TODQuery9:
                    case ProjectorCommand.TODQuery10:
                        // Expects at least five comma-separated integers, in the order global,
                        // red, green, blue and IR. A reply of "10,20,30,40,50" sets _todGlobal to
                        // 10 and so on up to _todIR at 50.
                        int[] tod = e.Response.GetIntegerValues(',');
                        _todGlobal = tod[0];
                        _todRed = tod[1];
                        _todGreen = tod[2];
                        _todBlue = tod[3];
                        _todIR = tod[4];
                        break;

                    case ProjectorCommand.MCGDData:
                        // Copies at most eight values. A shorter reply overwrites only the leading
                        // entries and leaves the rest from before, and a longer one is cut at
                        // eight.
                        float[] mcgd = e.Response.GetFloatValues(',');
                        System.Array.Copy(mcgd, _mcgdData, System.Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.TCGD1Data:
                        // Parsed like MCGD, but only a reply of exactly fourteen values is
                        // reordered before the copy. Other lengths are copied as they come,
                        // bounded by fourteen.
                        float[] tcgd1 = e.Response.GetFloatValues(',');

                        // Swaps the pair at positions 6 and 7 with the pair at 12 and 13. With
                        // values v0 to v13, the stored order becomes v0 to v5, v12, v13, v8 to
                        // v11, v6, v7.
                        if (tcgd1.Length == TCGD_TABLE_SIZE)
                        {
                            float t1 = tcgd1[6];
                            float t2 = tcgd1[7];
                            tcgd1[6] = tcgd1[12];
                            tcgd1[7] = tcgd1[13];
                            tcgd1[12] = t1;
                            tcgd1[13] = t2;
                        }

                        System.Array.Copy(tcgd1, _tcgd1Data, System.Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.TCGD2Data:
                        // Uses the same parsing and reordering as TCGD1, applied to the second
                        // table.
                        float[] tcgd2 = e.Response.GetFloatValues(',');

                        if (tcgd2.Length == TCGD_TABLE_SIZE)
                        {
                            float t1 = tcgd2[6];
                            float t2 = tcgd2[7];
                            tcgd2[6] = tcgd2[12];
                            tcgd2[7] = tcgd2[13];
                            tcgd2[12] = t1;
                            tcgd2[13] = t2;
                        }

                        System.Array.Copy(tcgd2, _tcgd2Data, System.Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                        break;

                    // Gamma, gamut and formatter pattern replies are cast from integers. The group
                    // commands produce the same Gamut codes for comparison.
                    case ProjectorCommand.Gamut: _gamutTable = (Gamut)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.FormatterPattern: _formatterPattern = (FormatterPattern)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Indentify: _identify = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.Freeze: _freeze = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.InLetTemp:
                        // The reading is taken as text, and everything from the first '?' on is
                        // dropped before parsing. Both "41?abc" and "41" give 41.
                        string inletTempString = e.Response.GetStringValue();
                        int inletLabelEndPosition = inletTempString.IndexOf('?');

                        // A parse failure, such as an empty or non-numeric reading, is swallowed
                        // and _inletTemp keeps its previous value.
                        try
                        {
                            if (inletLabelEndPosition >= 0)
                                _inletTemp = int.Parse(inletTempString.Substring(0, inletLabelEndPosition));
                            else
                                _inletTemp = int.Parse(inletTempString);
                        }
                        catch { }
                        break;
                    case ProjectorCommand.DMDTemp:
                        // Parsed the same way as the inlet reading: text before the first '?' is
                        // converted, and a failure leaves _dmdTemp unchanged.
                        string dmdTempString = e.Response.GetStringValue();
                        int dmdLabelEndPosition = dmdTempString.IndexOf('?');

                        try
                        {
                            if (dmdLabelEndPosition >= 0)
                                _dmdTemp = int.Parse(dmdTempString.Substring(0, dmdLabelEndPosition));
                            else
                                _dmdTemp = int.Parse(dmdTempString);
                        }
                        catch { }

                        break;

                    // Each edge blend width and each blend-level region has its own command and
                    // field; no case affects another.
                    case ProjectorCommand.EdgeBlendLeft: _edgeBlendL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendTop: _edgeBlendT = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendRight: _edgeBlendR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBottom: _edgeBlendB = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTop: _edgeBlendBluT = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft: _edgeBlendBluTL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTopRight: _edgeBlendBluTR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended: _edgeBlendBluUnblended = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft: _edgeBlendBluML = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight: _edgeBlendBluMR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottom: _edgeBlendBluB = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft: _edgeBlendBluBL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight: _edgeBlendBluBR = e.Response.GetIntegerValue(); break;
                    // Like the corners, each reduced edge-blend point axis is updated in place,
                    // and the other axis is left as it was.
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

                    // The VGA and picture-in-picture settings are plain integer or enum casts.
                    // They are written back by the matching cases in CreateWritePackets.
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
                    // Only the integer 1 counts as enabled; 0 or any other number reads as false.
                    case ProjectorCommand.CCSEnabled: _ccsEnabled = e.Response.GetIntegerValue() == 1; break;
                    case ProjectorCommand.Latency: _displayMode = (Latency)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SCurvePower: _scurvePower = e.Response.GetIntegerValue(); break;
                    // The lamp stage replies are the only source of the Lamp1Stage to Lamp4Stage
                    // values.
                    case ProjectorCommand.Lamp1Status: _lamp1Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp2Status: _lamp2Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp3Status: _lamp3Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp4Status: _lamp4Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SizePosEnable: _sizeposEnable = e.Response.GetBoolValue(); break;
                    // The scope is read and written as text from the SizePosScope value list.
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
                    // The text reply is mapped through the VerticalMode value list, and the write
                    // path indexes the same list.
                    case ProjectorCommand.VerticalMode: _verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode)); break;
                    case ProjectorCommand.ControlIP: _controlIP = e.Response.GetStringValue(); break;
                    case ProjectorCommand.ControlSubnet: _controlSubnet = e.Response.GetStringValue(); break;
                    case ProjectorCommand.ControlDHCP: _controlDHCP = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.LanIP: _lanIP = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LanSubnet: _lanSubnet = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LanDHCP: _lanDHCP = e.Response.GetBoolValue(); break;
                    // The field is set before the event fires, so handlers that read
                    // VideoSoftwareVersion or call the parse helpers see the new text.
                    case ProjectorCommand.VideoSoftwareVersion: _videoSoftwareVersion = e.Response.GetStringValue(); VideoSoftwareVersionChanged?.Invoke(); break;
                    case ProjectorCommand.VideoBoardId: _videoBoardId = e.Response.GetStringValue(); VideoBoardIdChanged?.Invoke(); break;

                }
            }

            // Runs for every reply, including errors and non-data packets, after the local update.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Puts every adjustable setting back to a model default but leaves identity data alone:
        /// version, serial, hours and network strings are only replaced when null, so a reset after
        /// connecting keeps what the device reported. Some fields are not touched at all, among
        /// them freeze, identify, the time-of-day values, the blanking enable and margins, the IR
        /// address, compensation, conditioning and both DHCP flags.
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
            _geometryEngine = DRATEREX.Projector.Warp.GeometryEngine.Off;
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

            // With Gamut.Empty, no gamut table is chosen after a reset; none of the group mappings
            // produce this value.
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
            // The reset gamma is 10, the same number the group G10 setting stores.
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
            // A 1 by 1 array with both set offsets at 0 is the default edge blend layout.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD flags reset to true, unlike the other boolean settings.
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
            // Aspect lock resets on, and both sizes below reset to 100.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical;
            _3dSequenceSet = 0;

            // Strings are only filled when null, so values already received survive a reset. This
            // also means that, after construction, the parse helpers see a non-null string until a
            // caller assigns null through a setter.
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
            if (_lanIP == null) _lanIP = string.Empty;
            if (_lanSubnet == null) _lanSubnet = string.Empty;
            if (_scalerCoords == null) _scalerCoords = string.Empty;

            if (_videoSoftwareVersion == null) _videoSoftwareVersion = string.Empty;
            if (_videoBoardId == null) _videoBoardId = string.Empty;
            if (_blankingCoords == null) _blankingCoords = string.Empty;

            // The tables are cleared in place rather than replaced, so the arrays returned by
            // McgdData, Tcgd1Data, Tcgd2Data and CSCMatrix stay the same objects.
            System.Array.Clear(_cscMatrix, 0, _cscMatrix.Length);
            System.Array.Clear(_mcgdData, 0, _mcgdData.Length);
            System.Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            System.Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Builds the command list a category shows for this model. Some categories get a fixed
        /// list, some get the shared list plus extra commands, and two depend on the video software
        /// version and board revision. Every list then has a fixed set of commands taken out, so
        /// those never appear in any category on this model.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> list = null;

            switch (category)
            {
                // The SystemConfig command itself is removed again below, so this category ends up
                // with only VideoSoftwareVersion and VideoBoardId.
                case CommandCategory.SystemConfig: list = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.SystemConfig, ProjectorCommand.VideoSoftwareVersion, ProjectorCommand.VideoBoardId, }); break;
                // Fixed list for this model. CompensationMode, Compensation and Conditioning are
                // among the commands stripped from every list below.
                case CommandCategory.Lamps: list = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Lamp4Mode, ProjectorCommand.LampPower, ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning, ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp2Hours, ProjectorCommand.Lamp3Hours, ProjectorCommand.Lamp4Hours, ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp2Starts, ProjectorCommand.Lamp3Starts, ProjectorCommand.Lamp4Starts, ProjectorCommand.Lamp1Serial, ProjectorCommand.Lamp2Serial, ProjectorCommand.Lamp3Serial, ProjectorCommand.Lamp4Serial }); break;
                case CommandCategory.Input:
                    // Board revisions compare as strings, so "D" and later letters pass, and an
                    // empty revision falls below "D". With version "29.5" the Input list is used.
                    // With "28.0" and revision "C", the Input3D list is used, because
                    // Is3DProjector is always true here.
                    if (GetVideoSoftwareVersion() >= 29 || GetVideoBoardId().CompareTo("D") >= 0)
                        list = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input, ProjectorCommand.FormatterPattern });
                    else if (!Is3DProjector)
                        list = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input2D, ProjectorCommand.FormatterPattern });
                    else
                        list = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input3D, ProjectorCommand.FormatterPattern });
                    break;
                // Takes the shared Image list and appends the three gains and three lifts.
                case CommandCategory.Image:
                    list = ProjectorParameters.GetParameters(category);
                    list.Add(ProjectorCommand.RedGain);
                    list.Add(ProjectorCommand.GreenGain);
                    list.Add(ProjectorCommand.BlueGain);
                    list.Add(ProjectorCommand.RedLift);
                    list.Add(ProjectorCommand.GreenLift);
                    list.Add(ProjectorCommand.BlueLift);
                    break;
                // All three edge blend categories get the shared list plus the four array size and
                // position commands.
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    list = ProjectorParameters.GetParameters(category);
                    list.Add(ProjectorCommand.ArrayWidth);
                    list.Add(ProjectorCommand.ArrayHeight);
                    list.Add(ProjectorCommand.ArrayVSet);
                    list.Add(ProjectorCommand.ArrayHSet);
                    break;
                case CommandCategory.Information:
                    list = ProjectorParameters.GetParameters(category);
                    break;
                // The scaler commands are dropped only when both tests fail: version below 30 and
                // revision before "D". For "29.5" with revision "C" they are removed; for "30.0"
                // or revision "E" they stay.
                case CommandCategory.Geometry:
                    list = ProjectorParameters.GetParameters(category);
                    if (GetVideoSoftwareVersion() < 30 && GetVideoBoardId().CompareTo("D") < 0)
                    {
                        list.Remove(ProjectorCommand.ScalerEnabled);
                        list.Remove(ProjectorCommand.ScalerCoordinates);
                    }
                    break;
                default: list = ProjectorParameters.GetParameters(category); break;
            }

            // List.Remove deletes the first match and does nothing when the command is absent, so
            // each call applies to any category's list. A command present twice would keep one
            // copy.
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

        /// <summary>
        /// Passes the flag-based query to the shared parameter table with no model-specific
        /// filtering.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Builds one query packet, addressed by MAC, for each parameter that is not write-only.
        /// Every command passed in must be known to ProjectorParameters.Parameters.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> list = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];

                // Write-only commands get no read packet, so the returned array can be shorter
                // than the input.
                if (!info.WriteOnly)
                    list.Add(new DataPacket(info.Command, MAC));
            }

            return list.ToArray();
        }

        /// <summary>
        /// Turns local state into set packets for each writable command, using info.Command from
        /// the parameter table as the wire command. Read-only commands are skipped, and a writable
        /// command with no case below yields no packet, so only commands mapped here are ever sent.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> list = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];

                if (!info.ReadOnly)
                {
                    DataPacket packet = null;

                    switch (parameters[i])
                    {
                        // All three input commands send the same _input value. Which one goes out
                        // depends on the list GetCategoryParameters built.
                        case ProjectorCommand.Input:
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            packet = new DataPacket(info.Command, _input, MAC);
                            break;
                        // Enum fields are sent as their integer codes, the same codes the reply
                        // handler casts back.
                        case ProjectorCommand.TestPattern: packet = new DataPacket(info.Command, (int)_testPattern, MAC); break;
                        case ProjectorCommand.Brightness: packet = new DataPacket(info.Command, _brightness, MAC); break;
                        case ProjectorCommand.Contrast: packet = new DataPacket(info.Command, _contrast, MAC); break;
                        case ProjectorCommand.Gamma: packet = new DataPacket(info.Command, _gamma, MAC); break;
                        case ProjectorCommand.Hue: packet = new DataPacket(info.Command, _hue, MAC); break;
                        case ProjectorCommand.Saturation: packet = new DataPacket(info.Command, _saturation, MAC); break;
                        case ProjectorCommand.BlackLevelOffset: packet = new DataPacket(info.Command, (int)_blackLevelOffset, MAC); break;
                        case ProjectorCommand.Sharpness: packet = new DataPacket(info.Command, _sharpness, MAC); break;
                        case ProjectorCommand.ColorTemp: packet = new DataPacket(info.Command, (int)_colorTemp, MAC); break;
                        case ProjectorCommand.RedLift: packet = new DataPacket(info.Command, _redLift, MAC); break;
                        case ProjectorCommand.GreenLift: packet = new DataPacket(info.Command, _greenLift, MAC); break;
                        case ProjectorCommand.BlueLift: packet = new DataPacket(info.Command, _blueLift, MAC); break;
                        case ProjectorCommand.RedGain: packet = new DataPacket(info.Command, _redGain, MAC); break;
                        case ProjectorCommand.GreenGain: packet = new DataPacket(info.Command, _greenGain, MAC); break;
                        case ProjectorCommand.BlueGain: packet = new DataPacket(info.Command, _blueGain, MAC); break;
                        case ProjectorCommand.AspectRatio: packet = new DataPacket(info.Command, (int)_aspectRatio, MAC); break;
                        case ProjectorCommand.HPosition: packet = new DataPacket(info.Command, _horzPosition, MAC); break;
                        case ProjectorCommand.VPosition: packet = new DataPacket(info.Command, _vertPosition, MAC); break;
                        // Boolean fields are handed to DataPacket as bools; only CCSEnabled is
                        // converted to 1 or 0 first.
                        case ProjectorCommand.ScalerEnabled: packet = new DataPacket(info.Command, _scalerEnabled, MAC); break;
                        case ProjectorCommand.ScalerCoordinates: packet = new DataPacket(info.Command, _scalerCoords, MAC); break;
                        case ProjectorCommand.BlankingCoordinates: packet = new DataPacket(info.Command, _blankingCoords, MAC); break;
                        case ProjectorCommand.GeometryEngine: packet = new DataPacket(info.Command, (int)_geometryEngine, MAC); break;
                        case ProjectorCommand.HKeyStone: packet = new DataPacket(info.Command, _horzKeystone, MAC); break;
                        case ProjectorCommand.VKeyStone: packet = new DataPacket(info.Command, _vertKeystone, MAC); break;
                        case ProjectorCommand.PinBarrel: packet = new DataPacket(info.Command, _pinBarrel, MAC); break;
                        case ProjectorCommand.Corner4ULX: packet = new DataPacket(info.Command, _4cornerUL.X, MAC); break;
                        case ProjectorCommand.Corner4ULY: packet = new DataPacket(info.Command, _4cornerUL.Y, MAC); break;
                        case ProjectorCommand.Corner4URX: packet = new DataPacket(info.Command, _4cornerUR.X, MAC); break;
                        case ProjectorCommand.Corner4URY: packet = new DataPacket(info.Command, _4cornerUR.Y, MAC); break;
                        case ProjectorCommand.Corner4LLX: packet = new DataPacket(info.Command, _4cornerLL.X, MAC); break;
                        case ProjectorCommand.Corner4LLY: packet = new DataPacket(info.Command, _4cornerLL.Y, MAC); break;
                        case ProjectorCommand.Corner4LRX: packet = new DataPacket(info.Command, _4cornerLR.X, MAC); break;
                        case ProjectorCommand.Corner4LRY: packet = new DataPacket(info.Command, _4cornerLR.Y, MAC); break;
                        case ProjectorCommand.Rotation: packet = new DataPacket(info.Command, _rotation, MAC); break;

                        case ProjectorCommand.Enable3D: packet = new DataPacket(info.Command, _3dEnable, MAC); break;
                        // The enum value indexes the parameter value list, and the text is sent;
                        // an enum value of 2 sends the third entry. The enum order must match the
                        // list, or the wrong text goes out.
                        case ProjectorCommand.Format3D: string[] formatList3d = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D); packet = new DataPacket(info.Command, formatList3d[(int)_3dFormat], MAC); break;
                        case ProjectorCommand.FrameMultiplier3D: packet = new DataPacket(info.Command, (int)_3dFrameMultiplier, MAC); break;
                        case ProjectorCommand.DarkTime3D: packet = new DataPacket(info.Command, _3dDarkTime, MAC); break;
                        case ProjectorCommand.SynchOffset3D: packet = new DataPacket(info.Command, _3dSynchOffset, MAC); break;
                        case ProjectorCommand.SyncOutEnabled3D: packet = new DataPacket(info.Command, _3dSyncOutEnable, MAC); break;
                        case ProjectorCommand.SyncOutPolarity3D: string[] sop3dList = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D); packet = new DataPacket(info.Command, sop3dList[(int)_3dSyncOutPolarity], MAC); break;
                        case ProjectorCommand.SyncInEnabled3D: packet = new DataPacket(info.Command, _3dSyncInEnable, MAC); break;
                        case ProjectorCommand.SyncInPolarity3D: string[] sip3dList = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D); packet = new DataPacket(info.Command, sip3dList[(int)_3dSyncInPolarity], MAC); break;
                        case ProjectorCommand.Dominance3D: string[] domList = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D); packet = new DataPacket(info.Command, domList[(int)_3dDominance], MAC); break;
                        case ProjectorCommand.SequenceSet3D: packet = new DataPacket(info.Command, _3dSequenceSet, MAC); break;

                        // Both lamp mode commands send the single _lampMode value.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode: packet = new DataPacket(info.Command, _lampMode, MAC); break;
                        case ProjectorCommand.LampPower: packet = new DataPacket(info.Command, _lampPower, MAC); break;

                        case ProjectorCommand.Orientation: packet = new DataPacket(info.Command, (int)_orientation, MAC); break;
                        case ProjectorCommand.DviBoostEq: packet = new DataPacket(info.Command, _dviBoostEq, MAC); break;
                        case ProjectorCommand.DigitalColorSpace: packet = new DataPacket(info.Command, (int)_digitalColorSpace, MAC); break;
                        case ProjectorCommand.DigitalRange: packet = new DataPacket(info.Command, (int)_digitalRange, MAC); break;
                        case ProjectorCommand.DviPort: packet = new DataPacket(info.Command, (int)_dviPort, MAC); break;
                        case ProjectorCommand.ComponentColorSpace: packet = new DataPacket(info.Command, (int)_componentColorSpace, MAC); break;
                        case ProjectorCommand.ComponentSyncType: packet = new DataPacket(info.Command, (int)_componentMode, MAC); break;
                        case ProjectorCommand.Stream3GSDI: packet = new DataPacket(info.Command, (int)_3gsdiStream, MAC); break;

                        // Power and shutter are sent from the base properties, the same ones
                        // GetStatusSettings and replies update.
                        case ProjectorCommand.Shutter: packet = new DataPacket(info.Command, Shutter, MAC); break;
                        case ProjectorCommand.Power: packet = new DataPacket(info.Command, Power, MAC); break;

                        // The DMD flags are sent as bools, although the DMD commands are stripped
                        // from every category list.
                        case ProjectorCommand.RedDmd: packet = new DataPacket(info.Command, _redDMD, MAC); break;
                        case ProjectorCommand.GreenDmd: packet = new DataPacket(info.Command, _greenDMD, MAC); break;
                        case ProjectorCommand.BlueDmd: packet = new DataPacket(info.Command, _blueDMD, MAC); break;

                        case ProjectorCommand.TODSetting:
                            // Only TODSetting writes the five values, as
                            // "global,red,green,blue,IR"; values 10, 20, 30, 40 and 50 send
                            // "10,20,30,40,50". Presets and queries have no case here and produce
                            // no packet.
                            string todParam = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todGlobal, _todRed, _todGreen, _todBlue, _todIR); packet = new DataPacket(info.Command, todParam, MAC);
                            break;

                        case ProjectorCommand.CSCMatrix:
                            // The first nine entries go out with four decimals and the last three
                            // as rounded integers. Convert.ToInt32 rounds halves to even, so 2.5
                            // sends 2 and 3.5 sends 4, while 1.23456 in the first slot sends
                            // 1.2346.
                            string cscParams = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}",
                              _cscMatrix[0], _cscMatrix[1], _cscMatrix[2], _cscMatrix[3], _cscMatrix[4], _cscMatrix[5], _cscMatrix[6], _cscMatrix[7], _cscMatrix[8],
                              System.Convert.ToInt32(_cscMatrix[9]), System.Convert.ToInt32(_cscMatrix[10]), System.Convert.ToInt32(_cscMatrix[11]));
                            packet = new DataPacket(info.Command, cscParams, MAC);
                            break;

                        case ProjectorCommand.MCGDData:
                            // Eight values, each with three decimals; 0.12345 sends 0.123.
                            string mcgdParams = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                            packet = new DataPacket(info.Command, mcgdParams, MAC);
                            break;

                        case ProjectorCommand.TCGD1Data:
                            // Three decimals per value, comma separated, taken in stored order
                            // from the start of the table.
                            string tcgd1Params = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                            packet = new DataPacket(info.Command, tcgd1Params, MAC);
                            break;

                        case ProjectorCommand.TCGD2Data:
                            string tcgd2Params = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                            packet = new DataPacket(info.Command, tcgd2Params, MAC);
                            break;

                        // The gamut is sent as the integer code, which is the same code the group
                        // setters store.
                        case ProjectorCommand.Gamut: packet = new DataPacket(info.Command, (int)_gamutTable, MAC); break;
                        case ProjectorCommand.FormatterPattern: packet = new DataPacket(info.Command, (int)_formatterPattern, MAC); break;
                        case ProjectorCommand.Freeze: packet = new DataPacket(info.Command, _freeze, MAC); break;

                        case ProjectorCommand.EdgeBlendLeft: packet = new DataPacket(info.Command, _edgeBlendL, MAC); break;
                        case ProjectorCommand.EdgeBlendTop: packet = new DataPacket(info.Command, _edgeBlendT, MAC); break;
                        case ProjectorCommand.EdgeBlendRight: packet = new DataPacket(info.Command, _edgeBlendR, MAC); break;
                        case ProjectorCommand.EdgeBlendBottom: packet = new DataPacket(info.Command, _edgeBlendB, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUTop: packet = new DataPacket(info.Command, _edgeBlendBluT, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft: packet = new DataPacket(info.Command, _edgeBlendBluTL, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUTopRight: packet = new DataPacket(info.Command, _edgeBlendBluTR, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended: packet = new DataPacket(info.Command, _edgeBlendBluUnblended, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft: packet = new DataPacket(info.Command, _edgeBlendBluML, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight: packet = new DataPacket(info.Command, _edgeBlendBluMR, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBottom: packet = new DataPacket(info.Command, _edgeBlendBluB, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft: packet = new DataPacket(info.Command, _edgeBlendBluBL, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight: packet = new DataPacket(info.Command, _edgeBlendBluBR, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX1: packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY1: packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX2: packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY2: packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX3: packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY3: packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX4: packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY4: packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.Y, MAC); break;
                        // The edge blend and array cases each send one integer field; the reduced
                        // points send X and Y as separate commands.
                        case ProjectorCommand.EdgeBlendBlending: packet = new DataPacket(info.Command, (int)_edgeBlendBlending, MAC); break;
                        case ProjectorCommand.Segmentation: packet = new DataPacket(info.Command, _segmentation, MAC); break;
                        case ProjectorCommand.ArrayWidth: packet = new DataPacket(info.Command, _arrayWidth, MAC); break;
                        case ProjectorCommand.ArrayHeight: packet = new DataPacket(info.Command, _arrayHeight, MAC); break;
                        case ProjectorCommand.ArrayHSet: packet = new DataPacket(info.Command, _arrayHSet, MAC); break;
                        case ProjectorCommand.ArrayVSet: packet = new DataPacket(info.Command, _arrayVSet, MAC); break;
                        case ProjectorCommand.VGASamples: packet = new DataPacket(info.Command, _vgaSamples, MAC); break;
                        case ProjectorCommand.VGAPhase: packet = new DataPacket(info.Command, _vgaPhase, MAC); break;
                        case ProjectorCommand.Overscan: packet = new DataPacket(info.Command, (int)_overScan, MAC); break;
                        case ProjectorCommand.PipInput: packet = new DataPacket(info.Command, (int)_pipInput, MAC); break;
                        case ProjectorCommand.PipMode: packet = new DataPacket(info.Command, (int)_pipMode, MAC); break;
                        case ProjectorCommand.PipSize: packet = new DataPacket(info.Command, (int)_pipSize, MAC); break;
                        case ProjectorCommand.PipPosition: packet = new DataPacket(info.Command, (int)_pipPosition, MAC); break;
                        case ProjectorCommand.PipHPosition: packet = new DataPacket(info.Command, _pipHposition, MAC); break;
                        case ProjectorCommand.PipVPosition: packet = new DataPacket(info.Command, _pipVposition, MAC); break;
                        // SystemConfig is sent as its integer code when a write is asked for, even
                        // though no category lists it on this model.
                        case ProjectorCommand.SystemConfig: packet = new DataPacket(info.Command, (int)_systemConfig, MAC); break;
                        case ProjectorCommand.Detail: packet = new DataPacket(info.Command, _detail, MAC); break;
                        case ProjectorCommand.LumaSharpness: packet = new DataPacket(info.Command, (int)_ltiLevel, MAC); break;
                        case ProjectorCommand.ChromaSharpness: packet = new DataPacket(info.Command, (int)_ctiLevel, MAC); break;
                        case ProjectorCommand.RecursiveNR: packet = new DataPacket(info.Command, (int)_trnrLevel, MAC); break;
                        case ProjectorCommand.MosquitoNR: packet = new DataPacket(info.Command, (int)_mnrLevel, MAC); break;
                        // The flag goes out as 1 or 0, matching the reply handler's comparison
                        // with 1.
                        case ProjectorCommand.CCSEnabled: packet = new DataPacket(info.Command, _ccsEnabled ? 1 : 0, MAC); break;
                        case ProjectorCommand.Latency: packet = new DataPacket(info.Command, (int)_displayMode, MAC); break;
                        case ProjectorCommand.SCurvePower: packet = new DataPacket(info.Command, _scurvePower, MAC); break;
                        case ProjectorCommand.SizePosEnable: packet = new DataPacket(info.Command, _sizeposEnable, MAC); break;
                        // The scope is written as text from the value list, and its reply is
                        // resolved through the same list.
                        case ProjectorCommand.SizePosScope: string[] spsList = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope); packet = new DataPacket(info.Command, spsList[(int)_sizePosScope], MAC); break;
                        case ProjectorCommand.SizePosAspectLock: packet = new DataPacket(info.Command, _sizePosAspectLock, MAC); break;
                        case ProjectorCommand.HSize: packet = new DataPacket(info.Command, _horzSize, MAC); break;
                        case ProjectorCommand.VSize: packet = new DataPacket(info.Command, _vertSize, MAC); break;
                        case ProjectorCommand.BlankingEnable: packet = new DataPacket(info.Command, _enableBlanking, MAC); break;
                        case ProjectorCommand.BlankingTop: packet = new DataPacket(info.Command, _blankingT, MAC); break;
                        case ProjectorCommand.BlankingBottom: packet = new DataPacket(info.Command, _blankingB, MAC); break;
                        case ProjectorCommand.BlankingLeft: packet = new DataPacket(info.Command, _blankingL, MAC); break;
                        case ProjectorCommand.BlankingRight: packet = new DataPacket(info.Command, _blankingR, MAC); break;
                        case ProjectorCommand.IRAddress: packet = new DataPacket(info.Command, _irAddress, MAC); break;
                        // The compensation mode is sent as text from its value list, indexed by
                        // the enum value.
                        case ProjectorCommand.CompensationMode: string[] modeList = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode); packet = new DataPacket(info.Command, modeList[(int)_compensationMode], MAC); break;
                        case ProjectorCommand.Compensation: packet = new DataPacket(info.Command, _compensation, MAC); break;
                        case ProjectorCommand.Conditioning: packet = new DataPacket(info.Command, _conditioning, MAC); break;
                        // The vertical mode is sent as text from its list, mirroring how replies
                        // are matched.
                        case ProjectorCommand.VerticalMode: string[] listVm = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode); packet = new DataPacket(info.Command, listVm[(int)_verticalMode], MAC); break;
                        case ProjectorCommand.ControlIP: packet = new DataPacket(info.Command, _controlIP, MAC); break;
                        case ProjectorCommand.ControlSubnet: packet = new DataPacket(info.Command, _controlSubnet, MAC); break;
                        case ProjectorCommand.ControlDHCP: packet = new DataPacket(info.Command, _controlDHCP, MAC); break;
                        case ProjectorCommand.LanIP: packet = new DataPacket(info.Command, _lanIP, MAC); break;
                        case ProjectorCommand.LanSubnet: packet = new DataPacket(info.Command, _lanSubnet, MAC); break;
                        case ProjectorCommand.LanDHCP: packet = new DataPacket(info.Command, _lanDHCP, MAC); break;
                        // The version and board strings can be written back unchanged; the helpers
                        // parse whatever text is stored.
                        case ProjectorCommand.VideoSoftwareVersion: packet = new DataPacket(info.Command, _videoSoftwareVersion, MAC); break;
                        case ProjectorCommand.VideoBoardId: packet = new DataPacket(info.Command, _videoBoardId, MAC); break;
                    }

                    // Commands without a case leave packet null and are dropped here, so no empty
                    // packet is sent.
                    if (packet != null)
                    {
                        list.Add(packet);
                    }
                }
            }

            return list.ToArray();
        }

        /// <summary>
        /// Creates a backup file object for the given path and lets it collect this projector's
        /// settings; ProjectorBackupFile handles the file format.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        /// <summary>
        /// Reads the backup through ProjectorBackupFile into this instance.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }

        /// <summary>
        /// Takes only power and shutter from a status report; every other setting comes from
        /// command replies.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }

        /// <summary>
        /// Pulls a number out of the video software version text: skip to the first digit, keep the
        /// run of digits and dots, then cut at the second dot. For "V29.3.1 build" that gives
        /// "29.3.1", then "29.3", returned as 29.3. Text with no digit returns 0.
        /// </summary>
        internal decimal GetVideoSoftwareVersion()
        {
            string verString = _videoSoftwareVersion;
            decimal ver;
            int firstNumberIndex = verString.IndexOfAny("0123456789".ToCharArray());

            if (firstNumberIndex == -1)
                return 0m;

            // Drops any prefix before the first digit, so "V29.3" becomes "29.3".
            verString = verString.Substring(firstNumberIndex);

            int length = 0;

            // Counts the leading run of digits and dots and stops at the first other character. A
            // trailing " build" is therefore left out.
            foreach (char c in verString.ToCharArray())
            {
                if (char.IsNumber(c) || c.Equals('.'))
                    length++;
                else
                    break;
            }

            verString = verString.Substring(0, length);

            List<int> decimals = new List<int>();

            // Records the position of every dot so the text can be cut at the second one.
            for (int i = 0; i < verString.Length; i++)
            {
                if (verString[i] == '.')
                    decimals.Add(i);
            }

            // With one dot or none, the text is kept whole, so "29" gives 29 and "29.3" gives
            // 29.3.
            if (decimals.Count > 1)
                verString = verString.Substring(0, decimals[1]);

            ver = System.Convert.ToDecimal(verString, System.Globalization.CultureInfo.InvariantCulture);
            return ver;
        }

        /// <summary>
        /// Returns the first character after "ICP60 Rev " once leading spaces are trimmed, or an
        /// empty string when that marker is absent or nothing but spaces follows it. For "ICP60 Rev  D2", the remainder " D2" trims
        /// to "D2" and the result is "D".
        /// </summary>
        internal string GetVideoBoardId()
        {
            int index = _videoBoardId.IndexOf("ICP60 Rev ");

            if (index < 0)
                return string.Empty;

            string rev = _videoBoardId.Remove(0, index + "ICP60 Rev ".Length).TrimStart(' ');
            return rev.Length > 0 ? rev.Substring(0, 1) : string.Empty;
        }

        /// <summary>
        /// Always true, so Input3D is the fallback input list in GetCategoryParameters.
        /// </summary>
        public override bool Is3DProjector
        {
            get { return true; }
        }

        /// <summary>
        /// Reports blanking support, although the BlankingEnable command is stripped from every
        /// category list.
        /// </summary>
        public override bool SupportsBlanking
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Reports no lamp compensation support; the compensation commands are also removed from
        /// every category list.
        /// </summary>
        public override bool SupportsLampCompensation
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Has a setter only; replies to the Indentify command write the same field.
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

        /// <summary>
        /// A plain wrapper. The value reaches the device through Lamp2Mode or Lamp4Mode writes.
        /// </summary>
        public int LampMode
        {
            get { return _lampMode; }
            set { _lampMode = value; }
        }

        /// <summary>
        /// Read from the information object's status on every call rather than from a local field.
        /// </summary>
        public override int LampCount
        {
            get
            {
                return Information.Status.LampCount;
            }
        }

        /// <summary>
        /// The lamp serials, hours, starts and stages are read-only here; they change only when the
        /// device replies.
        /// </summary>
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

        /// <summary>
        /// Each starts property returns the matching _lampNStrikes field, which the LampNStarts
        /// replies fill.
        /// </summary>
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
        /// Returns the live twelve-entry array, so changes to it alter what the next CSCMatrix
        /// write sends.
        /// </summary>
        public float[] CSCMatrix
        {
            get
            {
                return _cscMatrix;
            }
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
        /// Point is a struct, so the getter returns a copy; change a corner by assigning a whole
        /// Point rather than setting X on the result.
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
        /// True only when all three lifts are equal: 5, 5, 5 gives true and 5, 5, 6 gives false. It
        /// reads the lifts, not _brightness.
        /// </summary>
        public bool IsBrightnessEnabled
        {
            get { return _redLift == _greenLift && _redLift == _blueLift; }

        }

        /// <summary>
        /// True only when the red, green and blue gains are all equal; for example, 0, 0, 0 gives
        /// true. It does not read _contrast.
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

        /// <summary>
        /// The temperatures have no setter; they hold the last successfully parsed reading.
        /// </summary>
        public int InletTemp
        {
            get { return _inletTemp; }
        }

        public int DmdTemp
        {
            get { return _dmdTemp; }
        }

        /// <summary>
        /// The version strings are read-only views of reply text; they are empty until the device
        /// answers.
        /// </summary>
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
        /// As with the corners, each reduced point is returned by value, so assign a whole Point to
        /// change it.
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

        /// <summary>
        /// These two properties expose the _edgeBlendBluML and _edgeBlendBluMR fields under longer
        /// names.
        /// </summary>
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

        /// <summary>
        /// Backed by _displayMode.
        /// </summary>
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
        /// These change local values only. Nothing sends them until a TODSetting write packet is
        /// built, which sends all five together.
        /// </summary>
        public int TodGlobal { get { return _todGlobal; } set { _todGlobal = value; } }
        public int TodRed { get { return _todRed; } set { _todRed = value; } }
        public int TodGreen { get { return _todGreen; } set { _todGreen = value; } }
        public int TodBlue { get { return _todBlue; } set { _todBlue = value; } }
        public int TodIR { get { return _todIR; } set { _todIR = value; } }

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
        /// Overrides the base LAN settings with this model's own fields, which LanIP, LanSubnet and
        /// LanDHCP replies fill.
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

        public int SequenceSet3D
        {
            get { return _3dSequenceSet; }
            set { _3dSequenceSet = value; }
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
        /// Setting this changes the text the version helper parses but, unlike a reply, raises no
        /// change event.
        /// </summary>
        public string VideoSoftwareVersion
        {
            get { return _videoSoftwareVersion; }
            set { _videoSoftwareVersion = value; }
        }

        /// <summary>
        /// Like VideoSoftwareVersion, assigning here raises no event; only a reply fires
        /// VideoBoardIdChanged.
        /// </summary>
        public string VideoBoardId
        {
            get { return _videoBoardId; }
            set { _videoBoardId = value; }
        }

        public string BlankingCoordinates
        {
            get { return _blankingCoords; }
            set { _blankingCoords = value; }
        }

        /// <summary>
        /// Fixed at 0 for this model; the mask slot below is also 0.
        /// </summary>
        public override int WarpSlotID
        {
            get
            {
                return 0;
            }
        }

        public override int MaskSlotID
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Always false for this model, whatever the network settings hold.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Always reports a router as installed.
        /// </summary>
        public override bool HasRouterInstalled
        {
            get
            {
                return true;
            }
        }

        #region Delegates

        /// <summary>
        /// Parameterless handlers: subscribers read VideoSoftwareVersion or VideoBoardId themselves
        /// after the event.
        /// </summary>
        public delegate void VideoSoftwareVersionChangedEventHandler();
        public delegate void VideoBoardIdChangedEventHandler();

        #endregion
    }
}
