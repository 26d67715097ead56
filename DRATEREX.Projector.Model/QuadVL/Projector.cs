/*
 * Holds a local copy of every setting of one four-lamp 3D projector and keeps it in step with the
 * device through data packets. Callers change values through the public properties or the group
 * mapping methods. CreateWritePackets then turns the chosen commands into packets that carry the
 * current field values, and CreateReadPackets builds the matching requests. OnCommandSent copies
 * each successful reply back into its field and then hands the event to the base class. Init must
 * run first, so the colour tables exist before ResetDefaults clears them. The warp members expose
 * the LAN address and a fixed port, and settings files go through ProjectorBackupFile.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.QuadVL
{
    using DRATEREX.Projector;
    using DRATEREX.Projector.Groups;
    using DRATEREX.Projector.Warp;
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>
    /// Sealed, so the overrides here are final for this model. Members such as Processor,
    /// ConnectionType, WarpEnabled, WarpInput, WarpOverlay and WarpFreeze are explicit interface
    /// implementations. They can only be reached through an IWarpProjector or IReonVXWarpProjector
    /// reference, and the group mappings only through IGroupProjector. Every setting lives in a
    /// private field. The public properties read and write those fields directly with no range
    /// checks, so any value set here is exactly what the next write packet carries.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IWarpProjector, IGroupProjector
    {
        /// <summary>
        /// Compensation mode. Replies store it from its text. Write packets send the text
        /// at this enum's index in the CompensationMode value list, so the enum's integer values
        /// must stay valid indexes into that list.
        /// </summary>
        private CompensationMode _compensationMode;
        /// <summary>
        /// 3D frame multiplier, X2 after ResetDefaults. The group frame-rate mapping sets it to X1,
        /// X2 or X3, and FrameMultiplier3D packets send its integer value.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        /// <summary>
        /// Formatter pattern, translated through the FormatterPattern value list both ways: replies
        /// go through GetEnumValue with that list, and writes index the list by this enum's integer
        /// value.
        /// </summary>
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Backs the ComponentSyncType property and command despite its field name; ThreeWire after
        /// a reset.
        /// </summary>
        private ComponentSyncType _componentMode;
        /// <summary>
        /// 3D sync polarity, text-coded through the SynchPolarity3D value list for both replies and
        /// writes; Positive after a reset.
        /// </summary>
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Backs the Latency property and the Latency command despite its field name; LowLatency
        /// after ResetDefaults.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        /// <summary>
        /// 3D eye dominance. The group mapping covers only Left and Right. Writes send the
        /// Dominance3D list entry at this enum's index.
        /// </summary>
        private Dominance3D _3dDominance;
        /// <summary>
        /// 3D input format. Replies and writes both use the Format3D value list, so the enum's
        /// integer value must stay a valid index into that list or writing throws.
        /// </summary>
        private Format3D _3dFormat;
        /// <summary>
        /// 3D dark time. The group mapping covers four steps, and t0us is the value after a reset.
        /// </summary>
        private DarkTime3D _3dDarkTime;
        /// <summary>
        /// Geometry engine selection, typed from the warp namespace, exposed publicly and sent as
        /// an integer; Off after a reset.
        /// </summary>
        private DRATEREX.Projector.Warp.GeometryEngine _geometryEngine;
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
        /// Selected gamut table. Both the gamut and the colour-temperature group mappings write it,
        /// so whichever ran last decides the value, and Gamut replies overwrite it.
        /// </summary>
        private Gamut _gamutTable;
        private Gamma _gamma;
        /// <summary>
        /// These four fields back LtiLevel, CtiLevel, TrnrLevel and MnrLevel. They are filled from
        /// the LumaSharpness, ChromaSharpness, RecursiveNR and MosquitoNR replies, sent as
        /// integers, and all Off after a reset.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private SizePosScope _sizePosScope;
        private VerticalMode _verticalMode;
        /// <summary>
        /// Warp input. Publicly it is reachable only through IReonVXWarpProjector, and it is
        /// translated through the WarpInput value list when read or written.
        /// </summary>
        private DRATEREX.Projector.Warp.WarpInput _warpInput;
        /// <summary>
        /// Warp slot, Off after a reset. It is separate from WarpSlotID, which this class always
        /// reports as 0.
        /// </summary>
        private DRATEREX.Projector.Warp.WarpSlot _warpSlot;
        /// <summary>
        /// Per-lamp stages, filled only from the Lamp1Status to Lamp4Status replies. No write
        /// packet carries them, and a reset sets all four to Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// Version and board text below is filled only by replies. ResetDefaults replaces null with
        /// an empty string but keeps any text already received, so a reset does not lose what the
        /// device reported.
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
        /// Lamp serials and hours are stored as the reply text and never parsed, so the hours show
        /// whatever text the projector returns.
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
        /// Network settings kept as text. The LAN address doubles as the warp connection address.
        /// All four start empty rather than null after Init.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;
        /// <summary>
        /// Corners for four-corner geometry. Each X and each Y arrives in its own reply, so reading
        /// one corner takes two commands. Until both replies arrive, the point holds one new
        /// coordinate and one old one.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// Corner points of the reduced BLU area. They are updated one coordinate at a time like
        /// the four-corner points, and are Point.Empty after a reset.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;
        /// <summary>
        /// Selected input as a bare integer code. The group input mapping stores codes 0 to 8 here.
        /// Input2D and Input3D writes both send this same number, so one field serves both command
        /// variants.
        /// </summary>
        private int _input;
        /// <summary>
        /// Lamp mode code. LampMode replies overwrite it, and both the Lamp2Mode and Lamp4Mode
        /// writes send it.
        /// </summary>
        private int _lampMode;
        /// <summary>
        /// 3D sync offset, read and sent as a plain integer; 0 after a reset.
        /// </summary>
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
        /// <summary>
        /// VGA sampling and phase, sent as plain integers; both 0 after a reset.
        /// </summary>
        private int _vgaSamples;
        private int _vgaPhase;
        /// <summary>
        /// Picture-in-picture horizontal and vertical positions, 50 each after a reset, unlike the
        /// other numeric adjustments, which reset to 0.
        /// </summary>
        private int _pipHposition;
        private int _pipVposition;
        private int _detail;
        private int _scurvePower;
        /// <summary>
        /// Inlet and DMD temperatures parsed from reply text. A reply that does not parse as an
        /// integer leaves the previous value in place.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Lamp power level, sent as a plain integer in LampPower packets. It is the only lamp
        /// value a reset sets to a non-zero number (100).
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// Lamp strike counts, written only by the Lamp1Starts to Lamp4Starts replies and exposed
        /// under the LampNStarts property names.
        /// </summary>
        private int _lamp1Strikes;
        private int _lamp2Strikes;
        private int _lamp3Strikes;
        private int _lamp4Strikes;
        /// <summary>
        /// Edge-blend widths per side. The edge-blend categories append the array layout commands,
        /// so the layout is sent together with these widths.
        /// </summary>
        private int _edgeBlendT;
        private int _edgeBlendB;
        private int _edgeBlendL;
        private int _edgeBlendR;
        /// <summary>
        /// BLU edge-blend levels for the top, bottom, corner, middle and unblended zones. Each has
        /// its own EdgeBlendBLU command for read and write, and all are 0 after a reset.
        /// </summary>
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
        /// Array size and this projector's horizontal and vertical set within it. They are added to
        /// every edge-blend category, and a reset gives a one-by-one array at set 0.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        /// <summary>
        /// Sent as the integer 1 or 0 rather than as a boolean packet. A reply sets it true only
        /// when its integer is exactly 1.
        /// </summary>
        private bool _ccsEnabled;
        private bool _dviBoostEq;
        private bool _3dEnable;
        /// <summary>
        /// Per-colour DMD enables, true after a reset and sent as boolean packets.
        /// </summary>
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Has only a setter. Indentify replies update it, and no write packet built here carries
        /// it.
        /// </summary>
        private bool _identify;
        /// <summary>
        /// Freeze flag; Freeze replies and Freeze writes both go through this field.
        /// </summary>
        private bool _freeze;
        private bool _segmentation;
        private bool _sizeposEnable;
        /// <summary>
        /// Aspect lock for size and position, true after a reset.
        /// </summary>
        private bool _sizePosAspectLock;
        /// <summary>
        /// Blanking enable. It and the four blanking widths are each read and written through their
        /// own command.
        /// </summary>
        private bool _enableBlanking;
        private bool _conditioning;
        /// <summary>
        /// DHCP flags for the control and LAN interfaces, read and written as boolean packets.
        /// </summary>
        private bool _controlDHCP;
        private bool _lanDHCP;
        /// <summary>
        /// Warp freeze and overlay flags. Publicly they are reachable only through
        /// IReonVXWarpProjector, and each has its own read and write command.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;
        /// <summary>
        /// Warp enable flag, reachable only through IWarpProjector. No packet built in this class
        /// reads or writes it.
        /// </summary>
        private bool _warpEnabled;
        /// <summary>
        /// Colour tables of 8 and 14 entries, allocated once in Init. Replies copy into them in
        /// place, so the arrays handed out by McgdData, Tcgd1Data and Tcgd2Data always reflect the
        /// latest reply.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// Horizontal and vertical size, 100 each after a reset, sent as plain integers.
        /// </summary>
        private int _horzSize;
        private int _vertSize;
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        /// <summary>
        /// IR address, read and sent as a plain integer.
        /// </summary>
        private int _irAddress;
        /// <summary>
        /// Compensation amount that goes with CompensationMode; both are in the lamp category
        /// lists.
        /// </summary>
        private int _compensation;
        /// <summary>
        /// Entry counts of the MCGD and TCGD tables. Init, the reply copy limits and the
        /// fourteen-value swap test all use these same numbers as literals.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// Port for warp connections. IWarpProjector.ConnectionPort returns the same literal.
        /// </summary>
        private const int WARP_IP_PORTNO = 0x7530;

        /// <summary>
        /// Builds a model without projector information. Init then sets the model type, allocates
        /// the colour tables and applies the defaults.
        /// </summary>
        public Projector()
        {
            this.Init();
        }

        /// <summary>
        /// Passes the information to the base constructor, which runs before Init, so the base
        /// class already holds it when the model type and defaults are set.
        /// </summary>
        public Projector(ProjectorInformation information) : base(information)
        {
            this.Init();
        }

        /// <summary>
        /// Setup shared by both constructors. The arrays must be allocated before ResetDefaults,
        /// because Array.Clear throws on a null array. ResetDefaults fills only the string fields
        /// that are still null, and on this first call they all are, so every string starts out
        /// empty.
        /// </summary>
        private void Init()
        {
            this.InitModel(ModelType.QuadVL);
            this._mcgdData = new float[8];
            this._tcgd1Data = new float[14];
            this._tcgd2Data = new float[14];
            this.ResetDefaults();
        }

        /// <summary>
        /// Changes only the local field. The projector learns of it only through an Enable3D write
        /// packet built later from this field.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            this._3dEnable = enabled;
        }

        /// <summary>
        /// Maps a group-wide test pattern to this model's enum. A pattern not listed leaves the
        /// current one untouched, so this projector silently skips an unsupported group pattern.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.GreyVertical:
                    this._testPattern = DRATEREX.Projector.Model.QuadVL.TestPattern.GreyVBars;
                    return;

                case GroupTestPattern.GreyHorizontal:
                    this._testPattern = DRATEREX.Projector.Model.QuadVL.TestPattern.GreyHBars;
                    return;

                case GroupTestPattern.ColourBar:
                    this._testPattern = DRATEREX.Projector.Model.QuadVL.TestPattern.SMPTE;
                    return;

                case GroupTestPattern.CheckerBoard:
                    this._testPattern = DRATEREX.Projector.Model.QuadVL.TestPattern.CheckerBoard;
                    return;

                case GroupTestPattern.AlignmentGrid:
                    this._testPattern = DRATEREX.Projector.Model.QuadVL.TestPattern.AlignmentGrid;
                    return;

                case GroupTestPattern.White:
                    this._testPattern = DRATEREX.Projector.Model.QuadVL.TestPattern.WhiteField;
                    return;

                case GroupTestPattern.Black:
                    this._testPattern = DRATEREX.Projector.Model.QuadVL.TestPattern.BlackField;
                    return;
            }
        }

        /// <summary>
        /// Returns this model's numeric code for a group test pattern, or -1 when there is none.
        /// The codes do not follow group order (ColourBar gives 5 while AlignmentGrid gives 3), so
        /// callers must not treat them as a running index.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.GreyVertical:
                    return 0;

                case GroupTestPattern.GreyHorizontal:
                    return 1;

                case GroupTestPattern.ColourBar:
                    return 5;

                case GroupTestPattern.CheckerBoard:
                    return 6;

                case GroupTestPattern.AlignmentGrid:
                    return 3;

                case GroupTestPattern.White:
                    return 7;

                case GroupTestPattern.Black:
                    return 8;
            }
            return -1;
        }

        /// <summary>
        /// Stores the integer code for a group input directly in _input, the same number
        /// GetGroupParameter returns for that input. Component1 leaves through break and the other
        /// cases through return, with the same result. Unlisted inputs keep the current input.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1:
                    this._input = 3;
                    break;

                case GroupInput.SDI3G:
                    this._input = 5;
                    return;

                case GroupInput.CVBS1:
                    this._input = 0;
                    return;

                case GroupInput.CVBS2:
                    this._input = 1;
                    return;

                case GroupInput.SVideo:
                    this._input = 2;
                    return;

                case GroupInput.TestPattern:
                    this._input = 8;
                    return;

                case GroupInput.DVI:
                    this._input = 6;
                    return;

                case GroupInput.VGA:
                    this._input = 4;
                    return;

                case GroupInput.HDMI1:
                    this._input = 7;
                    return;

                default:
                    break;
            }
        }

        /// <summary>
        /// Input codes that match the setter above; for example HDMI1 gives 7, TestPattern 8 and
        /// CVBS1 0. Any other input gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1:
                    return 3;

                case GroupInput.SDI3G:
                    return 5;

                case GroupInput.CVBS1:
                    return 0;

                case GroupInput.CVBS2:
                    return 1;

                case GroupInput.SVideo:
                    return 2;

                case GroupInput.TestPattern:
                    return 8;

                case GroupInput.DVI:
                    return 6;

                case GroupInput.VGA:
                    return 4;

                case GroupInput.HDMI1:
                    return 7;
            }
            return -1;
        }

        /// <summary>
        /// Maps the four group orientations; any other value keeps the current orientation.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    this._orientation = DRATEREX.Projector.Model.QuadVL.Orientation.DesktopFront;
                    return;

                case GroupOrientation.DesktopRear:
                    this._orientation = DRATEREX.Projector.Model.QuadVL.Orientation.DesktopRear;
                    return;

                case GroupOrientation.CeilingFront:
                    this._orientation = DRATEREX.Projector.Model.QuadVL.Orientation.CeilingFront;
                    return;

                case GroupOrientation.CeilingRear:
                    this._orientation = DRATEREX.Projector.Model.QuadVL.Orientation.CeilingRear;
                    return;
            }
        }

        /// <summary>
        /// Orientation codes are not in group order: DesktopRear gives 2 and CeilingFront gives 1.
        /// Other values give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    return 0;

                case GroupOrientation.DesktopRear:
                    return 2;

                case GroupOrientation.CeilingFront:
                    return 1;

                case GroupOrientation.CeilingRear:
                    return 3;
            }
            return -1;
        }

        /// <summary>
        /// Maps the group gamma steps G10 to G28 onto this model's enum; an unknown value returns
        /// with no change.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    this._gamma = DRATEREX.Projector.Model.QuadVL.Gamma.G10;
                    return;

                case GroupGamma.G18:
                    this._gamma = DRATEREX.Projector.Model.QuadVL.Gamma.G18;
                    return;

                case GroupGamma.G20:
                    this._gamma = DRATEREX.Projector.Model.QuadVL.Gamma.G20;
                    return;

                case GroupGamma.G22:
                    this._gamma = DRATEREX.Projector.Model.QuadVL.Gamma.G22;
                    return;

                case GroupGamma.G24:
                    this._gamma = DRATEREX.Projector.Model.QuadVL.Gamma.G24;
                    return;

                case GroupGamma.G26:
                    this._gamma = DRATEREX.Projector.Model.QuadVL.Gamma.G26;
                    return;

                case GroupGamma.G28:
                    this._gamma = DRATEREX.Projector.Model.QuadVL.Gamma.G28;
                    return;

                default:
                    return;
            }
        }

        /// <summary>
        /// Gamma codes run from 0 to 6 in group order, from G10 to G28; anything else gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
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
        /// Group colour temperatures set the gamut table, not _colorTemp. After this call ColorTemp
        /// keeps its earlier value and GamutTable holds the chosen temperature entry.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K:
                    this._gamutTable = DRATEREX.Projector.Model.QuadVL.Gamut.C3200K;
                    return;

                case GroupColorTemp.C5400K:
                    this._gamutTable = DRATEREX.Projector.Model.QuadVL.Gamut.C5400K;
                    return;

                case GroupColorTemp.C6500K:
                    this._gamutTable = DRATEREX.Projector.Model.QuadVL.Gamut.C6500K;
                    return;

                case GroupColorTemp.C8000K:
                    this._gamutTable = DRATEREX.Projector.Model.QuadVL.Gamut.C8000K;
                    return;

                case GroupColorTemp.C9000K:
                    this._gamutTable = DRATEREX.Projector.Model.QuadVL.Gamut.C9000K;
                    return;

                default:
                    return;
            }
        }

        /// <summary>
        /// Codes 3 to 7 equal the ones the gamut getter returns for the same temperatures, so
        /// C6500K gives 5 here and GroupGamut.C6500K also gives 5.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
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
        /// Covers all ten group gamut entries, including the temperature ones the
        /// colour-temperature setter also handles. Any other value leaves the table unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Peak:
                    this._gamutTable = DRATEREX.Projector.Model.QuadVL.Gamut.Peak;
                    return;

                case GroupGamut.HDTV:
                    this._gamutTable = DRATEREX.Projector.Model.QuadVL.Gamut.HDTV;
                    return;

                case GroupGamut.SDTV:
                    this._gamutTable = DRATEREX.Projector.Model.QuadVL.Gamut.SDTV;
                    return;

                case GroupGamut.C3200K:
                    this._gamutTable = DRATEREX.Projector.Model.QuadVL.Gamut.C3200K;
                    return;

                case GroupGamut.C5400K:
                    this._gamutTable = DRATEREX.Projector.Model.QuadVL.Gamut.C5400K;
                    return;

                case GroupGamut.C6500K:
                    this._gamutTable = DRATEREX.Projector.Model.QuadVL.Gamut.C6500K;
                    return;

                case GroupGamut.C8000K:
                    this._gamutTable = DRATEREX.Projector.Model.QuadVL.Gamut.C8000K;
                    return;

                case GroupGamut.C9000K:
                    this._gamutTable = DRATEREX.Projector.Model.QuadVL.Gamut.C9000K;
                    return;

                case GroupGamut.User1:
                    this._gamutTable = DRATEREX.Projector.Model.QuadVL.Gamut.User1;
                    return;

                case GroupGamut.User2:
                    this._gamutTable = DRATEREX.Projector.Model.QuadVL.Gamut.User2;
                    return;

                default:
                    return;
            }
        }

        /// <summary>
        /// Gamut codes run from 0 to 9 in group order, from Peak to User2; other values give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Peak:
                    return 0;

                case GroupGamut.HDTV:
                    return 1;

                case GroupGamut.SDTV:
                    return 2;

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

                case GroupGamut.User1:
                    return 8;

                case GroupGamut.User2:
                    return 9;
            }
            return -1;
        }

        /// <summary>
        /// Maps the five group 3D formats. The chosen value is later turned into text through the
        /// Format3D value list when it is written.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    this._3dFormat = DRATEREX.Projector.Model.QuadVL.Format3D.Auto;
                    return;

                case GroupFormat3D.Sequential:
                    this._3dFormat = DRATEREX.Projector.Model.QuadVL.Format3D.Sequential;
                    return;

                case GroupFormat3D.FramePack:
                    this._3dFormat = DRATEREX.Projector.Model.QuadVL.Format3D.FramePack;
                    return;

                case GroupFormat3D.TopAndBottom:
                    this._3dFormat = DRATEREX.Projector.Model.QuadVL.Format3D.TopAndBottom;
                    return;

                case GroupFormat3D.SideBySide:
                    this._3dFormat = DRATEREX.Projector.Model.QuadVL.Format3D.SideBySide;
                    return;

                default:
                    return;
            }
        }

        /// <summary>
        /// Format codes run from 0 to 4, from Auto to SideBySide; other values give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    return 0;

                case GroupFormat3D.Sequential:
                    return 1;

                case GroupFormat3D.FramePack:
                    return 2;

                case GroupFormat3D.TopAndBottom:
                    return 3;

                case GroupFormat3D.SideBySide:
                    return 4;
            }
            return -1;
        }

        /// <summary>
        /// Maps the group frame multipliers X1 to X3; other values keep the current multiplier.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case GroupFrameRate3D.X1:
                    this._3dFrameMultiplier = DRATEREX.Projector.Model.QuadVL.FrameMultiplier3D.X1;
                    return;

                case GroupFrameRate3D.X2:
                    this._3dFrameMultiplier = DRATEREX.Projector.Model.QuadVL.FrameMultiplier3D.X2;
                    return;

                case GroupFrameRate3D.X3:
                    this._3dFrameMultiplier = DRATEREX.Projector.Model.QuadVL.FrameMultiplier3D.X3;
                    return;

                default:
                    return;
            }
        }

        /// <summary>
        /// Multiplier codes run from 0 to 2; other values give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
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
        /// Maps the group dark times. The t7500µs case breaks out of the switch so the assignment
        /// after it runs, while the default case returns first, so only t7500µs reaches that final
        /// line.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:
                    this._3dDarkTime = DRATEREX.Projector.Model.QuadVL.DarkTime3D.t0us;
                    return;

                case GroupDarkTime3D.t650µs:
                    this._3dDarkTime = DRATEREX.Projector.Model.QuadVL.DarkTime3D.t650us;
                    return;

                case GroupDarkTime3D.t1300µs:
                    this._3dDarkTime = DRATEREX.Projector.Model.QuadVL.DarkTime3D.t1300us;
                    return;

                case GroupDarkTime3D.t7500µs:
                    break;

                default:
                    return;
            }
            this._3dDarkTime = DRATEREX.Projector.Model.QuadVL.DarkTime3D.t7500us;
        }

        /// <summary>
        /// Dark-time codes run from 0 to 3 in the order listed; other values give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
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
        /// Only Left and Right are mapped; any other value leaves dominance unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    this._3dDominance = DRATEREX.Projector.Model.QuadVL.Dominance3D.Left;
                    return;

                case GroupDominance3D.Right:
                    this._3dDominance = DRATEREX.Projector.Model.QuadVL.Dominance3D.Right;
                    return;
            }
        }

        /// <summary>
        /// Left gives 0 and Right gives 1; other values give -1.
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

        /// <summary>
        /// Copies a reply's value into its field, then always calls the base handler, whether or
        /// not the command matched. Only data packets that are not errors are read, so an
        /// acknowledgement or an error reply changes nothing here. Commands with no case fall to
        /// default and are ignored. Each field uses the matching accessor: integers for numbers and
        /// integer-coded enums, booleans for flags, strings for text, GetEnumValue with the
        /// command's value list for text-coded enums, and GetFloatValues for colour tables.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                ProjectorCommand command = e.Response.Command;
                switch (command)
                {
                    // Replies use the plain Input command, while writes go out as Input2D or
                    // Input3D; all of them meet in _input.
                    case ProjectorCommand.Input:
                        this._input = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.TestPattern:
                        // Integer-coded enums are cast directly. C# enum casts do not check range,
                        // so an unknown number from the projector is stored as an unnamed value
                        // and sent back unchanged by a later write.
                        this._testPattern = (DRATEREX.Projector.Model.QuadVL.TestPattern)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Brightness:
                        this._brightness = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Contrast:
                        this._contrast = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Gamma:
                        this._gamma = (DRATEREX.Projector.Model.QuadVL.Gamma)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Hue:
                        this._hue = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Saturation:
                        this._saturation = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlackLevelOffset:
                        this._blackLevelOffset = (DRATEREX.Projector.Model.QuadVL.BlackLevelOffset)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Sharpness:
                        this._sharpness = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorTemp:
                        this._colorTemp = (DRATEREX.Projector.Model.QuadVL.ColorTemp)e.Response.GetIntegerValue();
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
                        this._aspectRatio = (DRATEREX.Projector.Model.QuadVL.AspectRatio)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HPosition:
                        this._horzPosition = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.VPosition:
                        this._vertPosition = e.Response.GetIntegerValue();
                        break;

                    // The geometry engine arrives as an integer and is cast to the warp
                    // namespace's enum, the same type the public GeometryEngine property exposes.
                    case ProjectorCommand.GeometryEngine:
                        this._geometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)e.Response.GetIntegerValue();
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

                    // Each corner coordinate is set in place on the Point field. This compiles
                    // only because the target is a field: Point is a struct, and a property would
                    // return a copy.
                    case ProjectorCommand.Corner4ULX:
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

                    // The warp slot is integer-coded like the picture enums; it has no effect on
                    // WarpSlotID, which stays 0.
                    case ProjectorCommand.WarpSlot:
                        this._warpSlot = (DRATEREX.Projector.Warp.WarpSlot)e.Response.GetIntegerValue();
                        break;

                    // 3D enable uses the boolean accessor, matching the boolean write packet built
                    // from the same field.
                    case ProjectorCommand.Enable3D:
                        this._3dEnable = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.FrameMultiplier3D:
                        this._3dFrameMultiplier = (DRATEREX.Projector.Model.QuadVL.FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Format3D:
                        // Text-coded enum. GetEnumValue gets the Format3D value list, the same
                        // list that write packets index by this enum, so the enum and the list
                        // must stay in the same order.
                        this._3dFormat = (DRATEREX.Projector.Model.QuadVL.Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
                        break;

                    case ProjectorCommand.DarkTime3D:
                        this._3dDarkTime = (DRATEREX.Projector.Model.QuadVL.DarkTime3D)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SynchOffset3D:
                        this._3dSynchOffset = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SynchPolarity3D:
                        this._3dSynchPolarity = (DRATEREX.Projector.Model.QuadVL.SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
                        break;

                    case ProjectorCommand.Dominance3D:
                        this._3dDominance = (DRATEREX.Projector.Model.QuadVL.Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                        break;

                    // LampMode replies set the code that both lamp-mode write variants send.
                    case ProjectorCommand.LampMode:
                        this._lampMode = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampPower:
                        this._lampPower = e.Response.GetIntegerValue();
                        break;

                    // Lamp hours are kept as raw reply text, never parsed as numbers.
                    case ProjectorCommand.Lamp1Hours:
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

                    // Strike counts arrive as integers under the LampNStarts commands.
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

                    // Lamp serials are kept as text; ResetDefaults leaves any serial received here
                    // untouched.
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

                    case ProjectorCommand.Orientation:
                        this._orientation = (DRATEREX.Projector.Model.QuadVL.Orientation)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.DviBoostEq:
                        this._dviBoostEq = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.DigitalColorSpace:
                        this._digitalColorSpace = (DRATEREX.Projector.Model.QuadVL.DigitalColorSpace)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.DigitalRange:
                        this._digitalRange = (DRATEREX.Projector.Model.QuadVL.DigitalRange)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.DviPort:
                        this._dviPort = (DRATEREX.Projector.Model.QuadVL.DviPort)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ComponentColorSpace:
                        this._componentColorSpace = (DRATEREX.Projector.Model.QuadVL.ComponentColorSpace)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ComponentSyncType:
                        this._componentMode = (DRATEREX.Projector.Model.QuadVL.ComponentSyncType)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Stream3GSDI:
                        this._3gsdiStream = (DRATEREX.Projector.Model.QuadVL.Stream3GSDI)e.Response.GetIntegerValue();
                        break;

                    // Shutter and power live in the base class, so these replies set its
                    // properties rather than a field here.
                    case ProjectorCommand.Shutter:
                        base.Shutter = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.Power:
                        base.Power = e.Response.GetBoolValue();
                        break;

                    // Version and board replies are the only place these strings are set after
                    // Init.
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

                    case ProjectorCommand.RedDmd:
                        this._redDMD = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.GreenDmd:
                        this._greenDMD = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.BlueDmd:
                        this._blueDMD = e.Response.GetBoolValue();
                        break;

                    // Copies at most eight values into the existing array. A shorter reply updates
                    // only its leading entries: with five values, indices 0 to 4 change and 5 to 7
                    // keep their old contents. Values past the eighth are dropped.
                    case ProjectorCommand.MCGDData:
                        {
                            float[] values = e.Response.GetFloatValues(',');
                            Array.Copy(values, this._mcgdData, Math.Min(values.Length, 8));
                            break;
                        }
                    // When exactly fourteen values arrive, the pair at indices 6 and 7 is swapped
                    // with the pair at 12 and 13 before storing. The table then holds the reply's
                    // values 12 and 13 at positions 6 and 7, and its values 6 and 7 at positions
                    // 12 and 13. A reply of any other length is copied without the swap, up to
                    // fourteen values.
                    case ProjectorCommand.TCGD1Data:
                        {
                            float[] tcgd1Values = e.Response.GetFloatValues(',');
                            if (tcgd1Values.Length == 14)
                            {
                                float swapX = tcgd1Values[6];
                                float swapY = tcgd1Values[7];
                                tcgd1Values[6] = tcgd1Values[12];
                                tcgd1Values[7] = tcgd1Values[13];
                                tcgd1Values[12] = swapX;
                                tcgd1Values[13] = swapY;
                            }
                            Array.Copy(tcgd1Values, this._tcgd1Data, Math.Min(tcgd1Values.Length, 14));
                            break;
                        }
                    // Same fourteen-value swap and bounded copy as the first TCGD table, into the
                    // second table.
                    case ProjectorCommand.TCGD2Data:
                        {
                            float[] tcgd2Values = e.Response.GetFloatValues(',');
                            if (tcgd2Values.Length == 14)
                            {
                                float swapX = tcgd2Values[6];
                                float swapY = tcgd2Values[7];
                                tcgd2Values[6] = tcgd2Values[12];
                                tcgd2Values[7] = tcgd2Values[13];
                                tcgd2Values[12] = swapX;
                                tcgd2Values[13] = swapY;
                            }
                            Array.Copy(tcgd2Values, this._tcgd2Data, Math.Min(tcgd2Values.Length, 14));
                            break;
                        }
                    // The gamut reply overwrites whatever the group gamut or colour-temperature
                    // mapping set.
                    case ProjectorCommand.Gamut:
                        this._gamutTable = (DRATEREX.Projector.Model.QuadVL.Gamut)e.Response.GetIntegerValue();
                        break;

                    // FormatterPattern is text-coded, so the reply is matched through its value
                    // list like the 3D formats.
                    case ProjectorCommand.FormatterPattern:
                        this._formatterPattern = (DRATEREX.Projector.Model.QuadVL.FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
                        break;

                    // The identify flag is stored from the reply even though the public property
                    // has no getter.
                    case ProjectorCommand.Indentify:
                        this._identify = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.Freeze:
                        this._freeze = e.Response.GetBoolValue();
                        break;

                    // Parses the text before the first '?' if there is one, otherwise the whole
                    // text. For example, a reply of 35? gives 35. If the text does not parse,
                    // including a '?' at index 0, which leaves an empty string, the empty catch
                    // keeps the previous temperature.
                    case ProjectorCommand.InLetTemp:
                        {
                            string inletText = e.Response.GetStringValue();
                            int startIndex = inletText.IndexOf('?');
                            try
                            {
                                if (startIndex >= 0)
                                {
                                    this._inletTemp = int.Parse(inletText.Substring(0x0, startIndex));
                                }
                                else
                                {
                                    this._inletTemp = int.Parse(inletText);
                                }
                            }
                            catch
                            {
                            }
                            break;
                        }
                    // Same parsing as the inlet temperature, stored in _dmdTemp.
                    case ProjectorCommand.DMDTemp:
                        {
                            string dmdText = e.Response.GetStringValue();
                            int dmdIndex = dmdText.IndexOf('?');
                            try
                            {
                                if (dmdIndex >= 0)
                                {
                                    this._dmdTemp = int.Parse(dmdText.Substring(0x0, dmdIndex));
                                }
                                else
                                {
                                    this._dmdTemp = int.Parse(dmdText);
                                }
                            }
                            catch
                            {
                            }
                            break;
                        }
                    // Edge-blend widths arrive as plain integers, one command per side.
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

                    // Each BLU zone level has its own command and field.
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

                    // Reduced BLU corner coordinates come one axis per command and are set in
                    // place on the Point fields, like the four-corner geometry.
                    case ProjectorCommand.EdgeBlendBLUX1:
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

                    // Edge-blend mode is integer-coded and Off after a reset.
                    case ProjectorCommand.EdgeBlendBlending:
                        this._edgeBlendBlending = (DRATEREX.Projector.Model.QuadVL.EdgeBlendBlending)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Segmentation:
                        this._segmentation = e.Response.GetBoolValue();
                        break;

                    // Array layout values arrive separately; edge-blend categories ask for them
                    // along with the blend settings.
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

                    // Overscan and the picture-in-picture enums below are integer-coded.
                    case ProjectorCommand.Overscan:
                        this._overScan = (DRATEREX.Projector.Model.QuadVL.Overscan)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipInput:
                        this._pipInput = (DRATEREX.Projector.Model.QuadVL.PipInput)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipMode:
                        this._pipMode = (DRATEREX.Projector.Model.QuadVL.PipMode)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipSize:
                        this._pipSize = (DRATEREX.Projector.Model.QuadVL.PipSize)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipPosition:
                        this._pipPosition = (DRATEREX.Projector.Model.QuadVL.PipPosition)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipHPosition:
                        this._pipHposition = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipVPosition:
                        this._pipVposition = e.Response.GetIntegerValue();
                        break;

                    // System configuration is integer-coded; PIP after a reset.
                    case ProjectorCommand.SystemConfig:
                        this._systemConfig = (DRATEREX.Projector.Model.QuadVL.SystemConfig)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Detail:
                        this._detail = e.Response.GetIntegerValue();
                        break;

                    // Sharpness and noise-reduction levels are stored as integer-coded enums.
                    case ProjectorCommand.LumaSharpness:
                        this._ltiLevel = (DRATEREX.Projector.Model.QuadVL.LumaSharpness)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ChromaSharpness:
                        this._ctiLevel = (DRATEREX.Projector.Model.QuadVL.ChromaSharpness)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.RecursiveNR:
                        this._trnrLevel = (DRATEREX.Projector.Model.QuadVL.RecursiveNR)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.MosquitoNR:
                        this._mnrLevel = (DRATEREX.Projector.Model.QuadVL.MosquitoNR)e.Response.GetIntegerValue();
                        break;

                    // Any integer other than 1, such as 0 or 2, reads as false.
                    case ProjectorCommand.CCSEnabled:
                        this._ccsEnabled = e.Response.GetIntegerValue() == 1;
                        break;

                    case ProjectorCommand.Latency:
                        this._displayMode = (DRATEREX.Projector.Model.QuadVL.Latency)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SCurvePower:
                        this._scurvePower = e.Response.GetIntegerValue();
                        break;

                    // Lamp stages are cast straight from the reply integer. A number outside
                    // LampStage's named values is stored as it is.
                    case ProjectorCommand.Lamp1Status:
                        this._lamp1Stage = (LampStage)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp2Status:
                        this._lamp2Stage = (LampStage)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp3Status:
                        this._lamp3Stage = (LampStage)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp4Status:
                        this._lamp4Stage = (LampStage)e.Response.GetIntegerValue();
                        break;

                    // Size/position enable and aspect lock are boolean replies.
                    case ProjectorCommand.SizePosEnable:
                        this._sizeposEnable = e.Response.GetBoolValue();
                        break;

                    // Scope replies are read, as writes send them, as text from the
                    // SizePosScope value list.
                    case ProjectorCommand.SizePosScope:
                        this._sizePosScope = (DRATEREX.Projector.Model.QuadVL.SizePosScope)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope));
                        break;

                    case ProjectorCommand.SizePosAspectLock:
                        this._sizePosAspectLock = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.HSize:
                        this._horzSize = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.VSize:
                        this._vertSize = e.Response.GetIntegerValue();
                        break;

                    // The blanking enable and the four widths are each filled by their own reply.
                    case ProjectorCommand.BlankingEnable:
                        this._enableBlanking = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.BlankingTop:
                        this._blankingT = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingBottom:
                        this._blankingB = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingLeft:
                        this._blankingL = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingRight:
                        this._blankingR = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.IRAddress:
                        this._irAddress = e.Response.GetIntegerValue();
                        break;

                    // Compensation mode replies are read, as writes send them, as text from the
                    // CompensationMode value list.
                    case ProjectorCommand.CompensationMode:
                        this._compensationMode = (DRATEREX.Projector.Model.QuadVL.CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
                        break;

                    case ProjectorCommand.Compensation:
                        this._compensation = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Conditioning:
                        this._conditioning = e.Response.GetBoolValue();
                        break;

                    // Vertical mode is text-coded and read through its value list.
                    case ProjectorCommand.VerticalMode:
                        this._verticalMode = (DRATEREX.Projector.Model.QuadVL.VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
                        break;

                    // Network replies are stored as text with no format checks.
                    case ProjectorCommand.ControlIP:
                        this._controlIP = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.ControlSubnet:
                        this._controlSubnet = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.ControlDHCP:
                        this._controlDHCP = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.LanIP:
                        this._lanIP = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LanSubnet:
                        this._lanSubnet = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LanDHCP:
                        this._lanDHCP = e.Response.GetBoolValue();
                        break;

                    // Warp freeze and overlay replies are booleans, stored in the fields behind
                    // the IReonVXWarpProjector properties.
                    case ProjectorCommand.WarpFreeze:
                        this._warpFreeze = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.WarpOverlay:
                        this._warpOverlay = e.Response.GetBoolValue();
                        break;

                    // Warp input is text-coded through the WarpInput value list.
                    case ProjectorCommand.WarpInput:
                        this._warpInput = (DRATEREX.Projector.Warp.WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
                        break;

                    default:
                        break;
                }
            }
            // Runs after the field update, so whatever the base class does with the event sees the
            // new value.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Puts the adjustable settings back to this model's starting values without sending
        /// anything. Text the projector reported (versions, board IDs, lamp serials and hours,
        /// network settings) is kept unless it is still null. The colour tables are zeroed in place
        /// rather than replaced, so arrays already handed out by McgdData and the TCGD properties
        /// stay the live ones.
        /// </summary>
        public void ResetDefaults()
        {
            this._3dFrameMultiplier = DRATEREX.Projector.Model.QuadVL.FrameMultiplier3D.X2;
            this._formatterPattern = DRATEREX.Projector.Model.QuadVL.FormatterPattern.White;
            this._blackLevelOffset = DRATEREX.Projector.Model.QuadVL.BlackLevelOffset.IRE;
            this._digitalColorSpace = DRATEREX.Projector.Model.QuadVL.DigitalColorSpace.RGB;
            this._digitalRange = DRATEREX.Projector.Model.QuadVL.DigitalRange.Full;
            this._componentColorSpace = DRATEREX.Projector.Model.QuadVL.ComponentColorSpace.RGB;
            this._componentMode = DRATEREX.Projector.Model.QuadVL.ComponentSyncType.ThreeWire;
            this._3dSynchPolarity = DRATEREX.Projector.Model.QuadVL.SynchPolarity3D.Positive;
            this._displayMode = DRATEREX.Projector.Model.QuadVL.Latency.LowLatency;
            this._edgeBlendBlending = DRATEREX.Projector.Model.QuadVL.EdgeBlendBlending.Off;
            this._3dDominance = DRATEREX.Projector.Model.QuadVL.Dominance3D.Left;
            this._3dFormat = DRATEREX.Projector.Model.QuadVL.Format3D.Auto;
            this._3dDarkTime = DRATEREX.Projector.Model.QuadVL.DarkTime3D.t0us;
            this._geometryEngine = DRATEREX.Projector.Warp.GeometryEngine.Off;
            this._testPattern = DRATEREX.Projector.Model.QuadVL.TestPattern.GreyVBars;
            this._colorTemp = DRATEREX.Projector.Model.QuadVL.ColorTemp.C5500K;
            this._aspectRatio = DRATEREX.Projector.Model.QuadVL.AspectRatio.Source;
            this._orientation = DRATEREX.Projector.Model.QuadVL.Orientation.DesktopFront;
            this._dviPort = DRATEREX.Projector.Model.QuadVL.DviPort.Digital;
            this._overScan = DRATEREX.Projector.Model.QuadVL.Overscan.P0;
            this._pipInput = DRATEREX.Projector.Model.QuadVL.PipInput.Composite1;
            this._pipMode = DRATEREX.Projector.Model.QuadVL.PipMode.Off;
            this._pipSize = DRATEREX.Projector.Model.QuadVL.PipSize.Small;
            this._pipPosition = DRATEREX.Projector.Model.QuadVL.PipPosition.TopLeft;
            this._systemConfig = DRATEREX.Projector.Model.QuadVL.SystemConfig.PIP;
            this._3gsdiStream = DRATEREX.Projector.Model.QuadVL.Stream3GSDI.Stream1;
            this._gamutTable = DRATEREX.Projector.Model.QuadVL.Gamut.Peak;
            this._ltiLevel = DRATEREX.Projector.Model.QuadVL.LumaSharpness.Off;
            this._ctiLevel = DRATEREX.Projector.Model.QuadVL.ChromaSharpness.Off;
            this._trnrLevel = DRATEREX.Projector.Model.QuadVL.RecursiveNR.Off;
            this._mnrLevel = DRATEREX.Projector.Model.QuadVL.MosquitoNR.Off;
            // Geometry corners and reduced BLU points all return to Point.Empty, so both
            // coordinates are 0.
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
            this._gamma = DRATEREX.Projector.Model.QuadVL.Gamma.G10;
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
            // Picture-in-picture position starts at 50 on both axes, while the numeric adjustments
            // around it start at 0.
            this._pipHposition = 50;
            this._pipVposition = 50;
            this._detail = 0;
            this._scurvePower = 0;
            this._warpSlot = DRATEREX.Projector.Warp.WarpSlot.Off;
            this._inletTemp = 0;
            this._dmdTemp = 0;
            // Lamp power resets to 100, while strike counts reset to 0 and are refreshed only by
            // replies.
            this._lampPower = 100;
            this._lamp1Strikes = 0;
            this._lamp2Strikes = 0;
            this._lamp3Strikes = 0;
            this._lamp4Strikes = 0;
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
            // A one-by-one array at set 0 on both axes.
            this._arrayWidth = 1;
            this._arrayHeight = 1;
            this._arrayHSet = 0;
            this._arrayVSet = 0;
            this._ccsEnabled = false;
            this._dviBoostEq = false;
            this._3dEnable = false;
            // All three DMD enables start on.
            this._redDMD = true;
            this._greenDMD = true;
            this._blueDMD = true;
            this._segmentation = false;
            this._lamp1Stage = LampStage.Off;
            this._lamp2Stage = LampStage.Off;
            this._lamp3Stage = LampStage.Off;
            this._lamp4Stage = LampStage.Off;
            this._sizeposEnable = false;
            this._sizePosScope = DRATEREX.Projector.Model.QuadVL.SizePosScope.Global;
            // Aspect lock starts on and both sizes start at 100.
            this._sizePosAspectLock = true;
            this._horzSize = 100;
            this._vertSize = 100;
            this._verticalMode = DRATEREX.Projector.Model.QuadVL.VerticalMode.Vertical;
            // Strings are replaced only when null. On the first call, from Init, they all become
            // empty; on later calls, text already reported survives.
            if (this._swVersion == null)
            {
                this._swVersion = string.Empty;
            }
            if (this._fwVersion == null)
            {
                this._fwVersion = string.Empty;
            }
            if (this._fwVersion3d == null)
            {
                this._fwVersion3d = string.Empty;
            }
            if (this._romVersion == null)
            {
                this._romVersion = string.Empty;
            }
            if (this._lensVersion == null)
            {
                this._lensVersion = string.Empty;
            }
            if (this._boardID == null)
            {
                this._boardID = string.Empty;
            }
            if (this._boardID3d == null)
            {
                this._boardID3d = string.Empty;
            }
            if (this._seqVersion == null)
            {
                this._seqVersion = string.Empty;
            }
            if (this._lamp1SerialNo == null)
            {
                this._lamp1SerialNo = string.Empty;
            }
            if (this._lamp2SerialNo == null)
            {
                this._lamp2SerialNo = string.Empty;
            }
            if (this._lamp3SerialNo == null)
            {
                this._lamp3SerialNo = string.Empty;
            }
            if (this._lamp4SerialNo == null)
            {
                this._lamp4SerialNo = string.Empty;
            }
            if (this._lamp1Hours == null)
            {
                this._lamp1Hours = string.Empty;
            }
            if (this._lamp2Hours == null)
            {
                this._lamp2Hours = string.Empty;
            }
            if (this._lamp3Hours == null)
            {
                this._lamp3Hours = string.Empty;
            }
            if (this._lamp4Hours == null)
            {
                this._lamp4Hours = string.Empty;
            }
            if (this._controlIP == null)
            {
                this._controlIP = string.Empty;
            }
            if (this._controlSubnet == null)
            {
                this._controlSubnet = string.Empty;
            }
            if (this._lanIP == null)
            {
                this._lanIP = string.Empty;
            }
            if (this._lanSubnet == null)
            {
                this._lanSubnet = string.Empty;
            }
            // Zeroes the tables in place. Init allocated them before this first call, so they are
            // never null here.
            Array.Clear(this._mcgdData, 0, this._mcgdData.Length);
            Array.Clear(this._tcgd1Data, 0, this._tcgd1Data.Length);
            Array.Clear(this._tcgd2Data, 0, this._tcgd2Data.Length);
        }

        /// <summary>
        /// Chooses which commands belong to a UI category for this model. Categories not handled
        /// below fall through to the shared ProjectorParameters table unchanged.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Input:
                    // Both branches pair an input command with TestPattern. The base class's 3D
                    // flag decides between Input2D and Input3D, and both write the same _input
                    // code.
                    if (!base.Is3DProjector)
                    {
                        return new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input2D, ProjectorCommand.TestPattern });
                    }
                    return new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input3D, ProjectorCommand.TestPattern });

                case CommandCategory.SystemConfig:
                    return new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.SystemConfig });

                // Lamp lists grow with Information.LampCount. A count of one or less gives the
                // Lamp2Mode list with lamp 1 data, and two gives Lamp2Mode with lamps 1 and 2.
                // Three or more gives Lamp4Mode with all four lamps, so a count of 3 still lists
                // four lamps' hours, starts and serials.
                case CommandCategory.Lamps:
                    if (this.Information.LampCount <= 1)
                    {
                        return new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Lamp2Mode, ProjectorCommand.LampPower, ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning, ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp1Serial });
                    }
                    if (this.Information.LampCount <= 2)
                    {
                        return new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Lamp2Mode, ProjectorCommand.LampPower, ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning, ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp2Hours, ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp2Starts, ProjectorCommand.Lamp1Serial, ProjectorCommand.Lamp2Serial });
                    }
                    return new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Lamp4Mode, ProjectorCommand.LampPower, ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning, ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp2Hours, ProjectorCommand.Lamp3Hours, ProjectorCommand.Lamp4Hours, ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp2Starts, ProjectorCommand.Lamp3Starts, ProjectorCommand.Lamp4Starts, ProjectorCommand.Lamp1Serial, ProjectorCommand.Lamp2Serial, ProjectorCommand.Lamp3Serial, ProjectorCommand.Lamp4Serial });

                // Starts from the shared Information list and removes the serials of lamps that
                // are not present. With LampCount 1, serials 4, 3 and 2 are removed; with 2, serials
                // 4 and 3; with 3, serial 4; with 4 or more, none. List.Remove just returns false when an
                // entry is absent.
                case CommandCategory.Information:
                    {
                        List<ProjectorCommand> parameters = ProjectorParameters.GetParameters(category);
                        if (this.Information.LampCount < 4)
                        {
                            parameters.Remove(ProjectorCommand.Lamp4Serial);
                        }
                        if (this.Information.LampCount < 3)
                        {
                            parameters.Remove(ProjectorCommand.Lamp3Serial);
                        }
                        if (this.Information.LampCount < 2)
                        {
                            parameters.Remove(ProjectorCommand.Lamp2Serial);
                        }
                        return parameters;
                    }
                // All three edge-blend categories get array width, height and both sets appended,
                // so reading or writing any of them also covers the array layout.
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    {
                        List<ProjectorCommand> edgeBlendParameters = ProjectorParameters.GetParameters(category);
                        edgeBlendParameters.Add(ProjectorCommand.ArrayWidth);
                        edgeBlendParameters.Add(ProjectorCommand.ArrayHeight);
                        edgeBlendParameters.Add(ProjectorCommand.ArrayVSet);
                        edgeBlendParameters.Add(ProjectorCommand.ArrayHSet);
                        return edgeBlendParameters;
                    }
            }
            return ProjectorParameters.GetParameters(category);
        }

        /// <summary>
        /// Uses the shared parameter table as it is; this model adds no filtering by flags.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Builds one read request per parameter, addressed with base.MAC, and skips parameters
        /// marked WriteOnly. Each packet carries info.Command, which can differ from the key passed
        /// in. An empty input gives an empty array.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> list = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (!info.WriteOnly)
                {
                    list.Add(new DataPacket(info.Command, base.MAC));
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Builds one write packet per parameter from the current field values, skipping ReadOnly
        /// parameters. Nothing is validated, so whatever the properties hold is sent. Payloads vary
        /// by case: integers for numbers and integer-coded enums, booleans for flags, and strings
        /// for text-coded enums, colour tables and network settings. The packet uses info.Command
        /// from the table rather than the key itself.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> list = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (!info.ReadOnly)
                {
                    DataPacket item = null;
                    ProjectorCommand command = parameters[i];
                    switch (command)
                    {
                        // Both input variants send the same _input code under their own command.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            item = new DataPacket(info.Command, this._input, base.MAC);
                            break;

                        case ProjectorCommand.TestPattern:
                            item = new DataPacket(info.Command, (int)this._testPattern, base.MAC);
                            break;

                        case ProjectorCommand.Brightness:
                            item = new DataPacket(info.Command, this._brightness, base.MAC);
                            break;

                        case ProjectorCommand.Contrast:
                            item = new DataPacket(info.Command, this._contrast, base.MAC);
                            break;

                        case ProjectorCommand.Gamma:
                            item = new DataPacket(info.Command, (int)this._gamma, base.MAC);
                            break;

                        case ProjectorCommand.Hue:
                            item = new DataPacket(info.Command, this._hue, base.MAC);
                            break;

                        case ProjectorCommand.Saturation:
                            item = new DataPacket(info.Command, this._saturation, base.MAC);
                            break;

                        case ProjectorCommand.BlackLevelOffset:
                            item = new DataPacket(info.Command, (int)this._blackLevelOffset, base.MAC);
                            break;

                        case ProjectorCommand.Sharpness:
                            item = new DataPacket(info.Command, this._sharpness, base.MAC);
                            break;

                        case ProjectorCommand.ColorTemp:
                            item = new DataPacket(info.Command, (int)this._colorTemp, base.MAC);
                            break;

                        case ProjectorCommand.RedLift:
                            item = new DataPacket(info.Command, this._redLift, base.MAC);
                            break;

                        case ProjectorCommand.GreenLift:
                            item = new DataPacket(info.Command, this._greenLift, base.MAC);
                            break;

                        case ProjectorCommand.BlueLift:
                            item = new DataPacket(info.Command, this._blueLift, base.MAC);
                            break;

                        case ProjectorCommand.RedGain:
                            item = new DataPacket(info.Command, this._redGain, base.MAC);
                            break;

                        case ProjectorCommand.GreenGain:
                            item = new DataPacket(info.Command, this._greenGain, base.MAC);
                            break;

                        case ProjectorCommand.BlueGain:
                            item = new DataPacket(info.Command, this._blueGain, base.MAC);
                            break;

                        case ProjectorCommand.AspectRatio:
                            item = new DataPacket(info.Command, (int)this._aspectRatio, base.MAC);
                            break;

                        case ProjectorCommand.HPosition:
                            item = new DataPacket(info.Command, this._horzPosition, base.MAC);
                            break;

                        case ProjectorCommand.VPosition:
                            item = new DataPacket(info.Command, this._vertPosition, base.MAC);
                            break;

                        case ProjectorCommand.GeometryEngine:
                            item = new DataPacket(info.Command, (int)this._geometryEngine, base.MAC);
                            break;

                        case ProjectorCommand.HKeyStone:
                            item = new DataPacket(info.Command, this._horzKeystone, base.MAC);
                            break;

                        case ProjectorCommand.VKeyStone:
                            item = new DataPacket(info.Command, this._vertKeystone, base.MAC);
                            break;

                        case ProjectorCommand.PinBarrel:
                            item = new DataPacket(info.Command, this._pinBarrel, base.MAC);
                            break;

                        case ProjectorCommand.Corner4ULX:
                            item = new DataPacket(info.Command, this._4cornerUL.X, base.MAC);
                            break;

                        case ProjectorCommand.Corner4ULY:
                            item = new DataPacket(info.Command, this._4cornerUL.Y, base.MAC);
                            break;

                        case ProjectorCommand.Corner4URX:
                            item = new DataPacket(info.Command, this._4cornerUR.X, base.MAC);
                            break;

                        case ProjectorCommand.Corner4URY:
                            item = new DataPacket(info.Command, this._4cornerUR.Y, base.MAC);
                            break;

                        case ProjectorCommand.Corner4LLX:
                            item = new DataPacket(info.Command, this._4cornerLL.X, base.MAC);
                            break;

                        case ProjectorCommand.Corner4LLY:
                            item = new DataPacket(info.Command, this._4cornerLL.Y, base.MAC);
                            break;

                        case ProjectorCommand.Corner4LRX:
                            item = new DataPacket(info.Command, this._4cornerLR.X, base.MAC);
                            break;

                        case ProjectorCommand.Corner4LRY:
                            item = new DataPacket(info.Command, this._4cornerLR.Y, base.MAC);
                            break;

                        case ProjectorCommand.Rotation:
                            item = new DataPacket(info.Command, this._rotation, base.MAC);
                            break;

                        case ProjectorCommand.WarpSlot:
                            item = new DataPacket(info.Command, (int)this._warpSlot, base.MAC);
                            break;

                        case ProjectorCommand.Enable3D:
                            item = new DataPacket(info.Command, this._3dEnable, base.MAC);
                            break;

                        case ProjectorCommand.FrameMultiplier3D:
                            item = new DataPacket(info.Command, (int)this._3dFrameMultiplier, base.MAC);
                            break;

                        // Text-coded enum: the enum's integer value indexes the Format3D value
                        // list, so a value of 2 sends the list's third string. A value past the
                        // end of the list throws IndexOutOfRangeException.
                        case ProjectorCommand.Format3D:
                            {
                                string[] formatValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                                item = new DataPacket(info.Command, formatValues[(int)this._3dFormat], base.MAC);
                                break;
                            }
                        case ProjectorCommand.DarkTime3D:
                            item = new DataPacket(info.Command, (int)this._3dDarkTime, base.MAC);
                            break;

                        case ProjectorCommand.SynchOffset3D:
                            item = new DataPacket(info.Command, this._3dSynchOffset, base.MAC);
                            break;

                        // Polarity and dominance use the same index-into-value-list scheme as
                        // Format3D.
                        case ProjectorCommand.SynchPolarity3D:
                            {
                                string[] polarityValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                                item = new DataPacket(info.Command, polarityValues[(int)this._3dSynchPolarity], base.MAC);
                                break;
                            }
                        case ProjectorCommand.Dominance3D:
                            {
                                string[] dominanceValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                                item = new DataPacket(info.Command, dominanceValues[(int)this._3dDominance], base.MAC);
                                break;
                            }
                        // Both lamp-mode variants send _lampMode.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            item = new DataPacket(info.Command, this._lampMode, base.MAC);
                            break;

                        case ProjectorCommand.LampPower:
                            item = new DataPacket(info.Command, this._lampPower, base.MAC);
                            break;

                        case ProjectorCommand.Orientation:
                            item = new DataPacket(info.Command, (int)this._orientation, base.MAC);
                            break;

                        case ProjectorCommand.DviBoostEq:
                            item = new DataPacket(info.Command, this._dviBoostEq, base.MAC);
                            break;

                        case ProjectorCommand.DigitalColorSpace:
                            item = new DataPacket(info.Command, (int)this._digitalColorSpace, base.MAC);
                            break;

                        case ProjectorCommand.DigitalRange:
                            item = new DataPacket(info.Command, (int)this._digitalRange, base.MAC);
                            break;

                        case ProjectorCommand.DviPort:
                            item = new DataPacket(info.Command, (int)this._dviPort, base.MAC);
                            break;

                        case ProjectorCommand.ComponentColorSpace:
                            item = new DataPacket(info.Command, (int)this._componentColorSpace, base.MAC);
                            break;

                        case ProjectorCommand.ComponentSyncType:
                            item = new DataPacket(info.Command, (int)this._componentMode, base.MAC);
                            break;

                        case ProjectorCommand.Stream3GSDI:
                            item = new DataPacket(info.Command, (int)this._3gsdiStream, base.MAC);
                            break;

                        // Power and shutter come from the base class properties, which replies and
                        // status polls keep current.
                        case ProjectorCommand.Shutter:
                            item = new DataPacket(info.Command, base.Shutter, base.MAC);
                            break;

                        case ProjectorCommand.Power:
                            item = new DataPacket(info.Command, base.Power, base.MAC);
                            break;

                        case ProjectorCommand.RedDmd:
                            item = new DataPacket(info.Command, this._redDMD, base.MAC);
                            break;

                        case ProjectorCommand.GreenDmd:
                            item = new DataPacket(info.Command, this._greenDMD, base.MAC);
                            break;

                        case ProjectorCommand.BlueDmd:
                            item = new DataPacket(info.Command, this._blueDMD, base.MAC);
                            break;

                        // Joins the eight MCGD entries with commas in index order, three decimals
                        // each; for example 0.64 becomes 0.640.
                        case ProjectorCommand.MCGDData:
                            {
                                string mcgdText = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", new object[] { 
                                this._mcgdData[0], this._mcgdData[1], this._mcgdData[2], this._mcgdData[3], this._mcgdData[4], this._mcgdData[5], this._mcgdData[6], this._mcgdData[7]  });
                                item = new DataPacket(info.Command, mcgdText, base.MAC);
                                break;
                            }
                        // Builds comma-joined text with three decimals per value from the TCGD1
                        // table, in the table's index order.
                        case ProjectorCommand.TCGD1Data:
                            {
                                string tcgd1Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", new object[] { 
                                this._tcgd1Data[0], this._tcgd1Data[1], this._tcgd1Data[2], this._tcgd1Data[3], this._tcgd1Data[4], this._tcgd1Data[5], this._tcgd1Data[6], this._tcgd1Data[7]  });
                                item = new DataPacket(info.Command, tcgd1Text, base.MAC);
                                break;
                            }
                        // Same text formatting for the second TCGD table.
                        case ProjectorCommand.TCGD2Data:
                            {
                                string tcgd2Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", new object[] { 
                                this._tcgd2Data[0], this._tcgd2Data[1], this._tcgd2Data[2], this._tcgd2Data[3], this._tcgd2Data[4], this._tcgd2Data[5], this._tcgd2Data[6], this._tcgd2Data[7]  });
                                item = new DataPacket(info.Command, tcgd2Text, base.MAC);
                                break;
                            }
                        case ProjectorCommand.Gamut:
                            item = new DataPacket(info.Command, (int)this._gamutTable, base.MAC);
                            break;

                        // Formatter pattern is sent as text picked from its value list by enum
                        // index.
                        case ProjectorCommand.FormatterPattern:
                            {
                                string[] patternValues = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                                item = new DataPacket(info.Command, patternValues[(int)this._formatterPattern], base.MAC);
                                break;
                            }
                        case ProjectorCommand.Freeze:
                            item = new DataPacket(info.Command, this._freeze, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendLeft:
                            item = new DataPacket(info.Command, this._edgeBlendL, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendTop:
                            item = new DataPacket(info.Command, this._edgeBlendT, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendRight:
                            item = new DataPacket(info.Command, this._edgeBlendR, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBottom:
                            item = new DataPacket(info.Command, this._edgeBlendB, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUTop:
                            item = new DataPacket(info.Command, this._edgeBlendBluT, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            item = new DataPacket(info.Command, this._edgeBlendBluTL, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            item = new DataPacket(info.Command, this._edgeBlendBluTR, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            item = new DataPacket(info.Command, this._edgeBlendBluUnblended, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            item = new DataPacket(info.Command, this._edgeBlendBluML, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            item = new DataPacket(info.Command, this._edgeBlendBluMR, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottom:
                            item = new DataPacket(info.Command, this._edgeBlendBluB, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            item = new DataPacket(info.Command, this._edgeBlendBluBL, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            item = new DataPacket(info.Command, this._edgeBlendBluBR, base.MAC);
                            break;

                        // Reduced BLU corners are split back into separate X and Y packets, one
                        // per coordinate.
                        case ProjectorCommand.EdgeBlendBLUX1:
                            item = new DataPacket(info.Command, this._edgeBlendBluReducedTLXY1.X, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUY1:
                            item = new DataPacket(info.Command, this._edgeBlendBluReducedTLXY1.Y, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX2:
                            item = new DataPacket(info.Command, this._edgeBlendBluReducedTRXY2.X, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUY2:
                            item = new DataPacket(info.Command, this._edgeBlendBluReducedTRXY2.Y, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX3:
                            item = new DataPacket(info.Command, this._edgeBlendBluReducedBLXY3.X, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUY3:
                            item = new DataPacket(info.Command, this._edgeBlendBluReducedBLXY3.Y, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX4:
                            item = new DataPacket(info.Command, this._edgeBlendBluReducedBRXY4.X, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUY4:
                            item = new DataPacket(info.Command, this._edgeBlendBluReducedBRXY4.Y, base.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBlending:
                            item = new DataPacket(info.Command, (int)this._edgeBlendBlending, base.MAC);
                            break;

                        case ProjectorCommand.Segmentation:
                            item = new DataPacket(info.Command, this._segmentation, base.MAC);
                            break;

                        // Array layout values go out as plain integers; the edge-blend categories
                        // add them to their lists.
                        case ProjectorCommand.ArrayWidth:
                            item = new DataPacket(info.Command, this._arrayWidth, base.MAC);
                            break;

                        case ProjectorCommand.ArrayHeight:
                            item = new DataPacket(info.Command, this._arrayHeight, base.MAC);
                            break;

                        case ProjectorCommand.ArrayHSet:
                            item = new DataPacket(info.Command, this._arrayHSet, base.MAC);
                            break;

                        case ProjectorCommand.ArrayVSet:
                            item = new DataPacket(info.Command, this._arrayVSet, base.MAC);
                            break;

                        case ProjectorCommand.VGASamples:
                            item = new DataPacket(info.Command, this._vgaSamples, base.MAC);
                            break;

                        case ProjectorCommand.VGAPhase:
                            item = new DataPacket(info.Command, this._vgaPhase, base.MAC);
                            break;

                        case ProjectorCommand.Overscan:
                            item = new DataPacket(info.Command, (int)this._overScan, base.MAC);
                            break;

                        case ProjectorCommand.PipInput:
                            item = new DataPacket(info.Command, (int)this._pipInput, base.MAC);
                            break;

                        case ProjectorCommand.PipMode:
                            item = new DataPacket(info.Command, (int)this._pipMode, base.MAC);
                            break;

                        case ProjectorCommand.PipSize:
                            item = new DataPacket(info.Command, (int)this._pipSize, base.MAC);
                            break;

                        case ProjectorCommand.PipPosition:
                            item = new DataPacket(info.Command, (int)this._pipPosition, base.MAC);
                            break;

                        case ProjectorCommand.PipHPosition:
                            item = new DataPacket(info.Command, this._pipHposition, base.MAC);
                            break;

                        case ProjectorCommand.PipVPosition:
                            item = new DataPacket(info.Command, this._pipVposition, base.MAC);
                            break;

                        case ProjectorCommand.SystemConfig:
                            item = new DataPacket(info.Command, (int)this._systemConfig, base.MAC);
                            break;

                        case ProjectorCommand.Detail:
                            item = new DataPacket(info.Command, this._detail, base.MAC);
                            break;

                        case ProjectorCommand.LumaSharpness:
                            item = new DataPacket(info.Command, (int)this._ltiLevel, base.MAC);
                            break;

                        case ProjectorCommand.ChromaSharpness:
                            item = new DataPacket(info.Command, (int)this._ctiLevel, base.MAC);
                            break;

                        case ProjectorCommand.RecursiveNR:
                            item = new DataPacket(info.Command, (int)this._trnrLevel, base.MAC);
                            break;

                        case ProjectorCommand.MosquitoNR:
                            item = new DataPacket(info.Command, (int)this._mnrLevel, base.MAC);
                            break;

                        // Sends 1 or 0 as an integer, matching the test for exactly 1 on replies.
                        case ProjectorCommand.CCSEnabled:
                            item = new DataPacket(info.Command, this._ccsEnabled ? 1 : 0, base.MAC);
                            break;

                        case ProjectorCommand.Latency:
                            item = new DataPacket(info.Command, (int)this._displayMode, base.MAC);
                            break;

                        case ProjectorCommand.SCurvePower:
                            item = new DataPacket(info.Command, this._scurvePower, base.MAC);
                            break;

                        case ProjectorCommand.SizePosEnable:
                            item = new DataPacket(info.Command, this._sizeposEnable, base.MAC);
                            break;

                        // Size/position scope is sent as text picked from the SizePosScope value
                        // list by enum index, and its reply is resolved through the same list.
                        case ProjectorCommand.SizePosScope:
                            {
                                string[] scopeValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                                item = new DataPacket(info.Command, scopeValues[(int)this._sizePosScope], base.MAC);
                                break;
                            }
                        case ProjectorCommand.SizePosAspectLock:
                            item = new DataPacket(info.Command, this._sizePosAspectLock, base.MAC);
                            break;

                        case ProjectorCommand.HSize:
                            item = new DataPacket(info.Command, this._horzSize, base.MAC);
                            break;

                        case ProjectorCommand.VSize:
                            item = new DataPacket(info.Command, this._vertSize, base.MAC);
                            break;

                        case ProjectorCommand.BlankingEnable:
                            item = new DataPacket(info.Command, this._enableBlanking, base.MAC);
                            break;

                        case ProjectorCommand.BlankingTop:
                            item = new DataPacket(info.Command, this._blankingT, base.MAC);
                            break;

                        case ProjectorCommand.BlankingBottom:
                            item = new DataPacket(info.Command, this._blankingB, base.MAC);
                            break;

                        case ProjectorCommand.BlankingLeft:
                            item = new DataPacket(info.Command, this._blankingL, base.MAC);
                            break;

                        case ProjectorCommand.BlankingRight:
                            item = new DataPacket(info.Command, this._blankingR, base.MAC);
                            break;

                        case ProjectorCommand.IRAddress:
                            item = new DataPacket(info.Command, this._irAddress, base.MAC);
                            break;

                        // Compensation mode is sent as text from its value list, indexed by enum
                        // value.
                        case ProjectorCommand.CompensationMode:
                            {
                                string[] compensationValues = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                                item = new DataPacket(info.Command, compensationValues[(int)this._compensationMode], base.MAC);
                                break;
                            }
                        case ProjectorCommand.Compensation:
                            item = new DataPacket(info.Command, this._compensation, base.MAC);
                            break;

                        case ProjectorCommand.Conditioning:
                            item = new DataPacket(info.Command, this._conditioning, base.MAC);
                            break;

                        // Vertical mode is sent as text from its value list, indexed by enum
                        // value.
                        case ProjectorCommand.VerticalMode:
                            {
                                string[] verticalValues = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                                item = new DataPacket(info.Command, verticalValues[(int)this._verticalMode], base.MAC);
                                break;
                            }
                        // Network settings are sent as the stored text, with no address format
                        // checks.
                        case ProjectorCommand.ControlIP:
                            item = new DataPacket(info.Command, this._controlIP, base.MAC);
                            break;

                        case ProjectorCommand.ControlSubnet:
                            item = new DataPacket(info.Command, this._controlSubnet, base.MAC);
                            break;

                        case ProjectorCommand.ControlDHCP:
                            item = new DataPacket(info.Command, this._controlDHCP, base.MAC);
                            break;

                        case ProjectorCommand.LanIP:
                            item = new DataPacket(info.Command, this._lanIP, base.MAC);
                            break;

                        case ProjectorCommand.LanSubnet:
                            item = new DataPacket(info.Command, this._lanSubnet, base.MAC);
                            break;

                        case ProjectorCommand.LanDHCP:
                            item = new DataPacket(info.Command, this._lanDHCP, base.MAC);
                            break;

                        // Warp input is sent as text from the WarpInput value list, indexed by
                        // enum value.
                        case ProjectorCommand.WarpInput:
                            {
                                string[] warpInputValues = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                                item = new DataPacket(info.Command, warpInputValues[(int)this._warpInput], base.MAC);
                                break;
                            }
                        case ProjectorCommand.WarpFreeze:
                            item = new DataPacket(info.Command, this._warpFreeze, base.MAC);
                            break;

                        case ProjectorCommand.WarpOverlay:
                            item = new DataPacket(info.Command, this._warpOverlay, base.MAC);
                            break;

                        default:
                            break;
                    }
                    // Commands with no case leave item null and are left out, so the result can be
                    // shorter than the input.
                    if (item != null)
                    {
                        list.Add(item);
                    }
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Creates a backup file object for the path and passes this projector to its SaveSettings.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            new ProjectorBackupFile(fileName).SaveSettings(this);
        }

        /// <summary>
        /// Creates a backup file object for the path and passes this projector to its
        /// RestoreSettings. What changes here depends on that class.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            new ProjectorBackupFile(fileName).RestoreSettings(this);
        }

        /// <summary>
        /// Takes only power and shutter from a status poll. Every other field waits for an explicit
        /// read reply.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            base.Power = status.Power;
            base.Shutter = status.Shutter;
        }

        /// <summary>
        /// This model always reports itself as 3D-capable.
        /// </summary>
        public override bool Is3DProjector
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Blanking is always reported as supported; the blanking commands have read and write
        /// cases above.
        /// </summary>
        public override bool SupportsBlanking
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Lamp compensation is always reported as unsupported for this model.
        /// </summary>
        public override bool SupportsLampCompensation
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Write-only; it only stores the flag locally.
        /// </summary>
        public bool Identify
        {
            set
            {
                this._identify = value;
            }
        }

        /// <summary>
        /// Freeze replies and Freeze writes both go through this field.
        /// </summary>
        public bool Freeze
        {
            get
            {
                return this._freeze;
            }
            set
            {
                this._freeze = value;
            }
        }

        /// <summary>
        /// Shared by both lamp-mode write commands.
        /// </summary>
        public int LampMode
        {
            get
            {
                return this._lampMode;
            }
            set
            {
                this._lampMode = value;
            }
        }

        /// <summary>
        /// The lamp count comes from the status held in base.Information, not from a field here.
        /// </summary>
        public override int LampCount
        {
            get
            {
                return base.Information.Status.LampCount;
            }
        }

        /// <summary>
        /// The serial, stage, hours and starts properties are read-only views of reply data.
        /// Serials and hours read as empty text until replies arrive.
        /// </summary>
        public string Lamp1SerialNo
        {
            get
            {
                return this._lamp1SerialNo;
            }
        }

        public string Lamp2SerialNo
        {
            get
            {
                return this._lamp2SerialNo;
            }
        }

        public string Lamp3SerialNo
        {
            get
            {
                return this._lamp3SerialNo;
            }
        }

        public string Lamp4SerialNo
        {
            get
            {
                return this._lamp4SerialNo;
            }
        }

        public LampStage Lamp1Stage
        {
            get
            {
                return this._lamp1Stage;
            }
        }

        public LampStage Lamp2Stage
        {
            get
            {
                return this._lamp2Stage;
            }
        }

        public LampStage Lamp3Stage
        {
            get
            {
                return this._lamp3Stage;
            }
        }

        public LampStage Lamp4Stage
        {
            get
            {
                return this._lamp4Stage;
            }
        }

        /// <summary>
        /// No range check; the value goes unchanged into LampPower packets.
        /// </summary>
        public int LampPower
        {
            get
            {
                return this._lampPower;
            }
            set
            {
                this._lampPower = value;
            }
        }

        public string Lamp1Hours
        {
            get
            {
                return this._lamp1Hours;
            }
        }

        public string Lamp2Hours
        {
            get
            {
                return this._lamp2Hours;
            }
        }

        public string Lamp3Hours
        {
            get
            {
                return this._lamp3Hours;
            }
        }

        public string Lamp4Hours
        {
            get
            {
                return this._lamp4Hours;
            }
        }

        public int Lamp1Starts
        {
            get
            {
                return this._lamp1Strikes;
            }
        }

        public int Lamp2Starts
        {
            get
            {
                return this._lamp2Strikes;
            }
        }

        public int Lamp3Starts
        {
            get
            {
                return this._lamp3Strikes;
            }
        }

        public int Lamp4Starts
        {
            get
            {
                return this._lamp4Strikes;
            }
        }

        /// <summary>
        /// Integer-coded; the group frame-rate mapping also sets it.
        /// </summary>
        public DRATEREX.Projector.Model.QuadVL.FrameMultiplier3D FrameMultiplier3D
        {
            get
            {
                return this._3dFrameMultiplier;
            }
            set
            {
                this._3dFrameMultiplier = value;
            }
        }

        /// <summary>
        /// Plain integer offset, 0 after a reset.
        /// </summary>
        public int SynchOffset3D
        {
            get
            {
                return this._3dSynchOffset;
            }
            set
            {
                this._3dSynchOffset = value;
            }
        }

        /// <summary>
        /// Text-coded through the FormatterPattern value list; White after a reset.
        /// </summary>
        public DRATEREX.Projector.Model.QuadVL.FormatterPattern FormatterPattern
        {
            get
            {
                return this._formatterPattern;
            }
            set
            {
                this._formatterPattern = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.BlackLevelOffset BlackLevelOffset
        {
            get
            {
                return this._blackLevelOffset;
            }
            set
            {
                this._blackLevelOffset = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.DigitalColorSpace DigitalColorSpace
        {
            get
            {
                return this._digitalColorSpace;
            }
            set
            {
                this._digitalColorSpace = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.DigitalRange DigitalRange
        {
            get
            {
                return this._digitalRange;
            }
            set
            {
                this._digitalRange = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.ComponentColorSpace ComponentColorSpace
        {
            get
            {
                return this._componentColorSpace;
            }
            set
            {
                this._componentColorSpace = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.ComponentSyncType ComponentSyncType
        {
            get
            {
                return this._componentMode;
            }
            set
            {
                this._componentMode = value;
            }
        }

        /// <summary>
        /// Text-coded through the SynchPolarity3D value list.
        /// </summary>
        public DRATEREX.Projector.Model.QuadVL.SynchPolarity3D SynchPolarity3D
        {
            get
            {
                return this._3dSynchPolarity;
            }
            set
            {
                this._3dSynchPolarity = value;
            }
        }

        /// <summary>
        /// Text-coded through the Dominance3D value list; the group mapping sets only Left or
        /// Right.
        /// </summary>
        public DRATEREX.Projector.Model.QuadVL.Dominance3D Dominance3D
        {
            get
            {
                return this._3dDominance;
            }
            set
            {
                this._3dDominance = value;
            }
        }

        /// <summary>
        /// Text-coded through the Format3D value list; a value outside that list throws when
        /// written.
        /// </summary>
        public DRATEREX.Projector.Model.QuadVL.Format3D Format3D
        {
            get
            {
                return this._3dFormat;
            }
            set
            {
                this._3dFormat = value;
            }
        }

        /// <summary>
        /// The group mapping covers four dark-time steps; this setter accepts any enum value.
        /// </summary>
        public DRATEREX.Projector.Model.QuadVL.DarkTime3D DarkTime3D
        {
            get
            {
                return this._3dDarkTime;
            }
            set
            {
                this._3dDarkTime = value;
            }
        }

        /// <summary>
        /// Raw input code. Values are those the group input mapping uses (for example 6 for DVI),
        /// and nothing checks the range.
        /// </summary>
        public int Input
        {
            get
            {
                return this._input;
            }
            set
            {
                this._input = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.TestPattern TestPattern
        {
            get
            {
                return this._testPattern;
            }
            set
            {
                this._testPattern = value;
            }
        }

        /// <summary>
        /// Independent of the group colour-temperature mapping, which changes GamutTable instead;
        /// C5500K after a reset.
        /// </summary>
        public DRATEREX.Projector.Model.QuadVL.ColorTemp ColorTemp
        {
            get
            {
                return this._colorTemp;
            }
            set
            {
                this._colorTemp = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.AspectRatio AspectRatio
        {
            get
            {
                return this._aspectRatio;
            }
            set
            {
                this._aspectRatio = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.Orientation Orientation
        {
            get
            {
                return this._orientation;
            }
            set
            {
                this._orientation = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.DviPort DviPort
        {
            get
            {
                return this._dviPort;
            }
            set
            {
                this._dviPort = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.Stream3GSDI Stream3GSDI
        {
            get
            {
                return this._3gsdiStream;
            }
            set
            {
                this._3gsdiStream = value;
            }
        }

        /// <summary>
        /// Also changed by the group colour-temperature and gamut mappings and by Gamut replies.
        /// </summary>
        public DRATEREX.Projector.Model.QuadVL.Gamut GamutTable
        {
            get
            {
                return this._gamutTable;
            }
            set
            {
                this._gamutTable = value;
            }
        }

        /// <summary>
        /// Point is a struct, so the getter returns a copy, and assigning X or Y through the
        /// property does not compile. Assign a whole Point instead; it is split into separate X and
        /// Y packets when written.
        /// </summary>
        public Point Corner4UL
        {
            get
            {
                return this._4cornerUL;
            }
            set
            {
                this._4cornerUL = value;
            }
        }

        public Point Corner4UR
        {
            get
            {
                return this._4cornerUR;
            }
            set
            {
                this._4cornerUR = value;
            }
        }

        public Point Corner4LL
        {
            get
            {
                return this._4cornerLL;
            }
            set
            {
                this._4cornerLL = value;
            }
        }

        public Point Corner4LR
        {
            get
            {
                return this._4cornerLR;
            }
            set
            {
                this._4cornerLR = value;
            }
        }

        /// <summary>
        /// The picture adjustments that follow are plain integers sent without range checks, 0
        /// after a reset.
        /// </summary>
        public int Brightness
        {
            get
            {
                return this._brightness;
            }
            set
            {
                this._brightness = value;
            }
        }

        public int Contrast
        {
            get
            {
                return this._contrast;
            }
            set
            {
                this._contrast = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.Gamma Gamma
        {
            get
            {
                return this._gamma;
            }
            set
            {
                this._gamma = value;
            }
        }

        public int Hue
        {
            get
            {
                return this._hue;
            }
            set
            {
                this._hue = value;
            }
        }

        public int Saturation
        {
            get
            {
                return this._saturation;
            }
            set
            {
                this._saturation = value;
            }
        }

        public int Sharpness
        {
            get
            {
                return this._sharpness;
            }
            set
            {
                this._sharpness = value;
            }
        }

        /// <summary>
        /// Lift and gain for each colour, each with its own command.
        /// </summary>
        public int RedLift
        {
            get
            {
                return this._redLift;
            }
            set
            {
                this._redLift = value;
            }
        }

        public int GreenLift
        {
            get
            {
                return this._greenLift;
            }
            set
            {
                this._greenLift = value;
            }
        }

        public int BlueLift
        {
            get
            {
                return this._blueLift;
            }
            set
            {
                this._blueLift = value;
            }
        }

        public int RedGain
        {
            get
            {
                return this._redGain;
            }
            set
            {
                this._redGain = value;
            }
        }

        public int GreenGain
        {
            get
            {
                return this._greenGain;
            }
            set
            {
                this._greenGain = value;
            }
        }

        public int BlueGain
        {
            get
            {
                return this._blueGain;
            }
            set
            {
                this._blueGain = value;
            }
        }

        /// <summary>
        /// Position, keystone, pin-barrel and rotation are plain integers, 0 after a reset.
        /// </summary>
        public int HorzPosition
        {
            get
            {
                return this._horzPosition;
            }
            set
            {
                this._horzPosition = value;
            }
        }

        public int VertPosition
        {
            get
            {
                return this._vertPosition;
            }
            set
            {
                this._vertPosition = value;
            }
        }

        public int HorzKeystone
        {
            get
            {
                return this._horzKeystone;
            }
            set
            {
                this._horzKeystone = value;
            }
        }

        public int VertKeystone
        {
            get
            {
                return this._vertKeystone;
            }
            set
            {
                this._vertKeystone = value;
            }
        }

        public int PinBarrel
        {
            get
            {
                return this._pinBarrel;
            }
            set
            {
                this._pinBarrel = value;
            }
        }

        public int Rotation
        {
            get
            {
                return this._rotation;
            }
            set
            {
                this._rotation = value;
            }
        }

        /// <summary>
        /// Integer-coded warp slot, Off after a reset; WarpSlotID stays 0 regardless.
        /// </summary>
        public WarpSlot WarpSlot
        {
            get
            {
                return this._warpSlot;
            }
            set
            {
                this._warpSlot = value;
            }
        }

        public bool DviBoostEq
        {
            get
            {
                return this._dviBoostEq;
            }
            set
            {
                this._dviBoostEq = value;
            }
        }

        /// <summary>
        /// Also set by IGroupProjector.SetGroup3DEnable.
        /// </summary>
        public bool Enable3D
        {
            get
            {
                return this._3dEnable;
            }
            set
            {
                this._3dEnable = value;
            }
        }

        /// <summary>
        /// DMD enables start true and are sent as boolean packets.
        /// </summary>
        public bool RedDMD
        {
            get
            {
                return this._redDMD;
            }
            set
            {
                this._redDMD = value;
            }
        }

        public bool GreenDMD
        {
            get
            {
                return this._greenDMD;
            }
            set
            {
                this._greenDMD = value;
            }
        }

        public bool BlueDMD
        {
            get
            {
                return this._blueDMD;
            }
            set
            {
                this._blueDMD = value;
            }
        }

        /// <summary>
        /// Last temperature that parsed successfully; 0 after a reset and unchanged by replies that
        /// do not parse.
        /// </summary>
        public int InletTemp
        {
            get
            {
                return this._inletTemp;
            }
        }

        public int DmdTemp
        {
            get
            {
                return this._dmdTemp;
            }
        }

        /// <summary>
        /// Version and board properties are read-only, filled only from replies, and empty until
        /// then.
        /// </summary>
        public string SoftwareVersion
        {
            get
            {
                return this._swVersion;
            }
        }

        public string FirmwareVersion
        {
            get
            {
                return this._fwVersion;
            }
        }

        public string FirmwareVersion3D
        {
            get
            {
                return this._fwVersion3d;
            }
        }

        public string ROMVersion
        {
            get
            {
                return this._romVersion;
            }
        }

        public string BoardID
        {
            get
            {
                return this._boardID;
            }
        }

        public string BoardID3D
        {
            get
            {
                return this._boardID3d;
            }
        }

        public string LensVersion
        {
            get
            {
                return this._lensVersion;
            }
        }

        public string SequenceVersion
        {
            get
            {
                return this._seqVersion;
            }
        }

        /// <summary>
        /// Reduced BLU corners as whole points; their X and Y travel as separate EdgeBlendBLUX and
        /// EdgeBlendBLUY commands.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            get
            {
                return this._edgeBlendBluReducedTLXY1;
            }
            set
            {
                this._edgeBlendBluReducedTLXY1 = value;
            }
        }

        public Point EdgeBlendBluReducedTRXY2
        {
            get
            {
                return this._edgeBlendBluReducedTRXY2;
            }
            set
            {
                this._edgeBlendBluReducedTRXY2 = value;
            }
        }

        public Point EdgeBlendBluReducedBLXY3
        {
            get
            {
                return this._edgeBlendBluReducedBLXY3;
            }
            set
            {
                this._edgeBlendBluReducedBLXY3 = value;
            }
        }

        public Point EdgeBlendBluReducedBRXY4
        {
            get
            {
                return this._edgeBlendBluReducedBRXY4;
            }
            set
            {
                this._edgeBlendBluReducedBRXY4 = value;
            }
        }

        /// <summary>
        /// Edge-blend widths per side, 0 after a reset.
        /// </summary>
        public int EdgeBlendT
        {
            get
            {
                return this._edgeBlendT;
            }
            set
            {
                this._edgeBlendT = value;
            }
        }

        public int EdgeBlendB
        {
            get
            {
                return this._edgeBlendB;
            }
            set
            {
                this._edgeBlendB = value;
            }
        }

        public int EdgeBlendL
        {
            get
            {
                return this._edgeBlendL;
            }
            set
            {
                this._edgeBlendL = value;
            }
        }

        public int EdgeBlendR
        {
            get
            {
                return this._edgeBlendR;
            }
            set
            {
                this._edgeBlendR = value;
            }
        }

        /// <summary>
        /// BLU levels per zone, each with its own command, 0 after a reset.
        /// </summary>
        public int EdgeBlendBluT
        {
            get
            {
                return this._edgeBlendBluT;
            }
            set
            {
                this._edgeBlendBluT = value;
            }
        }

        public int EdgeBlendBluTL
        {
            get
            {
                return this._edgeBlendBluTL;
            }
            set
            {
                this._edgeBlendBluTL = value;
            }
        }

        public int EdgeBlendBluTR
        {
            get
            {
                return this._edgeBlendBluTR;
            }
            set
            {
                this._edgeBlendBluTR = value;
            }
        }

        public int EdgeBlendBluB
        {
            get
            {
                return this._edgeBlendBluB;
            }
            set
            {
                this._edgeBlendBluB = value;
            }
        }

        public int EdgeBlendBluBL
        {
            get
            {
                return this._edgeBlendBluBL;
            }
            set
            {
                this._edgeBlendBluBL = value;
            }
        }

        public int EdgeBlendBluBR
        {
            get
            {
                return this._edgeBlendBluBR;
            }
            set
            {
                this._edgeBlendBluBR = value;
            }
        }

        public int EdgeBlendBluUnblended
        {
            get
            {
                return this._edgeBlendBluUnblended;
            }
            set
            {
                this._edgeBlendBluUnblended = value;
            }
        }

        public int EdgeBlendBluMiddleL
        {
            get
            {
                return this._edgeBlendBluML;
            }
            set
            {
                this._edgeBlendBluML = value;
            }
        }

        public int EdgeBlendBluMiddleR
        {
            get
            {
                return this._edgeBlendBluMR;
            }
            set
            {
                this._edgeBlendBluMR = value;
            }
        }

        /// <summary>
        /// Segmentation flag, false after a reset and sent as a boolean.
        /// </summary>
        public bool Segmentation
        {
            get
            {
                return this._segmentation;
            }
            set
            {
                this._segmentation = value;
            }
        }

        /// <summary>
        /// Array layout added to each edge-blend category. Width and height start at 1, the sets at
        /// 0.
        /// </summary>
        public int ArrayHeight
        {
            get
            {
                return this._arrayHeight;
            }
            set
            {
                this._arrayHeight = value;
            }
        }

        public int ArrayWidth
        {
            get
            {
                return this._arrayWidth;
            }
            set
            {
                this._arrayWidth = value;
            }
        }

        public int ArrayHSet
        {
            get
            {
                return this._arrayHSet;
            }
            set
            {
                this._arrayHSet = value;
            }
        }

        public int ArrayVSet
        {
            get
            {
                return this._arrayVSet;
            }
            set
            {
                this._arrayVSet = value;
            }
        }

        /// <summary>
        /// Public name for _displayMode; the Latency command reads and writes it.
        /// </summary>
        public DRATEREX.Projector.Model.QuadVL.Latency Latency
        {
            get
            {
                return this._displayMode;
            }
            set
            {
                this._displayMode = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.EdgeBlendBlending EdgeBlendBlending
        {
            get
            {
                return this._edgeBlendBlending;
            }
            set
            {
                this._edgeBlendBlending = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.Overscan OverScan
        {
            get
            {
                return this._overScan;
            }
            set
            {
                this._overScan = value;
            }
        }

        /// <summary>
        /// Picture-in-picture settings are integer-coded enums sent as their integer values.
        /// </summary>
        public DRATEREX.Projector.Model.QuadVL.PipInput PipInput
        {
            get
            {
                return this._pipInput;
            }
            set
            {
                this._pipInput = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.PipMode PipMode
        {
            get
            {
                return this._pipMode;
            }
            set
            {
                this._pipMode = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.PipSize PipSize
        {
            get
            {
                return this._pipSize;
            }
            set
            {
                this._pipSize = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.PipPosition PipPosition
        {
            get
            {
                return this._pipPosition;
            }
            set
            {
                this._pipPosition = value;
            }
        }

        /// <summary>
        /// Picture-in-picture positions start at 50.
        /// </summary>
        public int PipHposition
        {
            get
            {
                return this._pipHposition;
            }
            set
            {
                this._pipHposition = value;
            }
        }

        public int PipVposition
        {
            get
            {
                return this._pipVposition;
            }
            set
            {
                this._pipVposition = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.SystemConfig SystemConfig
        {
            get
            {
                return this._systemConfig;
            }
            set
            {
                this._systemConfig = value;
            }
        }

        /// <summary>
        /// Exposes the LumaSharpness value as LtiLevel; CtiLevel, TrnrLevel and MnrLevel do the
        /// same for the other three enums.
        /// </summary>
        public DRATEREX.Projector.Model.QuadVL.LumaSharpness LtiLevel
        {
            get
            {
                return this._ltiLevel;
            }
            set
            {
                this._ltiLevel = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.ChromaSharpness CtiLevel
        {
            get
            {
                return this._ctiLevel;
            }
            set
            {
                this._ctiLevel = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.RecursiveNR TrnrLevel
        {
            get
            {
                return this._trnrLevel;
            }
            set
            {
                this._trnrLevel = value;
            }
        }

        public DRATEREX.Projector.Model.QuadVL.MosquitoNR MnrLevel
        {
            get
            {
                return this._mnrLevel;
            }
            set
            {
                this._mnrLevel = value;
            }
        }

        /// <summary>
        /// VGA samples and phase, plain integers.
        /// </summary>
        public int VGASamples
        {
            get
            {
                return this._vgaSamples;
            }
            set
            {
                this._vgaSamples = value;
            }
        }

        public int VGAPhase
        {
            get
            {
                return this._vgaPhase;
            }
            set
            {
                this._vgaPhase = value;
            }
        }

        public int Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                this._detail = value;
            }
        }

        public int ScurvePower
        {
            get
            {
                return this._scurvePower;
            }
            set
            {
                this._scurvePower = value;
            }
        }

        /// <summary>
        /// Sent as the integer 1 or 0.
        /// </summary>
        public bool CcsEnabled
        {
            get
            {
                return this._ccsEnabled;
            }
            set
            {
                this._ccsEnabled = value;
            }
        }

        public bool SizePosistionEnable
        {
            get
            {
                return this._sizeposEnable;
            }
            set
            {
                this._sizeposEnable = value;
            }
        }

        /// <summary>
        /// Written as text from the SizePosScope value list by enum index; Global after a reset.
        /// </summary>
        public DRATEREX.Projector.Model.QuadVL.SizePosScope SizePositionScope
        {
            get
            {
                return this._sizePosScope;
            }
            set
            {
                this._sizePosScope = value;
            }
        }

        public bool SizePositionAspectLock
        {
            get
            {
                return this._sizePosAspectLock;
            }
            set
            {
                this._sizePosAspectLock = value;
            }
        }

        /// <summary>
        /// Blanking enable and widths, each read and written by its own command.
        /// </summary>
        public bool EnableBlanking
        {
            get
            {
                return this._enableBlanking;
            }
            set
            {
                this._enableBlanking = value;
            }
        }

        public int HorzSize
        {
            get
            {
                return this._horzSize;
            }
            set
            {
                this._horzSize = value;
            }
        }

        public int VertSize
        {
            get
            {
                return this._vertSize;
            }
            set
            {
                this._vertSize = value;
            }
        }

        public int BlankingT
        {
            get
            {
                return this._blankingT;
            }
            set
            {
                this._blankingT = value;
            }
        }

        public int BlankingB
        {
            get
            {
                return this._blankingB;
            }
            set
            {
                this._blankingB = value;
            }
        }

        public int BlankingL
        {
            get
            {
                return this._blankingL;
            }
            set
            {
                this._blankingL = value;
            }
        }

        public int BlankingR
        {
            get
            {
                return this._blankingR;
            }
            set
            {
                this._blankingR = value;
            }
        }

        /// <summary>
        /// IR address as a plain integer.
        /// </summary>
        public int IrAddress
        {
            get
            {
                return this._irAddress;
            }
            set
            {
                this._irAddress = value;
            }
        }

        /// <summary>
        /// Written as text from the CompensationMode value list by enum index.
        /// </summary>
        public DRATEREX.Projector.Model.QuadVL.CompensationMode CompensationMode
        {
            get
            {
                return this._compensationMode;
            }
            set
            {
                this._compensationMode = value;
            }
        }

        public int Compensation
        {
            get
            {
                return this._compensation;
            }
            set
            {
                this._compensation = value;
            }
        }

        public bool Conditioning
        {
            get
            {
                return this._conditioning;
            }
            set
            {
                this._conditioning = value;
            }
        }

        /// <summary>
        /// Text-coded through the VerticalMode value list for both replies and writes; Vertical
        /// after a reset.
        /// </summary>
        public DRATEREX.Projector.Model.QuadVL.VerticalMode VerticalMode
        {
            get
            {
                return this._verticalMode;
            }
            set
            {
                this._verticalMode = value;
            }
        }

        /// <summary>
        /// Control network settings are plain text, sent as string packets with no format checks.
        /// </summary>
        public string ControlIP
        {
            get
            {
                return this._controlIP;
            }
            set
            {
                this._controlIP = value;
            }
        }

        public string ControlSubnet
        {
            get
            {
                return this._controlSubnet;
            }
            set
            {
                this._controlSubnet = value;
            }
        }

        public bool ControlDHCP
        {
            get
            {
                return this._controlDHCP;
            }
            set
            {
                this._controlDHCP = value;
            }
        }

        /// <summary>
        /// Overrides of the base LAN properties, backed by fields here; LanIP also supplies
        /// IWarpProjector.ConnectionIP.
        /// </summary>
        public override string LanIP
        {
            get
            {
                return this._lanIP;
            }
            set
            {
                this._lanIP = value;
            }
        }

        public override string LanSubnet
        {
            get
            {
                return this._lanSubnet;
            }
            set
            {
                this._lanSubnet = value;
            }
        }

        public override bool LanDHCP
        {
            get
            {
                return this._lanDHCP;
            }
            set
            {
                this._lanDHCP = value;
            }
        }

        /// <summary>
        /// Both slot IDs are fixed at 0 for this model, independent of the WarpSlot property.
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
        /// CanSetIPByUDP is always true and HasRouterInstalled always false for this model.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            get
            {
                return true;
            }
        }

        public override bool HasRouterInstalled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Two TCGD tables exist, matching Tcgd1Data and Tcgd2Data.
        /// </summary>
        public int TcgdCount
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Returns the live array, not a copy. Changing its entries changes what the next MCGDData
        /// write packet sends, and replies overwrite the entries in place.
        /// </summary>
        public float[] McgdData
        {
            get
            {
                return this._mcgdData;
            }
        }

        /// <summary>
        /// Live TCGD tables. After a fourteen-value reply, entries 6 and 7 hold the reply's values
        /// 12 and 13, and entries 12 and 13 hold its values 6 and 7.
        /// </summary>
        public float[] Tcgd1Data
        {
            get
            {
                return this._tcgd1Data;
            }
        }

        public float[] Tcgd2Data
        {
            get
            {
                return this._tcgd2Data;
            }
        }

        /// <summary>
        /// Always reports WarpProcessor.ReonVX.
        /// </summary>
        DRATEREX.Projector.Warp.WarpProcessor IWarpProjector.Processor
        {
            get
            {
                return DRATEREX.Projector.Warp.WarpProcessor.ReonVX;
            }
        }

        /// <summary>
        /// Warp connections are always TCP/IP, which is why ComPort is empty.
        /// </summary>
        DRATEREX.Projector.Warp.WarpConnectionType IWarpProjector.ConnectionType
        {
            get
            {
                return DRATEREX.Projector.Warp.WarpConnectionType.TcpIP;
            }
        }

        /// <summary>
        /// Overlay is always reported as supported; the flag itself sits behind
        /// IReonVXWarpProjector.WarpOverlay.
        /// </summary>
        bool IWarpProjector.SupportsOverlay
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Stored only here; no packet built by this class reads or writes it.
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            get
            {
                return this._warpEnabled;
            }
            set
            {
                this._warpEnabled = value;
            }
        }

        /// <summary>
        /// Warp connections use the LAN address, so it is empty until a LanIP reply arrives or
        /// LanIP is set.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            get
            {
                return this._lanIP;
            }
        }

        /// <summary>
        /// Returns the same value as WARP_IP_PORTNO, so changing the constant alone does not change
        /// this port.
        /// </summary>
        int IWarpProjector.ConnectionPort
        {
            get
            {
                return 0x7530;
            }
        }

        /// <summary>
        /// The connection type is TCP/IP, so the serial port always reads as empty and assignments
        /// are ignored.
        /// </summary>
        string IWarpProjector.ComPort
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        /// <summary>
        /// Public rather than explicit, so it is reachable without an interface cast; sent as an
        /// integer in GeometryEngine packets.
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

        /// <summary>
        /// Explicit implementation; written as text from the WarpInput value list by enum index.
        /// </summary>
        DRATEREX.Projector.Warp.WarpInput IReonVXWarpProjector.WarpInput
        {
            get
            {
                return this._warpInput;
            }
            set
            {
                this._warpInput = value;
            }
        }

        /// <summary>
        /// Explicit implementation; WarpOverlay commands read and write it as a boolean.
        /// </summary>
        bool IReonVXWarpProjector.WarpOverlay
        {
            get
            {
                return this._warpOverlay;
            }
            set
            {
                this._warpOverlay = value;
            }
        }

        /// <summary>
        /// Explicit implementation; WarpFreeze commands read and write it as a boolean.
        /// </summary>
        bool IReonVXWarpProjector.WarpFreeze
        {
            get
            {
                return this._warpFreeze;
            }
            set
            {
                this._warpFreeze = value;
            }
        }
    }
}
