/*
 * Keeps an in-memory copy of every setting of one projector and moves it to and from the device.
 * Replies come in through OnCommandSent, which parses each successful data packet into the
 * matching private field and then hands the event to the base class. CreateReadPackets and
 * CreateWritePackets turn lists of commands into packets, and the write side takes its values from
 * those same fields. The group and warp interface members, the public properties and the
 * backup-file methods all read and write the same fields, so a value set anywhere is what the next
 * write sends. Init must run first, because ResetDefaults clears arrays that Init allocates.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.Titan6603D
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>
    /// Each setting lives in exactly one private field. The reply parser, the packet builder, the
    /// public properties and the interface members all go through that field, so there is no second
    /// copy to keep in step. The warp and group interfaces are implemented explicitly, so those
    /// members can only be reached through an interface reference. IGamutData is served by
    /// TcgdCount and the three float arrays.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, DRATEREX.Projector.Warp.IReonVXWarpProjector, DRATEREX.Projector.Warp.IWarpProjector, DRATEREX.Projector.Groups.IGroupProjector
    {
        /// <summary>
        /// Read and written as text taken from the
        /// CompensationMode value table at the enum's integer value. The enum order must therefore
        /// match that table. ResetDefaults does not touch it.
        /// </summary>
        private CompensationMode _compensationMode;
        /// <summary>
        /// Set from replies, from the FrameMultiplier3D property and from the group frame-rate
        /// setter, which maps X1, X2 and X3 one to one. ResetDefaults starts it at X2.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        /// <summary>
        /// Travels as text in both directions. Replies are matched against the FormatterPattern
        /// value table, and writes index the same table by the enum's integer value.
        /// </summary>
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Holds the ComponentSyncType setting. It is read and written under the ComponentSyncType
        /// command and exposed as the ComponentSyncType property, whatever the field name says.
        /// </summary>
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Holds the Latency setting. It is read and written under the Latency command and exposed
        /// as the Latency property; a reset sets LowLatency.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        /// <summary>
        /// Shared by the public GeometryEngine property and the GeometryEngine command. Replies are
        /// cast straight from their integer code, and a reset sets Off.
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
        /// Written by replies, by the GamutTable property, and by both the group colour-temperature
        /// setter and the group gamut setter. Whichever group setter runs last decides the value,
        /// because both store into this one field.
        /// </summary>
        private Gamut _gamutTable;
        private Gamma _gamma;
        /// <summary>
        /// These four hold the LumaSharpness, ChromaSharpness, RecursiveNR and MosquitoNR values
        /// under the commands of those names. Each is cast from an integer reply, sent back as an
        /// integer, and reset to Off.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private SizePosScope _sizePosScope;
        private VerticalMode _verticalMode;
        /// <summary>
        /// Exchanged as text through the WarpInput value table, and reachable from outside only
        /// through the IReonVXWarpProjector interface. ResetDefaults does not touch it.
        /// </summary>
        private DRATEREX.Projector.Warp.WarpInput _warpInput;
        /// <summary>
        /// Cast from an integer reply and sent back as an integer under the WarpSlot command. A
        /// reset sets Off.
        /// </summary>
        private DRATEREX.Projector.Warp.WarpSlot _warpSlot;
        /// <summary>
        /// Per-lamp status cast from integer LampNStatus replies. Only read access is public, and
        /// ResetDefaults sets all four to Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// Identity and version text taken from replies. ResetDefaults replaces only the ones that
        /// are still null with empty strings, so once a reply has filled them, a later reset keeps
        /// them.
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
        /// Lamp serial numbers stay as the device's text. They are read-only from outside and empty
        /// after the first reset until a LampNSerial reply arrives.
        /// </summary>
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;
        /// <summary>
        /// Lamp hours are kept as the raw reply text; nothing in this class turns them into
        /// numbers.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        /// <summary>
        /// Network addresses are stored as the reply strings and written back unchanged. _lanIP is
        /// also the address returned as the warp ConnectionIP.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;
        /// <summary>
        /// Four-corner points. Each coordinate has its own read and write command, so one reply
        /// updates only X or only Y of the stored point. A reset sets all four to (0, 0).
        /// </summary>
        private System.Drawing.Point _4cornerUL;
        private System.Drawing.Point _4cornerUR;
        private System.Drawing.Point _4cornerLL;
        private System.Drawing.Point _4cornerLR;
        /// <summary>
        /// The reduced blend-region points follow the same per-coordinate pattern as the corner
        /// points, under the EdgeBlendBLUX1 to EdgeBlendBLUY4 commands.
        /// </summary>
        private System.Drawing.Point _edgeBlendBluReducedTLXY1;
        private System.Drawing.Point _edgeBlendBluReducedTRXY2;
        private System.Drawing.Point _edgeBlendBluReducedBLXY3;
        private System.Drawing.Point _edgeBlendBluReducedBRXY4;
        /// <summary>
        /// Raw input code. The group input setter stores codes 0 to 11 here, and the write path
        /// sends this value under whichever of Input2D or Input3D is requested.
        /// </summary>
        private int _input;
        /// <summary>
        /// Filled from LampMode replies, but sent under Lamp2Mode or Lamp4Mode, whichever of the
        /// two the lamp command list for this projector contains.
        /// </summary>
        private int _lampMode;
        /// <summary>
        /// Plain integer sent unchanged under SynchOffset3D. No range is enforced here.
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
        private int _vgaSamples;
        private int _vgaPhase;
        /// <summary>
        /// The picture-in-picture offsets reset to 50, while the other position values reset to 0.
        /// </summary>
        private int _pipHposition;
        private int _pipVposition;
        private int _detail;
        private int _scurvePower;
        /// <summary>
        /// Temperatures are parsed from reply text. A reply that does not parse leaves the previous
        /// number in place, and a reset sets 0.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// A reset sets 100. Any integer set through LampPower is sent as it is.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// Filled from the LampNStarts replies and exposed read-only as LampNStarts.
        /// </summary>
        private int _lamp1Strikes;
        private int _lamp2Strikes;
        private int _lamp3Strikes;
        private int _lamp4Strikes;
        /// <summary>
        /// Blend widths per edge, each with its own command. All reset to 0.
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
        /// A reset gives an array size of 1 by 1 at position 0, 0. These four commands are appended
        /// to every edge-blend command list in GetCategoryParameters.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        /// <summary>
        /// Read as true only when the reply's integer is exactly 1. Written as 1 or 0.
        /// </summary>
        private bool _ccsEnabled;
        private bool _dviBoostEq;
        private bool _3dEnable;
        /// <summary>
        /// The three DMD flags reset to true, unlike the other flags, which reset to false.
        /// </summary>
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Set by the Identify property and by Indentify replies. There is no public getter.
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
        /// <summary>
        /// Warp flags. ResetDefaults does not touch them, so before any reply or set they hold
        /// false.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;
        private bool _warpEnabled;
        /// <summary>
        /// Allocated once in Init with 8 slots and never replaced. ResetDefaults and replies change
        /// the contents in place, so an array reference obtained from McgdData stays current.
        /// </summary>
        private float[] _mcgdData;
        /// <summary>
        /// Both TCGD arrays have 14 slots, allocated in Init and changed only in place.
        /// </summary>
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// Horizontal and vertical size both reset to 100.
        /// </summary>
        private int _horzSize;
        private int _vertSize;
        /// <summary>
        /// ResetDefaults does not touch the blanking edges, the blanking flag, IR address,
        /// compensation, compensation mode or conditioning. They keep their last value and start at
        /// the type's default value.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _irAddress;
        private int _compensation;
        /// <summary>
        /// The literals 8 and 14 used in Init and OnCommandSent are the same sizes, so changing a
        /// table size here means changing those literals too.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// Port for warp TCP connections. ConnectionPort returns the same literal.
        /// </summary>
        private const int WARP_IP_PORTNO = 0x7530;

        /// <summary>
        /// Relies on the base parameterless constructor, then runs Init.
        /// </summary>
        public Projector()
        {
            this.Init();
        }

        /// <summary>
        /// Passes the information to the base constructor before Init runs, so InitModel and any
        /// later use of base.Information find it already supplied.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            this.Init();
        }

        /// <summary>
        /// The order matters. InitModel runs first, and the arrays must exist before ResetDefaults,
        /// because Array.Clear throws ArgumentNullException on a null array.
        /// </summary>
        private void Init()
        {
            base.InitModel(ModelType.Titan6603D);
            this._mcgdData = new float[8];
            this._tcgd1Data = new float[14];
            this._tcgd2Data = new float[14];
            this.ResetDefaults();
        }

        /// <summary>
        /// Kept only in _warpEnabled. Neither the reply parser nor the packet builders handle it,
        /// so it reflects whatever the warp code last assigned.
        /// </summary>
        bool DRATEREX.Projector.Warp.IWarpProjector.WarpEnabled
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
        /// Fixed to ReonVX for this model, whatever the state.
        /// </summary>
        DRATEREX.Projector.Warp.WarpProcessor DRATEREX.Projector.Warp.IWarpProjector.Processor
        {
            get
            {
                return DRATEREX.Projector.Warp.WarpProcessor.ReonVX;
            }
        }

        /// <summary>
        /// Always TcpIP. The address comes from ConnectionIP and the port from ConnectionPort.
        /// </summary>
        DRATEREX.Projector.Warp.WarpConnectionType DRATEREX.Projector.Warp.IWarpProjector.ConnectionType
        {
            get
            {
                return DRATEREX.Projector.Warp.WarpConnectionType.TcpIP;
            }
        }

        /// <summary>
        /// Returns the LAN address, which is empty after a reset until a LanIP reply arrives or the
        /// LanIP setter assigns one.
        /// </summary>
        string DRATEREX.Projector.Warp.IWarpProjector.ConnectionIP
        {
            get
            {
                return this._lanIP;
            }
        }

        /// <summary>
        /// Same literal as WARP_IP_PORTNO.
        /// </summary>
        int DRATEREX.Projector.Warp.IWarpProjector.ConnectionPort
        {
            get
            {
                return 0x7530;
            }
        }

        /// <summary>
        /// The getter always gives an empty string and the setter discards its value, since this
        /// model connects over TCP.
        /// </summary>
        string DRATEREX.Projector.Warp.IWarpProjector.ComPort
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
        /// Reports false through IWarpProjector, while the IReonVXWarpProjector interface still
        /// exposes WarpOverlay, and CreateWritePackets sends it.
        /// </summary>
        bool DRATEREX.Projector.Warp.IWarpProjector.SupportsOverlay
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Public access to the same field the GeometryEngine command reads and writes.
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
        /// Changes only the stored value; it reaches the device when WarpInput is next included in
        /// a write.
        /// </summary>
        DRATEREX.Projector.Warp.WarpInput DRATEREX.Projector.Warp.IReonVXWarpProjector.WarpInput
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
        /// Stored here and written under WarpOverlay. WarpOverlay replies overwrite it.
        /// </summary>
        bool DRATEREX.Projector.Warp.IReonVXWarpProjector.WarpOverlay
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
        /// Stored here and written under WarpFreeze. WarpFreeze replies overwrite it.
        /// </summary>
        bool DRATEREX.Projector.Warp.IReonVXWarpProjector.WarpFreeze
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

        /// <summary>
        /// Changes only the stored flag, the same one behind Enable3D. The device sees it when
        /// Enable3D is next written.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            this._3dEnable = enabled;
        }

        /// <summary>
        /// Maps each group test pattern to this model's pattern; ColourBar becomes SMPTE. A value
        /// with no case leaves _testPattern unchanged rather than resetting it.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupTestPattern.Black:
                    this._testPattern = DRATEREX.Projector.Model.Titan6603D.TestPattern.BlackField;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.White:
                    this._testPattern = DRATEREX.Projector.Model.Titan6603D.TestPattern.WhiteField;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.GreyVertical:
                    this._testPattern = DRATEREX.Projector.Model.Titan6603D.TestPattern.GreyVBars;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.GreyHorizontal:
                    this._testPattern = DRATEREX.Projector.Model.Titan6603D.TestPattern.GreyHBars;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.CheckerBoard:
                    this._testPattern = DRATEREX.Projector.Model.Titan6603D.TestPattern.CheckerBoard;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.ColourBar:
                    this._testPattern = DRATEREX.Projector.Model.Titan6603D.TestPattern.SMPTE;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.AlignmentGrid:
                    this._testPattern = DRATEREX.Projector.Model.Titan6603D.TestPattern.AlignmentGrid;
                    break;
            }
        }

        /// <summary>
        /// Returns this model's code for a group pattern without looking at any field, e.g.
        /// CheckerBoard gives 6. The codes skip 2 and 4, and any pattern without a case gives -1.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupTestPattern.GreyVertical:
                    return 0;

                case DRATEREX.Projector.Groups.GroupTestPattern.GreyHorizontal:
                    return 1;

                case DRATEREX.Projector.Groups.GroupTestPattern.AlignmentGrid:
                    return 3;

                case DRATEREX.Projector.Groups.GroupTestPattern.ColourBar:
                    return 5;

                case DRATEREX.Projector.Groups.GroupTestPattern.CheckerBoard:
                    return 6;

                case DRATEREX.Projector.Groups.GroupTestPattern.White:
                    return 7;

                case DRATEREX.Projector.Groups.GroupTestPattern.Black:
                    return 8;
            }
            return -1;
        }

        /// <summary>
        /// Stores the input as codes 0 to 11 in listed order, e.g. VGA stores 4. A group input
        /// without a case leaves _input unchanged.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupInput parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupInput.CVBS1:
                    this._input = 0;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.CVBS2:
                    this._input = 1;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.SVideo:
                    this._input = 2;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.Component1:
                    this._input = 3;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.VGA:
                    this._input = 4;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.SDI3G:
                    this._input = 5;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.DVI:
                    this._input = 6;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.HDMI1:
                    this._input = 7;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.TestPattern:
                    this._input = 8;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.MainDVI:
                    this._input = 9;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.SubHDMI:
                    this._input = 10;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.DualPipe:
                    this._input = 11;
                    break;
            }
        }

        /// <summary>
        /// Mirrors the setter exactly: the returned code is what the setter would store, e.g. DVI
        /// gives 6 both ways. An unknown input gives -1.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupInput parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupInput.CVBS1:
                    return 0;

                case DRATEREX.Projector.Groups.GroupInput.CVBS2:
                    return 1;

                case DRATEREX.Projector.Groups.GroupInput.SVideo:
                    return 2;

                case DRATEREX.Projector.Groups.GroupInput.Component1:
                    return 3;

                case DRATEREX.Projector.Groups.GroupInput.VGA:
                    return 4;

                case DRATEREX.Projector.Groups.GroupInput.SDI3G:
                    return 5;

                case DRATEREX.Projector.Groups.GroupInput.DVI:
                    return 6;

                case DRATEREX.Projector.Groups.GroupInput.HDMI1:
                    return 7;

                case DRATEREX.Projector.Groups.GroupInput.TestPattern:
                    return 8;

                case DRATEREX.Projector.Groups.GroupInput.MainDVI:
                    return 9;

                case DRATEREX.Projector.Groups.GroupInput.SubHDMI:
                    return 10;

                case DRATEREX.Projector.Groups.GroupInput.DualPipe:
                    return 11;
            }
            return -1;
        }

        /// <summary>
        /// Maps the four group orientations onto the model's enum one to one. Any other value
        /// leaves _orientation unchanged.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupOrientation parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupOrientation.DesktopFront:
                    this._orientation = DRATEREX.Projector.Model.Titan6603D.Orientation.DesktopFront;
                    break;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingFront:
                    this._orientation = DRATEREX.Projector.Model.Titan6603D.Orientation.CeilingFront;
                    break;
                case DRATEREX.Projector.Groups.GroupOrientation.DesktopRear:
                    this._orientation = DRATEREX.Projector.Model.Titan6603D.Orientation.DesktopRear;
                    break;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingRear:
                    this._orientation = DRATEREX.Projector.Model.Titan6603D.Orientation.CeilingRear;
                    break;
            }
        }

        /// <summary>
        /// Returns 0 to 3 for DesktopFront, CeilingFront, DesktopRear and CeilingRear in that
        /// order, and -1 otherwise.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupOrientation parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupOrientation.DesktopFront:
                    return 0;

                case DRATEREX.Projector.Groups.GroupOrientation.CeilingFront:
                    return 1;

                case DRATEREX.Projector.Groups.GroupOrientation.DesktopRear:
                    return 2;

                case DRATEREX.Projector.Groups.GroupOrientation.CeilingRear:
                    return 3;
            }
            return -1;
        }

        /// <summary>
        /// Each group gamma maps to the model gamma of the same name; an unmatched value leaves
        /// _gamma unchanged.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupGamma parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamma.G10:
                    this._gamma = DRATEREX.Projector.Model.Titan6603D.Gamma.G10;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G18:
                    this._gamma = DRATEREX.Projector.Model.Titan6603D.Gamma.G18;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G20:
                    this._gamma = DRATEREX.Projector.Model.Titan6603D.Gamma.G20;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G22:
                    this._gamma = DRATEREX.Projector.Model.Titan6603D.Gamma.G22;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G24:
                    this._gamma = DRATEREX.Projector.Model.Titan6603D.Gamma.G24;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G26:
                    this._gamma = DRATEREX.Projector.Model.Titan6603D.Gamma.G26;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G28:
                    this._gamma = DRATEREX.Projector.Model.Titan6603D.Gamma.G28;
                    break;
            }
        }

        /// <summary>
        /// Codes run 0 to 6 from G10 to G28, e.g. G22 gives 3. Anything else gives -1.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupGamma parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamma.G10:
                    return 0;

                case DRATEREX.Projector.Groups.GroupGamma.G18:
                    return 1;

                case DRATEREX.Projector.Groups.GroupGamma.G20:
                    return 2;

                case DRATEREX.Projector.Groups.GroupGamma.G22:
                    return 3;

                case DRATEREX.Projector.Groups.GroupGamma.G24:
                    return 4;

                case DRATEREX.Projector.Groups.GroupGamma.G26:
                    return 5;

                case DRATEREX.Projector.Groups.GroupGamma.G28:
                    return 6;
            }
            return -1;
        }

        /// <summary>
        /// Colour temperatures are stored in the gamut field, not in _colorTemp, so this overwrites
        /// any gamut chosen before and leaves the ColorTemp property alone.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupColorTemp.C3200K:
                    this._gamutTable = Gamut.C3200K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C5400K:
                    this._gamutTable = Gamut.C5400K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C6500K:
                    this._gamutTable = Gamut.C6500K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C8000K:
                    this._gamutTable = Gamut.C8000K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C9000K:
                    this._gamutTable = Gamut.C9000K;
                    break;
            }
        }

        /// <summary>
        /// Codes 3 to 7 equal those the gamut getter returns for the same temperatures, e.g. C6500K
        /// gives 5 from either getter.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupColorTemp.C3200K:
                    return 3;

                case DRATEREX.Projector.Groups.GroupColorTemp.C5400K:
                    return 4;

                case DRATEREX.Projector.Groups.GroupColorTemp.C6500K:
                    return 5;

                case DRATEREX.Projector.Groups.GroupColorTemp.C8000K:
                    return 6;

                case DRATEREX.Projector.Groups.GroupColorTemp.C9000K:
                    return 7;
            }
            return -1;
        }

        /// <summary>
        /// Covers the whole gamut list, including the temperature entries shared with the
        /// colour-temperature setter. An unmatched value leaves _gamutTable unchanged.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupGamut parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamut.Peak:
                    this._gamutTable = Gamut.Peak;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.HDTV:
                    this._gamutTable = Gamut.HDTV;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.SDTV:
                    this._gamutTable = Gamut.SDTV;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C3200K:
                    this._gamutTable = Gamut.C3200K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C5400K:
                    this._gamutTable = Gamut.C5400K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C6500K:
                    this._gamutTable = Gamut.C6500K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C8000K:
                    this._gamutTable = Gamut.C8000K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C9000K:
                    this._gamutTable = Gamut.C9000K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.User1:
                    this._gamutTable = Gamut.User1;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.User2:
                    this._gamutTable = Gamut.User2;
                    break;
            }
        }

        /// <summary>
        /// Codes run 0 to 9 in the order Peak, HDTV, SDTV, the five temperatures, then User1 and
        /// User2. Anything else gives -1.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupGamut parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamut.Peak:
                    return 0;

                case DRATEREX.Projector.Groups.GroupGamut.HDTV:
                    return 1;

                case DRATEREX.Projector.Groups.GroupGamut.SDTV:
                    return 2;

                case DRATEREX.Projector.Groups.GroupGamut.C3200K:
                    return 3;

                case DRATEREX.Projector.Groups.GroupGamut.C5400K:
                    return 4;

                case DRATEREX.Projector.Groups.GroupGamut.C6500K:
                    return 5;

                case DRATEREX.Projector.Groups.GroupGamut.C8000K:
                    return 6;

                case DRATEREX.Projector.Groups.GroupGamut.C9000K:
                    return 7;

                case DRATEREX.Projector.Groups.GroupGamut.User1:
                    return 8;

                case DRATEREX.Projector.Groups.GroupGamut.User2:
                    return 9;
            }
            return -1;
        }

        /// <summary>
        /// Maps the five group 3D formats onto the model's own. The stored value is later sent as
        /// text from the Format3D value table.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFormat3D.Auto:
                    this._3dFormat = DRATEREX.Projector.Model.Titan6603D.Format3D.Auto;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.Sequential:
                    this._3dFormat = DRATEREX.Projector.Model.Titan6603D.Format3D.Sequential;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.FramePack:
                    this._3dFormat = DRATEREX.Projector.Model.Titan6603D.Format3D.FramePack;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.TopAndBottom:
                    this._3dFormat = DRATEREX.Projector.Model.Titan6603D.Format3D.TopAndBottom;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.SideBySide:
                    this._3dFormat = DRATEREX.Projector.Model.Titan6603D.Format3D.SideBySide;
                    break;
            }
        }

        /// <summary>
        /// Auto through SideBySide give 0 to 4; any other value gives -1.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFormat3D.Auto:
                    return 0;

                case DRATEREX.Projector.Groups.GroupFormat3D.Sequential:
                    return 1;

                case DRATEREX.Projector.Groups.GroupFormat3D.FramePack:
                    return 2;

                case DRATEREX.Projector.Groups.GroupFormat3D.TopAndBottom:
                    return 3;

                case DRATEREX.Projector.Groups.GroupFormat3D.SideBySide:
                    return 4;
            }
            return -1;
        }

        /// <summary>
        /// X1, X2 and X3 map one to one. Other values leave the multiplier unchanged.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X1:
                    this._3dFrameMultiplier = DRATEREX.Projector.Model.Titan6603D.FrameMultiplier3D.X1;
                    break;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X2:
                    this._3dFrameMultiplier = DRATEREX.Projector.Model.Titan6603D.FrameMultiplier3D.X2;
                    break;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X3:
                    this._3dFrameMultiplier = DRATEREX.Projector.Model.Titan6603D.FrameMultiplier3D.X3;
                    break;
            }
        }

        /// <summary>
        /// Returns 0, 1 or 2 for X1, X2 or X3, and -1 otherwise.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X1:
                    return 0;

                case DRATEREX.Projector.Groups.GroupFrameRate3D.X2:
                    return 1;

                case DRATEREX.Projector.Groups.GroupFrameRate3D.X3:
                    return 2;
            }
            return -1;
        }

        /// <summary>
        /// Three cases leave with return and the last with break. The effect is the same, since
        /// nothing follows the switch.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t0µs:
                    this._3dDarkTime = DRATEREX.Projector.Model.Titan6603D.DarkTime3D.t0us;
                    return;

                case DRATEREX.Projector.Groups.GroupDarkTime3D.t650µs:
                    this._3dDarkTime = DRATEREX.Projector.Model.Titan6603D.DarkTime3D.t650us;
                    return;

                case DRATEREX.Projector.Groups.GroupDarkTime3D.t1300µs:
                    this._3dDarkTime = DRATEREX.Projector.Model.Titan6603D.DarkTime3D.t1300us;
                    return;

                case DRATEREX.Projector.Groups.GroupDarkTime3D.t7500µs:
                    this._3dDarkTime = DRATEREX.Projector.Model.Titan6603D.DarkTime3D.t7500us;
                    break;
            }
        }

        /// <summary>
        /// The four dark times give 0 to 3 in ascending order; others give -1.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t0µs:
                    return 0;

                case DRATEREX.Projector.Groups.GroupDarkTime3D.t650µs:
                    return 1;

                case DRATEREX.Projector.Groups.GroupDarkTime3D.t1300µs:
                    return 2;

                case DRATEREX.Projector.Groups.GroupDarkTime3D.t7500µs:
                    return 3;
            }
            return -1;
        }

        /// <summary>
        /// Left and Right map directly. Any other value leaves _3dDominance as it was.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDominance3D.Left:
                    this._3dDominance = DRATEREX.Projector.Model.Titan6603D.Dominance3D.Left;
                    return;

                case DRATEREX.Projector.Groups.GroupDominance3D.Right:
                    this._3dDominance = DRATEREX.Projector.Model.Titan6603D.Dominance3D.Right;
                    return;
            }
        }

        /// <summary>
        /// Left gives 0, Right gives 1, anything else -1.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDominance3D.Left:
                    return 0;

                case DRATEREX.Projector.Groups.GroupDominance3D.Right:
                    return 1;
            }
            return -1;
        }

        /// <summary>
        /// Fixed at 2, matching the two TCGD arrays exposed below.
        /// </summary>
        public int TcgdCount
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Returns the live array, not a copy. Values a caller writes into it are exactly what the
        /// next MCGDData write sends.
        /// </summary>
        public float[] McgdData
        {
            get
            {
                return this._mcgdData;
            }
        }

        /// <summary>
        /// Live 14-slot array in the stored order, in which OnCommandSent has swapped slots 6-7
        /// with 12-13 relative to a full reply.
        /// </summary>
        public float[] Tcgd1Data
        {
            get
            {
                return this._tcgd1Data;
            }
        }

        /// <summary>
        /// Live array with the same layout and swap rule as Tcgd1Data.
        /// </summary>
        public float[] Tcgd2Data
        {
            get
            {
                return this._tcgd2Data;
            }
        }

        /// <summary>
        /// Updates fields from a reply, then always calls the base. Error replies and non-data
        /// packets skip the switch entirely, so every field keeps its previous value, and commands
        /// with no case here are passed on untouched. Enum fields are cast straight from integers
        /// without a range check, so an unknown code is stored as an undefined enum value.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                switch (e.Response.Command)
                {
                    case ProjectorCommand.Input:
                        // Stored as the raw code, the same numbering the group input mapping uses.
                        this._input = e.Response.GetIntegerValue();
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

                    case ProjectorCommand.RedDmd:
                        this._redDMD = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.GreenDmd:
                        this._greenDMD = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.BlueDmd:
                        this._blueDMD = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.SequenceVersion:
                        this._seqVersion = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.MCGDData:
                    {
                        // Copies at most 8 values. A shorter reply overwrites only the leading
                        // slots and keeps the rest; a longer one is cut at 8.
                        float[] src = e.Response.GetFloatValues(',');
                        Array.Copy(src, this._mcgdData, Math.Min(src.Length, 8));
                        break;
                    }
                    case ProjectorCommand.TCGD1Data:
                    {
                        float[] tcgd1Values = e.Response.GetFloatValues(',');
                        // Swaps only on a full 14-value reply. For a reply a0 to a13 the stored
                        // order becomes a0 to a5, a12, a13, a8 to a11, a6, a7. A shorter reply is
                        // copied unswapped into the leading slots, and anything past 14 is
                        // dropped.
                        if (tcgd1Values.Length == 14)
                        {
                            float tempX = tcgd1Values[6];
                            float tempY = tcgd1Values[7];
                            tcgd1Values[6] = tcgd1Values[12];
                            tcgd1Values[7] = tcgd1Values[13];
                            tcgd1Values[12] = tempX;
                            tcgd1Values[13] = tempY;
                        }
                        Array.Copy(tcgd1Values, this._tcgd1Data, Math.Min(tcgd1Values.Length, 14));
                        break;
                    }
                    case ProjectorCommand.TCGD2Data:
                    {
                        // Same swap and copy rule as TCGD1, applied to the second table.
                        float[] tcgd2Values = e.Response.GetFloatValues(',');
                        if (tcgd2Values.Length == 14)
                        {
                            float tempX = tcgd2Values[6];
                            float tempY = tcgd2Values[7];
                            tcgd2Values[6] = tcgd2Values[12];
                            tcgd2Values[7] = tcgd2Values[13];
                            tcgd2Values[12] = tempX;
                            tcgd2Values[13] = tempY;
                        }
                        Array.Copy(tcgd2Values, this._tcgd2Data, Math.Min(tcgd2Values.Length, 14));
                        break;
                    }
                    case ProjectorCommand.Gamut:
                        // Cast directly from the integer reply, the same code the Gamut write
                        // sends back.
                        this._gamutTable = (Gamut)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.TestPattern:
                        this._testPattern = (TestPattern)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.FormatterPattern:
                        // The reply text is matched against the FormatterPattern value table
                        // rather than parsed as an integer; CreateWritePackets indexes the same
                        // table, so both directions agree.
                        this._formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
                        break;

                    case ProjectorCommand.Indentify:
                        this._identify = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.Freeze:
                        this._freeze = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.Brightness:
                        this._brightness = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Contrast:
                        this._contrast = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Gamma:
                        this._gamma = (Gamma)e.Response.GetIntegerValue();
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
                        this._colorTemp = (ColorTemp)e.Response.GetIntegerValue();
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
                        this._aspectRatio = (AspectRatio)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HPosition:
                        this._horzPosition = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.VPosition:
                        this._vertPosition = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.GeometryEngine:
                        // The integer code is cast straight to the shared GeometryEngine enum.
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

                    case ProjectorCommand.Corner4ULX:
                        // Each coordinate arrives in its own reply. Because the field is a Point
                        // struct, assigning X changes the stored point in place and leaves Y as it
                        // was.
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
                        this._warpSlot = (DRATEREX.Projector.Warp.WarpSlot)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.CCSEnabled:
                        // Only 1 counts as enabled; 0, 2 or any other code reads as false.
                        this._ccsEnabled = e.Response.GetIntegerValue() == 1;
                        break;

                    case ProjectorCommand.Enable3D:
                        this._3dEnable = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.FrameMultiplier3D:
                        this._3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Format3D:
                        // Text reply looked up through the Format3D value table, the same table
                        // used when writing.
                        this._3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
                        break;

                    case ProjectorCommand.DarkTime3D:
                        this._3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SynchOffset3D:
                        this._3dSynchOffset = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SynchPolarity3D:
                        // Polarity and dominance are also text mapped through their own value
                        // tables in both directions.
                        this._3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
                        break;

                    case ProjectorCommand.Dominance3D:
                        this._3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                        break;

                    case ProjectorCommand.Segmentation:
                        this._segmentation = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.LampMode:
                        // Stored in the single lamp-mode field that both Lamp2Mode and Lamp4Mode
                        // writes send.
                        this._lampMode = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampPower:
                        this._lampPower = e.Response.GetIntegerValue();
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

                    case ProjectorCommand.Orientation:
                        this._orientation = (Orientation)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.DviBoostEq:
                        this._dviBoostEq = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.DigitalColorSpace:
                        this._digitalColorSpace = (DigitalColorSpace)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.DigitalRange:
                        this._digitalRange = (DigitalRange)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.DviPort:
                        this._dviPort = (DviPort)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.InLetTemp:
                    {
                        string stringValue = e.Response.GetStringValue();
                        // Parses the text before the first '?', or the whole text if there is
                        // none, e.g. "42?" and "42" both give 42. If that text is empty or not a
                        // number, int.Parse throws and the empty catch keeps the previous
                        // temperature.
                        int index = stringValue.IndexOf('?');
                        try
                        {
                            this._inletTemp = (index < 0) ? int.Parse(stringValue) : int.Parse(stringValue.Substring(0, index));
                        }
                        catch
                        {
                        }
                        break;
                    }
                    case ProjectorCommand.DMDTemp:
                    {
                        string dmdValue = e.Response.GetStringValue();
                        // DMD temperature follows the same rule as inlet temperature, keeping the
                        // old value when parsing fails.
                        int dmdIndex = dmdValue.IndexOf('?');
                        try
                        {
                            this._dmdTemp = (dmdIndex < 0) ? int.Parse(dmdValue) : int.Parse(dmdValue.Substring(0, dmdIndex));
                        }
                        catch
                        {
                        }
                        break;
                    }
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

                    case ProjectorCommand.EdgeBlendBLUTop:
                        this._edgeBlendBluT = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        this._edgeBlendBluTL = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        this._edgeBlendBluTR = e.Response.GetIntegerValue();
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

                    case ProjectorCommand.EdgeBlendBLUX1:
                        // Blend points are filled one coordinate per reply, in place, as with the
                        // corner points.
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

                    case ProjectorCommand.ArrayWidth:
                        this._arrayWidth = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ArrayHeight:
                        this._arrayHeight = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ArrayHSet:
                        this._arrayHSet = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ArrayVSet:
                        this._arrayVSet = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ComponentColorSpace:
                        this._componentColorSpace = (ComponentColorSpace)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ComponentSyncType:
                        this._componentMode = (ComponentSyncType)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.VGASamples:
                        this._vgaSamples = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.VGAPhase:
                        this._vgaPhase = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Latency:
                        // The Latency reply goes into _displayMode, the field behind the Latency
                        // property.
                        this._displayMode = (Latency)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Overscan:
                        this._overScan = (Overscan)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipInput:
                        this._pipInput = (PipInput)e.Response.GetIntegerValue();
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

                    case ProjectorCommand.Stream3GSDI:
                        this._3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue();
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

                    case ProjectorCommand.SCurvePower:
                        this._scurvePower = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SizePosEnable:
                        this._sizeposEnable = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.SizePosScope:
                        this._sizePosScope = (SizePosScope)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope));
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

                    case ProjectorCommand.CompensationMode:
                        this._compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
                        break;

                    case ProjectorCommand.Compensation:
                        this._compensation = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Conditioning:
                        this._conditioning = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.VerticalMode:
                        // Vertical mode is text matched through its value table, like the other
                        // table-based settings.
                        this._verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
                        break;

                    case ProjectorCommand.Shutter:
                        // Shutter and power go into the base properties rather than private
                        // fields, so they share state with GetStatusSettings and are sent from
                        // there.
                        base.Shutter = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.Power:
                        base.Power = e.Response.GetBoolValue();
                        break;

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
                        // This field is also the warp ConnectionIP, so a LanIP reply changes where
                        // warp connections go.
                        this._lanIP = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LanSubnet:
                        this._lanSubnet = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LanDHCP:
                        this._lanDHCP = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.WarpInput:
                        // Warp input is matched through its value table, as it is when written.
                        this._warpInput = (DRATEREX.Projector.Warp.WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
                        break;

                    case ProjectorCommand.WarpFreeze:
                        this._warpFreeze = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.WarpOverlay:
                        this._warpOverlay = e.Response.GetBoolValue();
                        break;
                }
            }
            // Runs for every reply, including errors and non-data packets, and only after this
            // model's fields hold any new value.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Restores defaults in place. Enum and numeric settings are overwritten, strings are
        /// filled only when null, and the colour arrays are zeroed without reallocation. Blanking,
        /// IR address, compensation, conditioning, the DHCP flags, freeze, identify and the warp
        /// flags and input are not touched and keep their current values.
        /// </summary>
        public void ResetDefaults()
        {
            // The 3D frame multiplier defaults to X2, while the matching group getter would report
            // this as 1.
            this._3dFrameMultiplier = DRATEREX.Projector.Model.Titan6603D.FrameMultiplier3D.X2;
            this._formatterPattern = DRATEREX.Projector.Model.Titan6603D.FormatterPattern.White;
            this._blackLevelOffset = DRATEREX.Projector.Model.Titan6603D.BlackLevelOffset.IRE;
            this._digitalColorSpace = DRATEREX.Projector.Model.Titan6603D.DigitalColorSpace.RGB;
            this._digitalRange = DRATEREX.Projector.Model.Titan6603D.DigitalRange.Full;
            this._componentColorSpace = DRATEREX.Projector.Model.Titan6603D.ComponentColorSpace.RGB;
            this._componentMode = DRATEREX.Projector.Model.Titan6603D.ComponentSyncType.ThreeWire;
            this._3dSynchPolarity = DRATEREX.Projector.Model.Titan6603D.SynchPolarity3D.Positive;
            this._displayMode = DRATEREX.Projector.Model.Titan6603D.Latency.LowLatency;
            this._edgeBlendBlending = DRATEREX.Projector.Model.Titan6603D.EdgeBlendBlending.Off;
            this._3dDominance = DRATEREX.Projector.Model.Titan6603D.Dominance3D.Left;
            this._3dFormat = DRATEREX.Projector.Model.Titan6603D.Format3D.Auto;
            this._3dDarkTime = DRATEREX.Projector.Model.Titan6603D.DarkTime3D.t0us;
            this._geometryEngine = DRATEREX.Projector.Warp.GeometryEngine.Off;
            this._testPattern = DRATEREX.Projector.Model.Titan6603D.TestPattern.GreyVBars;
            this._colorTemp = DRATEREX.Projector.Model.Titan6603D.ColorTemp.C5500K;
            this._aspectRatio = DRATEREX.Projector.Model.Titan6603D.AspectRatio.Source;
            this._orientation = DRATEREX.Projector.Model.Titan6603D.Orientation.DesktopFront;
            this._dviPort = DRATEREX.Projector.Model.Titan6603D.DviPort.Digital;
            this._overScan = DRATEREX.Projector.Model.Titan6603D.Overscan.P0;
            this._pipInput = DRATEREX.Projector.Model.Titan6603D.PipInput.Composite1;
            this._pipMode = DRATEREX.Projector.Model.Titan6603D.PipMode.Off;
            this._pipSize = DRATEREX.Projector.Model.Titan6603D.PipSize.Small;
            this._pipPosition = DRATEREX.Projector.Model.Titan6603D.PipPosition.TopLeft;
            this._systemConfig = DRATEREX.Projector.Model.Titan6603D.SystemConfig.PIP;
            this._3gsdiStream = DRATEREX.Projector.Model.Titan6603D.Stream3GSDI.Stream1;
            this._gamutTable = Gamut.Peak;
            this._ltiLevel = DRATEREX.Projector.Model.Titan6603D.LumaSharpness.Off;
            this._ctiLevel = DRATEREX.Projector.Model.Titan6603D.ChromaSharpness.Off;
            this._trnrLevel = DRATEREX.Projector.Model.Titan6603D.RecursiveNR.Off;
            this._mnrLevel = DRATEREX.Projector.Model.Titan6603D.MosquitoNR.Off;
            // Point.Empty is (0, 0), so every corner and blend point starts at the origin.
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
            this._gamma = DRATEREX.Projector.Model.Titan6603D.Gamma.G10;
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
            // The picture-in-picture offsets default to 50, the only position values not reset to
            // 0.
            this._pipHposition = 50;
            this._pipVposition = 50;
            this._detail = 0;
            this._scurvePower = 0;
            this._warpSlot = DRATEREX.Projector.Warp.WarpSlot.Off;
            this._inletTemp = 0;
            this._dmdTemp = 0;
            // Lamp power defaults to 100 and the array to 1 by 1, unlike the other counts, which
            // reset to 0.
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
            this._arrayWidth = 1;
            this._arrayHeight = 1;
            this._arrayHSet = 0;
            this._arrayVSet = 0;
            this._ccsEnabled = false;
            this._dviBoostEq = false;
            this._3dEnable = false;
            // The DMD flags are the only booleans reset to true.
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
            // Aspect lock defaults to on, with both sizes at 100.
            this._sizePosAspectLock = true;
            this._horzSize = 100;
            this._vertSize = 100;
            this._verticalMode = DRATEREX.Projector.Model.Titan6603D.VerticalMode.Vertical;
            // Strings are replaced only when null. A reset therefore keeps versions, serials and
            // addresses already read, and after the first reset none is null unless a setter later
            // assigns null.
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
            // Zeroes the arrays in place, so references already handed out through McgdData,
            // Tcgd1Data and Tcgd2Data see the cleared values.
            Array.Clear(this._mcgdData, 0, this._mcgdData.Length);
            Array.Clear(this._tcgd1Data, 0, this._tcgd1Data.Length);
            Array.Clear(this._tcgd2Data, 0, this._tcgd2Data.Length);
        }

        /// <summary>
        /// Builds the command list for one settings category. Most categories come straight from
        /// ProjectorParameters. Input, SystemConfig and Lamps get fixed lists built here, the
        /// edge-blend categories get the array commands appended, and Information drops serials for
        /// lamps that are not fitted. Every return is a list the caller can change.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> list = null;
            switch (category)
            {
                case CommandCategory.Input:
                    // Picks Input3D or Input2D from Is3DProjector, always followed by TestPattern.
                    if (this.Is3DProjector)
                    {
                        return new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input3D, ProjectorCommand.TestPattern });
                    }
                    return new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input2D, ProjectorCommand.TestPattern });

                case CommandCategory.SystemConfig:
                    return new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.SystemConfig });

                // The three edge-blend categories share one path: the category's own commands,
                // followed by ArrayWidth, ArrayHeight, ArrayVSet and ArrayHSet in that order.
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    list = ProjectorParameters.GetParameters(category);
                    list.Add(ProjectorCommand.ArrayWidth);
                    list.Add(ProjectorCommand.ArrayHeight);
                    list.Add(ProjectorCommand.ArrayVSet);
                    list.Add(ProjectorCommand.ArrayHSet);
                    break;

                // Chooses by base.Information.LampCount. A count of 0 or 1 gives the Lamp2Mode
                // list with only lamp 1 counters, 2 gives lamps 1 and 2, and 3 or more gives the
                // Lamp4Mode list with all four lamps.
                case CommandCategory.Lamps:
                    if (base.Information.LampCount <= 1)
                    {
                        return new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Lamp2Mode, ProjectorCommand.LampPower, ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning, ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp1Serial });
                    }
                    if (base.Information.LampCount <= 2)
                    {
                        return new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Lamp2Mode, ProjectorCommand.LampPower, ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning, ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp2Hours, ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp2Starts, ProjectorCommand.Lamp1Serial, ProjectorCommand.Lamp2Serial });
                    }
                    return new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Lamp4Mode, ProjectorCommand.LampPower, ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning, ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp2Hours, ProjectorCommand.Lamp3Hours, ProjectorCommand.Lamp4Hours, ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp2Starts, ProjectorCommand.Lamp3Starts, ProjectorCommand.Lamp4Starts, ProjectorCommand.Lamp1Serial, ProjectorCommand.Lamp2Serial, ProjectorCommand.Lamp3Serial, ProjectorCommand.Lamp4Serial });

                // Starts from the stock list and removes serials. With LampCount 2, Lamp3Serial
                // and Lamp4Serial are removed and Lamp2Serial stays; with 1, Lamp2Serial goes as
                // well. List.Remove does nothing if the command is absent.
                case CommandCategory.Information:
                    list = ProjectorParameters.GetParameters(category);
                    if (base.Information.LampCount < 4)
                    {
                        list.Remove(ProjectorCommand.Lamp4Serial);
                    }
                    if (base.Information.LampCount < 3)
                    {
                        list.Remove(ProjectorCommand.Lamp3Serial);
                    }
                    if (base.Information.LampCount < 2)
                    {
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
        /// Forwards to ProjectorParameters; no model-specific filtering happens here.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Builds one read packet per command, in input order, skipping commands marked write-only.
        /// Each packet carries the command from the parameter table and this projector's MAC, and
        /// OnCommandSent matches the replies by command.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> list = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                // The table entry supplies both the WriteOnly flag and the command value actually
                // put into the packet.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (!info.WriteOnly)
                {
                    list.Add(new DataPacket(info.Command, this.MAC));
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Builds one packet from the matching field for each command not marked read-only, keeping
        /// input order. A command with no case in the switch produces no packet, so the result can
        /// be shorter than the input.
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
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            // Both input commands send the same stored _input code, so the 2D and
                            // 3D variants differ only in the command carried.
                            item = new DataPacket(info.Command, this._input, this.MAC);
                            break;

                        case ProjectorCommand.TestPattern:
                            item = new DataPacket(info.Command, (int)this._testPattern, this.MAC);
                            break;

                        case ProjectorCommand.Brightness:
                            item = new DataPacket(info.Command, this._brightness, this.MAC);
                            break;

                        case ProjectorCommand.Contrast:
                            item = new DataPacket(info.Command, this._contrast, this.MAC);
                            break;

                        case ProjectorCommand.Gamma:
                            item = new DataPacket(info.Command, (int)this._gamma, this.MAC);
                            break;

                        case ProjectorCommand.Hue:
                            item = new DataPacket(info.Command, this._hue, this.MAC);
                            break;

                        case ProjectorCommand.Saturation:
                            item = new DataPacket(info.Command, this._saturation, this.MAC);
                            break;

                        case ProjectorCommand.BlackLevelOffset:
                            item = new DataPacket(info.Command, (int)this._blackLevelOffset, this.MAC);
                            break;

                        case ProjectorCommand.Sharpness:
                            item = new DataPacket(info.Command, this._sharpness, this.MAC);
                            break;

                        case ProjectorCommand.ColorTemp:
                            item = new DataPacket(info.Command, (int)this._colorTemp, this.MAC);
                            break;

                        case ProjectorCommand.RedLift:
                            item = new DataPacket(info.Command, this._redLift, this.MAC);
                            break;

                        case ProjectorCommand.GreenLift:
                            item = new DataPacket(info.Command, this._greenLift, this.MAC);
                            break;

                        case ProjectorCommand.BlueLift:
                            item = new DataPacket(info.Command, this._blueLift, this.MAC);
                            break;

                        case ProjectorCommand.RedGain:
                            item = new DataPacket(info.Command, this._redGain, this.MAC);
                            break;

                        case ProjectorCommand.GreenGain:
                            item = new DataPacket(info.Command, this._greenGain, this.MAC);
                            break;

                        case ProjectorCommand.BlueGain:
                            item = new DataPacket(info.Command, this._blueGain, this.MAC);
                            break;

                        case ProjectorCommand.AspectRatio:
                            item = new DataPacket(info.Command, (int)this._aspectRatio, this.MAC);
                            break;

                        case ProjectorCommand.HPosition:
                            item = new DataPacket(info.Command, this._horzPosition, this.MAC);
                            break;

                        case ProjectorCommand.VPosition:
                            item = new DataPacket(info.Command, this._vertPosition, this.MAC);
                            break;

                        case ProjectorCommand.GeometryEngine:
                            item = new DataPacket(info.Command, (int)this._geometryEngine, this.MAC);
                            break;

                        case ProjectorCommand.HKeyStone:
                            item = new DataPacket(info.Command, this._horzKeystone, this.MAC);
                            break;

                        case ProjectorCommand.VKeyStone:
                            item = new DataPacket(info.Command, this._vertKeystone, this.MAC);
                            break;

                        case ProjectorCommand.PinBarrel:
                            item = new DataPacket(info.Command, this._pinBarrel, this.MAC);
                            break;

                        case ProjectorCommand.Corner4ULX:
                            item = new DataPacket(info.Command, this._4cornerUL.X, this.MAC);
                            break;

                        case ProjectorCommand.Corner4ULY:
                            item = new DataPacket(info.Command, this._4cornerUL.Y, this.MAC);
                            break;

                        case ProjectorCommand.Corner4URX:
                            item = new DataPacket(info.Command, this._4cornerUR.X, this.MAC);
                            break;

                        case ProjectorCommand.Corner4URY:
                            item = new DataPacket(info.Command, this._4cornerUR.Y, this.MAC);
                            break;

                        case ProjectorCommand.Corner4LLX:
                            item = new DataPacket(info.Command, this._4cornerLL.X, this.MAC);
                            break;

                        case ProjectorCommand.Corner4LLY:
                            item = new DataPacket(info.Command, this._4cornerLL.Y, this.MAC);
                            break;

                        case ProjectorCommand.Corner4LRX:
                            item = new DataPacket(info.Command, this._4cornerLR.X, this.MAC);
                            break;

                        case ProjectorCommand.Corner4LRY:
                            item = new DataPacket(info.Command, this._4cornerLR.Y, this.MAC);
                            break;

                        case ProjectorCommand.Rotation:
                            item = new DataPacket(info.Command, this._rotation, this.MAC);
                            break;

                        case ProjectorCommand.WarpSlot:
                            item = new DataPacket(info.Command, (int)this._warpSlot, this.MAC);
                            break;

                        case ProjectorCommand.Enable3D:
                            item = new DataPacket(info.Command, this._3dEnable, this.MAC);
                            break;

                        case ProjectorCommand.FrameMultiplier3D:
                            item = new DataPacket(info.Command, (int)this._3dFrameMultiplier, this.MAC);
                            break;

                        case ProjectorCommand.Format3D:
                        {
                            string[] parameterValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            // Sends the table entry at the enum's integer value, e.g. value 2
                            // sends the third string. An enum value past the end of the table
                            // throws IndexOutOfRangeException.
                            item = new DataPacket(info.Command, parameterValues[(int)this._3dFormat], this.MAC);
                            break;
                        }
                        case ProjectorCommand.DarkTime3D:
                            item = new DataPacket(info.Command, (int)this._3dDarkTime, this.MAC);
                            break;

                        case ProjectorCommand.SynchOffset3D:
                            item = new DataPacket(info.Command, this._3dSynchOffset, this.MAC);
                            break;

                        case ProjectorCommand.SynchPolarity3D:
                        {
                            string[] polarityValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            item = new DataPacket(info.Command, polarityValues[(int)this._3dSynchPolarity], this.MAC);
                            break;
                        }
                        case ProjectorCommand.Dominance3D:
                        {
                            string[] dominanceValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            item = new DataPacket(info.Command, dominanceValues[(int)this._3dDominance], this.MAC);
                            break;
                        }
                        // Either lamp-mode command sends the one stored mode.
                        // GetCategoryParameters decides which command appears.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            item = new DataPacket(info.Command, this._lampMode, this.MAC);
                            break;

                        case ProjectorCommand.LampPower:
                            item = new DataPacket(info.Command, this._lampPower, this.MAC);
                            break;

                        case ProjectorCommand.Orientation:
                            item = new DataPacket(info.Command, (int)this._orientation, this.MAC);
                            break;

                        case ProjectorCommand.DviBoostEq:
                            item = new DataPacket(info.Command, this._dviBoostEq, this.MAC);
                            break;

                        case ProjectorCommand.DigitalColorSpace:
                            item = new DataPacket(info.Command, (int)this._digitalColorSpace, this.MAC);
                            break;

                        case ProjectorCommand.DigitalRange:
                            item = new DataPacket(info.Command, (int)this._digitalRange, this.MAC);
                            break;

                        case ProjectorCommand.DviPort:
                            item = new DataPacket(info.Command, (int)this._dviPort, this.MAC);
                            break;

                        case ProjectorCommand.ComponentColorSpace:
                            item = new DataPacket(info.Command, (int)this._componentColorSpace, this.MAC);
                            break;

                        case ProjectorCommand.ComponentSyncType:
                            item = new DataPacket(info.Command, (int)this._componentMode, this.MAC);
                            break;

                        case ProjectorCommand.Stream3GSDI:
                            item = new DataPacket(info.Command, (int)this._3gsdiStream, this.MAC);
                            break;

                        case ProjectorCommand.Shutter:
                            // Shutter and power are sent from the base properties, which
                            // OnCommandSent and GetStatusSettings both update.
                            item = new DataPacket(info.Command, this.Shutter, this.MAC);
                            break;

                        case ProjectorCommand.Power:
                            item = new DataPacket(info.Command, this.Power, this.MAC);
                            break;

                        case ProjectorCommand.RedDmd:
                            item = new DataPacket(info.Command, this._redDMD, this.MAC);
                            break;

                        case ProjectorCommand.GreenDmd:
                            item = new DataPacket(info.Command, this._greenDMD, this.MAC);
                            break;

                        case ProjectorCommand.BlueDmd:
                            item = new DataPacket(info.Command, this._blueDMD, this.MAC);
                            break;

                        case ProjectorCommand.MCGDData:
                        {
                            // Formats all eight values with three decimals, joined by commas, e.g.
                            // 0.3127 becomes 0.313.
                            object[] args = new object[] { this._mcgdData[0], this._mcgdData[1], this._mcgdData[2], this._mcgdData[3], this._mcgdData[4], this._mcgdData[5], this._mcgdData[6], this._mcgdData[7] };
                            string str = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", args);
                            item = new DataPacket(info.Command, str, this.MAC);
                            break;
                        }
                        case ProjectorCommand.TCGD1Data:
                        {
                            // Sends the first eight slots in stored order, formatted like the MCGD
                            // table.
                            object[] tcgd1Args = new object[] { this._tcgd1Data[0], this._tcgd1Data[1], this._tcgd1Data[2], this._tcgd1Data[3], this._tcgd1Data[4], this._tcgd1Data[5], this._tcgd1Data[6], this._tcgd1Data[7] };
                            string tcgd1Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", tcgd1Args);
                            item = new DataPacket(info.Command, tcgd1Text, this.MAC);
                            break;
                        }
                        case ProjectorCommand.TCGD2Data:
                        {
                            // Same eight-slot formatting as TCGD1, taken from the second table.
                            object[] tcgd2Args = new object[] { this._tcgd2Data[0], this._tcgd2Data[1], this._tcgd2Data[2], this._tcgd2Data[3], this._tcgd2Data[4], this._tcgd2Data[5], this._tcgd2Data[6], this._tcgd2Data[7] };
                            string tcgd2Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", tcgd2Args);
                            item = new DataPacket(info.Command, tcgd2Text, this.MAC);
                            break;
                        }
                        case ProjectorCommand.Gamut:
                            item = new DataPacket(info.Command, (int)this._gamutTable, this.MAC);
                            break;

                        case ProjectorCommand.FormatterPattern:
                        {
                            string[] patternValues = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                            // Sends text from the FormatterPattern table at the enum's integer
                            // value, the counterpart of the table lookup on read.
                            item = new DataPacket(info.Command, patternValues[(int)this._formatterPattern], this.MAC);
                            break;
                        }
                        case ProjectorCommand.Freeze:
                            item = new DataPacket(info.Command, this._freeze, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendLeft:
                            item = new DataPacket(info.Command, this._edgeBlendL, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendTop:
                            item = new DataPacket(info.Command, this._edgeBlendT, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendRight:
                            item = new DataPacket(info.Command, this._edgeBlendR, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBottom:
                            item = new DataPacket(info.Command, this._edgeBlendB, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUTop:
                            item = new DataPacket(info.Command, this._edgeBlendBluT, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            item = new DataPacket(info.Command, this._edgeBlendBluTL, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            item = new DataPacket(info.Command, this._edgeBlendBluTR, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            item = new DataPacket(info.Command, this._edgeBlendBluUnblended, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            item = new DataPacket(info.Command, this._edgeBlendBluML, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            item = new DataPacket(info.Command, this._edgeBlendBluMR, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottom:
                            item = new DataPacket(info.Command, this._edgeBlendBluB, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            item = new DataPacket(info.Command, this._edgeBlendBluBL, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            item = new DataPacket(info.Command, this._edgeBlendBluBR, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX1:
                            item = new DataPacket(info.Command, this._edgeBlendBluReducedTLXY1.X, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUY1:
                            item = new DataPacket(info.Command, this._edgeBlendBluReducedTLXY1.Y, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX2:
                            item = new DataPacket(info.Command, this._edgeBlendBluReducedTRXY2.X, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUY2:
                            item = new DataPacket(info.Command, this._edgeBlendBluReducedTRXY2.Y, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX3:
                            item = new DataPacket(info.Command, this._edgeBlendBluReducedBLXY3.X, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUY3:
                            item = new DataPacket(info.Command, this._edgeBlendBluReducedBLXY3.Y, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUX4:
                            item = new DataPacket(info.Command, this._edgeBlendBluReducedBRXY4.X, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBLUY4:
                            item = new DataPacket(info.Command, this._edgeBlendBluReducedBRXY4.Y, this.MAC);
                            break;

                        case ProjectorCommand.EdgeBlendBlending:
                            item = new DataPacket(info.Command, (int)this._edgeBlendBlending, this.MAC);
                            break;

                        case ProjectorCommand.Segmentation:
                            item = new DataPacket(info.Command, this._segmentation, this.MAC);
                            break;

                        case ProjectorCommand.ArrayWidth:
                            item = new DataPacket(info.Command, this._arrayWidth, this.MAC);
                            break;

                        case ProjectorCommand.ArrayHeight:
                            item = new DataPacket(info.Command, this._arrayHeight, this.MAC);
                            break;

                        case ProjectorCommand.ArrayHSet:
                            item = new DataPacket(info.Command, this._arrayHSet, this.MAC);
                            break;

                        case ProjectorCommand.ArrayVSet:
                            item = new DataPacket(info.Command, this._arrayVSet, this.MAC);
                            break;

                        case ProjectorCommand.VGASamples:
                            item = new DataPacket(info.Command, this._vgaSamples, this.MAC);
                            break;

                        case ProjectorCommand.VGAPhase:
                            item = new DataPacket(info.Command, this._vgaPhase, this.MAC);
                            break;

                        case ProjectorCommand.Overscan:
                            item = new DataPacket(info.Command, (int)this._overScan, this.MAC);
                            break;

                        case ProjectorCommand.PipInput:
                            item = new DataPacket(info.Command, (int)this._pipInput, this.MAC);
                            break;

                        case ProjectorCommand.PipMode:
                            item = new DataPacket(info.Command, (int)this._pipMode, this.MAC);
                            break;

                        case ProjectorCommand.PipSize:
                            item = new DataPacket(info.Command, (int)this._pipSize, this.MAC);
                            break;

                        case ProjectorCommand.PipPosition:
                            item = new DataPacket(info.Command, (int)this._pipPosition, this.MAC);
                            break;

                        case ProjectorCommand.PipHPosition:
                            item = new DataPacket(info.Command, this._pipHposition, this.MAC);
                            break;

                        case ProjectorCommand.PipVPosition:
                            item = new DataPacket(info.Command, this._pipVposition, this.MAC);
                            break;

                        case ProjectorCommand.SystemConfig:
                            item = new DataPacket(info.Command, (int)this._systemConfig, this.MAC);
                            break;

                        case ProjectorCommand.Detail:
                            item = new DataPacket(info.Command, this._detail, this.MAC);
                            break;

                        case ProjectorCommand.LumaSharpness:
                            item = new DataPacket(info.Command, (int)this._ltiLevel, this.MAC);
                            break;

                        case ProjectorCommand.ChromaSharpness:
                            item = new DataPacket(info.Command, (int)this._ctiLevel, this.MAC);
                            break;

                        case ProjectorCommand.RecursiveNR:
                            item = new DataPacket(info.Command, (int)this._trnrLevel, this.MAC);
                            break;

                        case ProjectorCommand.MosquitoNR:
                            item = new DataPacket(info.Command, (int)this._mnrLevel, this.MAC);
                            break;

                        case ProjectorCommand.CCSEnabled:
                            // Sends 1 or 0, matching the read rule that only 1 means enabled.
                            item = new DataPacket(info.Command, this._ccsEnabled ? 1 : 0, this.MAC);
                            break;

                        case ProjectorCommand.Latency:
                            item = new DataPacket(info.Command, (int)this._displayMode, this.MAC);
                            break;

                        case ProjectorCommand.SCurvePower:
                            item = new DataPacket(info.Command, this._scurvePower, this.MAC);
                            break;

                        case ProjectorCommand.SizePosEnable:
                            item = new DataPacket(info.Command, this._sizeposEnable, this.MAC);
                            break;

                        case ProjectorCommand.SizePosScope:
                        {
                            string[] scopeValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            // Scope is sent as text from its value table, indexed by the enum's
                            // integer value.
                            item = new DataPacket(info.Command, scopeValues[(int)this._sizePosScope], this.MAC);
                            break;
                        }
                        case ProjectorCommand.SizePosAspectLock:
                            item = new DataPacket(info.Command, this._sizePosAspectLock, this.MAC);
                            break;

                        case ProjectorCommand.HSize:
                            item = new DataPacket(info.Command, this._horzSize, this.MAC);
                            break;

                        case ProjectorCommand.VSize:
                            item = new DataPacket(info.Command, this._vertSize, this.MAC);
                            break;

                        case ProjectorCommand.BlankingEnable:
                            item = new DataPacket(info.Command, this._enableBlanking, this.MAC);
                            break;

                        case ProjectorCommand.BlankingTop:
                            item = new DataPacket(info.Command, this._blankingT, this.MAC);
                            break;

                        case ProjectorCommand.BlankingBottom:
                            item = new DataPacket(info.Command, this._blankingB, this.MAC);
                            break;

                        case ProjectorCommand.BlankingLeft:
                            item = new DataPacket(info.Command, this._blankingL, this.MAC);
                            break;

                        case ProjectorCommand.BlankingRight:
                            item = new DataPacket(info.Command, this._blankingR, this.MAC);
                            break;

                        case ProjectorCommand.IRAddress:
                            item = new DataPacket(info.Command, this._irAddress, this.MAC);
                            break;

                        case ProjectorCommand.CompensationMode:
                        {
                            string[] parameterValues = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                            // Compensation mode is sent as text, and replies are read through the
                            // same table.
                            item = new DataPacket(info.Command, parameterValues[(int)this._compensationMode], this.MAC);
                            break;
                        }
                        case ProjectorCommand.Compensation:
                            item = new DataPacket(info.Command, this._compensation, this.MAC);
                            break;

                        case ProjectorCommand.Conditioning:
                            item = new DataPacket(info.Command, this._conditioning, this.MAC);
                            break;

                        case ProjectorCommand.VerticalMode:
                        {
                            string[] verticalModeValues = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            // Vertical mode is sent as the table string at its enum value.
                            item = new DataPacket(info.Command, verticalModeValues[(int)this._verticalMode], this.MAC);
                            break;
                        }
                        case ProjectorCommand.ControlIP:
                            // Network strings are sent as stored, which can be empty after a reset
                            // if no reply has filled them.
                            item = new DataPacket(info.Command, this._controlIP, this.MAC);
                            break;

                        case ProjectorCommand.ControlSubnet:
                            item = new DataPacket(info.Command, this._controlSubnet, this.MAC);
                            break;

                        case ProjectorCommand.ControlDHCP:
                            item = new DataPacket(info.Command, this._controlDHCP, this.MAC);
                            break;

                        case ProjectorCommand.LanIP:
                            item = new DataPacket(info.Command, this._lanIP, this.MAC);
                            break;

                        case ProjectorCommand.LanSubnet:
                            item = new DataPacket(info.Command, this._lanSubnet, this.MAC);
                            break;

                        case ProjectorCommand.LanDHCP:
                            item = new DataPacket(info.Command, this._lanDHCP, this.MAC);
                            break;

                        case ProjectorCommand.WarpInput:
                        {
                            string[] warpInputValues = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                            // Warp input is sent as text from its table, indexed by the enum
                            // value.
                            item = new DataPacket(info.Command, warpInputValues[(int)this._warpInput], this.MAC);
                            break;
                        }
                        case ProjectorCommand.WarpFreeze:
                            item = new DataPacket(info.Command, this._warpFreeze, this.MAC);
                            break;

                        case ProjectorCommand.WarpOverlay:
                            item = new DataPacket(info.Command, this._warpOverlay, this.MAC);
                            break;
                    }
                    // Null only when the switch had no case; such commands are dropped instead of
                    // being sent empty.
                    if (item != null)
                    {
                        list.Add(item);
                    }
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Creates a backup-file object for the path and lets it save this projector's settings.
        /// Nothing is kept between calls.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        /// <summary>
        /// Creates a fresh ProjectorBackupFile for the path and has it restore into this same
        /// instance.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }

        /// <summary>
        /// Takes only power and shutter from the status record; every other field keeps what
        /// replies last set.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            base.Power = status.Power;
            base.Shutter = status.Shutter;
        }

        /// <summary>
        /// Fixed to true, so GetCategoryParameters takes its Input3D branch for this class.
        /// </summary>
        public override bool Is3DProjector
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Fixed to true; the blanking commands and fields are handled in both directions.
        /// </summary>
        public override bool SupportsBlanking
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Fixed to false for this model.
        /// </summary>
        public override bool SupportsLampCompensation
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Set-only. The stored flag also changes when an Indentify reply arrives.
        /// </summary>
        public bool Identify
        {
            set
            {
                this._identify = value;
            }
        }

        /// <summary>
        /// Written under the Freeze command and overwritten by Freeze replies.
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
        /// The same value is sent under Lamp2Mode or Lamp4Mode, depending on the lamp count.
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
        /// Read from base.Information.Status, while the lamp command lists in GetCategoryParameters
        /// use base.Information.LampCount.
        /// </summary>
        public override int LampCount
        {
            get
            {
                return base.Information.Status.LampCount;
            }
        }

        /// <summary>
        /// Read-only; empty after a reset until a Lamp1Serial reply arrives. The other three
        /// serials behave the same way.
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

        /// <summary>
        /// Read-only lamp status, Off after a reset until a status reply arrives.
        /// </summary>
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
        /// No range check here; a reset gives 100, and the value is sent unchanged under LampPower.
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

        /// <summary>
        /// Raw reply text, empty until a Lamp1Hours reply arrives.
        /// </summary>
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

        /// <summary>
        /// Exposed as Starts, though stored in the Strikes fields, and filled from LampNStarts
        /// replies.
        /// </summary>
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
        /// The same field the group frame-rate setter writes, sent as its integer value.
        /// </summary>
        public DRATEREX.Projector.Model.Titan6603D.FrameMultiplier3D FrameMultiplier3D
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
        /// No range check; the value is sent as given under SynchOffset3D.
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
        /// Its integer value must be an index into the FormatterPattern table, since writes index
        /// that table directly.
        /// </summary>
        public DRATEREX.Projector.Model.Titan6603D.FormatterPattern FormatterPattern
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

        public DRATEREX.Projector.Model.Titan6603D.BlackLevelOffset BlackLevelOffset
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

        public DRATEREX.Projector.Model.Titan6603D.DigitalColorSpace DigitalColorSpace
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

        public DRATEREX.Projector.Model.Titan6603D.DigitalRange DigitalRange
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

        public DRATEREX.Projector.Model.Titan6603D.ComponentColorSpace ComponentColorSpace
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

        public DRATEREX.Projector.Model.Titan6603D.ComponentSyncType ComponentSyncType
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
        /// Sent as text by table index, so the value must stay within the SynchPolarity3D table.
        /// </summary>
        public DRATEREX.Projector.Model.Titan6603D.SynchPolarity3D SynchPolarity3D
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
        /// Sent as text by table index, like polarity. The group setter writes the same field.
        /// </summary>
        public DRATEREX.Projector.Model.Titan6603D.Dominance3D Dominance3D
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
        /// Sent as text by table index. The group format setter writes the same field.
        /// </summary>
        public DRATEREX.Projector.Model.Titan6603D.Format3D Format3D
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
        /// Sent as its integer value; the group dark-time setter writes the same field.
        /// </summary>
        public DRATEREX.Projector.Model.Titan6603D.DarkTime3D DarkTime3D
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
        /// Raw input code; the group mapping gives codes 0 to 11 their input names.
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

        /// <summary>
        /// Shared with the group test-pattern setter and sent as its integer value.
        /// </summary>
        public DRATEREX.Projector.Model.Titan6603D.TestPattern TestPattern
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
        /// Separate from the group colour-temperature choice, which goes into GamutTable instead.
        /// </summary>
        public DRATEREX.Projector.Model.Titan6603D.ColorTemp ColorTemp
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

        public DRATEREX.Projector.Model.Titan6603D.AspectRatio AspectRatio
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

        public DRATEREX.Projector.Model.Titan6603D.Orientation Orientation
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

        public DRATEREX.Projector.Model.Titan6603D.DviPort DviPort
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

        public DRATEREX.Projector.Model.Titan6603D.Stream3GSDI Stream3GSDI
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
        /// The value sent under Gamut, also set by the group gamut and colour-temperature setters.
        /// </summary>
        public Gamut GamutTable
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
        /// Point is a value type, so the getter returns a copy. To change one coordinate, assign a
        /// whole new Point; the X and Y write commands each send one part of it.
        /// </summary>
        public System.Drawing.Point Corner4UL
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

        public System.Drawing.Point Corner4UR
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

        public System.Drawing.Point Corner4LL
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

        public System.Drawing.Point Corner4LR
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
        /// The picture values below accept any int with no range check, and CreateWritePackets
        /// sends them unchanged.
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

        /// <summary>
        /// Sent as the enum's integer value; the group gamma setter writes the same field.
        /// </summary>
        public DRATEREX.Projector.Model.Titan6603D.Gamma Gamma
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
        /// Positions reset to 0 and are sent unchanged under HPosition and VPosition.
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

        /// <summary>
        /// Keystone and pin-barrel values are plain integers that reset to 0.
        /// </summary>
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
        /// Sent as an integer under WarpSlot and reset to Off, separate from the fixed WarpSlotID.
        /// </summary>
        public DRATEREX.Projector.Warp.WarpSlot WarpSlot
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

        /// <summary>
        /// Boolean sent directly under DviBoostEq; reset to false.
        /// </summary>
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
        /// The same field SetGroup3DEnable writes, sent under Enable3D.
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
        /// The DMD flags reset to true and are sent as booleans under the DMD commands.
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
        /// Last value that parsed successfully; 0 after a reset.
        /// </summary>
        public int InletTemp
        {
            get
            {
                return this._inletTemp;
            }
        }

        /// <summary>
        /// Last DMD temperature that parsed successfully; 0 after a reset.
        /// </summary>
        public int DmdTemp
        {
            get
            {
                return this._dmdTemp;
            }
        }

        /// <summary>
        /// Version and board strings are read-only and keep their reply values across resets.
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
        /// Same value-type rule as the corner points: assign a whole Point to change a coordinate.
        /// </summary>
        public System.Drawing.Point EdgeBlendBluReducedTLXY1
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

        public System.Drawing.Point EdgeBlendBluReducedTRXY2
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

        public System.Drawing.Point EdgeBlendBluReducedBLXY3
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

        public System.Drawing.Point EdgeBlendBluReducedBRXY4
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
        /// Blend widths reset to 0 and are sent unchanged under the matching EdgeBlend commands.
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
        /// The blend values below reset to 0 and map one to one onto their EdgeBlendBLU commands.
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

        /// <summary>
        /// Backed by _edgeBlendBluML and sent under EdgeBlendBLUMiddleLeft.
        /// </summary>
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
        /// Boolean sent under Segmentation; reset to false.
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
        /// Array height and width reset to 1; the set positions reset to 0.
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
        /// Backed by _displayMode; reset to LowLatency.
        /// </summary>
        public DRATEREX.Projector.Model.Titan6603D.Latency Latency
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

        public DRATEREX.Projector.Model.Titan6603D.EdgeBlendBlending EdgeBlendBlending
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

        /// <summary>
        /// Reset to P0 and sent as its integer value.
        /// </summary>
        public DRATEREX.Projector.Model.Titan6603D.Overscan OverScan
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
        /// The picture-in-picture settings reset to Composite1, Off, Small and TopLeft, and are
        /// sent as integers.
        /// </summary>
        public DRATEREX.Projector.Model.Titan6603D.PipInput PipInput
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

        public DRATEREX.Projector.Model.Titan6603D.PipMode PipMode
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

        public DRATEREX.Projector.Model.Titan6603D.PipSize PipSize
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

        public DRATEREX.Projector.Model.Titan6603D.PipPosition PipPosition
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
        /// Resets to 50, as does PipVposition.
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

        /// <summary>
        /// Returned as its own category by GetCategoryParameters; reset to PIP.
        /// </summary>
        public DRATEREX.Projector.Model.Titan6603D.SystemConfig SystemConfig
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
        /// Backed by the field that holds LumaSharpness, sent under that command.
        /// </summary>
        public DRATEREX.Projector.Model.Titan6603D.LumaSharpness LtiLevel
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

        public DRATEREX.Projector.Model.Titan6603D.ChromaSharpness CtiLevel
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

        public DRATEREX.Projector.Model.Titan6603D.RecursiveNR TrnrLevel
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

        public DRATEREX.Projector.Model.Titan6603D.MosquitoNR MnrLevel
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
        /// VGA samples and phase reset to 0 and are sent unchanged.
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
        /// Sent as 1 or 0, and read back as true only for 1.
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

        /// <summary>
        /// Backed by _sizeposEnable and sent under SizePosEnable; reset to false.
        /// </summary>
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
        /// Sent as text from the SizePosScope table, so the enum value must index that table; reset
        /// to Global.
        /// </summary>
        public SizePosScope SizePositionScope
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
        /// Not touched by ResetDefaults, so it keeps its last value across resets.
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

        /// <summary>
        /// Horizontal and vertical sizes reset to 100.
        /// </summary>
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

        /// <summary>
        /// The blanking edges are not reset by ResetDefaults and are sent unchanged.
        /// </summary>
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
        /// Not reset; sent as an integer under IRAddress.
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
        /// Not reset, and sent and read as text by table index.
        /// </summary>
        public DRATEREX.Projector.Model.Titan6603D.CompensationMode CompensationMode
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

        /// <summary>
        /// Not reset; sent as a boolean under Conditioning.
        /// </summary>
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
        /// Sent as text from the VerticalMode table; reset to Vertical.
        /// </summary>
        public DRATEREX.Projector.Model.Titan6603D.VerticalMode VerticalMode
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
        /// Sent as the stored string under ControlIP; may be empty after a reset.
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
        /// Uses the same field as the warp ConnectionIP, so setting it changes both the LanIP write
        /// and where warp connections go.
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

        /// <summary>
        /// Not touched by ResetDefaults, so it keeps its value across resets.
        /// </summary>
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
        /// Fixed at 0, separate from the WarpSlot setting.
        /// </summary>
        public override int WarpSlotID
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Also fixed at 0.
        /// </summary>
        public override int MaskSlotID
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Fixed to true for this model.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Fixed to false for this model.
        /// </summary>
        public override bool HasRouterInstalled
        {
            get
            {
                return false;
            }
        }
    }
}
