/*
 * Keeps an in-memory copy of every setting of a 3D projector model and turns it into protocol
 * packets and back. Callers change values through the properties or the group mapping methods, and
 * CreateWritePackets then serialises the chosen commands from those fields. CreateReadPackets
 * builds value-less queries, and OnCommandSent later copies each successful reply into the
 * matching field. ResetDefaults sets the factory values, and Init must allocate the gamut arrays
 * before it runs. The warp interface members describe an external processor reached over TCP at
 * the projector's LAN address, and backup files are handled by ProjectorBackupFile.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.HIGHlite7403D
{
    using System;
    using System.Collections.Generic;
    using DRATEREX.Projector.Warp;
    using DRATEREX.Projector.Groups;
    using System.Drawing;

    /// <summary>
    /// HIGHlite(tm) 7403D projector
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IGroupProjector
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public Projector()
        {
            // The parameterless base constructor runs first, then Init allocates the gamut tables
            // and applies defaults, so a new instance never holds null arrays.
            this.Init();
        }


        /// <summary>
        /// Constructor.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            // The supplied information is handed to the base class before Init runs;
            // GetCategoryParameters later reads lamp counts through this.Information, so the
            // object depends on that data to choose its lamp and information command lists.
            this.Init();
        }


        /// <summary>
        /// Common initialization functions
        /// </summary>
        private void Init()
        {
            // Passes the fixed model type to the base initialisation before any setting field is
            // touched, so later base logic sees the right model while defaults are applied.
            this.InitModel(ModelType.HIGHlite7403D);

            // The three gamut arrays must exist before ResetDefaults, because ResetDefaults clears
            // them with Array.Clear, which throws on a null array. Their lengths come from the
            // table size constants, and OnCommandSent never copies more than these lengths into
            // them.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];

            // Runs last so every setting field gets its default only after the arrays it clears
            // have been created.
            this.ResetDefaults();
        }


        #endregion

        #region Private Members

        #region Parameters

        /// <summary>
        /// Enum settings that are sent and read as plain integers, except FormatterPattern,
        /// Format3D, SynchPolarity3D, Dominance3D, SizePosScope, CompensationMode, VerticalMode and
        /// WarpInput. For those, CreateWritePackets sends the string at the enum's integer position
        /// in ProjectorParameters.GetParameterValues.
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
        /// Despite its name, this field holds the Latency setting. It is exposed by the Latency
        /// property and filled by the Latency command.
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
        LumaSharpness _ltiLevel;
        ChromaSharpness _ctiLevel;
        RecursiveNR _trnrLevel;
        MosquitoNR _mnrLevel;
        SizePosScope _sizePosScope;
        VerticalMode _verticalMode;
        WarpInput _warpInput;

        /// <summary>
        /// The warp slot is sent and read as an integer through the WarpSlot command. It is
        /// separate from the warp flags further down, which belong to the external processor
        /// interface.
        /// </summary>
        WarpSlot _warpSlot;

        /// <summary>
        /// Lamp stages are only filled from the Lamp1Status to Lamp4Status replies.
        /// CreateWritePackets has no case for them, so they reflect the projector and are never
        /// sent.
        /// </summary>
        LampStage _lamp1Stage;
        LampStage _lamp2Stage;
        LampStage _lamp3Stage;
        LampStage _lamp4Stage;

        #endregion

        #region Properties

        /// <summary>
        /// Version, serial, hours and network strings as last received. ResetDefaults turns only
        /// null entries into empty strings, so after Init none of them is null and values already
        /// read from the projector survive a later reset.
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
        /// Lamp hours are kept as the raw reply text from GetStringValue, with no number parsing,
        /// so their format is whatever the projector sends.
        /// </summary>
        string _lamp1Hours;
        string _lamp2Hours;
        string _lamp3Hours;
        string _lamp4Hours;
        /// <summary>
        /// The control and LAN addresses are separate settings, each with its own subnet and DHCP
        /// flag. The LAN address is also the IP that the warp interface reports for the external
        /// processor connection.
        /// </summary>
        string _controlIP;
        string _controlSubnet;
        string _lanIP;
        string _lanSubnet;

        /// <summary>
        /// Each corner is a System.Drawing.Point whose X and Y travel as separate commands. Because
        /// the field itself is a struct variable, OnCommandSent can set .X or .Y in place; for
        /// example a Corner4ULX reply of 12 changes only the X of the upper-left corner.
        /// </summary>
        Point _4cornerUL;
        Point _4cornerUR;
        Point _4cornerLL;
        Point _4cornerLR;

        /// <summary>
        /// Four reduced-blend corner points, filled and sent one coordinate at a time through the
        /// EdgeBlendBLUX1 to EdgeBlendBLUY4 commands, the same way as the keystone corners.
        /// </summary>
        Point _edgeBlendBluReducedTLXY1;
        Point _edgeBlendBluReducedTRXY2;
        Point _edgeBlendBluReducedBLXY3;
        Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// Holds the projector's Input enum value cast to int. The group input mapping stores casts
        /// of HIGHlite7403D.Input here, and both the Input2D and Input3D writes send this same
        /// number.
        /// </summary>
        int _input;
        /// <summary>
        /// One lamp mode value serves both the Lamp2Mode and Lamp4Mode writes, while replies fill
        /// it from the LampMode command.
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
        /// Temperatures arrive as strings and are parsed in OnCommandSent; if parsing fails, the
        /// previous number is kept.
        /// </summary>
        int _inletTemp;
        int _dmdTemp;
        int _lampPower;
        /// <summary>
        /// Lamp strike counts are read-only data from the LampNStarts commands and are exposed
        /// through the Lamp1Starts to Lamp4Starts properties.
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
        /// Array width and height default to 1, so a fresh object describes a single projector.
        /// These array commands are appended to every edge-blend command category.
        /// </summary>
        int _arrayWidth;
        int _arrayHeight;
        int _arrayHSet;
        int _arrayVSet;

        /// <summary>
        /// Travels as the integer 1 or 0 rather than as a boolean packet; a reply counts as enabled
        /// only when it equals exactly 1.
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

        /// <summary>
        /// ResetDefaults does not assign these, so they keep whatever value they were last given or
        /// read.
        /// </summary>
        bool _enableBlanking;
        bool _conditioning;

        /// <summary>
        /// DHCP flags for the control and LAN interfaces. Like the blanking fields, ResetDefaults
        /// does not assign them.
        /// </summary>
        bool _controlDHCP;
        bool _lanDHCP;

        /// <summary>
        /// Reon VX warp state. WarpFreeze, WarpOverlay and WarpInput are reached mainly through the
        /// explicit IReonVXWarpProjector members and also travel as protocol commands; _warpEnabled
        /// has no command of its own.
        /// </summary>
        bool _warpFreeze;
        bool _warpOverlay;
        bool _warpEnabled;

        /// <summary>
        /// Colour gamut tables, created once in Init with fixed lengths. Later they are only
        /// overwritten element by element or cleared, so the array references handed out by the
        /// public data properties stay valid for the life of the object.
        /// </summary>
        float[] _mcgdData;
        float[] _tcgd1Data;
        float[] _tcgd2Data;

        /// <summary>
        /// Image size settings. Both default to 100, and both are sent and read as plain integers
        /// through HSize and VSize.
        /// </summary>
        int _horzSize;
        int _vertSize;

        /// <summary>
        /// Blanking margins, sent and read as integers through the BlankingTop, BlankingBottom,
        /// BlankingLeft and BlankingRight commands.
        /// </summary>
        int _blankingT;
        int _blankingB;
        int _blankingL;
        int _blankingR;
        int _irAddress;
        int _compensation;

        #endregion

        #endregion

        #region Constants

        /// <summary>
        /// Fixed element counts of the MCGD and the two TCGD tables. They size the arrays and cap
        /// how many reply values OnCommandSent copies into them.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;

        /// <summary>
        /// TCP port that IWarpProjector.ConnectionPort reports for the external warp processor.
        /// </summary>
        private const int WARP_IP_PORTNO = 30000;

        #endregion

        #region Reon VX implementation

        /// <summary>
        /// Stored only in memory. No protocol command reads or writes it, so it is kept only by
        /// whatever code sets it through the interface.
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
        /// This class always reports the same processor type, whatever the other settings are.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            get
            {
                return WarpProcessor.ReonVX;
            }
        }


        /// <summary>
        /// The warp processor is always reached over TCP/IP, using ConnectionIP and ConnectionPort
        /// below.
        /// </summary>
        WarpConnectionType IWarpProjector.ConnectionType
        {
            get
            {
                return WarpConnectionType.TcpIP;
            }
        }


        /// <summary>
        /// Reports no overlay support as a fixed answer, independent of the stored _warpOverlay
        /// flag.
        /// </summary>
        bool IWarpProjector.SupportsOverlay
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Returns the LAN IP field, so the warp connection follows whatever LanIP was last set or
        /// read back from the projector.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            get
            {
                return _lanIP;
            }
        }


        /// <summary>
        /// Always the port constant; nothing in this class changes it.
        /// </summary>
        int IWarpProjector.ConnectionPort
        {
            get
            {
                return WARP_IP_PORTNO;
            }
        }


        /// <summary>
        /// No serial port is used; the getter returns an empty string and the setter discards any
        /// value.
        /// </summary>
        string IWarpProjector.ComPort
        {
            get
            {
                return string.Empty;
            }
            set
            { }
        }


        /// <summary>
        /// Public rather than explicit, so callers can reach the geometry engine setting without
        /// casting. The same field is sent and read through the GeometryEngine command.
        /// </summary>
        public GeometryEngine GeometryEngine { get { return _geometryEngine; } set { _geometryEngine = value; } }

        /// <summary>
        /// Explicit members for the Reon VX interface, so they are reachable only through an
        /// IReonVXWarpProjector reference. The warp input travels as a string from the WarpInput
        /// value list.
        /// </summary>
        WarpInput IReonVXWarpProjector.WarpInput { get { return _warpInput; } set { _warpInput = value; } }

        bool IReonVXWarpProjector.WarpOverlay { get { return _warpOverlay; } set { _warpOverlay = value; } }

        bool IReonVXWarpProjector.WarpFreeze { get { return _warpFreeze; } set { _warpFreeze = value; } }

        #endregion

        #region Group interface

        /// <summary>
        /// Only stores the flag. Nothing is sent until the Enable3D command appears in a list
        /// passed to CreateWritePackets.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }


        /// <summary>
        /// Maps the group-wide pattern names onto this model's TestPattern values; for example
        /// ColourBar becomes SMPTE and Black becomes BlackField. A value with no case leaves
        /// _testPattern unchanged.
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
        /// Returns the model value that the given group value maps to, not the current
        /// _testPattern; for example White always returns (int)TestPattern.WhiteField. Unmapped
        /// values return -1.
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
        /// Stores the model input enum cast to int, the same form that the Input commands send.
        /// Unknown group inputs leave _input as it was.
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
        /// A pure lookup of the model input number for a group input, which lets group code compare
        /// settings across models; -1 means there is no mapping.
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
                case GroupInput.SDI3G: return (int)Input2D.SDI3G;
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
        /// Maps the four group orientations one to one; an unlisted value changes nothing.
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
        /// Lookup only, independent of the current orientation; -1 for unlisted values.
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
        /// Each group gamma step maps to the gamma value of the same name; an unlisted value leaves
        /// _gamma unchanged.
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
        /// Returns the model gamma value as int, or -1 when the group value has no match.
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
        /// Group colour temperatures are stored in the gamut table field, not in _colorTemp. This
        /// setter and the GroupGamut setter therefore write the same field, and whichever runs last
        /// decides the Gamut value that is sent.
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
        /// Returns Gamut values, matching the field the setter writes; -1 for temperatures with no
        /// case.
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
        /// Covers the same temperatures as GroupColorTemp plus the HDTV, Peak, SDTV, User1 and
        /// User2 tables. An unlisted value leaves the gamut unchanged.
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
        /// Lookup of the Gamut number for a group gamut value; -1 when unmapped.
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
                default: return -1;
            }
        }


        /// <summary>
        /// Sets the 3D format enum. It is later sent as the string at that enum's position in the
        /// Format3D value list.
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


        /// <summary>
        /// Returns the Format3D enum as int, not the string that is sent over the wire; -1 for
        /// unmapped values.
        /// </summary>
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
        /// Maps the X1, X2 and X3 group rates onto FrameMultiplier3D; other values leave the
        /// multiplier alone.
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
        /// Lookup of the multiplier number, or -1 when unmapped.
        /// </summary>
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
        /// The group names use the micro sign while the model names spell it "us"; the cases pair
        /// them by duration. Unlisted values change nothing.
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
        /// Returns the DarkTime3D value as int, or -1 when the group value has no match.
        /// </summary>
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
        /// Only Left and Right exist; any other value keeps the current dominance.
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
        /// Lookup of the Dominance3D number, or -1 for values outside Left and Right.
        /// </summary>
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

        #region Public Properties

        /// <summary>
        /// Tcgd count
        /// </summary>
        public int TcgdCount
        {
            // Fixed at 2 because the class holds exactly two TCGD tables, Tcgd1Data and Tcgd2Data.
            get
            {
                return 2;
            }
        }


        public float[] McgdData
        {
            get
            {
                // Returns the stored array itself, so writing into its elements changes what the
                // next MCGDData write packet sends.
                return _mcgdData;
            }
        }


        public float[] Tcgd1Data
        {
            get
            {
                // The live TCGD1 table. Replies have already had the swap applied in
                // OnCommandSent, so callers see values in that swapped order.
                return _tcgd1Data;
            }
        }


        public float[] Tcgd2Data
        {
            get
            {
                // The live TCGD2 table, filled with the same swap as TCGD1.
                return _tcgd2Data;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Method is called after a command has been successfully sent to the projector.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Replies that are not data packets, or that carry an error, change no field. The base
            // handler still runs afterwards in every case.
            if( e.Response.IsDataPacket && !e.Response.IsError )
            switch (e.Response.Command)
            {
                // Each case converts the reply with the accessor that fits the field type
                // (integer, bool, string or enum) and stores it, so after a read cycle the fields
                // mirror the projector.
                case ProjectorCommand.Input:                this._input = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.TestPattern:          this._testPattern = (TestPattern)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Brightness:           this._brightness = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Contrast:             this._contrast = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Gamma:                this._gamma = (Gamma)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Hue:                  this._hue = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Saturation:           this._saturation = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.BlackLevelOffset:     this._blackLevelOffset = (BlackLevelOffset)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Sharpness:            this._sharpness = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.ColorTemp:            this._colorTemp = (ColorTemp)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.RedLift:              this._redLift = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.GreenLift:            this._greenLift = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.BlueLift:             this._blueLift = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.RedGain:              this._redGain = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.GreenGain:            this._greenGain = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.BlueGain:             this._blueGain = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.AspectRatio:          this._aspectRatio = (AspectRatio)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.HPosition:            this._horzPosition = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.VPosition:            this._vertPosition = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.GeometryEngine:       this._geometryEngine = (GeometryEngine)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.HKeyStone:            this._horzKeystone = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.VKeyStone:            this._vertKeystone = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.PinBarrel:            this._pinBarrel = e.Response.GetIntegerValue(); break;
                // Corner coordinates arrive one at a time. Each reply updates only one half of a
                // Point and leaves the other half as it was.
                case ProjectorCommand.Corner4ULX:           this._4cornerUL.X = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Corner4ULY:           this._4cornerUL.Y = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Corner4URX:           this._4cornerUR.X = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Corner4URY:           this._4cornerUR.Y = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LLX:           this._4cornerLL.X = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LLY:           this._4cornerLL.Y = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LRX:           this._4cornerLR.X = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LRY:           this._4cornerLR.Y = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Rotation:             this._rotation = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.WarpSlot:             this._warpSlot = (WarpSlot)e.Response.GetIntegerValue(); break;
                // Boolean settings come back through GetBoolValue; the CCS flag further down is an
                // exception and is compared as an integer.
                case ProjectorCommand.Enable3D:             this._3dEnable = e.Response.GetBoolValue(); break;
                case ProjectorCommand.FrameMultiplier3D:    this._3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue(); break;
                // String-valued enums are decoded with the same value list that CreateWritePackets
                // indexes, so the sent and read text stay in step as long as the list order
                // matches the enum values.
                case ProjectorCommand.Format3D:             this._3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D)); break;
                case ProjectorCommand.DarkTime3D:           this._3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.SynchOffset3D:        this._3dSynchOffset = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.SynchPolarity3D:      this._3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D)); break;
                case ProjectorCommand.Dominance3D:          this._3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D)); break;
                case ProjectorCommand.LampMode:             this._lampMode = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.LampPower:            this._lampPower = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Lamp1Hours:           this._lamp1Hours = e.Response.GetStringValue(); break;
                case ProjectorCommand.Lamp2Hours:           this._lamp2Hours = e.Response.GetStringValue(); break;
                case ProjectorCommand.Lamp3Hours:           this._lamp3Hours = e.Response.GetStringValue(); break;
                case ProjectorCommand.Lamp4Hours:           this._lamp4Hours = e.Response.GetStringValue(); break;
                case ProjectorCommand.Lamp1Starts:          this._lamp1Strikes = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Lamp2Starts:          this._lamp2Strikes = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Lamp3Starts:          this._lamp3Strikes = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Lamp4Starts:          this._lamp4Strikes = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Lamp1Serial:          this._lamp1SerialNo = e.Response.GetStringValue(); break;
                case ProjectorCommand.Lamp2Serial:          this._lamp2SerialNo = e.Response.GetStringValue(); break;
                case ProjectorCommand.Lamp3Serial:          this._lamp3SerialNo = e.Response.GetStringValue(); break;
                case ProjectorCommand.Lamp4Serial:          this._lamp4SerialNo = e.Response.GetStringValue(); break;
                case ProjectorCommand.Orientation:          this._orientation = (Orientation)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.DviBoostEq:           this._dviBoostEq = e.Response.GetBoolValue(); break;
                case ProjectorCommand.DigitalColorSpace:    this._digitalColorSpace = (DigitalColorSpace)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.DigitalRange:         this._digitalRange = (DigitalRange)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.DviPort:              this._dviPort = (DviPort)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.ComponentColorSpace:  this._componentColorSpace = (ComponentColorSpace)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.ComponentSyncType:    this._componentMode = (ComponentSyncType)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Stream3GSDI:          this._3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue(); break;
                // Shutter and Power are base-class properties, so replies update them through
                // their setters rather than through a field of this class.
                case ProjectorCommand.Shutter:              this.Shutter = e.Response.GetBoolValue(); break;
                case ProjectorCommand.Power:                this.Power = e.Response.GetBoolValue(); break;
                // Version and identity strings are replaced wholesale with the reply text.
                case ProjectorCommand.SoftwareVersion:      this._swVersion = e.Response.GetStringValue(); break;
                case ProjectorCommand.FirmwareVersion:      this._fwVersion = e.Response.GetStringValue(); break;
                case ProjectorCommand.FactoryROMVersion:    this._romVersion = e.Response.GetStringValue(); break;
                case ProjectorCommand.LensVersion:          this._lensVersion = e.Response.GetStringValue(); break;
                case ProjectorCommand.BoardID:              this._boardID = e.Response.GetStringValue(); break;
                case ProjectorCommand.BoardID3D:            this._boardID3d = e.Response.GetStringValue(); break;
                case ProjectorCommand.FirmwareVersion3D:    this._fwVersion3d = e.Response.GetStringValue(); break;
                case ProjectorCommand.SequenceVersion:      this._seqVersion = e.Response.GetStringValue(); break;
                case ProjectorCommand.RedDmd:               this._redDMD = e.Response.GetBoolValue(); break;
                case ProjectorCommand.GreenDmd:             this._greenDMD = e.Response.GetBoolValue(); break;
                case ProjectorCommand.BlueDmd:              this._blueDMD = e.Response.GetBoolValue(); break;
                // Copies at most MCGD_TABLE_SIZE parsed values. A reply with 5 values overwrites
                // only entries 0 to 4 and keeps the rest; one with 12 values copies only the first
                // 8.
                case ProjectorCommand.MCGDData:             float[] mcgd = e.Response.GetFloatValues(','); Array.Copy(mcgd, _mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE)); break;
                // Swap Blue and Yellow axis
                case ProjectorCommand.TCGD1Data: 
                    // The reply is a comma-separated list of floats, parsed into a new array
                    // before being moved into the stored table.
                    float[] t1 = e.Response.GetFloatValues(','); 
                    // The swap runs only for a full table of 14 values: entries 6 and 7 are
                    // exchanged with entries 12 and 13. Shorter or longer replies are copied
                    // unswapped.
                    if (t1.Length == TCGD_TABLE_SIZE) 
                    { 
                        float t1yy = t1[6]; 
                        float t1yz = t1[7]; 
                        t1[6] = t1[12]; 
                        t1[7] = t1[13]; 
                        t1[12] = t1yy; 
                        t1[13] = t1yz; 
                    } 
                    // Copies at most TCGD_TABLE_SIZE values, so oversized replies are cut off and
                    // short replies leave the tail unchanged.
                    Array.Copy(t1, _tcgd1Data, Math.Min(t1.Length, TCGD_TABLE_SIZE)); 
                    break;
                // Swap Blue and Yellow axis
                case ProjectorCommand.TCGD2Data:
                    // Same handling as TCGD1: parse, swap entries 6 and 7 with 12 and 13 only when
                    // exactly 14 values arrived, then copy with the length cap.
                    float[] t2 = e.Response.GetFloatValues(','); 
                    if (t2.Length == TCGD_TABLE_SIZE) 
                    { 
                        float t1yy = t2[6]; 
                        float t1yz = t2[7]; 
                        t2[6] = t2[12]; 
                        t2[7] = t2[13]; 
                        t2[12] = t1yy; 
                        t2[13] = t1yz; 
                    } 
                    Array.Copy(t2, _tcgd2Data, Math.Min(t2.Length, TCGD_TABLE_SIZE)); 
                    break;
                case ProjectorCommand.Gamut:                this._gamutTable = (Gamut)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.FormatterPattern:     this._formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern)); break;
                case ProjectorCommand.Indentify:            this._identify = e.Response.GetBoolValue(); break;
                case ProjectorCommand.Freeze:               this._freeze = e.Response.GetBoolValue(); break;
                // The temperature text is cut at the first '?', if there is one, before parsing;
                // for example "31?x" yields 31. If int.Parse throws, the exception is swallowed
                // and the old value stays.
                case ProjectorCommand.InLetTemp:            string i = e.Response.GetStringValue(); int k = i.IndexOf('?'); try { if (k >= 0) { _inletTemp = int.Parse(i.Substring(0, k)); } else { _inletTemp = int.Parse(i); } } catch { } break;
                // Same parse as the inlet temperature; text without a '?' is parsed whole.
                case ProjectorCommand.DMDTemp:              string d = e.Response.GetStringValue(); int j = d.IndexOf('?'); try { if (j >= 0) { _dmdTemp = int.Parse(d.Substring(0, j)); } else { _dmdTemp = int.Parse(d); } } catch { } break;
                case ProjectorCommand.EdgeBlendLeft:        this._edgeBlendL = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendTop:         this._edgeBlendT = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendRight:       this._edgeBlendR = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBottom:      this._edgeBlendB = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUBottom:   this._edgeBlendBluB = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft:this._edgeBlendBluBL = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUBottomRight: this._edgeBlendBluBR = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUUnBlended:this._edgeBlendBluUnblended = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft: this._edgeBlendBluML = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight: this._edgeBlendBluMR = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUTop:      this._edgeBlendBluT = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUTopLeft:  this._edgeBlendBluTL= e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUTopRight: this._edgeBlendBluTR = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUX1:       this._edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUY1:       this._edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUX2:       this._edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUY2:       this._edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUX3:       this._edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUY3:       this._edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUX4:       this._edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUY4:       this._edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBlending:    this._edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Segmentation:         this._segmentation = e.Response.GetBoolValue(); break;
                case ProjectorCommand.ArrayHeight:          this._arrayHeight = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.ArrayWidth:           this._arrayWidth = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.ArrayHSet:            this._arrayHSet = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.ArrayVSet:            this._arrayVSet = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.VGASamples:           this._vgaSamples = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.VGAPhase:             this._vgaPhase = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Overscan:             this._overScan = (Overscan)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.PipInput:             this._pipInput = (PipInput)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.PipMode:              this._pipMode = (PipMode)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.PipSize:              this._pipSize = (PipSize)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.PipPosition:          this._pipPosition = (PipPosition)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.PipHPosition:         this._pipHposition = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.PipVPosition:         this._pipVposition = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.SystemConfig:         this._systemConfig = (SystemConfig)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Detail:               this._detail = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.LumaSharpness:        this._ltiLevel = (LumaSharpness)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.ChromaSharpness:      this._ctiLevel = (ChromaSharpness)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.RecursiveNR:          this._trnrLevel = (RecursiveNR)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.MosquitoNR:           this._mnrLevel = (MosquitoNR)e.Response.GetIntegerValue(); break;
                // Only an integer reply of exactly 1 counts as enabled; 0, 2 or any other number
                // gives false.
                case ProjectorCommand.CCSEnabled:           this._ccsEnabled = e.Response.GetIntegerValue() == 1; break;
                case ProjectorCommand.Latency:              this._displayMode = (Latency)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.SCurvePower:          this._scurvePower = e.Response.GetIntegerValue(); break;
                // Lamp stage replies are cast straight to LampStage with no range check, so the
                // stored value is whatever integer the projector returns.
                case ProjectorCommand.Lamp1Status:          this._lamp1Stage = (LampStage)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Lamp2Status:          this._lamp2Stage = (LampStage)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Lamp3Status:          this._lamp3Stage = (LampStage)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Lamp4Status:          this._lamp4Stage = (LampStage)e.Response.GetIntegerValue(); break;
                case ProjectorCommand.SizePosEnable:        this._sizeposEnable = e.Response.GetBoolValue(); break;
                case ProjectorCommand.SizePosScope:         this._sizePosScope = (SizePosScope)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope)); break;
                case ProjectorCommand.SizePosAspectLock:    this._sizePosAspectLock = e.Response.GetBoolValue(); break;
                case ProjectorCommand.HSize:                this._horzSize = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.VSize:                this._vertSize = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.BlankingEnable:       this._enableBlanking = e.Response.GetBoolValue(); break;
                case ProjectorCommand.BlankingTop:          this._blankingT = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.BlankingBottom:       this._blankingB = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.BlankingLeft:         this._blankingL = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.BlankingRight:        this._blankingR = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.IRAddress:            this._irAddress = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.CompensationMode:     this._compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode)); break;
                case ProjectorCommand.Compensation:         this._compensation = e.Response.GetIntegerValue(); break;
                case ProjectorCommand.Conditioning:         this._conditioning = e.Response.GetBoolValue(); break;
                // Vertical mode comes back as text and is matched against the VerticalMode value
                // list.
                case ProjectorCommand.VerticalMode:         this._verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode)); break;
                case ProjectorCommand.ControlIP:            this._controlIP = e.Response.GetStringValue(); break;
                case ProjectorCommand.ControlSubnet:        this._controlSubnet = e.Response.GetStringValue(); break;
                case ProjectorCommand.ControlDHCP:          this._controlDHCP = e.Response.GetBoolValue(); break;
                case ProjectorCommand.LanIP:                this._lanIP = e.Response.GetStringValue(); break;
                case ProjectorCommand.LanSubnet:            this._lanSubnet = e.Response.GetStringValue(); break;
                case ProjectorCommand.LanDHCP:              this._lanDHCP = e.Response.GetBoolValue(); break;
                case ProjectorCommand.WarpFreeze:           this._warpFreeze = e.Response.GetBoolValue(); break;
                case ProjectorCommand.WarpOverlay:          this._warpOverlay = e.Response.GetBoolValue(); break; 
                // Warp input text is decoded through its value list, in the same order
                // CreateWritePackets uses to send it.
                case ProjectorCommand.WarpInput:            this._warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput)); break;
            }

            // Called for every reply, including errors and non-data packets, so base processing
            // never depends on whether a field was updated.
            base.OnCommandSent(sender, e);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Reset overridable default values.
        /// </summary>
        public void ResetDefaults()
        {
            // Sets factory defaults for the setting fields. Fields not assigned here, such as
            // blanking margins, DHCP flags, compensation and the warp flags, keep their current
            // values.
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
            // The default test pattern is grey vertical bars, even though the group mapping offers
            // other patterns.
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
            // Defaults to the Peak gamut table, while _colorTemp keeps its own separate default.
            _gamutTable = Gamut.Peak;
            _ltiLevel = LumaSharpness.Off;
            _ctiLevel = ChromaSharpness.Off;
            _trnrLevel = RecursiveNR.Off;
            _mnrLevel = MosquitoNR.Off;
            // Point.Empty is (0, 0), so every corner and reduced-blend point starts with no
            // offset.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Input 0 is whatever HIGHlite7403D.Input value has the integer 0.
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
            // Picture-in-picture offsets start at 50 on both axes, unlike most integer settings,
            // which start at 0.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _warpSlot = WarpSlot.Off;

            _inletTemp = 0;
            _dmdTemp = 0;
            // Lamp power starts at 100; the lamp strike counts below start at 0 until read back.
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
            // A 1 by 1 array with both set positions at 0 describes a single unblended projector.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD colour flags default to enabled, so a default write does not turn off
            // any colour.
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
            // Aspect lock defaults to on, and both sizes default to 100.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical;

            // Only null strings are replaced, so versions, serials and addresses already read from
            // the projector are kept through a reset.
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

            // Zeroes the tables in place, keeping the same array instances, so references obtained
            // earlier from McgdData or the Tcgd properties still point at the stored data.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }


        /// <summary>
        /// Get a list of supported protocol commands based on category.
        /// </summary>
        /// <param name="category">Category</param>
        /// <returns>ProjectorCommand items</returns>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        { 
            // Every branch of the switch assigns the list, so the method never returns this
            // initial null.
            List<ProjectorCommand> parms = null;

            switch(category)
            {
                // The system configuration category contains only the SystemConfig command.
                case CommandCategory.SystemConfig:
                    parms = new List<ProjectorCommand>(new ProjectorCommand[]
                        {
                            ProjectorCommand.SystemConfig
                        }
                    );
                    break;
                case CommandCategory.Lamps:
                    // The lamp list depends on the lamp count from Information: 1 or fewer gives
                    // the Lamp2Mode set with lamp 1 data, exactly 2 adds lamp 2 data, and 3 or
                    // more uses the Lamp4Mode set with data for all four lamps.
                    if (this.Information.LampCount <= 1)
                    {
                        parms = new List<ProjectorCommand>(new ProjectorCommand[]
                        {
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
                    else if (this.Information.LampCount <= 2)
                    {
                        parms = new List<ProjectorCommand>(new ProjectorCommand[]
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
                        }
                        );
                    }
                    else
                    {
                        // Reached for a lamp count of 3 or more; a three-lamp projector also gets
                        // the lamp 4 commands.
                        parms = new List<ProjectorCommand>(new ProjectorCommand[]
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
                    // Is3DProjector returns true in this sealed class, so this category always
                    // lists Input3D with TestPattern.
                    if (!this.Is3DProjector)
                    {
                        parms = new List<ProjectorCommand>(new ProjectorCommand[]
                        {
                            ProjectorCommand.Input2D,
                            ProjectorCommand.TestPattern
                        });
                    }
                    else
                    {
                        parms = new List<ProjectorCommand>(new ProjectorCommand[]
                        {
                            ProjectorCommand.Input3D,
                            ProjectorCommand.TestPattern
                        });
                    }
                    break;

                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    {
                        // Starts from the shared edge-blend list for the category and appends the
                        // four array commands, so array size and position always travel with blend
                        // settings.
                        parms = ProjectorParameters.GetParameters(category);
                        parms.Add(ProjectorCommand.ArrayWidth);
                        parms.Add(ProjectorCommand.ArrayHeight);
                        parms.Add(ProjectorCommand.ArrayVSet);
                        parms.Add(ProjectorCommand.ArrayHSet);
                    }
                    break;
                case CommandCategory.Information:
                    {
                        // Removes lamp serial commands beyond the lamp count; for example a count
                        // of 3 removes the Lamp4 serial, a count of 2 also removes Lamp3, and a
                        // count of 1 also removes Lamp2.
                        parms = ProjectorParameters.GetParameters(category);
                        if (this.Information.LampCount < 4)
                        {
                            parms.Remove(ProjectorCommand.Lamp4Serial);
                        }
                        if (this.Information.LampCount < 3)
                        {
                            parms.Remove(ProjectorCommand.Lamp3Serial);
                        }
                        if (this.Information.LampCount < 2)
                        {
                            parms.Remove(ProjectorCommand.Lamp2Serial);
                        }
                    }
                    break;
    
                default:
                    // All other categories use the shared parameter table unchanged.
                    parms = ProjectorParameters.GetParameters(category);
                    break;
            }
            return parms;
        }


        /// <summary>
        /// Get a list of supported protocol commands based on parameter flags.
        /// </summary>
        /// <param name="flags">Parameter flags</param>
        /// <returns>ProjectorCommand items</returns>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Flag-based lists need no model adjustments and come straight from the parameter
            // table.
            return ProjectorParameters.GetParameters(flags);
        }


        /// <summary>
        /// Create a list of read packets based on the supplied set of parameters.
        /// </summary>
        /// <param name="parameters">Array of parameters</param>
        /// <returns>DataPacket items</returns>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            // Builds one query per readable command, in the order given; the replies later come
            // back through OnCommandSent.
            List<DataPacket> packets = new List<DataPacket>();

            // Loop through requested commands
            for (int i = 0; i < parameters.Length; i++)
            {
                // Every requested command must have an entry in ProjectorParameters.Parameters;
                // the entry supplies the wire command and the access flags.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];

                // Only readable commands
                if (!info.WriteOnly)
                {
                    // A read packet carries only the command and the MAC address, with no value.
                    packets.Add(new DataPacket(info.Command, MAC));
                }
            }

            // Write-only commands are skipped, so the result can be shorter than the input array.
            return packets.ToArray();
        }

    
        /// <summary>
        /// Create a list of write packets based on the supplied set of parameters.
        /// </summary>
        /// <param name="parameters">Array of parameters</param>
        /// <returns>DataPacket items</returns>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            // Builds one write packet per writable command that this class knows how to serialise,
            // preserving input order.
            List<DataPacket> packets = new List<DataPacket>();

            // Loop through requested commands
            for (int i = 0; i < parameters.Length; i++)
            {
                // The entry decides whether the command may be written and which wire command is
                // used.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];

                // Only writable commands
                if (!info.ReadOnly)
                {
                    // Stays null for writable commands without a case below, and such commands are
                    // then left out of the result.
                    DataPacket packet = null;

                    switch (parameters[i])
                    {
                        case ProjectorCommand.Input2D:
                        // Both input commands send the same stored input number, so the 2D and 3D
                        // input paths share one setting.
                        case ProjectorCommand.Input3D: packet = new DataPacket(info.Command, _input, MAC); break;
                        case ProjectorCommand.TestPattern: packet = new DataPacket(info.Command, (int)_testPattern, MAC); break;
                        case ProjectorCommand.Brightness: packet = new DataPacket(info.Command, _brightness, MAC); break;
                        case ProjectorCommand.Contrast: packet = new DataPacket(info.Command, _contrast, MAC); break;
                        case ProjectorCommand.Gamma: packet = new DataPacket(info.Command, (int)_gamma, MAC); break;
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
                        case ProjectorCommand.WarpSlot: packet = new DataPacket(info.Command, (int)_warpSlot, MAC); break;
                        case ProjectorCommand.Enable3D: packet = new DataPacket(info.Command, _3dEnable, MAC); break;
                        case ProjectorCommand.FrameMultiplier3D: packet = new DataPacket(info.Command, (int)_3dFrameMultiplier, MAC); break;
                        // The enum's integer value is used as an index into the value list, and
                        // the string at that index is sent; a value of 2 sends the third string.
                        // An integer beyond the list's length throws IndexOutOfRangeException.
                        case ProjectorCommand.Format3D: string[] f = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D); packet = new DataPacket(info.Command, f[(int)_3dFormat], MAC); break;
                        case ProjectorCommand.DarkTime3D: packet = new DataPacket(info.Command, (int)_3dDarkTime, MAC); break;
                        case ProjectorCommand.SynchOffset3D: packet = new DataPacket(info.Command, _3dSynchOffset, MAC); break;
                        case ProjectorCommand.SynchPolarity3D: string[] syp = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D); packet = new DataPacket(info.Command, syp[(int)_3dSynchPolarity], MAC); break;
                        case ProjectorCommand.Dominance3D: string[] dom = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D); packet = new DataPacket(info.Command, dom[(int)_3dDominance], MAC); break;
                        case ProjectorCommand.Lamp2Mode:
                        // Both lamp mode commands send the single _lampMode value.
                        case ProjectorCommand.Lamp4Mode: packet = new DataPacket(info.Command, _lampMode, MAC); break;
                        case ProjectorCommand.LampPower: packet = new DataPacket(info.Command, _lampPower, MAC); break;
                        case ProjectorCommand.Orientation:  packet = new DataPacket(info.Command, (int)_orientation, MAC); break;
                        case ProjectorCommand.DviBoostEq: packet = new DataPacket(info.Command, _dviBoostEq, MAC); break;
                        case ProjectorCommand.DigitalColorSpace: packet = new DataPacket(info.Command, (int)_digitalColorSpace, MAC); break;
                        case ProjectorCommand.DigitalRange: packet = new DataPacket(info.Command, (int)_digitalRange, MAC); break;
                        case ProjectorCommand.DviPort: packet = new DataPacket(info.Command, (int)_dviPort, MAC); break;
                        case ProjectorCommand.ComponentColorSpace: packet = new DataPacket(info.Command, (int)_componentColorSpace, MAC); break;
                        case ProjectorCommand.ComponentSyncType: packet = new DataPacket(info.Command, (int)_componentMode, MAC); break;
                        case ProjectorCommand.Stream3GSDI: packet = new DataPacket(info.Command, (int)_3gsdiStream, MAC); break;
                        // Shutter and power states come from the base properties, not from fields
                        // of this class.
                        case ProjectorCommand.Shutter: packet = new DataPacket(info.Command, this.Shutter, MAC); break;
                        case ProjectorCommand.Power: packet = new DataPacket(info.Command, this.Power, MAC); break;
                        case ProjectorCommand.RedDmd: packet = new DataPacket(info.Command, _redDMD, MAC); break;
                        case ProjectorCommand.GreenDmd: packet = new DataPacket(info.Command, _greenDMD, MAC); break;
                        case ProjectorCommand.BlueDmd: packet = new DataPacket(info.Command, _blueDMD, MAC); break;
                        // Each of the eight MCGD values is printed with three decimals and joined
                        // with commas; for example 0.5 becomes "0.500".
                        case ProjectorCommand.MCGDData: string mcgd = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]); packet = new DataPacket(info.Command, mcgd, MAC); break;
                        // Uses the same three-decimal, comma-separated format as the MCGD write,
                        // built from the stored TCGD1 array.
                        case ProjectorCommand.TCGD1Data: string t1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]); packet = new DataPacket(info.Command, t1, MAC); break;
                        // Built the same way as the TCGD1 string, but from the TCGD2 array.
                        case ProjectorCommand.TCGD2Data: string t2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]); packet = new DataPacket(info.Command, t2, MAC); break;
                        case ProjectorCommand.Gamut: packet = new DataPacket(info.Command, (int)_gamutTable, MAC); break;
                        case ProjectorCommand.FormatterPattern: string[] fm = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern); packet = new DataPacket(info.Command, fm[(int)_formatterPattern], MAC); break;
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
                        case ProjectorCommand.SystemConfig: packet = new DataPacket(info.Command, (int)_systemConfig, MAC); break;
                        case ProjectorCommand.Detail: packet = new DataPacket(info.Command, _detail, MAC); break;
                        case ProjectorCommand.LumaSharpness: packet = new DataPacket(info.Command, (int)_ltiLevel, MAC); break;
                        case ProjectorCommand.ChromaSharpness: packet = new DataPacket(info.Command, (int)_ctiLevel, MAC); break;
                        case ProjectorCommand.RecursiveNR: packet = new DataPacket(info.Command, (int)_trnrLevel, MAC); break;
                        case ProjectorCommand.MosquitoNR: packet = new DataPacket(info.Command, (int)_mnrLevel, MAC); break;
                        // Sent as 1 or 0 to match the integer comparison used when the reply is
                        // read.
                        case ProjectorCommand.CCSEnabled: packet = new DataPacket(info.Command, _ccsEnabled ? 1 : 0, MAC); break;
                        case ProjectorCommand.Latency: packet = new DataPacket(info.Command, (int)_displayMode, MAC); break;
                        case ProjectorCommand.SCurvePower: packet = new DataPacket(info.Command, _scurvePower, MAC); break;
                        case ProjectorCommand.SizePosEnable: packet = new DataPacket(info.Command, _sizeposEnable, MAC); break;
                        // Size and position scope is sent as text from its value list, indexed by
                        // the enum's integer value.
                        case ProjectorCommand.SizePosScope: string[] spscp = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope); packet = new DataPacket(info.Command, spscp[(int)_sizePosScope], MAC); break;
                        case ProjectorCommand.SizePosAspectLock: packet = new DataPacket(info.Command, _sizePosAspectLock, MAC); break;
                        case ProjectorCommand.HSize: packet = new DataPacket(info.Command, _horzSize, MAC); break;
                        case ProjectorCommand.VSize: packet = new DataPacket(info.Command, _vertSize, MAC); break;
                        case ProjectorCommand.BlankingEnable: packet = new DataPacket(info.Command, _enableBlanking, MAC); break;
                        case ProjectorCommand.BlankingTop: packet = new DataPacket(info.Command, _blankingT, MAC); break;
                        case ProjectorCommand.BlankingBottom: packet = new DataPacket(info.Command, _blankingB, MAC); break;
                        case ProjectorCommand.BlankingLeft: packet = new DataPacket(info.Command, _blankingL, MAC); break;
                        case ProjectorCommand.BlankingRight: packet = new DataPacket(info.Command, _blankingR, MAC); break;
                        case ProjectorCommand.IRAddress: packet = new DataPacket(info.Command, _irAddress, MAC); break;
                        // Compensation mode is sent as the string at its enum position in the
                        // CompensationMode value list.
                        case ProjectorCommand.CompensationMode: string[] compmode = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode); packet = new DataPacket(info.Command, compmode[(int)_compensationMode], MAC); break;
                        case ProjectorCommand.Compensation: packet = new DataPacket(info.Command, _compensation, MAC); break;
                        case ProjectorCommand.Conditioning: packet = new DataPacket(info.Command, _conditioning, MAC); break;
                        // Vertical mode is sent by index into its value list, the same list used
                        // to decode replies.
                        case ProjectorCommand.VerticalMode: string[] verticalMode = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode); packet = new DataPacket(info.Command, verticalMode[(int)_verticalMode], MAC); break;
                        case ProjectorCommand.ControlIP: packet = new DataPacket(info.Command, _controlIP, MAC); break;
                        case ProjectorCommand.ControlSubnet: packet = new DataPacket(info.Command, _controlSubnet, MAC); break;
                        case ProjectorCommand.ControlDHCP: packet = new DataPacket(info.Command, _controlDHCP, MAC); break;
                        case ProjectorCommand.LanIP: packet = new DataPacket(info.Command, _lanIP, MAC); break;
                        case ProjectorCommand.LanSubnet: packet = new DataPacket(info.Command, _lanSubnet, MAC); break;
                        case ProjectorCommand.LanDHCP: packet = new DataPacket(info.Command, _lanDHCP, MAC); break;
                        // Warp input text comes from the WarpInput value list, mirroring the
                        // decoding in OnCommandSent.
                        case ProjectorCommand.WarpInput: string[] wi = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput); packet = new DataPacket(info.Command, wi[(int)_warpInput], MAC); break; 
                        case ProjectorCommand.WarpFreeze: packet = new DataPacket(info.Command, _warpFreeze, MAC); break;
                        case ProjectorCommand.WarpOverlay: packet = new DataPacket(info.Command, _warpOverlay, MAC); break;
                    }

                    // Drops commands with no serialisation case, so callers can pass whole
                    // category lists without filtering.
                    if (packet != null)
                    {
                        packets.Add(packet);
                    }
                }
            }

            // The result holds only writable commands that produced a packet, in their original
            // order.
            return packets.ToArray();
        }


        /// <summary>
        /// Save settings to file.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            // All file handling is delegated to ProjectorBackupFile, which receives this instance
            // and reads its settings.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.SaveSettings(this);
        }


        /// <summary>
        /// Restore settings from file.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            // ProjectorBackupFile writes the stored settings back into this instance; they reach
            // the projector only through later write packets.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);
        }   


        /// <summary>
        /// Get status settings from Status object
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Only power and shutter are taken from the status object; every other field keeps its
            // current value.
            this.Power = status.Power;
            this.Shutter = status.Shutter;
        }


        #endregion

        #region Public Properties

        /// <summary>
        /// Is a 3D projector
        /// </summary>
        public override bool Is3DProjector
        {
            get
            {
                // Always true, which makes the input category list Input3D.
                return true;
            }
        }


        /// <summary>
        /// Supports Video Blanking
        /// </summary>
        public override bool SupportsBlanking
        {
            get
            {
                // Always reports blanking support, matching the blanking commands that are
                // serialised.
                return true;
            }
        }


        /// <summary>
        /// This projector supports lamp compensation
        /// </summary>
        public override bool SupportsLampCompensation
        {
            get
            {
                // A fixed answer, independent of the compensation commands that the lamp category
                // lists.
                return false;
            }
        }


        /// <summary>
        /// Identify mode, should blink image
        /// </summary>
        public bool Identify
        {
            set
            {
                // Setter only. The value is also filled by the Indentify reply, but
                // CreateWritePackets has no case that sends it.
                this._identify = value;
            }
        }


        /// <summary>
        /// Freeze mode, should freeze image
        /// </summary>
        public bool Freeze 
        {
            get
            {
                // Backs the Freeze command, which is both read and written as a boolean.
                return this._freeze;
            }
            set
            {
                this._freeze = value;
            }
        }
        

        /// <summary>
        /// Lamp mode, should dim lamp
        /// </summary>
        public int LampMode
        {
            get
            {
                // The same value is written for both lamp mode commands.
                return this._lampMode;
            }
            set
            {
                this._lampMode = value;
            }
        }


        /// <summary>
        /// Number of lamps in projector.
        /// </summary>
        public override int LampCount
        {
            get
            {
                // Comes from Information.Status rather than from Information.LampCount, which the
                // category lists use.
                return this.Information.Status.LampCount;
            }
        }


        /// <summary>
        /// Lamp 1 serial number
        /// </summary>
        public string Lamp1SerialNo
        {
            get
            {
                // Serial text as last received; empty until read, because ResetDefaults turns null
                // into an empty string.
                return this._lamp1SerialNo;
            }
        }


        /// <summary>
        /// Lamp 2 serial number
        /// </summary>
        public string Lamp2SerialNo
        {
            get
            {
                return this._lamp2SerialNo;
            }
        }


        /// <summary>
        /// Lamp 3 serial number
        /// </summary>
        public string Lamp3SerialNo
        {
            get
            {
                return this._lamp3SerialNo;
            }
        }


        /// <summary>
        /// Lamp 4 serial number
        /// </summary>
        public string Lamp4SerialNo
        {
            get
            {
                return this._lamp4SerialNo;
            }
        }


        /// <summary>
        /// Lamp 1 status;
        /// </summary>
        public LampStage Lamp1Stage
        {
            get
            {
                // Filled only by LampStatus replies; starts as Off after a reset.
                return this._lamp1Stage;
            }
        }


        /// <summary>
        /// Lamp 2 status;
        /// </summary>
        public LampStage Lamp2Stage
        {
            get
            {
                return this._lamp2Stage;
            }
        }


        /// <summary>
        /// Lamp 3 status;
        /// </summary>
        public LampStage Lamp3Stage
        {
            get
            {
                return this._lamp3Stage;
            }
        }


        /// <summary>
        /// Lamp 4 status;
        /// </summary>
        public LampStage Lamp4Stage
        {
            get
            {
                return this._lamp4Stage;
            }
        }


        /// <summary>
        /// Lamp power
        /// </summary>
        public int LampPower
        {
            get
            {
                // Defaults to 100 and is sent as an integer with the LampPower command.
                return this._lampPower;
            }
            set
            {
                this._lampPower = value;
            }
        }


        /// <summary>
        /// Lamp 1 operating hours
        /// </summary>
        public string Lamp1Hours
        {
            get
            {
                // Raw hours text from the projector; it is never parsed into a number here.
                return this._lamp1Hours;
            }
        }            


        /// <summary>
        /// Lamp 2 operating hours
        /// </summary>
        public string Lamp2Hours
        {
            get
            {
                return this._lamp2Hours;
            }
        }


        /// <summary>
        /// Lamp 3 operating hours
        /// </summary>
        public string Lamp3Hours
        {
            get
            {
                return this._lamp3Hours;
            }
        }


        /// <summary>
        /// Lamp 4 operating hours
        /// </summary>
        public string Lamp4Hours
        {
            get
            {
                return this._lamp4Hours;
            }
        }


        /// <summary>
        /// Lamp 1 number of starts
        /// </summary>
        public int Lamp1Starts
        {
            get
            {
                // Strike count from the Lamp1Starts reply; 0 until read.
                return this._lamp1Strikes;
            }
        }


        /// <summary>
        /// Lamp 2 number of starts
        /// </summary>
        public int Lamp2Starts
        {
            get
            {
                return this._lamp2Strikes;
            }
        }


        /// <summary>
        /// Lamp 3 number of starts
        /// </summary>
        public int Lamp3Starts
        {
            get
            {
                return this._lamp3Strikes;
            }
        }


        /// <summary>
        /// Lamp 4 number of starts
        /// </summary>
        public int Lamp4Starts
        {
            get
            {
                return this._lamp4Strikes;
            }
        }
        

        /// <summary>
        /// 3D frame multiplier
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D
        {
            get
            {
                // The 3D frame multiplier, defaulting to X2; group settings write the same field.
                return this._3dFrameMultiplier;
            }
            set
            {
                this._3dFrameMultiplier = value;
            }
        }


        /// <summary>
        /// 3D synch detect offset
        /// </summary>
        public int SynchOffset3D
        {
            get
            {
                // The 3D sync offset, sent and read as a plain integer.
                return this._3dSynchOffset;
            }
            set
            {
                this._3dSynchOffset = value;
            }
        }


        /// <summary>
        /// Formatter pattern
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            get
            {
                // Sent as text from the FormatterPattern value list, indexed by the enum's integer
                // value.
                return this._formatterPattern;
            }
            set
            {
                this._formatterPattern = value;
            }
        }


        /// <summary>
        /// Black level
        /// </summary>
        public BlackLevelOffset BlackLevelOffset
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


        /// <summary>
        /// Digital color space
        /// </summary>
        public DigitalColorSpace DigitalColorSpace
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


        /// <summary>
        /// Digital color range
        /// </summary>
        public DigitalRange DigitalRange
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


        /// <summary>
        /// Component color space
        /// </summary>
        public ComponentColorSpace ComponentColorSpace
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


        /// <summary>
        /// Component vs Sync-on-green
        /// </summary>
        public ComponentSyncType ComponentSyncType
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
        /// 3D synch polarity
        /// </summary>
        public SynchPolarity3D SynchPolarity3D
        {
            get
            {
                // Travels as text, so the enum value must stay within the SynchPolarity3D value
                // list.
                return this._3dSynchPolarity;
            }
            set
            {
                this._3dSynchPolarity = value;
            }
        }


        /// <summary>
        /// 3D eye dominance
        /// </summary>
        public Dominance3D Dominance3D
        {
            get
            {
                // Shares its field with the group dominance setter and is sent as text from its
                // value list.
                return this._3dDominance;
            }
            set
            {
                this._3dDominance = value;
            }
        }


        /// <summary>
        /// 3D format
        /// </summary>
        public Format3D Format3D
        {
            get
            {
                // Backs both the group format mapping and the string-based Format3D command.
                return this._3dFormat;
            }
            set
            {
                this._3dFormat = value;
            }
        }               


        /// <summary>
        /// 3D Shutter off time
        /// </summary>
        public DarkTime3D DarkTime3D
        {
            get
            {
                // Dark time travels as a plain integer, unlike the text-based 3D settings.
                return this._3dDarkTime;
            }
            set
            {
                this._3dDarkTime = value;
            }
        }               


        /// <summary>
        /// Input setting.
        /// </summary>
        public int Input
        {
            get
            {
                // A plain int holding a model input enum value; no check ties it to a valid input.
                return _input;
            }
            set
            {
                _input = value;
            }
        }


        /// <summary>
        /// Test pattern.
        /// </summary>
        public TestPattern TestPattern
        {
            get
            {
                // Shared with the group pattern mapping; the last writer wins.
                return this._testPattern;
            }
            set
            {
                this._testPattern = value;
            }
        }


        /// <summary>
        /// Color temp.
        /// </summary>
        public ColorTemp ColorTemp
        {
            get
            {
                // Separate from the gamut table; group colour temperatures change the gamut, not
                // this value.
                return this._colorTemp;
            }
            set
            {
                this._colorTemp = value;
            }
        }


        /// <summary>
        /// Aspect Ratio.
        /// </summary>
        public AspectRatio AspectRatio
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


        /// <summary>
        /// Orientation.
        /// </summary>
        public Orientation Orientation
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


        /// <summary>
        /// DVI settings.
        /// </summary>
        public DviPort DviPort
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


        /// <summary>
        /// 3GSDI stream.
        /// </summary>
        public Stream3GSDI Stream3GSDI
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
        /// Gamut table.
        /// </summary>
        public Gamut GamutTable
        {
            get
            {
                // The field written by both the GroupColorTemp and GroupGamut setters.
                return this._gamutTable;
            }
            set
            {
                this._gamutTable = value;
            }
        }


        /// <summary>
        /// Upper left corner 4.
        /// </summary>
        public Point Corner4UL
        {
            get
            {
                // Point is a struct, so this getter returns a copy; changing X on the result does
                // not change the stored corner, and the whole Point must be assigned back.
                return this._4cornerUL;
            }
            set
            {
                this._4cornerUL = value;
            }
        }


        /// <summary>
        /// Upper right corner 4
        /// </summary>
        public Point Corner4UR
        {
            get
            {
                // The same copy rule applies: assign a full Point to change the stored corner.
                return this._4cornerUR;
            }
            set
            {
                this._4cornerUR = value;
            }
        }


        /// <summary>
        /// Lower left corner 4.
        /// </summary>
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


        /// <summary>
        /// Lower right corner 4.
        /// </summary>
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
        /// Brightness.
        /// </summary>
        public int Brightness
        {
            get
            {
                // Sent and read as a plain integer, with no range check in this class.
                return this._brightness;
            }
            set
            {
                this._brightness = value;
            }
        }


        /// <summary>
        /// Contrast.
        /// </summary>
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
        /// Gamma.
        /// </summary>
        public Gamma Gamma
        {
            get
            {
                // Defaults to G10 and is shared with the group gamma mapping.
                return this._gamma;
            }
            set
            {
                this._gamma = value;
            }
        }


        /// <summary>
        /// Hue.
        /// </summary>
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


        /// <summary>
        /// Saturation.
        /// </summary>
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


        /// <summary>
        /// Sharpness.
        /// </summary>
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
        /// Red Lift.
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


        /// <summary>
        /// Green Lift.
        /// </summary>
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


        /// <summary>
        /// Blue Lift.
        /// </summary>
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

        
        /// <summary>
        /// Red Gain.
        /// </summary>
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


        /// <summary>
        /// Green Gain.
        /// </summary>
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


        /// <summary>
        /// Blue Gain.
        /// </summary>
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
        /// Horizontal position.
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


        /// <summary>
        /// Vertical position.
        /// </summary>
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
        /// Horizontal keystone.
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


        /// <summary>
        /// Vertical keystone.
        /// </summary>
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


        /// <summary>
        /// Pin Barrel.
        /// </summary>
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


        /// <summary>
        /// Rotation.
        /// </summary>
        public int Rotation
        {
            get
            {
                // Rotation, sent and read as an integer like the other geometry values.
                return this._rotation;
            }
            set
            {
                this._rotation = value;
            }
        }


        /// <summary>
        /// Warp mode.
        /// </summary>
        public WarpSlot WarpSlot
        {
            get
            {
                // Warp slot, defaulting to Off and sent as its integer value.
                return _warpSlot;
            }
            set
            {
                _warpSlot = value;
            }
        }

        /// <summary>
        /// True to enable dvi boosting.
        /// </summary>
        public bool DviBoostEq
        {
            get
            {
                return _dviBoostEq;
            }
            set
            {
                _dviBoostEq = value;
            }
        }


        /// <summary>
        /// True to enable 3D mode.
        /// </summary>
        public bool Enable3D
        {
            get
            {
                // The same flag that IGroupProjector.SetGroup3DEnable writes.
                return _3dEnable;
            }
            set
            {
                _3dEnable = value;
            }
        }


        /// <summary>
        /// True to enable red DMD.
        /// </summary>
        public bool RedDMD
        {
            get
            {
                // Each DMD flag is sent as a boolean packet and defaults to true.
                return _redDMD;
            }
            set
            {
                _redDMD = value;
            }
        }


        /// <summary>
        /// True to enable green DMD.
        /// </summary>
        public bool GreenDMD
        {
            get
            {
                return _greenDMD;
            }
            set
            {
                this._greenDMD = value;
            }
        }


        /// <summary>
        /// True to enble blue DMD.
        /// </summary>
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
        /// In-let temperature in degrees C
        /// </summary>
        public int InletTemp { get { return _inletTemp; } }


        /// <summary>
        /// DMD temperature
        /// </summary>
        public int DmdTemp { get { return _dmdTemp; } }


        /// <summary>
        /// Software version.
        /// </summary>
        public string SoftwareVersion
        {
            get
            {
                // Read-only: version strings come from replies and never appear in write packets.
                return this._swVersion;
            }
        }


        /// <summary>
        /// Firmware version.
        /// </summary>
        public string FirmwareVersion
        {
            get
            {
                return this._fwVersion;
            }
        }


        /// <summary>
        /// 3D Firmware version.
        /// </summary>
        public string FirmwareVersion3D
        {
            get
            {
                return this._fwVersion3d;
            }
        }


        /// <summary>
        /// ROM version.
        /// </summary>
        public string ROMVersion
        {
            get
            {
                return this._romVersion;
            }
        }


        /// <summary>
        /// Board ID version.
        /// </summary>
        public string BoardID
        {
            get
            {
                return this._boardID;
            }
        }


        /// <summary>
        /// Board 3D ID version.
        /// </summary>
        public string BoardID3D
        {
            get
            {
                return this._boardID3d;
            }
        }


        /// <summary>
        /// Lens version.
        /// </summary>
        public string LensVersion
        {
            get
            {
                return this._lensVersion;
            }
        }


        /// <summary>
        /// Sequence version.
        /// </summary>
        public string SequenceVersion
        {
            get
            {
                return this._seqVersion;
            }
        }


        /// <summary>
        /// Upper left corner.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            get
            {
                // Returns a copy of the point; assign a full Point to change it.
                return this._edgeBlendBluReducedTLXY1;
            }
            set
            {
                this._edgeBlendBluReducedTLXY1 = value;
            }
        }


        /// <summary>
        /// Upper right corner.
        /// </summary>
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


        /// <summary>
        /// Lower left corner.
        /// </summary>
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


        /// <summary>
        /// Lower right corner.
        /// </summary>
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
        /// Top edge blend.
        /// </summary>
        public int EdgeBlendT
        {
            get
            {
                // Edge blend widths are plain integers, each with its own command.
                return this._edgeBlendT;
            }
            set
            {
                this._edgeBlendT = value;
            }
        }


        /// <summary>
        /// Bottom edge blend.
        /// </summary>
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


        /// <summary>
        /// Left edge blend.
        /// </summary>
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


        /// <summary>
        /// Right edge blend.
        /// </summary>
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
        /// Top blue only edge blend.
        /// </summary>
        public int EdgeBlendBluT
        {
            // The blue-only blend values are sent one command each, in the EdgeBlendBLU category.
            get
            {
                return this._edgeBlendBluT;
            }
            set
            {
                this._edgeBlendBluT = value;
            }
        }


        /// <summary>
        /// Top left blue only edge blend.
        /// </summary>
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


        /// <summary>
        /// Top right blue only edge blend.
        /// </summary>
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


        /// <summary>
        /// Bottom blue only edge blend.
        /// </summary>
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


        /// <summary>
        /// Bottom left blue only edge blend.
        /// </summary>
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


        /// <summary>
        /// Bottom right blue only edge blend.
        /// </summary>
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


        /// <summary>
        /// Non trapezoid center blue only edge blend.
        /// </summary>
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
        /// Middle left trapezoid blue only edge blend.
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


        /// <summary>
        /// Middle right trapezoid blue only edge blend.
        /// </summary>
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
        /// True to segment blue washout.
        /// </summary>
        public bool Segmentation
        {
            get
            {
                // Sent and read as a boolean through the Segmentation command.
                return this._segmentation;
            }
            set
            {
                this._segmentation = value;
            }
        }


        /// <summary>
        /// Array height.
        /// </summary>
        public int ArrayHeight 
        {
            get
            {
                // Array size and position are appended to every edge-blend category list.
                return this._arrayHeight;
            }
            set
            {
                this._arrayHeight = value;
            }
        }


        /// <summary>
        /// Array width.
        /// </summary>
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


        /// <summary>
        /// Array horizontal setting.
        /// </summary>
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


        /// <summary>
        /// Array vertical setting.
        /// </summary>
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
        /// Latency.
        /// </summary>
        public Latency Latency
        {
            get
            {
                // Reads the field named _displayMode, which the Latency command fills.
                return this._displayMode;
            }
            set
            {
                this._displayMode = value;
            }
        }


        /// <summary>
        /// EdgeBlend blending.
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending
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
        /// Over scan.
        /// </summary>
        public Overscan OverScan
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
        /// PIP input.
        /// </summary>
        public PipInput PipInput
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


        /// <summary>
        /// PIP mode.
        /// </summary>
        public PipMode PipMode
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


        /// <summary>
        /// PIP size.
        /// </summary>
        public PipSize PipSize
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


        /// <summary>
        /// PIP position.
        /// </summary>
        public PipPosition PipPosition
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
        /// PIP horizontal position.
        /// </summary>
        public int PipHposition
        {
            get
            {
                // Defaults to 50, set by ResetDefaults.
                return this._pipHposition;
            }
            set
            {
                this._pipHposition = value;
            }
        }


        /// <summary>
        /// PIP vertical position.
        /// </summary>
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
        /// PIP layout.
        /// </summary>
        public SystemConfig SystemConfig
        {
            get
            {
                // Defaults to PIP and makes up the whole SystemConfig category.
                return this._systemConfig;
            }
            set
            {
                this._systemConfig = value;
            }
        }


        /// <summary>
        /// Luminance processing.
        /// </summary>
        public LumaSharpness LtiLevel
        {
            get
            {
                // The luma and chroma sharpness and noise reduction levels are all sent as
                // integers.
                return this._ltiLevel;
            }
            set
            {
                this._ltiLevel = value;
            }
        }


        /// <summary>
        /// Chroma processing.
        /// </summary>
        public ChromaSharpness CtiLevel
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


        /// <summary>
        /// Recursive noise reduction.
        /// </summary>
        public RecursiveNR TrnrLevel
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


        /// <summary>
        /// Mosquito noise reduction.
        /// </summary>
        public MosquitoNR MnrLevel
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
        /// VGA samples.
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


        /// <summary>
        /// VGA phase, sent and read as a plain integer, defaulting to 0.
        /// </summary>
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


        /// <summary>
        /// Detail level, defaulting to 0 and sent as an integer.
        /// </summary>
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


        /// <summary>
        /// S-curve power, defaulting to 0 and sent as an integer.
        /// </summary>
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
        /// Converted to 1 or 0 on the wire, and read back as true only for a reply of exactly 1.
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
        /// Size and position enable, a boolean packet defaulting to false.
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
        /// Read back and sent as text from the SizePosScope value list; defaults to
        /// Global.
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


        /// <summary>
        /// Maintain aspect ratio when sizing.
        /// </summary>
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
        /// Blanking enable is not touched by ResetDefaults, so it keeps its last value.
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
        /// Horizontal size, defaulting to 100.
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


        /// <summary>
        /// Vertical size, defaulting to 100.
        /// </summary>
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
        /// Blanking margins are plain integers, one command each, and are not reset by
        /// ResetDefaults.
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
        /// IR address, sent and read as a plain integer and not reset by ResetDefaults.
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
        /// Written as text from, and replies resolved through, the CompensationMode value list.
        /// </summary>
        public CompensationMode CompensationMode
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


        /// <summary>
        /// Compensation amount as an integer; ResetDefaults leaves it unchanged.
        /// </summary>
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
        /// Conditioning flag, sent as a boolean packet.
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
        /// Travels as text in both directions through the VerticalMode value list; defaults to
        /// Vertical.
        /// </summary>
        public VerticalMode VerticalMode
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
        /// Control interface address, sent as the stored string.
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


        /// <summary>
        /// Control subnet mask string.
        /// </summary>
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


        /// <summary>
        /// Control DHCP flag, sent as a boolean.
        /// </summary>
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
        /// Overrides the base LAN address; the warp interface reads the same field as its
        /// connection IP.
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


        /// <summary>
        /// LAN subnet string, sent as stored.
        /// </summary>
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
        /// LAN DHCP flag, sent as a boolean.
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
        /// Always 0 for this model, regardless of the WarpSlot setting.
        /// </summary>
        public override int WarpSlotID
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Always 0 for this model.
        /// </summary>
        public override int MaskSlotID
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Always true for this model.
        /// </summary>
        public override bool CanSetIPByUDP 
        {
            get
            {
                return true;
            }
        }


        /// <summary>
        /// Always false for this model.
        /// </summary>
        public override bool HasRouterInstalled 
        {
            get
            {
                return false;
            }
        }


        #endregion
    }
}
