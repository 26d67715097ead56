/*
 * Keeps a local copy of every setting of one projector model and keeps it in step with the device.
 * Replies arrive in OnCommandSent and are decoded into private fields. CreateReadPackets turns a
 * list of commands into request packets, and CreateWritePackets does the same but fills each
 * packet from those same fields, so a read followed by a write sends back what was read. Group
 * commands, warp tools and plain properties all read and change the shared fields. ResetDefaults
 * seeds them at construction and can run again later without losing text already read from the
 * device.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.QuadTitan3D
{
    /// <summary>
    /// Sealed model class that extends the shared projector base and implements the gamut, warp and
    /// group interfaces, so one object serves the settings pages, the warp tools and group-wide
    /// commands. Every interface member and property below reads or writes the same private fields
    /// that the packet builders and the reply handler use. A value set from any of these paths is
    /// sent to the device only when a write packet for its command is built.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IWarpProjector, IGroupProjector
    {
        #region Fields
        
        // enum parameters
        private CompensationMode _compensationMode;
        /// <summary>
        /// Sent as a plain integer. ResetDefaults sets it to X2, and the group frame-rate mapping
        /// can set X1, X2 or X3.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        /// <summary>
        /// Read and written as text from the FormatterPattern value table. When writing, the enum's
        /// integer is the index into that table, so the enum order must match the table order.
        /// ResetDefaults sets it to White.
        /// </summary>
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        private ComponentSyncType _componentMode;
        /// <summary>
        /// Like the formatter pattern, this value goes through the SynchPolarity3D string table in
        /// both directions rather than as a number.
        /// </summary>
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Holds the Latency setting. It is exposed through the Latency property, exchanged as an
        /// integer, and reset to LowLatency.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private Dominance3D _3dDominance;
        /// <summary>
        /// Read back with GetEnumValue over the Format3D value table and written as the table entry
        /// at the enum's integer index. A value at or past the table length would throw
        /// IndexOutOfRangeException while write packets are built.
        /// </summary>
        private Format3D _3dFormat;
        /// <summary>
        /// Group commands pair the group's four durations one to one with this model's four
        /// dark-time values. The value is exchanged as an integer.
        /// </summary>
        private DarkTime3D _3dDarkTime;
        /// <summary>
        /// Shared with the warp tools through the public GeometryEngine property, exchanged as an
        /// integer, and reset to Off.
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
        /// <summary>
        /// Selects the 3G-SDI stream and is exchanged as an integer. ResetDefaults sets it to
        /// Stream1.
        /// </summary>
        private Stream3GSDI _3gsdiStream;
        /// <summary>
        /// Gamut table selection. Both the group colour-temperature command and the group gamut
        /// command write this field, so whichever group command ran last decides the value sent by
        /// a Gamut write.
        /// </summary>
        private Gamut _gamutTable;
        private Gamma _gamma;
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private SizePosScope _sizePosScope;
        private VerticalMode _verticalMode;
        /// <summary>
        /// Warp input, overlay and freeze are reachable from outside only through the explicit warp
        /// interface members. Input is exchanged through the WarpInput value table; freeze and
        /// overlay are exchanged as bools.
        /// </summary>
        private DRATEREX.Projector.Warp.WarpInput _warpInput;
        /// <summary>
        /// Has its own public WarpSlot property. The WarpSlotID override further down returns 0
        /// whatever this field holds.
        /// </summary>
        private DRATEREX.Projector.Warp.WarpSlot _warpSlot;
        /// <summary>
        /// Lamp stages are filled only from the LampNStatus replies and have getters only, so they
        /// always reflect what the device last reported.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// Version and board strings have getters only and are filled by replies. ResetDefaults
        /// replaces them only when they are null, so text read from the device survives a reset.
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
        /// Lamp hours are kept as the raw reply text and are never parsed into numbers, so they
        /// display exactly as the device sends them.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        /// <summary>
        /// Control and LAN network strings are writable and are sent back verbatim in string
        /// packets. _lanIP also serves as the warp connection address.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;
        /// <summary>
        /// Four-corner points are updated one coordinate at a time, because X and Y each have their
        /// own command. Point is a struct, so setting .X on the field changes the stored value in
        /// place.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// Reduced edge-blend points use the same per-coordinate pattern as the corners. They are
        /// numbered 1 top-left, 2 top-right, 3 bottom-left and 4 bottom-right, as their names and
        /// commands show.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;
        /// <summary>
        /// Input is stored as a raw integer so that one value serves both the Input2D and the
        /// Input3D write commands. Group input commands store the model's Input enum codes here.
        /// </summary>
        private int _input;
        /// <summary>
        /// A single lamp-mode value feeds both the Lamp2Mode and the Lamp4Mode write commands.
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
        /// Temperatures are parsed from reply text and have getters only. A reply that does not
        /// parse leaves the previous value in place.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        private int _lampPower;
        /// <summary>
        /// Start counts back the LampNStarts properties and arrive as integers from the LampNStarts
        /// replies.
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
        /// Array size and offsets. ResetDefaults sets the size to 1 by 1 and the offsets to 0.
        /// GetCategoryParameters appends these four commands to every edge-blend category, so
        /// blending and array layout are read and written together.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        /// <summary>
        /// CCS is exchanged as the integer 1 or 0 rather than as a bool packet.
        /// </summary>
        private bool _ccsEnabled;
        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Settable from outside only, and also updated from replies to the Indentify command.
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
        private bool _warpFreeze;
        private bool _warpOverlay;
        private bool _warpEnabled;
        /// <summary>
        /// Colour data tables: MCGD holds 8 floats and each TCGD table holds 14. Init allocates the
        /// arrays once, and the shown code only copies into them or clears them, never replacing
        /// them. Array references handed out by the McgdData and TcgdNData properties therefore
        /// stay valid for the life of the object.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        private int _horzSize;
        private int _vertSize;
        /// <summary>
        /// Blanking, IR address and compensation fields are not touched by ResetDefaults. After
        /// construction they hold 0, or enum value 0, until a reply or a setter changes them. A
        /// later reset leaves them as they are.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _irAddress;
        private int _compensation;

        // const
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Element count of each TCGD table. A reply of exactly this many values triggers the
        /// reordering of elements 6-7 with 12-13 in OnCommandSent.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// TCP port given to the warp tools as ConnectionPort, paired with the LAN address as
        /// ConnectionIP.
        /// </summary>
        private const int WARP_IP_PORTNO = 30000;

        #endregion
        #region Ctors

        /// <summary>
        /// Uses the base's default constructor, then sets up model type, tables and defaults
        /// through Init.
        /// </summary>
        public Projector()
        {
            Init();
        }
        /// <summary>
        /// The base constructor takes the supplied information first, then Init sets up this
        /// model's tables and defaults.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            Init();
        }
        #endregion
        #region Init

        /// <summary>
        /// Registers the model type, allocates the fixed-size colour tables, then applies defaults.
        /// The arrays must exist before ResetDefaults runs: it calls Array.Clear on each one, and
        /// that throws ArgumentNullException for a null array.
        /// </summary>
        private void Init()
        {
            InitModel(ModelType.QuadTitan3D);
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            ResetDefaults();
        }

        #endregion
        #region IWarpProjector Members

        /// <summary>
        /// Explicit warp interface members give the warp tools access to the warp fields without
        /// adding public properties to this class. Enabling warp only changes the stored flag.
        /// </summary>
        bool Warp.IWarpProjector.WarpEnabled
        {
            get { return _warpEnabled; }
            set { _warpEnabled = value; }
        }

        /// <summary>
        /// Fixed processor value for this model, independent of any setting or reply.
        /// </summary>
        Warp.WarpProcessor Warp.IWarpProjector.Processor
        {
            get { return DRATEREX.Projector.Warp.WarpProcessor.ReonVX; }
        }

        /// <summary>
        /// Warp traffic uses TCP, so ConnectionIP and ConnectionPort apply and ComPort does not.
        /// </summary>
        DRATEREX.Projector.Warp.WarpConnectionType Warp.IWarpProjector.ConnectionType
        {
            get { return DRATEREX.Projector.Warp.WarpConnectionType.TcpIP; }
        }

        /// <summary>
        /// Always false for this model, whatever _warpOverlay holds.
        /// </summary>
        bool Warp.IWarpProjector.SupportsOverlay
        {
            get { return false; }
        }

        /// <summary>
        /// Returns the same field as the LanIP property, so the warp address follows whatever was
        /// last read from the device or set by the user.
        /// </summary>
        string Warp.IWarpProjector.ConnectionIP
        {
            get { return _lanIP; }
        }

        /// <summary>
        /// Always WARP_IP_PORTNO, which is 30000.
        /// </summary>
        int Warp.IWarpProjector.ConnectionPort
        {
            get { return WARP_IP_PORTNO; }
        }

        /// <summary>
        /// A serial port does not apply over TCP. The getter returns an empty string and the setter
        /// discards its value.
        /// </summary>
        string Warp.IWarpProjector.ComPort
        {
            get { return string.Empty; }
            set
            {
            }
        }

        /// <summary>
        /// Public as well as part of the warp interface, so the settings pages and the warp tools
        /// share one engine value.
        /// </summary>
        public DRATEREX.Projector.Warp.GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        #endregion
        #region IWarpVXProjector Members

        /// <summary>
        /// Warp input, overlay and freeze are only stored here. They reach the device when
        /// CreateWritePackets is given WarpInput, WarpOverlay or WarpFreeze.
        /// </summary>
        DRATEREX.Projector.Warp.WarpInput Warp.IReonVXWarpProjector.WarpInput
        {
            get { return _warpInput; }
            set { _warpInput = value; }
        }

        bool Warp.IReonVXWarpProjector.WarpOverlay
        {
            get { return _warpOverlay; }
            set { _warpOverlay = value; }
        }

        bool Warp.IReonVXWarpProjector.WarpFreeze
        {
            get { return _warpFreeze; }
            set { _warpFreeze = value; }
        }

        #endregion
        #region IGroupProjector Members

        /// <summary>
        /// Only changes the local flag. The device changes when an Enable3D write packet is later
        /// built from it.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Maps a group test pattern onto this model's enum. For example, ColourBar becomes SMPTE,
        /// Black becomes BlackField and White becomes WhiteField. A group value with no case leaves
        /// the current pattern unchanged.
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
        /// Returns this model's code for a group value as an int without reading the stored
        /// pattern. It returns -1 when the group value has no match in this model.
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
            }
            return -1;
        }

        /// <summary>
        /// Maps a group input onto the model's Input codes and stores it in _input, which both the
        /// 2D and 3D input writes send. HDMI1 maps to the model's single HDMI input, and a group
        /// value with no case leaves _input unchanged.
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
                    _input = (int)Input2D.SDI3G;
                    break;
                case GroupInput.SVideo:
                    _input = (int)Input2D.SVideo;
                    break;
                case GroupInput.TestPattern:
                    _input = (int)Input3D.TestPattern;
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
        /// Uses the same mapping as the setter but returns the code as an int. It returns -1 for
        /// group values with no match.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1:
                    return (int)Input2D.Component;
                case GroupInput.CVBS1:
                    return (int)Input3D.CVBS1;
                case GroupInput.CVBS2:
                    return (int)Input3D.CVBS2;
                case GroupInput.DVI:
                    return (int)Input2D.DVI;
                case GroupInput.HDMI1:
                    return (int)Input2D.HDMI;
                case GroupInput.SDI3G:
                    return (int)Input2D.SDI3G;
                case GroupInput.SVideo:
                    return (int)Input2D.SVideo;
                case GroupInput.TestPattern:
                    return (int)Input3D.TestPattern;
                case GroupInput.VGA:
                    return (int)Input2D.VGA;
                case GroupInput.MainDVI:
                    return (int)Input3D.MainDVI;
                case GroupInput.SubHDMI:
                    return (int)Input3D.SubHDMI;
                case GroupInput.DualPipe:
                    return (int)Input3D.DualPipe;
            }
            return -1;
        }
        
        /// <summary>
        /// Orientation names match one to one. Group values with no case leave the stored
        /// orientation as it is.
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
        /// Returns the model code for the group orientation, or -1 when there is no match.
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
            }
            return -1;
        }
        
        /// <summary>
        /// Gamma steps from G10 to G28 map one to one. Other group values leave _gamma unchanged.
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
        /// Returns the gamma code for the group step, or -1 when there is no match.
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
            }
            return -1;
        }

        /// <summary>
        /// Group colour temperatures are stored in _gamutTable using the gamut entries of the same
        /// name. _colorTemp is left as it is, so the change reaches the device with a Gamut write.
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
        /// Returns the gamut code for the temperature, which matches the field the setter writes.
        /// It returns -1 for unmatched values.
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
            }
            return -1;
        }

        /// <summary>
        /// Covers every gamut choice, including HDTV, Peak, SDTV and the two user tables, all
        /// stored in the same field as the group colour temperatures.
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
        /// Returns the gamut code as an int, or -1 for a group value with no match.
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
            }
            return -1;
        }

        /// <summary>
        /// Stores the Format3D enum. When the value is written, its integer selects a string from
        /// the Format3D value table.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    _3dFormat = QuadTitan3D.Format3D.Auto;
                    break;
                case GroupFormat3D.FramePack:
                    _3dFormat = QuadTitan3D.Format3D.FramePack;
                    break;
                case GroupFormat3D.Sequential:
                    _3dFormat = QuadTitan3D.Format3D.Sequential;
                    break;
                case GroupFormat3D.SideBySide:
                    _3dFormat = QuadTitan3D.Format3D.SideBySide;
                    break;
                case GroupFormat3D.TopAndBottom:
                    _3dFormat = QuadTitan3D.Format3D.TopAndBottom;
                    break;
            }
        }
        
        /// <summary>
        /// Returns the enum's integer code, not the text the device receives, or -1 when there is
        /// no match.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    return (int)QuadTitan3D.Format3D.Auto;
                case GroupFormat3D.FramePack:
                    return (int)QuadTitan3D.Format3D.FramePack;
                case GroupFormat3D.Sequential:
                    return (int)QuadTitan3D.Format3D.Sequential;
                case GroupFormat3D.SideBySide:
                    return (int)QuadTitan3D.Format3D.SideBySide;
                case GroupFormat3D.TopAndBottom:
                    return (int)QuadTitan3D.Format3D.TopAndBottom;
            }
            return -1;
        }

        /// <summary>
        /// Group frame rates map directly onto the multiplier values X1 to X3.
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
                case GroupFrameRate3D.X1:
                    return (int)FrameMultiplier3D.X1;
                case GroupFrameRate3D.X2:
                    return (int)FrameMultiplier3D.X2;
                case GroupFrameRate3D.X3:
                    return (int)FrameMultiplier3D.X3;
            }
            return -1;
        }

        /// <summary>
        /// Group names use the µ sign while this model's names use "us"; the mapping pairs them by
        /// duration.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:
                    _3dDarkTime = QuadTitan3D.DarkTime3D.t0us;
                    break;
                case GroupDarkTime3D.t650µs:
                    _3dDarkTime = QuadTitan3D.DarkTime3D.t650us;
                    break;
                case GroupDarkTime3D.t1300µs:
                    _3dDarkTime = QuadTitan3D.DarkTime3D.t1300us;
                    break;
                case GroupDarkTime3D.t7500µs:
                    _3dDarkTime = QuadTitan3D.DarkTime3D.t7500us;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:
                    return (int)QuadTitan3D.DarkTime3D.t0us;
                case GroupDarkTime3D.t650µs:
                    return (int)QuadTitan3D.DarkTime3D.t650us;
                case GroupDarkTime3D.t1300µs:
                    return (int)QuadTitan3D.DarkTime3D.t1300us;
                case GroupDarkTime3D.t7500µs:
                    return (int)QuadTitan3D.DarkTime3D.t7500us;
            }
            return -1;
        }

        /// <summary>
        /// Left and right map directly. The stored value is later written as a string from the
        /// Dominance3D table.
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

        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    return (int)Dominance3D.Left;
                case GroupDominance3D.Right:
                    return (int)Dominance3D.Right;
            }
            return -1;
        }

        #endregion
        #region Properties

        /// <summary>
        /// Fixed at 2 to match the two TCGD arrays exposed below.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }

        /// <summary>
        /// Returns the live array, not a copy, so a caller that edits it changes what the next
        /// MCGDData write sends.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Live 14-element table. A TCGD1Data write formats only elements 0 to 7 into its packet.
        /// </summary>
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }

        /// <summary>
        /// Live array for the second table, with the same element count and write behaviour as the
        /// first.
        /// </summary>
        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }
        
        #endregion
        #region OnCommandSent

        /// <summary>
        /// Decodes each successful reply into the matching field. Error replies and non-data
        /// packets skip the switch, so a failed read keeps the previous value. Commands with no
        /// case here are ignored by this model. The base handler always runs afterwards, so
        /// anything it triggers sees the fields already updated.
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
                        // Enum replies are cast straight from the integer with no range check, so
                        // an unknown number is stored as-is in the enum field.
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
                        _geometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)e.Response.GetIntegerValue();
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
                        // Because _4cornerUL is a struct field rather than a property, assigning X
                        // updates the stored corner directly.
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
                        _warpSlot = (DRATEREX.Projector.Warp.WarpSlot)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Enable3D:
                        // Bool replies go through GetBoolValue. CCSEnabled, further down, is the
                        // exception: it compares an integer with 1.
                        _3dEnable = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // String-valued enums are decoded against the same value table that
                        // CreateWritePackets indexes, which keeps reading and writing consistent.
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
                        // One stored mode serves both lamp-mode write commands, whichever one the
                        // page uses.
                        _lampMode = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LampPower:
                        _lampPower = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Hours:
                        // Lamp hours are stored as text; no numeric parsing happens here.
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
                        // Power and shutter are stored through the base properties rather than in
                        // local fields, so status polling and replies update the same values.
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
                        // Copies at most 8 values, so a shorter reply updates only the leading
                        // entries. Example: a reply of 5 values fills indices 0 to 4 and leaves 5
                        // to 7 as they were, while 10 values fill 0 to 7 and the rest are dropped.
                        float[] value = e.Response.GetFloatValues(',');
                        Array.Copy(value, _mcgdData, Math.Min(value.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data:
                        float[] value1 = e.Response.GetFloatValues(',');
                        // With exactly 14 values, pairs 6-7 and 12-13 swap places before storing.
                        // Example: a reply of 0,1,...,13 is stored as
                        // 0,1,2,3,4,5,12,13,8,9,10,11,6,7. Any other length skips the swap and is
                        // copied as received, up to 14 values.
                        if (value1.Length == TCGD_TABLE_SIZE)
                        {
                            float n = value1[6];
                            float m = value1[7];
                            value1[6] = value1[12];
                            value1[7] = value1[13];
                            value1[12] = n;
                            value1[13] = m;
                        }
                        Array.Copy(value1, _tcgd1Data, Math.Min(value1.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD2Data:
                        float[] value2 = e.Response.GetFloatValues(',');
                        // Same reordering as the first table, applied to the second.
                        if (value2.Length == TCGD_TABLE_SIZE)
                        {
                            float n = value2[6];
                            float m = value2[7];
                            value2[6] = value2[12];
                            value2[7] = value2[13];
                            value2[12] = n;
                            value2[13] = m;
                        }
                        Array.Copy(value2, _tcgd2Data, Math.Min(value2.Length, TCGD_TABLE_SIZE));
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
                    case ProjectorCommand.InLetTemp:
                        // The text is cut at the first question mark and the part before it is
                        // parsed. Example: "41?rest" gives 41, and "41" with no mark also gives
                        // 41. If parsing fails, the empty catch keeps the previous temperature.
                        string temp = e.Response.GetStringValue();
                        int index = temp.IndexOf('?');
                        try
                        {
                            if (index >= 0)
                            {
                                _inletTemp = Int32.Parse(temp.Substring(0, index));
                            }
                            else
                            {
                                _inletTemp = Int32.Parse(temp);
                            }
                        }
                        catch { }
                        break;
                    case ProjectorCommand.DMDTemp:
                        // Same cut-and-parse steps as the inlet temperature. Unparsable text also
                        // keeps the previous value.
                        string temp1 = e.Response.GetStringValue();
                        int index1 = temp1.IndexOf('?');
                        try
                        {
                            if (index1 >= 0)
                            {
                                _dmdTemp = Int32.Parse(temp1.Substring(0, index1));
                            }
                            else
                            {
                                _dmdTemp = Int32.Parse(temp1);
                            }
                        }
                        catch { }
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
                        // Reduced blend points are filled one coordinate per reply, like the four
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
                        // Any integer other than 1 reads as disabled; for example, both 0 and 2
                        // give false.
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
                        // Vertical mode is decoded through its value table, like the other
                        // string-valued enums.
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
                        // This address also becomes the warp connection IP.
                        _lanIP = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpFreeze:
                        _warpFreeze = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpInput:
                        _warpInput = (DRATEREX.Projector.Warp.WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
                        break;
                }
            }
            // Runs after the switch for every reply, including errors and non-data packets, so the
            // base class sees everything.
            base.OnCommandSent(sender, e);
        }

        #endregion
        #region ResetDefaults

        /// <summary>
        /// Returns the fields it lists to their defaults and clears the colour tables in place.
        /// Text fields are set to empty strings only when null, so version, lamp and network text
        /// read from the device survives a reset. Blanking, IR address, compensation, conditioning,
        /// DHCP, identify, freeze and warp flags are not touched here.
        /// </summary>
        public void ResetDefaults()
        {
            // 3D defaults: frame multiplier X2, automatic format, left dominance, positive sync
            // polarity and the shortest dark time.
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
            _geometryEngine = DRATEREX.Projector.Warp.GeometryEngine.Off;
            
            // Picture defaults: grey vertical bars, source aspect, desktop front orientation, Peak
            // gamut and all LTI, CTI and noise filters off.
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
            // Point.Empty is 0,0, so every corner and reduced blend point starts at the origin.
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
            // Gamma resets to the first step, G10, rather than to the group default.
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
            // PIP position resets to 50 on each axis, unlike the other positions, which reset to
            // 0.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _warpSlot = DRATEREX.Projector.Warp.WarpSlot.Off;
            _inletTemp = 0;
            _dmdTemp = 0;
            // Lamp power resets to 100 rather than 0.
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
            // Array dimensions reset to 1 by 1, not 0 by 0, and the offsets to 0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD flags default to on.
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
            // Aspect lock defaults to on and both sizes default to 100.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical;
            // These are null checks only. On the first call, from Init, they set empty strings; on
            // later calls, device text already read is kept. The getters therefore return non-null
            // text unless a setter later stores null.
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
            // Clears in place instead of allocating, so arrays already handed out through McgdData
            // and TcgdNData stay the same objects and now read as zeros.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        #endregion
        #region GetParameters

        /// <summary>
        /// Builds the command list for one settings category. The shared defaults are adjusted to
        /// the unit's lamp count and 3D support, and array layout is added to the edge-blend pages.
        /// The list returned is the one later passed to the read and write packet builders.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> result = null;
            switch (category)
            {
                case CommandCategory.SystemConfig:
                    result = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.SystemConfig });
                    break;
                case CommandCategory.Lamps:
                    // The lamp list grows with Information.LampCount: 1 or fewer lists one lamp's
                    // hours, starts and serial, 2 lists two lamps, and 3 or more lists all four.
                    // Example: a count of 3 falls into the four-lamp branch.
                    if (Information.LampCount <= 1)
                    {
                        // The single-lamp list uses the Lamp2Mode command for the mode, the same
                        // as the two-lamp list.
                        result = new List<ProjectorCommand>(new ProjectorCommand[] {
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
                    else if (Information.LampCount <= 2)
                    {
                        result = new List<ProjectorCommand>(new ProjectorCommand[] {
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
                    }
                    else
                    {
                        // Three or more lamps use Lamp4Mode and list all four lamps' counters and
                        // serials.
                        result = new List<ProjectorCommand>(new ProjectorCommand[] {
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
                    // Picks which input command the page lists. Both commands write the same
                    // _input value.
                    if (!Is3DProjector)
                    {
                        result = new List<ProjectorCommand>(new ProjectorCommand[] {
                            ProjectorCommand.Input2D,
                            ProjectorCommand.TestPattern,
                        });
                    }
                    else
                    {
                        result = new List<ProjectorCommand>(new ProjectorCommand[] {
                            ProjectorCommand.Input3D,
                            ProjectorCommand.TestPattern,
                        });
                    }
                    break;
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // Array size and offsets are appended after the category's own commands, so
                    // reading or writing these pages also carries the array layout.
                    result = ProjectorParameters.GetParameters(category);
                    result.Add(ProjectorCommand.ArrayWidth);
                    result.Add(ProjectorCommand.ArrayHeight);
                    result.Add(ProjectorCommand.ArrayVSet);
                    result.Add(ProjectorCommand.ArrayHSet);
                    break;
                case CommandCategory.Information:
                    result = ProjectorParameters.GetParameters(category);
                    // Drops serials for lamps the unit lacks: under 4 lamps removes serial 4, under
                    // 3 also serial 3, and under 2 also serial 2. Example: 2 lamps keeps serials 1 and
                    // 2. List.Remove returns false and changes nothing when a command is absent.
                    if (Information.LampCount < 4)
                    {
                        result.Remove(ProjectorCommand.Lamp4Serial);
                    }
                    if (Information.LampCount < 3)
                    {
                        result.Remove(ProjectorCommand.Lamp3Serial);
                    }
                    if (Information.LampCount < 2)
                    {
                        result.Remove(ProjectorCommand.Lamp2Serial);
                    }
                    break;
                default:
                    // Other categories use the shared table unchanged.
                    result = ProjectorParameters.GetParameters(category);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Flag-based selection uses the shared table with no model-specific changes.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        #endregion
        #region CreatePackets

        /// <summary>
        /// Builds one request packet per readable command, addressed with MAC. Write-only commands
        /// are skipped, so the result can be shorter than the input, and an empty input gives an
        /// empty array.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> result = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                // Each command passed in needs an entry in the shared parameter table; its flags
                // decide whether a request is sent.
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[i]];
                if (!pi.WriteOnly)
                {
                    result.Add(new DataPacket(pi.Command, MAC));
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Builds one write packet per writable command, taking each value from the current fields
        /// in input order. Read-only commands are skipped. A writable command with no case below
        /// leaves dp null and is dropped, so the output can be shorter than the input.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> result = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[i]];
                if (!pi.ReadOnly)
                {

                    DataPacket dp = null;
                    switch (parameters[i])
                    {
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            // The 2D and 3D input commands both carry the one stored input code.
                            dp = new DataPacket(pi.Command, _input, MAC);
                            break;
                        case ProjectorCommand.TestPattern:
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
                            // Each corner coordinate goes out as its own integer packet, mirroring
                            // how replies fill them.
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
                        case ProjectorCommand.Enable3D:
                            dp = new DataPacket(pi.Command, _3dEnable, MAC);
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            dp = new DataPacket(pi.Command, (int)_3dFrameMultiplier, MAC);
                            break;
                        case ProjectorCommand.Format3D:
                            // Text-valued enums use their integer as an index into the command's
                            // value table. Example: with a table of three entries and an enum
                            // value of 1, the packet carries the second entry.
                            string[] format3DValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            dp = new DataPacket(pi.Command, format3DValues[(int)_3dFormat], MAC);
                            break;
                        case ProjectorCommand.DarkTime3D:
                            dp = new DataPacket(pi.Command, (int)_3dDarkTime, MAC);
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            dp = new DataPacket(pi.Command, _3dSynchOffset, MAC);
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            string[] syncPolValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            dp = new DataPacket(pi.Command, syncPolValues[(int)_3dSynchPolarity], MAC);
                            break;
                        case ProjectorCommand.Dominance3D:
                            string[] dominanceValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            dp = new DataPacket(pi.Command, dominanceValues[(int)_3dDominance], MAC);
                            break;
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            // Both lamp-mode commands send the same stored mode.
                            dp = new DataPacket(pi.Command, _lampMode, MAC);
                            break;
                        case ProjectorCommand.LampPower:
                            dp = new DataPacket(pi.Command, _lampPower, MAC);
                            break;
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
                        case ProjectorCommand.Shutter:
                            // Power and shutter come from the base properties, which OnCommandSent
                            // and GetStatusSettings keep current.
                            dp = new DataPacket(pi.Command, Shutter, MAC);
                            break;
                        case ProjectorCommand.Power:
                            dp = new DataPacket(pi.Command, Power, MAC);
                            break;
                        case ProjectorCommand.RedDmd:
                            dp = new DataPacket(pi.Command, _redDMD, MAC);
                            break;
                        case ProjectorCommand.GreenDmd:
                            dp = new DataPacket(pi.Command, _greenDMD, MAC);
                            break;
                        case ProjectorCommand.BlueDmd:
                            dp = new DataPacket(pi.Command, _blueDMD, MAC);
                            break;
                        case ProjectorCommand.MCGDData:
                            // The table goes out as eight comma-separated numbers with three
                            // decimals each; for example, 0.5 and 2 become 0.500 and 2.000.
                            // string.Format here uses the invariant culture, so a point is always
                            // the decimal separator.
                            string mcgd = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                            dp = new DataPacket(pi.Command, mcgd, MAC);
                            break;
                        case ProjectorCommand.TCGD1Data:
                            // Elements 0 to 7 of the 14-element table are sent in stored order.
                            // After a read, that is the order produced by the swap in
                            // OnCommandSent.
                            string tcgd1 = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                            dp = new DataPacket(pi.Command, tcgd1, MAC);
                            break;
                        case ProjectorCommand.TCGD2Data:
                            // Same eight-value format, taken from the second table.
                            string tcgd2 = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                            dp = new DataPacket(pi.Command, tcgd2, MAC);
                            break;
                        case ProjectorCommand.Gamut:
                            dp = new DataPacket(pi.Command, (int)_gamutTable, MAC);
                            break;
                        case ProjectorCommand.FormatterPattern:
                            string[] formatterValues = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                            dp = new DataPacket(pi.Command, formatterValues[(int)_formatterPattern], MAC);
                            break;
                        case ProjectorCommand.Freeze:
                            dp = new DataPacket(pi.Command, _freeze, MAC);
                            break;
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
                        case ProjectorCommand.Segmentation:
                            dp = new DataPacket(pi.Command, _segmentation, MAC);
                            break;
                        case ProjectorCommand.ArrayWidth:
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
                        case ProjectorCommand.VGASamples:
                            dp = new DataPacket(pi.Command, _vgaSamples, MAC);
                            break;
                        case ProjectorCommand.VGAPhase:
                            dp = new DataPacket(pi.Command, _vgaPhase, MAC);
                            break;
                        case ProjectorCommand.Overscan:
                            dp = new DataPacket(pi.Command, (int)_overScan, MAC);
                            break;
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
                            // CCS goes out as 1 or 0, matching the equals-1 test used when it is
                            // read back.
                            dp = new DataPacket(pi.Command, _ccsEnabled ? 1 : 0, MAC);
                            break;
                        case ProjectorCommand.Latency:
                            dp = new DataPacket(pi.Command, (int)_displayMode, MAC);
                            break;
                        case ProjectorCommand.SCurvePower:
                            dp = new DataPacket(pi.Command, _scurvePower, MAC);
                            break;
                        case ProjectorCommand.SizePosEnable:
                            dp = new DataPacket(pi.Command, _sizeposEnable, MAC);
                            break;
                        case ProjectorCommand.SizePosScope:
                            string[] sizeposScopeValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            // Scope is sent as the table entry at its enum index, like the 3D text
                            // values.
                            dp = new DataPacket(pi.Command, sizeposScopeValues[(int)_sizePosScope], MAC);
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
                        case ProjectorCommand.IRAddress:
                            dp = new DataPacket(pi.Command, _irAddress, MAC);
                            break;
                        case ProjectorCommand.CompensationMode:
                            string[] compModeValues = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                            // Sent as text from the CompensationMode table, while replies for this
                            // command are cast from an integer.
                            dp = new DataPacket(pi.Command, compModeValues[(int)_compensationMode], MAC);
                            break;
                        case ProjectorCommand.Compensation:
                            dp = new DataPacket(pi.Command, _compensation, MAC);
                            break;
                        case ProjectorCommand.Conditioning:
                            dp = new DataPacket(pi.Command, _conditioning, MAC);
                            break;
                        case ProjectorCommand.VerticalMode:
                            string[] vertModeValues = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            dp = new DataPacket(pi.Command, vertModeValues[(int)_verticalMode], MAC);
                            break;
                        case ProjectorCommand.ControlIP:
                            // Network strings are sent verbatim, including an empty string left by
                            // ResetDefaults.
                            dp = new DataPacket(pi.Command, _controlIP, MAC);
                            break;
                        case ProjectorCommand.ControlSubnet:
                            dp = new DataPacket(pi.Command, _controlSubnet, MAC);
                            break;
                        case ProjectorCommand.ControlDHCP:
                            dp = new DataPacket(pi.Command, _controlDHCP, MAC);
                            break;
                        case ProjectorCommand.LanIP:
                            dp = new DataPacket(pi.Command, _lanIP, MAC);
                            break;
                        case ProjectorCommand.LanSubnet:
                            dp = new DataPacket(pi.Command, _lanSubnet, MAC);
                            break;
                        case ProjectorCommand.LanDHCP:
                            dp = new DataPacket(pi.Command, _lanDHCP, MAC);
                            break;
                        case ProjectorCommand.WarpInput:
                            string[] warpInputValues = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                            dp = new DataPacket(pi.Command, warpInputValues[(int)_warpInput], MAC);
                            break;
                        case ProjectorCommand.WarpFreeze:
                            dp = new DataPacket(pi.Command, _warpFreeze, MAC);
                            break;
                        case ProjectorCommand.WarpOverlay:
                            dp = new DataPacket(pi.Command, _warpOverlay, MAC);
                            break;
                    }
                    // Commands with no case above produce a null packet and are left out of the
                    // result.
                    if (dp != null)
                    {
                        result.Add(dp);
                    }
                }
            }
            return result.ToArray();
        }

        #endregion
        #region SaveSettings / RestoreSettings

        /// <summary>
        /// Creates a backup file object for the given path and passes this projector to it, so what
        /// gets stored depends on that class.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        /// <summary>
        /// Restores through a new backup file object for the path. Fields it changes reach the
        /// device only through later write packets.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }

        #endregion
        #region GetStatusSettings

        /// <summary>
        /// Status polls update only power and shutter. Every other field changes only through
        /// replies or setters.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }

        #endregion
        #region Information

        /// <summary>
        /// Always true, so the Input category lists Input3D.
        /// </summary>
        public override bool Is3DProjector
        {
            get { return true; }
        }

        /// <summary>
        /// Capability flags for this model are fixed and do not depend on replies.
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
        /// Write-only from outside. The stored flag is also updated by Indentify replies.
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
        /// Lamp count comes from the status object in Information, while GetCategoryParameters
        /// reads Information.LampCount.
        /// </summary>
        public override int LampCount
        {
            get { return Information.Status.LampCount; }
        }
        /// <summary>
        /// Serial numbers, hours and start counts are read-only and change only through replies.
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
        /// Raw input code. Group commands store the model's Input enum codes here, and both input
        /// write commands send it.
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
        /// The same field that the group colour-temperature and gamut commands set.
        /// </summary>
        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }
        /// <summary>
        /// Corner getters return Point copies, so changing X on a returned value leaves the stored
        /// corner alone; assign a whole Point instead.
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
        public Warp.WarpSlot WarpSlot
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
        /// Also set by the group 3D enable command.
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
        /// Parsed from reply text; stays at 0 until a parsable reply arrives.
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
        /// Version strings are empty until the matching reply arrives and are not cleared by later
        /// resets.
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
        /// Reduced blend points are assigned whole here but are updated one coordinate per reply.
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
        /// Array layout fields travel with each edge-blend category's reads and writes.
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
        /// <summary>
        /// Stored as a bool but exchanged with the device as 1 or 0.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }
        /// <summary>
        /// Backs the SizePosEnable command, which defaults to off after a reset.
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
        /// <summary>
        /// Blanking values keep their last setting across ResetDefaults.
        /// </summary>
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
        /// Sent as text from its value table, and the reply is resolved through the same list;
        /// ResetDefaults leaves it alone.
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
        /// <summary>
        /// Read and written through the VerticalMode value table; resets to Vertical.
        /// </summary>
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
        /// Overrides the base LAN settings with local fields. LanIP also supplies the warp
        /// connection address.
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
        /// Slot IDs are fixed at 0, whatever the stored warp slot is.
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
        /// Fixed capability flags for this model.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            get { return true; }
        }
        public override bool HasRouterInstalled
        {
            get { return false; }
        }
        #endregion
    }
}
