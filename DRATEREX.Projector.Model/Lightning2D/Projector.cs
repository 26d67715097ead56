/*
 * Keeps a local copy of every setting of one projector and moves it to and from the device.
 * Replies come in through OnCommandSent, which matches each valid data reply's command to one
 * field and parses it as an integer, bool, string, float list, or an index into a table of allowed
 * strings. CreateReadPackets and CreateWritePackets turn a list of commands back into packets, and
 * write packets take their values from the same fields. GetCategoryParameters decides which
 * commands a category covers and trims the lamp commands to the lamp count. The group and warp
 * interface members read and write those same fields, so changing a field's meaning affects
 * replies, packets, properties and group actions together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;

using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Lightning2D
{
	/// <summary>
	/// Sealed device model. Its private fields are the single store shared by reply parsing, packet
	/// building, the public properties and the explicit interface members. Setting a property or
	/// calling a group setter only changes the local field. Nothing reaches the device until
	/// CreateWritePackets is asked for that command and the base class sends the packet. The
	/// explicit interface members are only reachable through an interface reference, so group and
	/// warp code must cast to IGroupProjector or IWarpProjector to use them.
	/// </summary>
	public sealed class Projector : DRATEREX.Projector.Projector, 
        IGamutData, 
        IReonVXWarpProjector,
        IWarpProjector,
        IGroupProjector
	{
        #region Member variables

        // Enums
        private CompensationMode _compensationMode;
        /// <summary>
        /// Unless a field says otherwise, an enum here holds the device's numeric code.
        /// OnCommandSent casts the reply integer straight to the enum, and CreateWritePackets casts
        /// it back to int. An enum member's value must therefore equal the number the device uses,
        /// or reads and writes will disagree with the projector.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        /// <summary>
        /// Table-mapped enum. The reply is parsed with GetEnumValue against ProjectorParameters'
        /// value list for FormatterPattern, and the write sends patterns[(int)_formatterPattern].
        /// The enum order must follow that list, and a value past its end throws
        /// IndexOutOfRangeException while the packet is built.
        /// </summary>
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        private ComponentSyncType _componentMode;
        /// <summary>
        /// Table-mapped like _formatterPattern: the polarity enum's integer is the index of the
        /// string sent, and the reply is turned back into that index.
        /// </summary>
        private SynchPolarity3D _3dSynchPolarity;
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        /// <summary>
        /// Table-mapped like _formatterPattern through the Dominance3D value list. The group
        /// dominance setter writes Left or Right here.
        /// </summary>
        private Dominance3D _3dDominance;
        /// <summary>
        /// Table-mapped through the Format3D value list. The group 3D format setter and the
        /// Format3D property both write here. The default is Auto.
        /// </summary>
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        /// <summary>
        /// Read by OnCommandSent and written as a plain integer. It is also exposed publicly
        /// through the GeometryEngine property in the warp region. The default is Off.
        /// </summary>
        private GeometryEngine _geometryEngine;
        /// <summary>
        /// Written by the TestPattern property, by TestPattern replies and by the group
        /// test-pattern setter. It is sent as an integer with the TestPattern command in the Input
        /// category.
        /// </summary>
        private TestPattern _testPattern;
        /// <summary>
        /// Held apart from _gamutTable. Only ColorTemp replies and the ColorTemp property change
        /// it, and the group colour-temperature setter does not touch it.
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
        /// Set by both the GroupColorTemp and the GroupGamut setters, so the last group call wins.
        /// For example, SetGroupParameter(GroupColorTemp.C6500K) followed by
        /// SetGroupParameter(GroupGamut.HDTV) leaves HDTV. It is sent as an integer with the Gamut
        /// command.
        /// </summary>
        private Gamut _gamutTable;
        private Gamma _gamma;
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        /// <summary>
        /// The write sends the string at index (int)_sizePosScope in the SizePosScope value list.
        /// The reply is read through the same list. ResetDefaults sets it to Global.
        /// </summary>
        private SizePosScope _sizePosScope;
        /// <summary>
        /// Table-mapped in both directions through the VerticalMode value list. The default is
        /// Vertical.
        /// </summary>
        private VerticalMode _verticalMode;
        /// <summary>
        /// Table-mapped in both directions through the WarpInput value list. It is also read and
        /// written through the warp interface's WarpInput member. ResetDefaults does not change it.
        /// </summary>
        private WarpInput _warpInput;
        private WarpSlot _warpSlot;
        /// <summary>
        /// Lamp stages are filled only from LampNStatus replies and exposed read-only.
        /// CreateWritePackets has no case for them. ResetDefaults puts all four back to Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        // Strings
        private string _swVersion;
        /// <summary>
        /// The version, board and lamp strings are filled only from replies. ResetDefaults replaces
        /// them only while they are null, so a reset keeps values already read from the device.
        /// </summary>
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
        /// Lamp hours stay as the reply's text, unparsed, so any format the device uses passes
        /// through to the UI unchanged.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        /// <summary>
        /// Control network settings, sent as plain strings and a bool. They start empty and are
        /// never cleared by ResetDefaults once set.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        /// <summary>
        /// The LAN address also serves as the warp connection address
        /// (IWarpProjector.ConnectionIP). Until a LanIP reply arrives or the property is set, the
        /// warp side sees an empty string.
        /// </summary>
        private string _lanIP;
        private string _lanSubnet;

        // Points
        private Point _4cornerUL;
        /// <summary>
        /// Each corner point's X and Y arrive in separate replies and leave in separate packets. A
        /// point can therefore hold a new X with an old Y between two replies.
        /// </summary>
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// The four reduced edge-blend points follow the same split X/Y handling: command X1/Y1
        /// fills TLXY1, X2/Y2 fills TRXY2, X3/Y3 fills BLXY3 and X4/Y4 fills BRXY4.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        // Ints
        private int _input;
        /// <summary>
        /// One lamp mode value is used for reading and writing. LampMode replies fill it, and
        /// CreateWritePackets sends it under whichever of Lamp2Mode or Lamp4Mode the lamp category
        /// chose.
        /// </summary>
        private int _lampMode;
        /// <summary>
        /// A plain integer offset. It is read and written unchanged, with no range check here.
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
        /// PIP offsets start at 50 after ResetDefaults and are otherwise passed through as received
        /// or set.
        /// </summary>
        private int _pipHposition;
        private int _pipVposition;
        private int _detail;
        private int _scurvePower;
        /// <summary>
        /// Temperatures are parsed from reply text in OnCommandSent. If a reply cannot be parsed,
        /// the previous number stays.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Starts at 100 after ResetDefaults. It is written as-is with the LampPower command.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// Strike counts come from the LampNStarts replies and are exposed through the LampNStarts
        /// properties. They are read-only from outside.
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
        /// Tiling values. ResetDefaults makes the array 1 by 1 at position 0,0.
        /// GetCategoryParameters appends the four array commands to every edge-blend category, so
        /// they always travel with the blend widths.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;

        // Bools
        private bool _ccsEnabled;
        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Set only through the write-only Identify property or an Identify reply.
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
        /// Warp flags. They are set through the warp interface or by replies, and ResetDefaults
        /// leaves them alone.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;
        /// <summary>
        /// Only the IWarpProjector.WarpEnabled member reads and writes this. No reply case or
        /// packet case refers to it.
        /// </summary>
        private bool _warpEnabled;

        // Float Arrays
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Table lengths used to bound copies from replies. MCGD holds 8 floats and each TCGD table
        /// holds 14.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;

        /// <summary>
        /// Allocated once in Init and never replaced. The properties hand out these same array
        /// objects, so callers edit the live tables, and ResetDefaults clears them in place.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;

        // Other (Sizepos, Blanking, IRAddress, Compensation)
        private int _horzSize;
        private int _vertSize;
        /// <summary>
        /// Blanking edges, the IR address and the compensation values are filled by replies or
        /// properties. ResetDefaults does not reset them.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _irAddress;
        private int _compensation;

        #endregion

        #region Construction

        /// <summary>
        /// Parameterless construction, for when no ProjectorInformation is available. It goes
        /// through the same Init as the other constructor.
        /// </summary>
        public Projector()
        {
            Init();
        }

        /// <summary>
        /// Passes the device information to the base class first, then sets up model-specific state
        /// in Init.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            Init();
        }

        /// <summary>
        /// The order matters. The float tables must be allocated before ResetDefaults, because
        /// ResetDefaults calls Array.Clear on them and would throw on a null array.
        /// </summary>
        private void Init()
        {
            // Tells the base class which model this instance represents before any defaults are
            // applied.
            this.InitModel(ModelType.Lightning2D);

            // Float Arrays
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];

            // Defaults
            this.ResetDefaults();
        }
            
        #endregion

        #region IWarpProjector

        /// <summary>
        /// Held only in this object. Nothing in this class sends it to the device.
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            get { return _warpEnabled; }
            set { _warpEnabled = value; }
        }

        /// <summary>
        /// The warp processor type is fixed for this model.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            get { return WarpProcessor.ReonVX; }
        }

        /// <summary>
        /// Warp traffic goes over TCP to ConnectionIP and ConnectionPort, never over a serial port.
        /// </summary>
        WarpConnectionType IWarpProjector.ConnectionType
        {
            get { return WarpConnectionType.TcpIP; }
        }

        /// <summary>
        /// Reports that overlay is not offered through the warp connection. The WarpOverlay flag is
        /// still stored and sent as an ordinary device command.
        /// </summary>
        bool IWarpProjector.SupportsOverlay
        {
            get { return false; }
        }

        /// <summary>
        /// Uses the projector's LAN address, so the warp connection follows whatever LanIP was last
        /// read or set.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            get { return _lanIP; }
        }

        /// <summary>
        /// Fixed TCP port, paired with the LAN address for the warp connection.
        /// </summary>
        const int WARP_IP_PORTNO = 30000;
        int IWarpProjector.ConnectionPort
        {
            get { return Projector.WARP_IP_PORTNO; }
        }

        /// <summary>
        /// Serial settings don't apply to a TCP connection. The getter always returns an empty
        /// string and the setter discards its value.
        /// </summary>
        string IWarpProjector.ComPort
        {
            get { return string.Empty; }
            set { }
        }

        /// <summary>
        /// Public, not explicit, so it is also usable directly on the class. The same field is
        /// updated by GeometryEngine replies.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        #endregion

        #region IReonVXWarpProjector

        /// <summary>
        /// The warp interface's view of the same field that WarpInput replies and packets use.
        /// </summary>
        WarpInput IReonVXWarpProjector.WarpInput
        {
            get { return _warpInput; }
            set { _warpInput = value; }
        }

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

        #region IGroupProjector

        /// <summary>
        /// Only stores the flag. The caller must still request an Enable3D write for the device to
        /// change.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Turns a group-wide pattern choice into this model's TestPattern. For example, ColourBar
        /// becomes SMPTE and Black becomes BlackField. A value with no case leaves _testPattern as
        /// it was.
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
        /// Returns the device code that a group choice maps to, not the current setting. The result
        /// does not depend on _testPattern. For example, GroupTestPattern.White returns
        /// (int)TestPattern.WhiteField, and an unmapped value returns -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid:
                    return (int)TestPattern.AlignmentGrid;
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
                default:
                    return -1;
            }
        }


        /// <summary>
        /// Stores the Input code for the group input, so _input holds that enum's number. For
        /// example, GroupInput.CVBS2 stores (int)Input.Composite2. Unmapped group inputs leave
        /// _input unchanged.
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
            }
        }

        /// <summary>
        /// Same mapping as the setter, returned as an int without touching _input. Anything
        /// unmapped gives -1, so callers can tell the input is not offered on this model.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1:
                    return (int)Input2D.Component;
                case GroupInput.CVBS1:
                    return (int)Input2D.CVBS1;
                case GroupInput.CVBS2:
                    return (int)Input2D.CVBS2;
                case GroupInput.DVI:
                    return (int)Input2D.DVI;
                case GroupInput.HDMI1:
                    return (int)Input2D.HDMI;
                case GroupInput.SDI3G:
                    return (int)Input2D.SDI3G;
                case GroupInput.SVideo:
                    return (int)Input2D.SVideo;
                case GroupInput.TestPattern:
                    return (int)Input2D.TestPattern;
                case GroupInput.VGA:
                    return (int)Input2D.VGA;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// All four group orientations map one-to-one onto this model's Orientation. Any other
        /// value is ignored.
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
        /// Returns the Orientation code for the group value, or -1 when there is no match.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    return (int)Orientation.DesktopFront;
                case GroupOrientation.DesktopRear:
                    return (int)Orientation.DesktopRear;
                case GroupOrientation.CeilingFront:
                    return (int)Orientation.CeilingFront;
                case GroupOrientation.CeilingRear:
                    return (int)Orientation.CeilingRear;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Maps the group gamma steps G10 to G28 onto the same-named Gamma members. An unknown step
        /// leaves _gamma as it is.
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
        /// Returns the Gamma code for a group step, or -1. The current _gamma is not consulted.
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
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Group colour temperatures are applied as gamut tables, not through _colorTemp. For
        /// example, GroupColorTemp.C9000K sets _gamutTable to Gamut.C9000K.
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
        /// Returns the Gamut code for the group temperature, or -1 when none matches.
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
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Covers the temperature gamuts plus HDTV, Peak, SDTV and the two user tables. A value
        /// with no case leaves _gamutTable unchanged.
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
        /// Returns the Gamut code for the group gamut, or -1.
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
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Maps the five group 3D formats onto Format3D. These enum values are later used as
        /// indexes into the Format3D string list when written.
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

        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    return (int)Format3D.Auto;
                case GroupFormat3D.FramePack:
                    return (int)Format3D.FramePack;
                case GroupFormat3D.Sequential:
                    return (int)Format3D.Sequential;
                case GroupFormat3D.SideBySide:
                    return (int)Format3D.SideBySide;
                case GroupFormat3D.TopAndBottom:
                    return (int)Format3D.TopAndBottom;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Frame multiplier choices X1 to X3. A group value with no case changes nothing.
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
        /// Unmatched values fall out of the switch and reach the final -1.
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
                default:
                    break;
            }

            return -1;
        }


        /// <summary>
        /// The group names use µs and this model's names use us. The pairs still correspond by
        /// name, for example t650µs to t650us.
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
        /// Returns the DarkTime3D code for the group value, or -1 after the switch when there is no
        /// match.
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
                default:
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Only Left and Right exist, and any other group value is ignored.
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
        /// Returns the Dominance3D code, or -1 when the value is neither Left nor Right.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    return (int)Dominance3D.Left;
                case GroupDominance3D.Right:
                    return (int)Dominance3D.Right;
                default:
                    break;
            }

            return -1;
        }

 
        #endregion

        #region IGamutData

        /// <summary>
        /// This model has two TCGD tables, matching Tcgd1Data and Tcgd2Data.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }

        /// <summary>
        /// Returns the live array, not a copy. Changing its elements changes what the next MCGDData
        /// write sends.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Live 14-entry array. Replies of exactly 14 values are stored with entries 6 and 7
        /// swapped with entries 12 and 13.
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

        #region Events

        /// <summary>
        /// Updates local state from one reply, then always passes the reply on to the base class.
        /// Only replies that are data packets and not errors are parsed. Anything else goes
        /// straight to the base with no field changed. Each command writes exactly one field, or
        /// one coordinate of a point, so replies can arrive in any order.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // is the response valid?
            if ((e.Response.IsDataPacket == true) &&
                (e.Response.IsError == false))
            {
                // Commands with no case here, such as write-only ones, are ignored without error
                // and then handed to the base class.
                switch (e.Response.Command)
                {
                    #region Parameters
                    // Image
                    case ProjectorCommand.Input:
                        // Stored as the raw integer, because _input is not typed as an enum.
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
                    // 3D
                    case ProjectorCommand.Enable3D:
                        _3dEnable = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // GetEnumValue looks the reply up in the Format3D value list and gives
                        // back its position, which the cast treats as a Format3D member.
                        _3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        _3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D)); ;
                        break;
                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                        break;


                    // Lamps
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

			        // I/O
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

			        // Control
                    case ProjectorCommand.Shutter:
                        // Goes through the base class's Shutter property rather than a private
                        // field. Power below does the same.
                        this.Shutter = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.Power:
                        this.Power = e.Response.GetBoolValue();
                        break;

			        // Information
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

			        // DMD Control
                    case ProjectorCommand.RedDmd:
                        _redDMD = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.GreenDmd:
                        _greenDMD = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.BlueDmd:
                        _blueDMD = e.Response.GetBoolValue();
                        break;                    
                    
                    // Gamut
                    case ProjectorCommand.MCGDData:
                        // Copies at most 8 values. A shorter reply overwrites only its own count
                        // of leading entries and keeps the rest. For example, 5 values replace
                        // entries 0 to 4 and leave 5 to 7. Extra values past 8 are dropped.
                        float[] mcgd = e.Response.GetFloatValues(',');
                        Array.Copy(mcgd, _mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.TCGD1Data:
                        float[] tcgd1 = e.Response.GetFloatValues(',');
                        // The swap runs only when the reply has exactly 14 values. It exchanges
                        // the pair at 6 and 7 with the pair at 12 and 13. For example, [.., a6,
                        // a7, .., a12, a13] is stored as [.., a12, a13, .., a6, a7]. A reply of
                        // any other length is copied unswapped.
                        if (tcgd1.Length == TCGD_TABLE_SIZE)
                        {
                            // Reorder GainR & GainG to be GainG & GainR in the array!
                            float old6 = tcgd1[6];
                            float old7 = tcgd1[7];
                            tcgd1[6] = tcgd1[12];
                            tcgd1[7] = tcgd1[13];
                            tcgd1[12] = old6;
                            tcgd1[13] = old7;
                        }
                        // Bounded copy into the live table, like MCGD. Entries beyond the reply's
                        // length keep their previous values.
                        Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.TCGD2Data:
                        float[] tcgd2 = e.Response.GetFloatValues(',');
                        // Same 14-value check and pair swap as TCGD1.
                        if (tcgd2.Length == TCGD_TABLE_SIZE)
                        {
                            // Reorder GainR & GainG to be GainG & GainR in the array!
                            float old6 = tcgd2[6];
                            float old7 = tcgd2[7];
                            tcgd2[6] = tcgd2[12];
                            tcgd2[7] = tcgd2[13];
                            tcgd2[12] = old6;
                            tcgd2[13] = old7;
                        }
                        // Bounded copy into the second live table.
                        Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.Gamut:
                        _gamutTable = (Gamut)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
                        break;

			        // External Sync
                    case ProjectorCommand.Indentify:
                        // Stored even though the public Identify property has no getter.
                        _identify = e.Response.GetBoolValue();                        
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Response.GetBoolValue();
                        break;

			        // Temperature
                    case ProjectorCommand.InLetTemp:
                        // The number is the text before the first '?' character, or the whole text
                        // when there is none. For example, "42?" and "42" both give 42. Text that
                        // int.Parse rejects is swallowed by the catch, and _inletTemp keeps its
                        // previous value.
                        string itemp = e.Response.GetStringValue();
                        int itempunit = itemp.IndexOf('?');
                        try
                        {
                            if (itempunit >= 0)
                                _inletTemp = int.Parse(itemp.Substring(0, itempunit));
                            else
                                _inletTemp = int.Parse(itemp);
                        }
                        catch
                        {
                        }                        
                        break;
                    case ProjectorCommand.DMDTemp:
                        // Same parsing as the inlet temperature: cut at the first '?', parse the
                        // rest, and keep the old value on failure.
                        string dmdtemp = e.Response.GetStringValue();
                        int dmdtempunit = dmdtemp.IndexOf('?');
                        try
                        {
                            if (dmdtempunit >= 0)
                                _dmdTemp = int.Parse(dmdtemp.Substring(0, dmdtempunit));
                            else
                                _dmdTemp = int.Parse(dmdtemp);
                        }
                        catch
                        {
                        }                        
                        break;

			        // Edge Blend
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
                        // Each reduced-blend coordinate writes one member of a Point field. Point
                        // is a struct, so assigning .X on the field itself updates the stored
                        // value.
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

			        // Segmentation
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

                    // VGA
                    case ProjectorCommand.VGASamples:
                        _vgaSamples = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Overscan:
                        _overScan = (Overscan)e.Response.GetIntegerValue();
                        break;

                    // PIP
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

                    // Console+ Processing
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
                        // Treated as enabled only when the reply integer is exactly 1. Any other
                        // number, including 2, reads as false.
                        _ccsEnabled = e.Response.GetIntegerValue() == 1;
                        break;

                    // Other
                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Status:
                        // Lamp stages are only ever read, so these cases are their sole source of
                        // data.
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

                    // Size & Position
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

                    // Blanking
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

                    // IR Tower
                    case ProjectorCommand.IRAddress:
                        _irAddress = e.Response.GetIntegerValue();
                        break;
                   
                    // Lamp Compensation
                    case ProjectorCommand.CompensationMode:
                        // Read as text through the CompensationMode value list, the same list
                        // the matching write takes its string from.
                        _compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
                        break;
                    case ProjectorCommand.Compensation:
                        _compensation = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Response.GetBoolValue();
                        break;

                    // Vertical Mode                    
                    case ProjectorCommand.VerticalMode:
                        // Table-mapped read through the VerticalMode value list, giving the
                        // position used as the enum value.
                        _verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
                        break;


                    // Control IP
                    case ProjectorCommand.ControlIP:
                        _controlIP = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.ControlSubnet:
                        _controlSubnet = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.ControlDHCP:
                        _controlDHCP = e.Response.GetBoolValue();
                        break;

                    // LAN IP
                    case ProjectorCommand.LanIP:
                        _lanIP = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Response.GetBoolValue();
                        break;

                    // Warp
                    case ProjectorCommand.WarpInput:
                        // Table-mapped read, matching the string-indexed write of WarpInput.
                        _warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
                        break;
                    case ProjectorCommand.WarpFreeze:
                        _warpFreeze = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Response.GetBoolValue();
                        break;

                    #endregion
                }
            }

            // Let base handle any updates
            base.OnCommandSent(sender, e);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Puts image, 3D, geometry, blend, PIP, DMD and size settings back to fixed start values
        /// and clears the gamut tables in place. Some state is left untouched: version, lamp and
        /// network strings that are already set, blanking edges, the IR address, compensation
        /// settings, the freeze, identify and blanking flags, the DHCP flags and the warp flags.
        /// Init calls it once, so these are also the values before the first reply.
        /// </summary>
        public void ResetDefaults()
        {
            // Enums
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
            // The default test pattern is grey vertical bars, and the default gamut table below is
            // Peak.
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

            // Points
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Ints
            _input = 0;
            _lampMode = 0;
            _3dSynchOffset = 0;
            _brightness = 0;
            _contrast = 0;
            // Gamma is reset with the integers because it shares their block. Its start value is
            // G10.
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
            // PIP offsets start at 50, while every other integer offset starts at 0.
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
            // A 1 by 1 array at position 0,0, so the tiling values describe a single unit by
            // default.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            // Bools
            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three colour DMDs start enabled.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;

            // Other (Sizepos, Blanking)
            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            // Aspect lock on, with both size values at 100, unlike the zeroed position values
            // above.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical;

            // Strings
            if (_swVersion == null)
                _swVersion = string.Empty;

            // Strings are replaced only while null. On the first call from Init they all become
            // empty, and on later calls any value read from the device is kept.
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

            // Arrays
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            // Array.Clear zeroes the existing arrays rather than replacing them, so references
            // handed out by McgdData, Tcgd1Data and Tcgd2Data stay valid and show zeros.
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Builds the command list a UI category reads or writes. Most categories come straight
        /// from ProjectorParameters. SystemConfig, Lamps and Input lists are built here. Edge-blend
        /// categories gain the array commands, and Information loses serial numbers for lamps that
        /// aren't fitted.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> list;

            switch (category)
            {
                // These commands are constructed from the categories...
                case CommandCategory.SystemConfig:
                    // A one-command list, so this category reads or writes only SystemConfig.
                    list = new List<ProjectorCommand>(new ProjectorCommand[]{
                        ProjectorCommand.SystemConfig                                                       
                    });
                    break;

                case CommandCategory.Lamps:
                    // Lamp lists depend on Information.LampCount. A count of 0 or 1 uses Lamp2Mode
                    // with lamp 1 counters, 2 adds lamp 2, and anything above uses Lamp4Mode with
                    // all four lamps. For example, a count of 3 gets the four-lamp list.
                    if (this.Information.LampCount <= 1)
                    {
                        list = new List<ProjectorCommand>(new ProjectorCommand[]
                        {
                            ProjectorCommand.Lamp2Mode,
                            ProjectorCommand.LampPower,
                            ProjectorCommand.CompensationMode,
                            ProjectorCommand.Compensation,
                            ProjectorCommand.Conditioning,
                            ProjectorCommand.Lamp1Hours,
                            ProjectorCommand.Lamp1Starts,
                            ProjectorCommand.Lamp1Serial,
                        });
                    }
                    else if (this.Information.LampCount <= 2)
                    {
                        // Two-lamp list. It still uses Lamp2Mode, and it has hours, starts and
                        // serials for lamps 1 and 2 only.
                        list = new List<ProjectorCommand>(new ProjectorCommand[]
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
                        // Used for any count above 2. It switches the mode command to Lamp4Mode,
                        // while the value sent stays _lampMode.
                        list = new List<ProjectorCommand>(new ProjectorCommand[]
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
                    // Is3DProjector returns false in this class, so the Input2D list is the one
                    // built here.
                    if (this.Is3DProjector == false)
                    {
                        list = new List<ProjectorCommand>(new ProjectorCommand[]{
                             ProjectorCommand.Input2D,
                             ProjectorCommand.TestPattern                                                                    
                        });
                    }
                    else
                    {
                        list = new List<ProjectorCommand>(new ProjectorCommand[]{
                             ProjectorCommand.Input3D,
                             ProjectorCommand.TestPattern                                                                    
                        });
                    }
                break;

                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // Build command set...
                    list = ProjectorParameters.GetParameters(category);
                    list.Add(ProjectorCommand.ArrayWidth);
                    list.Add(ProjectorCommand.ArrayHeight);
                    list.Add(ProjectorCommand.ArrayVSet);
                    list.Add(ProjectorCommand.ArrayHSet);                    
                    break;

                case CommandCategory.Information:
                    list = ProjectorParameters.GetParameters(category);

                    // List.Remove does nothing when the item is absent. For example, a count of 3
                    // removes the lamp 4 serial, 2 also lamp 3's, and 1 also lamp 2's.
                    if (this.Information.LampCount < 4)
                    {
                        list.Remove(ProjectorCommand.Lamp4Serial);
                    }
                    if (this.Information.LampCount < 3)
                    {
                        list.Remove(ProjectorCommand.Lamp3Serial);
                    }

                    if (this.Information.LampCount < 2)
                        list.Remove(ProjectorCommand.Lamp2Serial);

                    break;

                default:
                    list = ProjectorParameters.GetParameters(category);
                    break;
            }

            return list;
        }

        /// <summary>
        /// Flag-based selection has no model-specific changes and goes straight to the parameter
        /// table.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Makes one query packet, holding only the command and MAC, for each requested command
        /// that is not write-only. Order follows the input array, and skipped commands leave no
        /// gap. An empty input gives an empty array.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> list = new List<DataPacket>();

            for (int lp = 0; lp < parameters.Length; lp++)
            {
                // Every requested command must have an entry in ProjectorParameters.Parameters,
                // because the indexer is used without a check.
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[lp]];
                if (pi.WriteOnly == false)
                    list.Add(new DataPacket(pi.Command, MAC));
             }

            return list.ToArray();
        }

        /// <summary>
        /// Makes one value-carrying packet per writable requested command, taking the value from
        /// the matching field. Read-only commands are skipped first. A writable command with no
        /// case below leaves dp null and is dropped, so the result can be shorter than the input.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> list = new List<DataPacket>();

            for (int lp = 0; lp < parameters.Length; lp++)
            {
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[lp]];

                if (pi.ReadOnly == false)
                {
                    DataPacket dp = null;
                    switch (parameters[lp])
                    {
                        #region Commands

                        // Image
                        case ProjectorCommand.Input2D:
                        // Both input commands send the same _input value. GetCategoryParameters
                        // picks Input2D for this model.
                        case ProjectorCommand.Input3D:
                            dp = new DataPacket(pi.Command, _input, MAC);
                            break;
                        case ProjectorCommand.TestPattern:
                            // Enum fields are sent as their integer codes. This is the reverse of
                            // the cast in OnCommandSent.
                            dp = new DataPacket(pi.Command, (int)_testPattern, MAC);
                            break;
                        case ProjectorCommand.Brightness:
                            dp = new DataPacket(pi.Command, _brightness, MAC);
                            break;
                        case ProjectorCommand.Contrast:
                            dp = new DataPacket(pi.Command, _contrast, MAC);
                            break;
                        case ProjectorCommand.Gamma:
                            dp = new DataPacket(pi.Command, (int)_gamma, MAC);
                            break;
                        case ProjectorCommand.Hue:
                            dp = new DataPacket(pi.Command, _hue, MAC);
                            break;
                        case ProjectorCommand.Saturation:
                            dp = new DataPacket(pi.Command, _saturation, MAC);
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            dp = new DataPacket(pi.Command, (int)_blackLevelOffset, MAC);
                            break;
                        case ProjectorCommand.Sharpness:
                            dp = new DataPacket(pi.Command, _sharpness, MAC);
                            break;
                        case ProjectorCommand.ColorTemp:
                            dp = new DataPacket(pi.Command, (int)_colorTemp, MAC);
                            break;
                        case ProjectorCommand.RedLift:
                            dp = new DataPacket(pi.Command, _redLift, MAC);
                            break;
                        case ProjectorCommand.GreenLift:
                            dp = new DataPacket(pi.Command, _greenLift, MAC);
                            break;
                        case ProjectorCommand.BlueLift:
                            dp = new DataPacket(pi.Command, _blueLift, MAC);
                            break;
                        case ProjectorCommand.RedGain:
                            dp = new DataPacket(pi.Command, _redGain, MAC);
                            break;
                        case ProjectorCommand.GreenGain:
                            dp = new DataPacket(pi.Command, _greenGain, MAC);
                            break;
                        case ProjectorCommand.BlueGain:
                            dp = new DataPacket(pi.Command, _blueGain, MAC);
                            break;
                        case ProjectorCommand.AspectRatio:
                            dp = new DataPacket(pi.Command, (int)_aspectRatio, MAC);
                            break;
                        case ProjectorCommand.HPosition:
                            dp = new DataPacket(pi.Command, _horzPosition, MAC);
                            break;
                        case ProjectorCommand.VPosition:
                            dp = new DataPacket(pi.Command, _vertPosition, MAC);
                            break;
                        case ProjectorCommand.GeometryEngine:
                            dp = new DataPacket(pi.Command, (int)_geometryEngine, MAC);
                            break;
                        case ProjectorCommand.HKeyStone:
                            dp = new DataPacket(pi.Command, _horzKeystone, MAC);
                            break;
                        case ProjectorCommand.VKeyStone:
                            dp = new DataPacket(pi.Command, _vertKeystone, MAC);
                            break;
                        case ProjectorCommand.PinBarrel:
                            dp = new DataPacket(pi.Command, _pinBarrel, MAC);
                            break;
                        case ProjectorCommand.Corner4ULX:
                            dp = new DataPacket(pi.Command, _4cornerUL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4ULY:
                            dp = new DataPacket(pi.Command, _4cornerUL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4URX:
                            dp = new DataPacket(pi.Command, _4cornerUR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4URY:
                            dp = new DataPacket(pi.Command, _4cornerUR.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LLX:
                            dp = new DataPacket(pi.Command, _4cornerLL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LLY:
                            dp = new DataPacket(pi.Command, _4cornerLL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LRX:
                            dp = new DataPacket(pi.Command, _4cornerLR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LRY:
                            dp = new DataPacket(pi.Command, _4cornerLR.Y, MAC);
                            break;
                        case ProjectorCommand.Rotation:
                            dp = new DataPacket(pi.Command, _rotation, MAC);
                            break;
                        case ProjectorCommand.WarpSlot:
                            dp = new DataPacket(pi.Command, (int)_warpSlot, MAC);
                            break;
                        // 3D
                        case ProjectorCommand.Enable3D:
                            // Bool fields use the bool DataPacket overload. How true and false are
                            // encoded is up to DataPacket.
                            dp = new DataPacket(pi.Command, _3dEnable, MAC);
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            dp = new DataPacket(pi.Command, (int)_3dFrameMultiplier, MAC);
                            break;
                        case ProjectorCommand.Format3D:
                            string[] formats = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            // Sends the string at the enum's position in the Format3D value list.
                            // For example, if Format3D.SideBySide has the value 3, the fourth
                            // string in that list is sent.
                            dp = new DataPacket(pi.Command, formats[(int)_3dFormat], MAC);
                            break;
                        case ProjectorCommand.DarkTime3D:
                            dp = new DataPacket(pi.Command, (int)_3dDarkTime, MAC);
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            dp = new DataPacket(pi.Command, _3dSynchOffset, MAC);
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            string[] polarities = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            // Polarity uses the same index-into-table scheme as Format3D.
                            dp = new DataPacket(pi.Command, polarities[(int)_3dSynchPolarity], MAC);
                            break;
                        case ProjectorCommand.Dominance3D:
                            string[] dominances = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            dp = new DataPacket(pi.Command, dominances[(int)_3dDominance], MAC);
                            break;

                        // Lamp Commands
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            // The two mode commands share one value. Which one is sent depends on
                            // the lamp list chosen by lamp count.
                            dp = new DataPacket(pi.Command, _lampMode, MAC);
                            break;
                        case ProjectorCommand.LampPower:
                            dp = new DataPacket(pi.Command, _lampPower, MAC);
                            break;

                        // I/O
                        case ProjectorCommand.Orientation:
                            dp = new DataPacket(pi.Command, (int)_orientation, MAC);
                            break;
                        case ProjectorCommand.DviBoostEq:
                            dp = new DataPacket(pi.Command, _dviBoostEq, MAC);
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            dp = new DataPacket(pi.Command, (int)_digitalColorSpace, MAC);
                            break;
                        case ProjectorCommand.DigitalRange:
                            dp = new DataPacket(pi.Command, (int)_digitalRange, MAC);
                            break;
                        case ProjectorCommand.DviPort:
                            dp = new DataPacket(pi.Command, (int)_dviPort, MAC);
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            dp = new DataPacket(pi.Command, (int)_componentColorSpace, MAC);
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            dp = new DataPacket(pi.Command, (int)_componentMode, MAC);
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            dp = new DataPacket(pi.Command, (int)_3gsdiStream, MAC);
                            break;
                        
                        // Control
                        case ProjectorCommand.Shutter:
                            // Taken from the base class's Shutter and Power properties.
                            // GetStatusSettings and replies keep those up to date.
                            dp = new DataPacket(pi.Command, this.Shutter, MAC);
                            break;
                        case ProjectorCommand.Power:
                            dp = new DataPacket(pi.Command, this.Power, MAC);
                            break;
                        
                        // DMD Control
                        case ProjectorCommand.RedDmd:
                            dp = new DataPacket(pi.Command, _redDMD, MAC);
                            break;
                        case ProjectorCommand.GreenDmd:
                            dp = new DataPacket(pi.Command, _greenDMD, MAC);
                            break;
                        case ProjectorCommand.BlueDmd:
                            dp = new DataPacket(pi.Command, _blueDMD, MAC);
                            break;
                        
                        // Gamut
                        case ProjectorCommand.MCGDData:
                            string SetDataMCGD = "";
                            // Joins the 8 MCGD values with commas, each formatted with three
                            // decimals. For example, 1 becomes "1.000". The packet carries this
                            // text.
                            SetDataMCGD = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                            dp = new DataPacket(pi.Command, SetDataMCGD, MAC);
                            break;
                        case ProjectorCommand.TCGD1Data:
                            string SetDataTCGD1 = "";
                            // Builds the text from entries 0 to 7 of the TCGD1 table, in the same
                            // three-decimal, comma-separated form as MCGD.
                            SetDataTCGD1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                            dp = new DataPacket(pi.Command, SetDataTCGD1, MAC);
                            break;
                        case ProjectorCommand.TCGD2Data:
                            string SetDataTCGD2 = "";
                            // Same text building for the second table, from entries 0 to 7.
                            SetDataTCGD2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                            dp = new DataPacket(pi.Command, SetDataTCGD2, MAC);
                            break;
                        case ProjectorCommand.Gamut:
                            dp = new DataPacket(pi.Command, (int)_gamutTable, MAC);
                            break;

                        // Pattern
                        case ProjectorCommand.FormatterPattern:
                            string[] patterns = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                            // Formatter pattern goes out as the string at its enum index in the
                            // FormatterPattern value list.
                            dp = new DataPacket(pi.Command, patterns[(int)_formatterPattern], MAC);
                            break;
                        
                        case ProjectorCommand.Freeze:
                            // Freeze is sent from the local flag, which the Freeze property or a
                            // reply sets.
                            dp = new DataPacket(pi.Command, _freeze, MAC);
                            break;

                        // Edge Blend
                        case ProjectorCommand.EdgeBlendLeft:
                            dp = new DataPacket(pi.Command, _edgeBlendL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            dp = new DataPacket(pi.Command, _edgeBlendT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            dp = new DataPacket(pi.Command, _edgeBlendR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            dp = new DataPacket(pi.Command, _edgeBlendB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            dp = new DataPacket(pi.Command, _edgeBlendBluT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            dp = new DataPacket(pi.Command, _edgeBlendBluTL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            dp = new DataPacket(pi.Command, _edgeBlendBluTR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            dp = new DataPacket(pi.Command, _edgeBlendBluUnblended, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            dp = new DataPacket(pi.Command, _edgeBlendBluML, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            dp = new DataPacket(pi.Command, _edgeBlendBluMR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            dp = new DataPacket(pi.Command, _edgeBlendBluB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            dp = new DataPacket(pi.Command, _edgeBlendBluBL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            dp = new DataPacket(pi.Command, _edgeBlendBluBR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX1:
                            // Each reduced-blend point is sent as two packets, one per coordinate.
                            // X1 and Y1 come from TLXY1, and so on through X4 and Y4.
                            dp = new DataPacket(pi.Command, _edgeBlendBluReducedTLXY1.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY1:
                            dp = new DataPacket(pi.Command, _edgeBlendBluReducedTLXY1.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                            dp = new DataPacket(pi.Command, _edgeBlendBluReducedTRXY2.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY2:
                            dp = new DataPacket(pi.Command, _edgeBlendBluReducedTRXY2.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                            dp = new DataPacket(pi.Command, _edgeBlendBluReducedBLXY3.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY3:
                            dp = new DataPacket(pi.Command, _edgeBlendBluReducedBLXY3.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                            dp = new DataPacket(pi.Command, _edgeBlendBluReducedBRXY4.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY4:
                            dp = new DataPacket(pi.Command, _edgeBlendBluReducedBRXY4.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            dp = new DataPacket(pi.Command, (int)_edgeBlendBlending, MAC);
                            break;

                        // Segmentation
                        case ProjectorCommand.Segmentation:
                            dp = new DataPacket(pi.Command, _segmentation, MAC);
                            break;
                        case ProjectorCommand.ArrayWidth:
                            // These commands are appended to every edge-blend category, so their
                            // fields are sent with each blend write.
                            dp = new DataPacket(pi.Command, _arrayWidth, MAC);
                            break;
                        case ProjectorCommand.ArrayHeight:
                            dp = new DataPacket(pi.Command, _arrayHeight, MAC);
                            break;
                        case ProjectorCommand.ArrayHSet:
                            dp = new DataPacket(pi.Command, _arrayHSet, MAC);
                            break;
                        case ProjectorCommand.ArrayVSet:
                            dp = new DataPacket(pi.Command, _arrayVSet, MAC);
                            break;

                        // VGA
                        case ProjectorCommand.VGASamples:
                            dp = new DataPacket(pi.Command, _vgaSamples, MAC);
                            break;
                        case ProjectorCommand.VGAPhase:
                            dp = new DataPacket(pi.Command, _vgaPhase, MAC);
                            break;
                        case ProjectorCommand.Overscan:
                            dp = new DataPacket(pi.Command, (int)_overScan, MAC);
                            break;

                        // PIP
                        case ProjectorCommand.PipInput:
                            dp = new DataPacket(pi.Command, (int)_pipInput, MAC);
                            break;
                        case ProjectorCommand.PipMode:
                            dp = new DataPacket(pi.Command, (int)_pipMode, MAC);
                            break;
                        case ProjectorCommand.PipSize:
                            dp = new DataPacket(pi.Command, (int)_pipSize, MAC);
                            break;
                        case ProjectorCommand.PipPosition:
                            dp = new DataPacket(pi.Command, (int)_pipPosition, MAC);
                            break;
                        case ProjectorCommand.PipHPosition:
                            dp = new DataPacket(pi.Command, _pipHposition, MAC);
                            break;
                        case ProjectorCommand.PipVPosition:
                            dp = new DataPacket(pi.Command, _pipVposition, MAC);
                            break;
                        case ProjectorCommand.SystemConfig:
                            dp = new DataPacket(pi.Command, (int)_systemConfig, MAC);
                            break;

                        // Console+ Processing
                        case ProjectorCommand.Detail:
                            dp = new DataPacket(pi.Command, _detail, MAC);
                            break;
                        case ProjectorCommand.LumaSharpness:
                            dp = new DataPacket(pi.Command, (int)_ltiLevel, MAC);
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            dp = new DataPacket(pi.Command, (int)_ctiLevel, MAC);
                            break;
                        case ProjectorCommand.RecursiveNR:
                            dp = new DataPacket(pi.Command, (int)_trnrLevel, MAC);
                            break;
                        case ProjectorCommand.MosquitoNR:
                            dp = new DataPacket(pi.Command, (int)_mnrLevel, MAC);
                            break;
                        case ProjectorCommand.CCSEnabled:
                            // Sent as 1 or 0, matching the read side, where only 1 counts as
                            // enabled.
                            dp = new DataPacket(pi.Command, _ccsEnabled ? 1 : 0, MAC);
                            break;

                        // Other
                        case ProjectorCommand.Latency:
                            dp = new DataPacket(pi.Command, (int)_displayMode, MAC);
                            break;
                        case ProjectorCommand.SCurvePower:
                            dp = new DataPacket(pi.Command, _scurvePower, MAC);
                            break;

                        // Size & Position
                        case ProjectorCommand.SizePosEnable:
                            dp = new DataPacket(pi.Command, _sizeposEnable, MAC);
                            break;
                        case ProjectorCommand.SizePosScope:
                            string[] scopes = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            // Scope is written as the string at the enum's index in the
                            // SizePosScope value list.
                            dp = new DataPacket(pi.Command, scopes[(int)_sizePosScope], MAC);
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            dp = new DataPacket(pi.Command, _sizePosAspectLock, MAC);
                            break;
                        case ProjectorCommand.HSize:
                            dp = new DataPacket(pi.Command, _horzSize, MAC);
                            break;
                        case ProjectorCommand.VSize:
                            dp = new DataPacket(pi.Command, _vertSize, MAC);
                            break;

                        // Blanking
                        case ProjectorCommand.BlankingEnable:
                            dp = new DataPacket(pi.Command, _enableBlanking, MAC);
                            break;
                        case ProjectorCommand.BlankingTop:
                            dp = new DataPacket(pi.Command, _blankingT, MAC);
                            break;
                        case ProjectorCommand.BlankingBottom:
                            dp = new DataPacket(pi.Command, _blankingB, MAC);
                            break;
                        case ProjectorCommand.BlankingLeft:
                            dp = new DataPacket(pi.Command, _blankingL, MAC);
                            break;
                        case ProjectorCommand.BlankingRight:
                            dp = new DataPacket(pi.Command, _blankingR, MAC);
                            break;

                        // IR Tower
                        case ProjectorCommand.IRAddress:
                            // The IR address is sent as a plain integer.
                            dp = new DataPacket(pi.Command, _irAddress, MAC); 
                            break;

                        // Lamp Compensation
                        case ProjectorCommand.CompensationMode:
                            string[] modes = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                            // Compensation mode is written as a string from the CompensationMode
                            // value list, indexed by the enum value.
                            dp = new DataPacket(pi.Command, modes[(int)_compensationMode], MAC);
                            break;
                        case ProjectorCommand.Compensation:
                            dp = new DataPacket(pi.Command, _compensation, MAC);
                            break;
                        case ProjectorCommand.Conditioning:
                            dp = new DataPacket(pi.Command, _conditioning, MAC);
                            break;

                        // Vertical Mode
                        case ProjectorCommand.VerticalMode:
                            string[] vms = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            // Vertical mode goes out as the string at its index in the
                            // VerticalMode value list.
                            dp = new DataPacket(pi.Command, vms[(int)_verticalMode], MAC);
                            break;

                        // Control IP
                        case ProjectorCommand.ControlIP:
                            // Network strings are sent as-is. An empty string is sent if nothing
                            // has been read or set since ResetDefaults.
                            dp = new DataPacket(pi.Command, _controlIP, MAC);
                            break;
                        case ProjectorCommand.ControlSubnet:
                            dp = new DataPacket(pi.Command, _controlSubnet, MAC);
                            break;
                        case ProjectorCommand.ControlDHCP:
                            dp = new DataPacket(pi.Command, _controlDHCP, MAC);
                            break;

                        // LAN IP
                        case ProjectorCommand.LanIP:
                            dp = new DataPacket(pi.Command, _lanIP, MAC);
                            break;
                        case ProjectorCommand.LanSubnet:
                            dp = new DataPacket(pi.Command, _lanSubnet, MAC);
                            break;
                        case ProjectorCommand.LanDHCP:
                            dp = new DataPacket(pi.Command, _lanDHCP, MAC);
                            break;

                        // Warp
                        case ProjectorCommand.WarpInput:
                            string[] warpInput = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                            // Warp input goes out as the string at its enum index in the WarpInput
                            // value list.
                            dp = new DataPacket(pi.Command, warpInput[(int)_warpInput], MAC);
                            break;
                        case ProjectorCommand.WarpFreeze:
                            dp = new DataPacket(pi.Command, _warpFreeze, MAC);
                            break;
                        case ProjectorCommand.WarpOverlay:
                            dp = new DataPacket(pi.Command, _warpOverlay, MAC);
                            break;
 
                        #endregion
                   }

                    // add to list
                    if (dp != null)
                        list.Add(dp);
                }
            }

            // Packets keep the order of the requested commands, minus the skipped and unhandled
            // ones.
            return list.ToArray();
        }

        /// <summary>
        /// Hands the whole projector to a ProjectorBackupFile bound to fileName, which does the
        /// saving.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            // save
            ProjectorBackupFile pbf = new ProjectorBackupFile(fileName);
            pbf.SaveSettings(this);
        }

        /// <summary>
        /// Lets a ProjectorBackupFile for fileName write the stored settings back into this object.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            // restore
            ProjectorBackupFile pbf = new ProjectorBackupFile(fileName);
            pbf.RestoreSettings(this);
        }

        /// <summary>
        /// Copies power and shutter from a status report into the base class properties. Write
        /// packets for Shutter and Power then use those values.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // set the required parameters
            Power = status.Power;
            Shutter = status.Shutter;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Always false, which makes the Input category use Input2D.
        /// </summary>
        public override bool Is3DProjector
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Blanking commands are handled in both reply parsing and write building.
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
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Setter only, so no caller can read the local identify flag.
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
        /// Taken from Information.Status.LampCount. GetCategoryParameters instead reads
        /// Information.LampCount.
        /// </summary>
        public override int LampCount
        {
            get { return this.Information.Status.LampCount; }
        }

        /// <summary>
        /// Serial numbers are read-only. They are filled from replies and start empty.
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

        /// <summary>
        /// Filled only by LampNStatus replies.
        /// </summary>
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

        /// <summary>
        /// Returns the raw reply text for lamp hours, unparsed.
        /// </summary>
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
        /// The Starts properties expose the strike counters filled by the LampNStarts replies.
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

        /// <summary>
        /// A raw integer. It holds the Input code chosen by the group setter, or whatever number
        /// the device reported.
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
        /// Shared by the GroupColorTemp and GroupGamut setters. This is the value sent with the
        /// Gamut command.
        /// </summary>
        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Point is a struct, so the getter returns a copy. Changing X on the returned value does
        /// nothing to the field, so assign a whole new Point to change a corner.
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
        /// Sent as an integer with the WarpSlot command. It is separate from WarpSlotID, which is
        /// fixed at 0.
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
        /// Read-only. It holds the number parsed from the last reply that parsed, or 0 after
        /// construction.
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
        /// Version strings are read-only and empty until the matching Information reply arrives.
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
        /// Like the corner points, these return copies. Replace the whole Point to change a
        /// coordinate.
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
        /// Wraps _edgeBlendBluML. The Middle naming maps to the EdgeBlendBLUMiddleLeft command.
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
        /// Wraps _displayMode, which the Latency command reads and writes. ResetDefaults sets it to
        /// LowLatency.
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

        /// <summary>
        /// LTI, CTI, TRNR and MNR levels map to the LumaSharpness, ChromaSharpness, RecursiveNR and
        /// MosquitoNR commands.
        /// </summary>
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

        /// <summary>
        /// Exposes the flag that is sent as 1 or 0 with the CCSEnabled command.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// Wraps the SizePosEnable flag.
        /// </summary>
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

        /// <summary>
        /// Written as a string from the CompensationMode value list. Its value survives
        /// ResetDefaults.
        /// </summary>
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
        /// Overrides the base LAN address. This is also the address the warp connection uses.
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
        /// The warp and mask slot IDs are fixed at 0 for this model.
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
        /// Reports to the base class that this model accepts an IP change over UDP.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            get { return true; }
        }

        /// <summary>
        /// Reports to the base class that this model has no router installed.
        /// </summary>
        public override bool HasRouterInstalled
        {
            get { return false; }
        }
        #endregion
    }
}
