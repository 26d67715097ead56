/*
 * Holds the stored state of one projector model and connects it to the warp and group features.
 * Every setting lives in a private field. The other parts of the class read and write these
 * fields: replies fill them, write packets read them, and properties expose them. Both
 * constructors call Init, which sets the model type, allocates the fixed-size gamut tables and
 * applies the defaults, in that order. The group methods translate a group-wide choice into this
 * model's own enum or number. A Set method stores it in the matching field, and a Get method
 * returns that same value without reading the current state, or -1 for a choice this model lacks.
 */
using System.Drawing;

using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan2D
{
    public sealed partial class Projector : DRATEREX.Projector.Projector, Warp.IReonVXWarpProjector, Warp.IWarpProjector, IGroupProjector
    {
        /// <summary>
        /// The input number is shared by the Input reply and by the Input2D and Input3D write
        /// packets. The group input mapping below also sets it.
        /// </summary>
        int _input;
        /// <summary>
        /// The lamp mode value is sent as Lamp2Mode or Lamp4Mode, depending on the lamp count, and
        /// is filled by the LampMode reply.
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
        /// Temperatures are parsed from reply text. If a parse fails, the last good reading is
        /// kept.
        /// </summary>
        int _inletTemp;
        int _dmdTemp;
        int _lampPower;
        /// <summary>
        /// Lamp start counts, filled by the LampNStarts replies and exposed as LampNStarts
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
        /// <summary>
        /// The array size and position values are appended to every edge-blend category, so they
        /// travel together with the blend settings.
        /// </summary>
        int _arrayWidth;
        int _arrayHeight;
        int _arrayHSet;
        int _arrayVSet;

        bool _ccsEnabled;
        bool _dviBoostEq;
        bool _3dEnable;
        bool _redDMD;
        bool _greenDMD;
        bool _blueDMD;
        /// <summary>
        /// Identify is filled from replies and set through a set-only property. CreateWritePackets
        /// has no case for it.
        /// </summary>
        bool _identify;
        bool _freeze;
        bool _segmentation;
        bool _sizeposEnable;
        bool _sizePosAspectLock;
        bool _enableBlanking;
        bool _conditioning;
        bool _controlDHCP;
        bool _lanDHCP;
        bool _warpFreeze;
        bool _warpOverlay;
        /// <summary>
        /// The warp enabled flag is reached only through IWarpProjector.WarpEnabled. No packet or
        /// reply touches it, and ResetDefaults leaves it alone.
        /// </summary>
        bool _warpEnabled;

        /// <summary>
        /// Allocated once in Init with the sizes below and never replaced. Replies copy into them,
        /// and ResetDefaults clears them in place.
        /// </summary>
        float[] _mcgdData;
        float[] _tcgd1Data;
        float[] _tcgd2Data;
        int _horzSize;
        int _vertSize;
        int _blankingT;
        int _blankingB;
        int _blankingL;
        int _blankingR;
        int _irAddress;
        int _compensation;

        /// <summary>
        /// The enum fields below are cast to int for most packets. A few are sent as text taken
        /// from ProjectorParameters value lists.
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
        WarpSlot _warpSlot;

        /// <summary>
        /// Points are kept as fields, so each reply can set one axis of a point directly.
        /// </summary>
        Point _4cornerUL;
        Point _4cornerUR;
        Point _4cornerLL;
        Point _4cornerLR;
        Point _edgeBlendBluReducedTLXY1;
        Point _edgeBlendBluReducedTRXY2;
        Point _edgeBlendBluReducedBLXY3;
        Point _edgeBlendBluReducedBRXY4;

        LampStage _lamp1Stage;
        LampStage _lamp2Stage;
        LampStage _lamp3Stage;
        LampStage _lamp4Stage;

        /// <summary>
        /// Caps how many values a reply may copy into each table. The TCGD reordering in
        /// OnCommandSent also runs only when a reply has exactly TCGD_TABLE_SIZE values.
        /// </summary>
        const int MCGD_TABLE_SIZE = 8;
        const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// The port returned by IWarpProjector.ConnectionPort. The address paired with it is
        /// _lanIP.
        /// </summary>
        const int WARP_IP_PORTNO = 30000;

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
        /// Lamp hours are kept as the device's text and are never parsed.
        /// </summary>
        string _lamp1Hours;
        string _lamp2Hours;
        string _lamp3Hours;
        string _lamp4Hours;
        /// <summary>
        /// These strings are set by replies or setters. _lanIP also serves as the warp connection
        /// address.
        /// </summary>
        string _controlIP;
        string _controlSubnet;
        string _lanIP;
        string _lanSubnet;

        #region Constructors
        /// <summary>
        /// Both constructors run Init after the base constructor, so defaults are in place before
        /// any caller can use the object.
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
        /// The order is required. ResetDefaults calls Array.Clear on the three tables, so they must
        /// be allocated before it runs.
        /// </summary>
        private void Init()
        {
            base.InitModel(ModelType.QuadTitan2D);
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            ResetDefaults();
        }
        #endregion

        /// <summary>
        /// Stores a flag for the warp code and has no effect on packets.
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            get { return _warpEnabled; }
            set { _warpEnabled = value; }
        }

        /// <summary>
        /// This projector always reports ReonVX over TCP/IP and no overlay support. These are fixed
        /// answers, not values read from the device.
        /// </summary>
        WarpProcessor IWarpProjector.Processor { get { return WarpProcessor.ReonVX; } }

        WarpConnectionType IWarpProjector.ConnectionType { get { return WarpConnectionType.TcpIP; } }

        bool IWarpProjector.SupportsOverlay { get { return false; } }

        /// <summary>
        /// The warp link uses the LAN address read from or set on this projector. It is
        /// string.Empty until a reply or a setter fills it.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            get { return _lanIP; }
        }

        int IWarpProjector.ConnectionPort
        {
            get { return WARP_IP_PORTNO; }
        }

        /// <summary>
        /// There is no serial port here: the getter returns an empty string and the setter discards
        /// its value.
        /// </summary>
        string IWarpProjector.ComPort
        {
            get { return string.Empty; }
            set { }
        }
        
        public GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        /// <summary>
        /// These explicit interface members read and write the same fields that the WarpInput,
        /// WarpOverlay and WarpFreeze packets use.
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

        /// <summary>
        /// Maps a group test pattern onto this model's enum. A choice not listed leaves
        /// _testPattern unchanged, with no error.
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
                    // The group colour bar choice maps to this model's SMPTE pattern.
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
        /// Returns the number that SetGroupParameter would store for this choice, not the current
        /// pattern. It returns -1 when the model has no equivalent, so callers can tell unsupported
        /// choices apart.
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
        /// Stores the flag even though Is3DProjector is false here. It is sent only if Enable3D is
        /// part of a write.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Maps each group input to this model's own input number and stores it in _input. A choice
        /// not listed leaves _input unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1:
                    _input = 3;
                    break;
                case GroupInput.CVBS1:
                    _input = 0;
                    break;
                case GroupInput.CVBS2:
                    _input = 1;
                    break;
                case GroupInput.DVI:
                    _input = 6;
                    break;
                case GroupInput.HDMI1:
                    _input = 7;
                    break;
                case GroupInput.SDI3G:
                    _input = 5;
                    break;
                case GroupInput.SVideo:
                    _input = 2;
                    break;
                case GroupInput.TestPattern:
                    _input = 8;
                    break;
                case GroupInput.VGA:
                    _input = 4;
                    break;
            }

        }

        /// <summary>
        /// Must return the same numbers the setter above stores, so the two switches have to be
        /// changed together. It returns -1 for a choice not listed.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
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
        /// Orientation maps one-to-one by name. Unlisted choices change nothing here, and the
        /// getter returns -1 for them.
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
        /// Each group gamma step maps to the same-named Gamma member. The getter returns that
        /// member's integer, or -1.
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
        /// A group colour temperature sets the gamut table, not _colorTemp. Only the five named
        /// temperatures map, and any other choice leaves _gamutTable unchanged.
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
        /// Gamut choices map by name onto _gamutTable, the same field the colour temperature
        /// mapping writes. Whichever of the two runs last decides the value.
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
        /// 3D format choices map by name. Format3D is sent as text, so the stored value must stay
        /// within the Format3D value list's range.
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
        /// Frame rate choices X1 to X3 map onto the frame multiplier that FrameMultiplier3D packets
        /// send.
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
                default:
                    return -1;
            }
        }

        /// <summary>
        /// The group names use µs and this model's names use us. Otherwise the mapping is by name.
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
                    return -1;
            }
        }

        /// <summary>
        /// Dominance is sent as text from its value list, like the 3D format.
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
                default:
                    return -1;
            }
        }

        #region IGamutData
        /// <summary>
        /// Reports two TCGD tables, matching the Tcgd1Data and Tcgd2Data members below.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }

        /// <summary>
        /// Returns the live array, not a copy. Changes made by a caller are what the next MCGDData
        /// write sends, and later replies or resets overwrite them in place.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }

        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }
        #endregion
    }
}
