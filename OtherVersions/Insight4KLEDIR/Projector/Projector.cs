/*
 * Keeps a local copy of one projector model's settings and state, turns requested settings into
 * outgoing data packets, and folds the projector's replies back into that copy. The base class
 * sends the packets built by CreateReadPackets and CreateWritePackets and calls OnCommandSent with
 * each reply; that method updates the matching field and then hands the event on. Public
 * properties and the group-control interface only change the local fields, so a new value reaches
 * the projector when its parameter is next written. GetCategoryParameters decides which parameters
 * each settings page offers, partly from the video software version parsed out of the last
 * SoftwareVersion reply. Two helpers translate the temperature-on-demand slider to and from rows
 * of a CSV table.
 */
using DRATEREX.Projector.Warp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Security.Policy;
using DRATEREX.Projector;

namespace DRATEREX.Projector.Insight4KLEDIR
{
    /// <summary>
    /// One instance per physical projector. Every setting lives in a private field that three paths
    /// touch: property setters and the group interface write it, CreateWritePackets reads it, and
    /// OnCommandSent overwrites it with the value the projector reports.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, DRATEREX.Projector.Groups.IGroupProjector
    {
        /// <summary>
        /// Enum-typed settings. Most are written as the enum's integer value and read back by
        /// casting the reply's integer. A few (3D polarity, dominance, size/position scope,
        /// compensation mode, vertical mode) are written as the string at that index in the
        /// parameter's value table.
        /// </summary>
        CompensationMode _compensationMode;
        FrameMultiplier3D _3dFrameMultiplier;
        ModelType _modelType;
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
        /// Identity, version, lamp and network text as last reported. ResetDefaults only replaces
        /// nulls here with empty strings, so values from the constructor or from earlier replies
        /// survive a reset.
        /// </summary>
        string _swVersion;
        string _fwVersion;
        string _fwVersion3d;
        string _romVersion;
        string _lensVersion;
        string _boardID;
        string _boardID3d;
        string _seqVersion;
        string _modelName;
        string _serialNo;        string _lamp1SerialNo;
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
        /// <summary>
        /// Four-corner geometry points. OnCommandSent sets X and Y separately because each
        /// coordinate arrives in its own reply.
        /// </summary>
        System.Drawing.Point _4cornerUL;
        System.Drawing.Point _4cornerUR;
        System.Drawing.Point _4cornerLL;
        System.Drawing.Point _4cornerLR;
        /// <summary>
        /// Corner points of the reduced edge-blend region, filled one coordinate per reply in the
        /// same way as the four-corner points.
        /// </summary>
        Point _edgeBlendBluReducedTLXY1;
        Point _edgeBlendBluReducedTRXY2;
        Point _edgeBlendBluReducedBLXY3;
        Point _edgeBlendBluReducedBRXY4;
        /// <summary>
        /// Numeric settings sent and received as plain integers. Their ranges come from the shared
        /// parameter tables, and nothing in this class clamps them.
        /// </summary>
        int _3dDarkTime;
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
        int _greenGain;        int _blueGain;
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
        int _edgeBlendBluB;        int _edgeBlendBluBL;
        int _edgeBlendBluBR;
        int _edgeBlendBluUnblended;
        int _edgeBlendBluML;
        int _edgeBlendBluMR;
        int _arrayWidth;
        int _arrayHeight;
        int _arrayHSet;
        int _arrayVSet;
        /// <summary>
        /// Temperature-on-demand values. Global, red, green, blue and IR come from a five-value
        /// reply, and _todSlider is the index of the row in the TOD CSV table that matches those
        /// values.
        /// </summary>
        int _todGlobal;
        int _todRed;
        int _todGreen;        int _todBlue;
        int _todIR;
        int _todSlider;
        int _3dSequenceSet;
        /// <summary>
        /// Switches stored as bool. Most travel through the DataPacket bool form; CCS alone is sent
        /// and read as the integer 1 or 0.
        /// </summary>
        bool _power;
        bool _ccsEnabled;
        bool _pictureMute;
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
    
        /// <summary>
        /// Colour tables allocated once by the constructors and afterwards only cleared or
        /// overwritten in place. As a result, the arrays handed out by McgdData, Tcgd1Data,
        /// Tcgd2Data and CSCMatrix stay the live storage.
        /// </summary>
        float[] _mcgdData;
        float[] _tcgd1Data;
        float[] _tcgd2Data;
        float[] _cscMatrix;

        /// <summary>
        /// Hardware address set by the information constructor. Every packet this class builds
        /// carries it as the target.
        /// </summary>
        string _mac;

        /// <summary>
        /// Size and blanking values. The four blanking edges map to the Blanking1 to Blanking4
        /// parameters in the order top, bottom, left, right.
        /// </summary>
        int _horzSize;
        int _vertSize;
        int _blankingT;
        int _blankingB;
        int _blankingL;
        int _blankingR;
        int _irAddress;
        int _compensation;

        /// <summary>
        /// Expected value counts for the colour tables. Longer replies are truncated when copied,
        /// and the CSC and MCGD writers format exactly this many values.
        /// </summary>
        const int CSC_TABLE_SIZE = 12;
        const int CSC_TABLE_SIZE_OLD = 12;
        const int MCGD_TABLE_SIZE = 8;
        const int TCGD_TABLE_SIZE = 14;

        const int UDP_DISCOVERY_PORT = 30718;
        const int UDP_RESPONSE_PORT = 30717;
        const int UDP_SEND_TIMEOUT = 5000;
        const int WARP_IP_PORTNO = 30000;

        /// <summary>
        /// Raised from OnCommandSent right after a SoftwareVersion reply has been stored. Handlers
        /// can then reread VideoSoftwareVersion and refresh anything that depends on
        /// GetVideoSoftwareVersion, such as the Model and RGB parameter lists.
        /// </summary>
        public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;

        /// <summary>
        /// Takes no arguments; handlers read the new value through the VideoSoftwareVersion
        /// property.
        /// </summary>
        public delegate void VideoSoftwareVersionChangedEventHandler();

        /// <summary>
        /// Used when no projector information is at hand. The MAC and model type stay unset, and
        /// ResetDefaults turns the null text fields, serial number and model name included, into
        /// empty strings.
        /// </summary>
        public Projector()
        {
            // The tables must exist before ResetDefaults runs, because it clears them with
            // Array.Clear, which fails on a null array.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];

            _cscMatrix = new float[CSC_TABLE_SIZE];
            ResetDefaults();
        }

        /// <summary>
        /// Copies identity from the discovery information. ResetDefaults only touches strings that
        /// are null, so the serial number and model name set here are kept when it runs.
        /// </summary>
        public Projector(ProjectorInformation information) : base(information)
        {
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];

            _cscMatrix = new float[CSC_TABLE_SIZE];

            _mac = information.MAC;
            _serialNo = information.SerialNo;

            // ModelName starts as the ModelID enum's text and may later be replaced by a
            // FormatterPicMaxVerTask reply.
            _modelName = information.ModelID.ToString();
            _modelType = information.ModelID;

            ResetDefaults();
        }

        #region Group Control
        /// <summary>
        /// Group-control setters only store the value in the local field. Nothing is sent from
        /// these methods; the stored value goes out when the matching parameter is written.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Maps the group's test pattern onto this model's TestPattern. ColorBars becomes SMPTE,
        /// and the two grey bar patterns keep their direction. A value with no case leaves
        /// _testPattern unchanged.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupTestPattern.AlignmentGrid:
                    _testPattern = TestPattern.AlignmentGrid;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.BlackField:
                    _testPattern = TestPattern.BlackField;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.CheckerBoard:
                    _testPattern = TestPattern.CheckerBoard;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.ColorBars:
                    _testPattern = TestPattern.SMPTE;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.Horizontal:
                    _testPattern = TestPattern.GreyHBars;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.Vertical:
                    _testPattern = TestPattern.GreyVBars;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.WhiteField:
                    _testPattern = TestPattern.WhiteField;
                    break;
            }
        }

        /// <summary>
        /// Returns this model's integer code for a group test pattern; for example, CheckerBoard
        /// gives 6 and Vertical gives 0. A pattern without a case returns -1, which marks it as
        /// having no code here.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupTestPattern.AlignmentGrid:
                    return 3;  
                case DRATEREX.Projector.Groups.GroupTestPattern.BlackField:
                    return 8;
                case DRATEREX.Projector.Groups.GroupTestPattern.CheckerBoard:
                    return 6;
                case DRATEREX.Projector.Groups.GroupTestPattern.ColorBars:
                    return 5;
                case DRATEREX.Projector.Groups.GroupTestPattern.Horizontal:
                    return 1;
                case DRATEREX.Projector.Groups.GroupTestPattern.Vertical:
                    return 0;
                case DRATEREX.Projector.Groups.GroupTestPattern.WhiteField:
                    return 7;
            }

            return -1;
        }

        /// <summary>
        /// Stores the group input as the raw input code 0 to 3 (DVI, YPbPr, Component, RGBHV). This
        /// is the same code CreateWritePackets sends for all three channel parameters.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupInput parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupInput.DVI:
                    _input = 0;
                    break;

                case DRATEREX.Projector.Groups.GroupInput.YPbPr:
                    _input = 1;
                    break;

                case DRATEREX.Projector.Groups.GroupInput.Component:
                    _input = 2;
                    break;

                case DRATEREX.Projector.Groups.GroupInput.RGBHV:
                    _input = 3;
                    break;
            }
        }

        /// <summary>
        /// Returns the same 0 to 3 codes the setter writes, so set and get agree for every listed
        /// input; other values give -1.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupInput parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupInput.DVI:
                    return 0;

                case DRATEREX.Projector.Groups.GroupInput.YPbPr:
                    return 1;

                case DRATEREX.Projector.Groups.GroupInput.Component:
                    return 2;

                case DRATEREX.Projector.Groups.GroupInput.RGBHV:
                    return 3;
            }

            return -1;
        }

        /// <summary>
        /// Maps the four group mounting positions one to one onto Orientation. Unlisted values
        /// leave the field unchanged.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupOrientation parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupOrientation.DeskFront:
                    _orientation = Orientation.DesktopFront;
                    break;
                case DRATEREX.Projector.Groups.GroupOrientation.DeskRear:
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
        /// Codes are 0 DeskFront, 1 CeilingFront, 2 DeskRear, 3 CeilingRear, so front and rear
        /// alternate rather than desk and ceiling. Unlisted values give -1.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupOrientation parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupOrientation.DeskFront:
                    return 0;
                case DRATEREX.Projector.Groups.GroupOrientation.DeskRear:
                    return 2;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingFront:
                    return 1;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingRear:
                    return 3;
            }

            return -1;
        }

        /// <summary>
        /// Stores this model's gamma code for each group gamma. One is 10, the same value
        /// ResetDefaults uses. The others step by two from 18 to 28 in the order the cases appear,
        /// regardless of the size their names suggest.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupGamma parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamma.One:
                    _gamma = 10;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.Point8:
                    _gamma = 18;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.Point9:
                    _gamma = 20;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.Point95:
                    _gamma = 22;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.Point75:
                    _gamma = 24;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.Point6:
                    _gamma = 26;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.OnePoint1:
                    _gamma = 28;
                    break;
            }
        }

        /// <summary>
        /// Returns exactly the codes the setter stores, so for every listed value the result equals
        /// _gamma after SetGroupParameter with the same argument.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupGamma parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamma.One:
                    return 10;
                case DRATEREX.Projector.Groups.GroupGamma.Point8:
                    return 18;
                case DRATEREX.Projector.Groups.GroupGamma.Point9:
                    return 20;
                case DRATEREX.Projector.Groups.GroupGamma.Point95:
                    return 22;
                case DRATEREX.Projector.Groups.GroupGamma.Point75:
                    return 24;
                case DRATEREX.Projector.Groups.GroupGamma.Point6:
                    return 26;
                case DRATEREX.Projector.Groups.GroupGamma.OnePoint1:
                    return 28;
            }

            return -1;
        }

        /// <summary>
        /// Group colour temperatures are stored in _gamutTable, not in _colorTemp. This setter and
        /// the GroupGamut setter therefore write the same field, and whichever call comes later
        /// wins.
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
        /// Codes 3 to 7 cover 3200K to 9000K in ascending order, the same codes the GroupGamut
        /// getter returns for those temperatures.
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
        /// Maps every listed group gamut, including PEAK and the REC601 and REC709 spaces, onto the
        /// matching Gamut value. ResetDefaults starts the field at Gamut.Empty, which no case here
        /// produces.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupGamut parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamut.PEAK:
                    _gamutTable = Gamut.Peak;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.REC709:
                    _gamutTable = Gamut.REC709;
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
            }
        }

        /// <summary>
        /// REC709 is 1, REC601 is 2 and the colour temperatures are 3 to 7. Any value without a
        /// case returns -1.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupGamut parameter)
        {
            switch (parameter)
            {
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
                case DRATEREX.Projector.Groups.GroupGamut.REC601:
                    return 2;
                case DRATEREX.Projector.Groups.GroupGamut.REC709:
                    return 1;
            }

            return -1;
        }

        /// <summary>
        /// Maps the five group 3D formats one to one onto Format3D. Unlisted values leave the field
        /// unchanged.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFormat3D.Auto:
                    _3dFormat = Format3D.Auto;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.Sequential:
                    _3dFormat = Format3D.Sequential;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.FramePack:
                    _3dFormat = Format3D.FramePack;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.TopAndBottom:
                    _3dFormat = Format3D.TopAndBottom;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.SideBySide:
                    _3dFormat = Format3D.SideBySide;
                    break;
            }
        }

        /// <summary>
        /// Codes are Auto 0, Sequential 1, FramePack 2, TopAndBottom 3, SideBySide 4. The cases
        /// list SideBySide before TopAndBottom, but the codes follow the order given here.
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
                case DRATEREX.Projector.Groups.GroupFormat3D.SideBySide:
                    return 4;
                case DRATEREX.Projector.Groups.GroupFormat3D.TopAndBottom:
                    return 3;
            }

            return -1;
        }

        /// <summary>
        /// Stores the group frame rate as FrameMultiplier3D X1, X2 or X3. ResetDefaults starts it
        /// at X2.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFrameRate3D.x1:
                    _3dFrameMultiplier = FrameMultiplier3D.X1;
                    break;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.x2:
                    _3dFrameMultiplier = FrameMultiplier3D.X2;
                    break;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.x3:
                    _3dFrameMultiplier = FrameMultiplier3D.X3;
                    break;
            }
        }

        /// <summary>
        /// Codes 0, 1 and 2 stand for x1, x2 and x3; other values give -1.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFrameRate3D.x1:
                    return 0;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.x2:
                    return 1;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.x3:
                    return 2;
            }

            return -1;
        }

        /// <summary>
        /// Dark time is stored as a raw integer, not an enum. Off is 0 and the three named settings
        /// are 650, 1300 and 7500, the same integers CreateWritePackets sends for DarkTime3D.
        /// </summary>
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDarkTime3D.Off:
                    _3dDarkTime = 0;
                    break;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.DarkTime2:
                    _3dDarkTime = 650;
                    break;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.DarkTime1:
                    _3dDarkTime = 1300;
                    break;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.DarkTimeLarge:
                    _3dDarkTime = 7500;
                    break;
            }
        }

        /// <summary>
        /// Returns the same integers the setter stores, so a caller can compare the result directly
        /// with the DarkTime3D property.
        /// </summary>
        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDarkTime3D.Off:
                    return 0;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.DarkTime2:
                    return 650;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.DarkTime1:
                    return 1300;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.DarkTimeLarge:
                    return 7500;
            }

            return -1;
        }

        /// <summary>
        /// Left or right eye dominance. Unlisted values leave the field unchanged.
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
        /// Left gives 0, Right gives 1, and any other value gives -1.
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
        #endregion

        #region IGamutData Members
        /// <summary>
        /// Reports one target colour-gamut table. Tcgd2Data is still exposed and is still filled
        /// from TCGDData2 replies.
        /// </summary>
        public int TcgdCount
        {
            get { return 1; }
        }

        /// <summary>
        /// Returns the live array, not a copy. Edits by the caller change what the next MCGD write
        /// sends, and a later MCGDData reply overwrites them.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Also the live array. After a 14-value TCGDData1 reply, entries 6 and 7 hold what the
        /// reply carried at 12 and 13, and the reverse.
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

        /// <summary>
        /// Folds each reply into the local copy. Only successful data packets are parsed, and the
        /// switch picks the field by command. base.OnCommandSent always runs afterwards, with the
        /// fields already updated, whether or not this reply was parsed.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Error replies and non-data packets skip parsing entirely, so a failed read leaves
            // the previous field value in place.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                #region Update Variables
                ProjectorCommand command = e.Response.Command;
                switch (command)
                {
                    // Replies to these commands carry nothing kept in a field here and are only
                    // passed on to the base class.
                    case ProjectorCommand.BootVersion:
                    case ProjectorCommand.Power:
                    case ProjectorCommand.PictureMute:
                    case ProjectorCommand.Screen:
                    case ProjectorCommand.FormatterPicRAM:
                    case ProjectorCommand.FormatterIsNetlist:
                    case ProjectorCommand.FPGA3DSynchFeatures:
                    case ProjectorCommand.FPGA3DSynchDarkTime:
                        {
                            break;
                        }

                    case ProjectorCommand.Input:
                        // The input code is stored raw, without any mapping, so it matches the
                        // codes the group-input methods use only when the projector reports one of
                        // 0 to 3.
                        _input = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.TestPattern:
                        // Casts the reply integer straight to the enum. An integer with no named
                        // member is kept as it is, because a C# cast to an enum never rejects a
                        // value; the same holds for every enum cast in this switch.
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

                    case ProjectorCommand.BlackLevel:
                        _blackLevelOffset = (BlackLevelOffset)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Sharpness:
                        _sharpness = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorMode:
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

                    case ProjectorCommand.HorzPosition:
                        _horzPosition = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.VertPosition:
                        _vertPosition = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Scaler:
                        _scalerEnabled = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.ScalerCoordinates:
                        // Scaler coordinates are kept as the reply's raw text and written back as
                        // the same string by the ScalerCoordinates write case.
                        _scalerCoords = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.GeometryEngine:
                        _geometryEngine = (GeometryEngine)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HorzKeystone:
                        _horzKeystone = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.VertKeystone:
                        _vertKeystone = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PinBarrel:
                        _pinBarrel = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Corner4ULX:
                        // Assigns through the field rather than the Corner4UL property because
                        // Point is a struct. Changing X on the copy a property returns would not
                        // compile, and this way the Y value already stored is kept.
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

                    case ProjectorCommand.FPGA3DFrameMul:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.FPGA3DDarkTime:
                        _3dDarkTime = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.FPGA3DVsyncOffset:
                        _3dSynchOffset = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.FPGA3DVsyncPolar:
                        // Polarity arrives as text and is turned into its position in the
                        // Synch3DPolarity value table. CreateWritePackets indexes the same table
                        // with the enum's integer, so both directions depend on that table's
                        // order.
                        _3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorParameter.Synch3DPolarity));
                        break;

                    case ProjectorCommand.FPGA3DLeftRight:
                        // Same table lookup as the polarity case, using the Dominance3D value
                        // table.
                        _3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorParameter.Dominance3D));
                        break;

                    case ProjectorCommand.FPGA3DVsyncSetting:
                        _3dSequenceSet = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampMode:
                        _lampMode = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampPwrLevel:
                        _lampPower = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampHours:
                        // Lamp hours are kept as the reply text without parsing, so whatever unit
                        // or format the reply carries passes straight through to Lamp1Hours. The
                        // other three lamps follow the same rule.
                        _lamp1Hours = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LampHours2:
                        _lamp2Hours = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LampHours3:
                        _lamp3Hours = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LampHours4:
                        _lamp4Hours = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LampStrikes:
                        _lamp1Strikes = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampStrikes2:
                        _lamp2Strikes = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampStrikes3:
                        _lamp3Strikes = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampStrikes4:
                        _lamp4Strikes = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampSerial:
                        _lamp1SerialNo = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LampSerial2:
                        _lamp2SerialNo = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LampSerial3:
                        _lamp3SerialNo = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LampSerial4:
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

                    case ProjectorCommand.ComponentMode:
                        _componentMode = (ComponentSyncType)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand._3GSDIStream:
                        _3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PictureMuteStatus:
                        _pictureMute = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.PowerStatus:
                        _power = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.IntegratorSwVersion:
                        _swVersion = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.MainBoardID:
                        _boardID = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.IntegratorFwVersion:
                        _fwVersion = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.BootVersion2:
                        _romVersion = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LensControllerVersion:
                        _lensVersion = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.MainBoardID3D:
                        _boardID3d = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.IntFWVersion3D:
                        _fwVersion3d = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.FormatterPicMaxVer:
                        _seqVersion = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.FormatterPicMaxVerTask:
                        // The model name reported here replaces the one the information
                        // constructor set from ModelID.
                        _modelName = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.SerialNo:
                        _serialNo = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.RedDMD:
                        _redDMD = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.GreenDMD:
                        _greenDMD = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.BlueDMD:
                        _blueDMD = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.CSCMatrix:
                        // Copies exactly twelve values, so the reply must contain at least twelve
                        // comma-separated floats for the copy to succeed. Any values beyond the
                        // twelfth are ignored.
                        Array.Copy(e.Response.GetFloatValues(','), _cscMatrix, CSC_TABLE_SIZE);
                        break;

                    case ProjectorCommand.TempOnDemand:
                        // Only a comma-separated reply updates the TOD values. A reply with no
                        // comma leaves all six TOD fields as they were.
                        if (e.Response.Value.Contains(","))
                        {
                            // Expects at least five integers, in the order global, red, green,
                            // blue, IR.
                            int[] numbers = e.Response.GetIntegerValues(',');
                            _todGlobal = numbers[0];
                            _todRed = numbers[1];
                            _todGreen = numbers[2];
                            _todBlue = numbers[3];
                            _todIR = numbers[4];
                            // Runs after _todIR is set, because GetValueFromTODSetting appends the
                            // current _todIR to each table row before comparing it with the reply
                            // text. Example: a reply of 10,20,30,40,5 matched against a table
                            // whose third line is 10,20,30,40 gives a slider value of 2.
                            _todSlider = GetValueFromTODSetting(e.Response.Value);
                        }
                        break;

                    case ProjectorCommand._2GTODSetting:
                    case ProjectorCommand._2GTODGlobal:
                    case ProjectorCommand._2GTODRed:
                    case ProjectorCommand._2GTODGreen:
                    case ProjectorCommand._2GTODBlue:
                    case ProjectorCommand._2GTODIR:
                    case ProjectorCommand._3GTODSetting:
                    case ProjectorCommand._3GTODGlobal:
                    case ProjectorCommand._3GTODRed:
                    case ProjectorCommand._3GTODGreen:
                    case ProjectorCommand._3GTODBlue:
                    case ProjectorCommand._3GTODIR:
                        // These commands update the TOD fields only on replies to a get request.
                        // Replies to a set request leave all six fields untouched and go straight
                        // to the base class.
                        if (e.Command.IsGetData)
                        {
                            int[] numbers = e.Response.GetIntegerValues(',');
                            _todGlobal = numbers[0];
                            _todRed = numbers[1];
                            _todGreen = numbers[2];
                            _todBlue = numbers[3];
                            _todIR = numbers[4];
                            // Same order rule as the TempOnDemand case: _todIR must already hold
                            // the reply's fifth value before the slider lookup runs.
                            _todSlider = GetValueFromTODSetting(e.Response.Value);
                        }

                        break;

                    case ProjectorCommand.MCGDData:
                        float[] datamc = e.Response.GetFloatValues(',');
                        // A reply shorter than eight values overwrites only that many leading
                        // entries and keeps the rest from before. Longer replies are truncated to
                        // eight.
                        Array.Copy(datamc, _mcgdData, Math.Min(datamc.Length, MCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.TCGDData1:
                        float[] datacg1 = e.Response.GetFloatValues(',');
                        // Only a full 14-value reply is reordered: entries 6 and 7 trade places
                        // with entries 12 and 13. For example, a reply whose entries 6, 7, 12 and
                        // 13 are a, b, c, d is stored as c, d, a, b.
                        if (datacg1.Length == TCGD_TABLE_SIZE)
                        {
                            var ps = datacg1[6];
                            var ls = datacg1[7];

                            datacg1[6] = datacg1[12];
                            datacg1[7] = datacg1[13];
                            datacg1[12] = ps;
                            datacg1[13] = ls; 
                        }

                        // A short reply is copied without reordering and fills only its leading
                        // entries; anything beyond fourteen values is dropped.
                        Array.Copy(datacg1, _tcgd1Data, Math.Min(datacg1.Length, TCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.TCGDData2:
                        float[] datacg2 = e.Response.GetFloatValues(',');
                        // Same fourteen-value reordering as TCGDData1, applied to the second
                        // table.
                        if (datacg2.Length == TCGD_TABLE_SIZE)
                        {
                            var ps = datacg2[6];
                            var ls = datacg2[7];

                            datacg2[6] = datacg2[12];
                            datacg2[7] = datacg2[13];
                            datacg2[12] = ps;
                            datacg2[13] = ls;
                        }
                        Array.Copy(datacg2, _tcgd2Data, Math.Min(datacg2.Length, TCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.GamutBank:
                        _gamutTable = (Gamut)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.FormatterPat:
                        _formatterPattern = (FormatterPattern)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Identify:
                        _identify = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.Freeze:
                        _freeze = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.InletTemp:
                        // Temperature replies may carry a unit letter. For "45C", IndexOf finds C
                        // at position 2, and the first two characters parse to 45; "45" with no
                        // letter parses directly. A parse failure is swallowed and leaves the
                        // previous temperature.
                        string inlet = e.Response.GetStringValue();
                        int inletC = inlet.IndexOf('C');
                        try
                        {
                            if (inletC >= 0)
                                _inletTemp = int.Parse(inlet.Substring(0, inletC));
                            else
                                _inletTemp = int.Parse(inlet);
                        }
                        catch { }
                        break;

                    case ProjectorCommand.DMDTemp:
                        // Same parsing as the inlet temperature. The text before the first C must
                        // be a whole number; otherwise _dmdTemp keeps its last value.
                        string dmd = e.Response.GetStringValue();
                        int dmdC = dmd.IndexOf('C');
                        try
                        {
                            if (dmdC >= 0)
                                _dmdTemp = int.Parse(dmd.Substring(0, dmdC));
                            else
                                _dmdTemp = int.Parse(dmd);
                        }
                        catch { }
                        break;

                #region edge blending
                    // Edge-blend widths and blend-region values are stored one reply per field,
                    // with no range checks. The write side sends each one back through its own
                    // parameter.
                    case ProjectorCommand.EdgeBlendL:
                        _edgeBlendL = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendT:
                        _edgeBlendT = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendR:
                        _edgeBlendR = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendB:
                        _edgeBlendB = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluB:
                        _edgeBlendBluB = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluBL:
                        _edgeBlendBluBL = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluBR:
                        _edgeBlendBluBR = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluUnblended:
                        _edgeBlendBluUnblended = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluML:
                        _edgeBlendBluML = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluMR:
                        _edgeBlendBluMR = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluT:
                        _edgeBlendBluT = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluTL:
                        _edgeBlendBluTL = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluTR:
                        _edgeBlendBluTR = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluReducedTLX:
                        // The reduced-region points fill one coordinate per reply, written through
                        // the field for the same struct reason as the four-corner points.
                        _edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluReducedTLY:
                        _edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluReducedTRX:
                        _edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluReducedTRY:
                        _edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluReducedBLX:
                        _edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluReducedBLY:
                        _edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluReducedBRX:
                        _edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBluReducedBRY:
                        _edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBlending:
                        _edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue();
                        break;

                #endregion

                    case ProjectorCommand.ArraySegmentation:
                        // Array segmentation and the array size and position indices are stored
                        // unchecked. ResetDefaults starts the array at 1 by 1, with both position
                        // indices at 0.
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

                    #region new in 2.0
                    case ProjectorCommand.FPGADisplaySamples:
                        _vgaSamples = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.FPGADisplayPhase:
                        _vgaPhase = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.OverScan:
                        _overScan = (Overscan)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PinMixInput:
                        _pipInput = (PipInput)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PinMixMode:
                        _pipMode = (PipMode)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PinMixSize:
                        _pipSize = (PipSize)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PinMixPosition:
                        _pipPosition = (PipPosition)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PinMixHPos:
                        _pipHposition = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PinMixVPos:
                        _pipVposition = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SystemConfig:
                        _systemConfig = (SystemConfig)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Detail:
                        _detail = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LTILevel:
                        _ltiLevel = (LumaSharpness)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.CTILevel:
                        _ctiLevel = (ChromaSharpness)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.TNRLevel:
                        _trnrLevel = (RecursiveNR)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.MNRLevel:
                        _mnrLevel = (MosquitoNR)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.CCS:
                        // CCS is read as an integer flag. 1 means enabled, and any other value,
                        // including 2 or a negative number, means disabled.
                        _ccsEnabled = e.Response.GetIntegerValue() == 1;
                        break;

                    case ProjectorCommand.DisplayMode:
                        // The DisplayMode command fills the field behind the Latency property.
                        _displayMode = (Latency)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.FormatterCSEV:
                        _scurvePower = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampStage:
                        // Lamp stages are cast from the reply integers. ResetDefaults starts all
                        // four at Starting.
                        _lamp1Stage = (LampStage)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampStage2:
                        _lamp2Stage = (LampStage)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampStage3:
                        _lamp3Stage = (LampStage)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampStage4:
                        _lamp4Stage = (LampStage)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Blanking:
                        // The Blanking command drives _sizeposEnable, which is exposed as
                        // SizePosistionEnable. The separate Led1Blanking command below drives
                        // _enableBlanking.
                        _sizeposEnable = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.EditMode:
                        // The EditMode reply is cast from its integer, while the SizePositionScope
                        // write sends the string at that index of the value table. A value
                        // therefore round-trips only when the table order matches the enum
                        // numbering.
                        _sizePosScope = (SizePosScope)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.AspectLocked:
                        _sizePosAspectLock = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.HorzSize:
                        _horzSize = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.VertSize:
                        _vertSize = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Led1Blanking:
                        _enableBlanking = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.SizePosTopBlanking:
                        _blankingT = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SizePosBottomBlanking:
                        _blankingB = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SizePosLeftBlanking:
                        _blankingL = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SizePosRightBlanking:
                        _blankingR = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.IR_Address:
                        _irAddress = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampCompensationMode:
                        // Read as an integer cast, but written as text from the CompensationMode
                        // value table indexed by the same integer.
                        _compensationMode = (CompensationMode)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampCompensation:
                        _compensation = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LivingConditioning:
                        _conditioning = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.VerticalMode:
                        // Vertical mode arrives as text and is matched against the VerticalMode
                        // value table, the same table the write case indexes.
                        string[] modeStrings = ProjectorParameters.GetParameterValues(ProjectorParameter.VerticalMode);
                        _verticalMode = (VerticalMode)e.Response.GetEnumValue(modeStrings);
                        break;

                    case ProjectorCommand.ControlIP:
                        // Network addresses are kept as reply text. Nothing here checks that they
                        // parse as IP addresses or subnet masks.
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

                    case ProjectorCommand.SoftwareVersion:
                        // Stored before the event fires, so handlers that call
                        // GetVideoSoftwareVersion see the new value. The null-conditional call
                        // skips the event when nothing is subscribed.
                        _videoSoftwareVersion = e.Response.GetStringValue();
                        VideoSoftwareVersionChanged?.Invoke();
                        break;
                        #endregion
                }
                #endregion
            }
            // Runs for every reply, including errors and commands skipped above, after any field
            // update.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Returns every listed setting to the plug-in's starting values without sending anything
        /// to the projector. Identity and version strings are only filled when null, and the colour
        /// tables are zeroed in place, so existing references to them stay valid.
        /// </summary>
        public void ResetDefaults()
        {
            // Where the group mappings overlap, these defaults match their values: frame
            // multiplier X2 is the group x2 setting, and dark time 0 is the group Off setting.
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
            _3dDarkTime = 0;
            _geometryEngine = GeometryEngine.Quick;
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
            // Gamut.Empty is a value no group setter produces. It stays until a GamutBank reply or
            // a group gamut or colour-temperature call replaces it.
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
            // Gamma 10 is the code the group mapping uses for GroupGamma.One.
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
            // Picture-in-picture position starts at 50 on both axes and lamp power at 100, unlike
            // most numeric settings, which start at 0.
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

            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD enables start on, so after a reset the local copy has every colour
            // channel enabled.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;
            _scalerEnabled = false;
            _lamp1Stage = LampStage.Starting;
            _lamp2Stage = LampStage.Starting;
            _lamp3Stage = LampStage.Starting;
            _lamp4Stage = LampStage.Starting;
            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            // Aspect lock starts on and both sizes start at 100, while size/position itself starts
            // disabled.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical;
            _3dSequenceSet = 0;

            // Strings are only replaced when null. Serial number, model name, versions, lamp data
            // and network addresses already read are therefore kept across a reset.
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

            if (_modelName == null)
                _modelName = string.Empty;

            if (_serialNo == null)
                _serialNo = string.Empty;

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

            if (_scalerCoords == null)
                _scalerCoords = string.Empty;

            if (_videoSoftwareVersion == null)
                _videoSoftwareVersion = String.Empty;

            // Clears rather than reallocates, keeping the same array instances that the IGamutData
            // properties and CSCMatrix hand out.
            Array.Clear(_cscMatrix, 0, _cscMatrix.Length);
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Builds the parameter list for one settings page. Each case starts either from the shared
        /// table for that category or from a fixed list and adds this model's extras. A common
        /// block at the end then removes a fixed set of parameters from every page.
        /// </summary>
        public override List<ProjectorParameter> GetCategoryParameters(ProjectorParameterCategory category)
        {
            List<ProjectorParameter> list;
            switch (category)
            {
                case ProjectorParameterCategory.Model:
                    // Video software 29 or later offers the YPbPr channel parameter. Older
                    // software gets the DVI or component channel, depending on Is3DProjector. All
                    // three parameters write the same _input code.
                    if (GetVideoSoftwareVersion() >= 29)
                    {
                        list = new List<ProjectorParameter>(new ProjectorParameter[]
                        {
                            ProjectorParameter.YPbPrChannel,
                                ProjectorParameter.FormatterPat
                            });
                    }
                    else
                    {
                        if (Is3DProjector == false)
                        {
                            list = new List<ProjectorParameter>(new ProjectorParameter[]
                            {
                                ProjectorParameter.DVIChannel,
                                    ProjectorParameter.FormatterPat
                                });
                        }
                        else
                        {
                            list = new List<ProjectorParameter>(new ProjectorParameter[]
                            {
                                ProjectorParameter.ComponentChannel,
                                    ProjectorParameter.FormatterPat
                                });
                        }
                    }
                    break;
                case ProjectorParameterCategory.Image:
                    // Starts from the shared Image list and appends the per-colour gains and
                    // lifts, the values IsBrightnessEnabled and IsContrastEnabled compare.
                    list = ProjectorParameters.GetParameters(category);
                    list.Add(ProjectorParameter.RedGain);
                    list.Add(ProjectorParameter.GreenGain);
                    list.Add(ProjectorParameter.BlueGain);
                    list.Add(ProjectorParameter.RedLift);
                    list.Add(ProjectorParameter.GreenLift);
                    list.Add(ProjectorParameter.BlueLift);
                    break;

                // Three categories share one rule: each takes its own shared list and gets the
                // four array-layout parameters appended.
                case ProjectorParameterCategory.ApplicationSpecific:
                case ProjectorParameterCategory.LED:
                case ProjectorParameterCategory.EdgeBlend:
                    list = ProjectorParameters.GetParameters(category);
                    list.Add(ProjectorParameter.ArrayWidth);
                    list.Add(ProjectorParameter.ArrayHeight);
                    list.Add(ProjectorParameter.ArrayVset);
                    list.Add(ProjectorParameter.ArrayHset);
                    break;

                case ProjectorParameterCategory.RGB:
                    list = ProjectorParameters.GetParameters(category);
                    // Scaler and its coordinates are offered only from video software 30 on. An
                    // empty or digit-free version string counts as 0 and removes them.
                    if (GetVideoSoftwareVersion() < 30)
                    {
                        list.Remove(ProjectorParameter.Scaler);
                        list.Remove(ProjectorParameter.ScalerCoordinates);
                    }
                    break;

                case ProjectorParameterCategory.Lamp:
                    // A fixed lamp list. Its compensation and conditioning entries are removed
                    // again by the common block below, leaving mode, power, hours, strikes and
                    // serial.
                    list = new List<ProjectorParameter>(new ProjectorParameter[]
                    {
                        ProjectorParameter.LampMode,
                            ProjectorParameter.LampPower,
                            ProjectorParameter.CompensationMode,
                            ProjectorParameter.Compensation,
                            ProjectorParameter.LivingConditioning,
                            ProjectorParameter.LampHours,
                            ProjectorParameter.LampStrikes,
                            ProjectorParameter.LampSerial
                        });
                    break;

                case ProjectorParameterCategory.SizePosition:
                    // SystemConfig is removed again by the common block, so this page ends up with
                    // SoftwareVersion only.
                    list = new List<ProjectorParameter>(new ProjectorParameter[]
                    {
                        ProjectorParameter.SystemConfig,
                            ProjectorParameter.SoftwareVersion
                        });

                    break;

                case ProjectorParameterCategory.Blanking:
                    // Uses the shared Blanking list as it stands, subject only to the common
                    // removals.
                    list = ProjectorParameters.GetParameters(ProjectorParameterCategory.Blanking);
                    break;

                case ProjectorParameterCategory.Formatter:
                    // The formatter page offers only the TOD slider, which CreateWritePackets
                    // turns into five values through the CSV table.
                    list = new List<ProjectorParameter>(new ProjectorParameter[] { ProjectorParameter.TodSlider });
                    break;

                default:
                    // Any other category uses the shared list, still subject to the removals
                    // below.
                    list = ProjectorParameters.GetParameters(category);
                    break;
            }

            // Applies to every category, hand-built lists included, so a parameter named here
            // never reaches the caller. List.Remove does nothing when the list does not contain
            // the entry.
            list.Remove(ProjectorParameter.Led1Blanking);
            list.Remove(ProjectorParameter.VerticalMode);
            list.Remove(ProjectorParameter.ProcessingAspectRatio);
            list.Remove(ProjectorParameter.OverScan);
            list.Remove(ProjectorParameter.Saturation);
            list.Remove(ProjectorParameter.Hue);
            list.Remove(ProjectorParameter.BlackLevel);
            list.Remove(ProjectorParameter.Sharpness);
            list.Remove(ProjectorParameter.Detail);
            list.Remove(ProjectorParameter.LTILevel);
            list.Remove(ProjectorParameter.CTILevel);
            list.Remove(ProjectorParameter.PinBarrel);
            list.Remove(ProjectorParameter.TNRLevel);
            list.Remove(ProjectorParameter.MNRLevel);
            list.Remove(ProjectorParameter.CCS);
            list.Remove(ProjectorParameter.GamutBank);
            list.Remove(ProjectorParameter.Segmentation);
            list.Remove(ProjectorParameter.CompensationMode);
            list.Remove(ProjectorParameter.Compensation);
            list.Remove(ProjectorParameter.LivingConditioning);
            list.Remove(ProjectorParameter.ControlDHCP);
            list.Remove(ProjectorParameter.ControlIP);
            list.Remove(ProjectorParameter.ControlSubnet);
            list.Remove(ProjectorParameter.DisplayMode);
            list.Remove(ProjectorParameter.BoostEQ);
            list.Remove(ProjectorParameter.DigitalColorMode);
            list.Remove(ProjectorParameter.DigitalRange);
            list.Remove(ProjectorParameter.DVIPort);
            list.Remove(ProjectorParameter.YPbPrColorMode);
            list.Remove(ProjectorParameter.YPbPrSyncType);
            list.Remove(ProjectorParameter._3gsdiStream);
            list.Remove(ProjectorParameter.SystemConfig);
            list.Remove(ProjectorParameter.BootVersion);
            list.Remove(ProjectorParameter.FormatterPicRAM);
            list.Remove(ProjectorParameter.TCGD2);
            list.Remove(ProjectorParameter.RedDMD);
            list.Remove(ProjectorParameter.GreenDMD);
            list.Remove(ProjectorParameter.BlueDMD);

            return list;
        }

        /// <summary>
        /// Flag-based queries pass straight through to the shared parameter table, without the
        /// per-page removals of GetCategoryParameters.
        /// </summary>
        public override List<ProjectorParameter> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Builds one read request per readable parameter, in the order given. Write-only
        /// parameters are skipped, so the result can be shorter than the input. A read packet
        /// carries only the command and the MAC, with no value.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorParameter[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // Looks the parameter up in the shared table, which supplies the command and the
                // read and write flags.
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[i]];
                if (!pi.WriteOnly)
                {
                    packets.Add(new DataPacket(pi.Command, _mac));
                }
            }

            return packets.ToArray();
        }

        /// <summary>
        /// Builds one write packet per writable parameter from the current field values, keeping
        /// the input order. Read-only parameters are skipped, and so is any writable parameter
        /// without a case below, because p stays null.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorParameter[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[i]];

                if (!pi.ReadOnly)
                {
                    DataPacket p = null;

                    switch (parameters[i])
                    {
                        // These 3 parameters are identical in the Insight, but the commands are 
                        // slightly different in other projectors.  The remapping here is the
                        // only exception to the rule.
                        case ProjectorParameter.YPbPrChannel:
                        case ProjectorParameter.DVIChannel:
                        case ProjectorParameter.ComponentChannel:
                            // The raw _input code goes out unchanged, whichever of the three
                            // channel parameters asked for it.
                            p = new DataPacket(pi.Command, _input, _mac);
                            break;

                        case ProjectorParameter.TestPattern:
                            p = new DataPacket(pi.Command, (int)_testPattern, _mac);
                            break;

                        case ProjectorParameter.Brightness:
                            p = new DataPacket(pi.Command, _brightness, _mac);
                            break;

                        case ProjectorParameter.Contrast:
                            p = new DataPacket(pi.Command, _contrast, _mac);
                            break;

                        case ProjectorParameter.Gamma:
                            p = new DataPacket(pi.Command, _gamma, _mac);
                            break;

                        case ProjectorParameter.Hue:
                            p = new DataPacket(pi.Command, _hue, _mac);
                            break;

                        case ProjectorParameter.Saturation:
                            p = new DataPacket(pi.Command, _saturation, _mac);
                            break;

                        case ProjectorParameter.BlackLevel:
                            p = new DataPacket(pi.Command, (int)_blackLevelOffset, _mac);
                            break;

                        case ProjectorParameter.Sharpness:
                            p = new DataPacket(pi.Command, _sharpness, _mac);
                            break;

                        case ProjectorParameter.ColorTemp:
                            p = new DataPacket(pi.Command, (int)_colorTemp, _mac);
                            break;

                        case ProjectorParameter.RedLift:
                            p = new DataPacket(pi.Command, _redLift, _mac);
                            break;

                        case ProjectorParameter.GreenLift:
                            p = new DataPacket(pi.Command, _greenLift, _mac);
                            break;

                        case ProjectorParameter.BlueLift:
                            p = new DataPacket(pi.Command, _blueLift, _mac);
                            break;

                        case ProjectorParameter.RedGain:
                            p = new DataPacket(pi.Command, _redGain, _mac);
                            break;

                        case ProjectorParameter.GreenGain:
                            p = new DataPacket(pi.Command, _greenGain, _mac);
                            break;

                        case ProjectorParameter.BlueGain:
                            p = new DataPacket(pi.Command, _blueGain, _mac);
                            break;

                        case ProjectorParameter.ProcessingAspectRatio:
                            p = new DataPacket(pi.Command, (int)_aspectRatio, _mac);
                            break;

                        case ProjectorParameter.HorzPosition:
                            p = new DataPacket(pi.Command, _horzPosition, _mac);
                            break;

                        case ProjectorParameter.VertPosition:
                            p = new DataPacket(pi.Command, _vertPosition, _mac);
                            break;

                        case ProjectorParameter.Scaler:
                            // Bool parameters use the DataPacket bool overload; DataPacket decides
                            // how true and false are encoded.
                            p = new DataPacket(pi.Command, _scalerEnabled, _mac);
                            break;

                        case ProjectorParameter.ScalerCoordinates:
                            p = new DataPacket(pi.Command, _scalerCoords, _mac);
                            break;

                        case ProjectorParameter.GeometryEngine:
                            p = new DataPacket(pi.Command, (int)_geometryEngine, _mac);
                            break;

                        case ProjectorParameter.HorzKeystone:
                            p = new DataPacket(pi.Command, _horzKeystone, _mac);
                            break;

                        case ProjectorParameter.VertKeystone:
                            p = new DataPacket(pi.Command, _vertKeystone, _mac);
                            break;

                        case ProjectorParameter.PinBarrel:
                            p = new DataPacket(pi.Command, _pinBarrel, _mac);
                            break;

                        case ProjectorParameter.Corner4ULX:
                            p = new DataPacket(pi.Command, _4cornerUL.X, _mac);
                            break;

                        case ProjectorParameter.Corner4ULY:
                            p = new DataPacket(pi.Command, _4cornerUL.Y, _mac);
                            break;

                        case ProjectorParameter.Corner4URX:
                            p = new DataPacket(pi.Command, _4cornerUR.X, _mac);
                            break;

                        case ProjectorParameter.Corner4URY:
                            p = new DataPacket(pi.Command, _4cornerUR.Y, _mac);
                            break;

                        case ProjectorParameter.Corner4LLX:
                            p = new DataPacket(pi.Command, _4cornerLL.X, _mac);
                            break;

                        case ProjectorParameter.Corner4LLY:
                            p = new DataPacket(pi.Command, _4cornerLL.Y, _mac);
                            break;

                        case ProjectorParameter.Corner4LRX:
                            p = new DataPacket(pi.Command, _4cornerLR.X, _mac);
                            break;

                        case ProjectorParameter.Corner4LRY:
                            p = new DataPacket(pi.Command, _4cornerLR.Y, _mac);
                            break;

                        case ProjectorParameter.Rotation:
                            p = new DataPacket(pi.Command, _rotation, _mac);
                            break;

                        case ProjectorParameter.Enable3D:
                            p = new DataPacket(pi.Command, _3dEnable, _mac);
                            break;

                        case ProjectorParameter.FrameMultiplier3D:
                            p = new DataPacket(pi.Command, (int)_3dFrameMultiplier, _mac);
                            break;

                        case ProjectorParameter.DarkTime3D:
                            // Dark time goes out as the raw integer; for example, 650 after a
                            // group DarkTime2 call.
                            p = new DataPacket(pi.Command, _3dDarkTime, _mac);
                            break;

                        case ProjectorParameter.SynchOffset3D:
                            p = new DataPacket(pi.Command, _3dSynchOffset, _mac);
                            break;

                        case ProjectorParameter.Synch3DPolarity:
                            string[] synchPolarityValues = ProjectorParameters.GetParameterValues(ProjectorParameter.Synch3DPolarity);
                            // Sends the table text at the enum's integer position. The enum value
                            // must be a valid index into that table, or the array access throws
                            // before any packet is built.
                            p = new DataPacket(pi.Command, synchPolarityValues[(int)_3dSynchPolarity], _mac);
                            break;

                        case ProjectorParameter.Dominance3D:
                            string[] dominanceValues = ProjectorParameters.GetParameterValues(ProjectorParameter.Dominance3D);
                            // Same table-by-index encoding as the polarity case.
                            p = new DataPacket(pi.Command, dominanceValues[(int)_3dDominance], _mac);
                            break;

                        case ProjectorParameter.SequenceSet3D:
                            p = new DataPacket(pi.Command, _3dSequenceSet, _mac);
                            break;

                        case ProjectorParameter.LampMode:
                        case ProjectorParameter.LampMode2:
                            // Both lamp-mode parameters send the single stored mode, so writing
                            // either one sends the same value.
                            p = new DataPacket(pi.Command, _lampMode, _mac);
                            break;

                        case ProjectorParameter.LampPower:
                            p = new DataPacket(pi.Command, _lampPower, _mac);
                            break;

                        case ProjectorParameter.Orientation:
                            p = new DataPacket(pi.Command, (int)_orientation, _mac);
                            break;

                        case ProjectorParameter.BoostEQ:
                            p = new DataPacket(pi.Command, _dviBoostEq, _mac);
                            break;

                        case ProjectorParameter.DigitalColorMode:
                            p = new DataPacket(pi.Command, (int)_digitalColorSpace, _mac);
                            break;

                        case ProjectorParameter.DigitalRange:
                            p = new DataPacket(pi.Command, (int)_digitalRange, _mac);
                            break;

                        case ProjectorParameter.DVIPort:
                            p = new DataPacket(pi.Command, (int)_dviPort, _mac);
                            break;

                        case ProjectorParameter.YPbPrColorMode:
                            p = new DataPacket(pi.Command, (int)_componentColorSpace, _mac);
                            break;

                        case ProjectorParameter.YPbPrSyncType:
                            p = new DataPacket(pi.Command, (int)_componentMode, _mac);
                            break;

                        case ProjectorParameter._3gsdiStream:
                            p = new DataPacket(pi.Command, (int)_3gsdiStream, _mac);
                            break;

                        case ProjectorParameter.PictureMute:
                            p = new DataPacket(pi.Command, _pictureMute, _mac);
                            break;

                        case ProjectorParameter.Power:
                            p = new DataPacket(pi.Command, _power, _mac);
                            break;

                        case ProjectorParameter.RedDMD:
                            p = new DataPacket(pi.Command, _redDMD, _mac);
                            break;

                        case ProjectorParameter.GreenDMD:
                            p = new DataPacket(pi.Command, _greenDMD, _mac);
                            break;

                        case ProjectorParameter.BlueDMD:
                            p = new DataPacket(pi.Command, _blueDMD, _mac);
                            break;

                        case ProjectorParameter.TodSlider:
                            // The slider index becomes the four values of that CSV row plus the
                            // current _todIR. With no file, no such row, or a row shorter than
                            // four values, the string is 0,0,0,0,0.
                            string todJet = GetTODSettingFromValue(_todSlider);
                            p = new DataPacket(pi.Command, todJet, _mac);
                            break;

                        case ProjectorParameter.CSCMatrix:
                            // Formats all twelve CSC entries with four decimals each,
                            // comma-separated, in array order.
                            string cscMatrix = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9:F4},{10:F4},{11:F4}", _cscMatrix[0], _cscMatrix[1], _cscMatrix[2], _cscMatrix[3], _cscMatrix[4], _cscMatrix[5], _cscMatrix[6], _cscMatrix[7], _cscMatrix[8], _cscMatrix[9], _cscMatrix[10], _cscMatrix[11]);
                            p = new DataPacket(pi.Command, cscMatrix, _mac);
                            break;

                        case ProjectorParameter.MCGD:
                            // Eight MCGD entries with three decimals each, matching
                            // MCGD_TABLE_SIZE.
                            string mcgdValues = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                            p = new DataPacket(pi.Command, mcgdValues, _mac);
                            break;

                        case ProjectorParameter.TCGD1:
                            // Formats entries 0 to 7 of the table with three decimals each,
                            // comma-separated.
                            string tcgd1Values = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                            p = new DataPacket(pi.Command, tcgd1Values, _mac);
                            break;

                        case ProjectorParameter.TCGD2:
                            // Same eight-entry format for the second table.
                            string tcgd2Values = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                            p = new DataPacket(pi.Command, tcgd2Values, _mac);
                            break;

                        case ProjectorParameter.GamutBank:
                            // Sends the gamut bank's integer value. After ResetDefaults this is
                            // Gamut.Empty's value until a reply or a group call sets the bank.
                            p = new DataPacket(pi.Command, (int)_gamutTable, _mac);
                            break;

                        case ProjectorParameter.FormatterPat:
                            p = new DataPacket(pi.Command, (int)_formatterPattern, _mac);
                            break;

                        case ProjectorParameter.Freeze:
                            p = new DataPacket(pi.Command, _freeze, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendL:
                            p = new DataPacket(pi.Command, _edgeBlendL, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendT:
                            p = new DataPacket(pi.Command, _edgeBlendT, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendR:
                            p = new DataPacket(pi.Command, _edgeBlendR, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendB:
                            p = new DataPacket(pi.Command, _edgeBlendB, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluT:
                            p = new DataPacket(pi.Command, _edgeBlendBluT, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluTL:
                            p = new DataPacket(pi.Command, _edgeBlendBluTL, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluTR:
                            p = new DataPacket(pi.Command, _edgeBlendBluTR, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluUnblended:
                            p = new DataPacket(pi.Command, _edgeBlendBluUnblended, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluMiddleL:
                            p = new DataPacket(pi.Command, _edgeBlendBluML, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluMiddleR:
                            p = new DataPacket(pi.Command, _edgeBlendBluMR, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluB:
                            p = new DataPacket(pi.Command, _edgeBlendBluB, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluBL:
                            p = new DataPacket(pi.Command, _edgeBlendBluBL, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluBR:
                            p = new DataPacket(pi.Command, _edgeBlendBluBR, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluReducedTLXY1X:
                            p = new DataPacket(pi.Command, _edgeBlendBluReducedTLXY1.X, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluReducedTLXY1Y:
                            p = new DataPacket(pi.Command, _edgeBlendBluReducedTLXY1.Y, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluReducedTRXY2X:
                            p = new DataPacket(pi.Command, _edgeBlendBluReducedTRXY2.X, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluReducedTRXY2Y:
                            p = new DataPacket(pi.Command, _edgeBlendBluReducedTRXY2.Y, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluReducedBLXY3X:
                            p = new DataPacket(pi.Command, _edgeBlendBluReducedBLXY3.X, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluReducedBLXY3Y:
                            p = new DataPacket(pi.Command, _edgeBlendBluReducedBLXY3.Y, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluReducedBRXY4X:
                            p = new DataPacket(pi.Command, _edgeBlendBluReducedBRXY4.X, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBluReducedBRXY4Y:
                            p = new DataPacket(pi.Command, _edgeBlendBluReducedBRXY4.Y, _mac);
                            break;

                        case ProjectorParameter.EdgeBlendBlending:
                            p = new DataPacket(pi.Command, (int)_edgeBlendBlending, _mac);
                            break;

                        case ProjectorParameter.Segmentation:
                            p = new DataPacket(pi.Command, _segmentation, _mac);
                            break;

                        case ProjectorParameter.ArrayWidth:
                            p = new DataPacket(pi.Command, _arrayWidth, _mac);
                            break;

                        case ProjectorParameter.ArrayHeight:
                            p = new DataPacket(pi.Command, _arrayHeight, _mac);
                            break;

                        case ProjectorParameter.ArrayHset:
                            p = new DataPacket(pi.Command, _arrayHSet, _mac);
                            break;

                        case ProjectorParameter.ArrayVset:
                            p = new DataPacket(pi.Command, _arrayVSet, _mac);
                            break;

                        case ProjectorParameter.VGASamples:
                            p = new DataPacket(pi.Command, _vgaSamples, _mac);
                            break;

                        case ProjectorParameter.VGAPhase:
                            p = new DataPacket(pi.Command, _vgaPhase, _mac);
                            break;

                        case ProjectorParameter.OverScan:
                            p = new DataPacket(pi.Command, (int)_overScan, _mac);
                            break;

                        case ProjectorParameter.PipInput:
                            p = new DataPacket(pi.Command, (int)_pipInput, _mac);
                            break;

                        case ProjectorParameter.PipMode:
                            p = new DataPacket(pi.Command, (int)_pipMode, _mac);
                            break;

                        case ProjectorParameter.PipSize:
                            p = new DataPacket(pi.Command, (int)_pipSize, _mac);
                            break;

                        case ProjectorParameter.PipPosition:
                            p = new DataPacket(pi.Command, (int)_pipPosition, _mac);
                            break;

                        case ProjectorParameter.PipHPosition:
                            p = new DataPacket(pi.Command, _pipHposition, _mac);
                            break;

                        case ProjectorParameter.PipVPosition:
                            p = new DataPacket(pi.Command, _pipVposition, _mac);
                            break;

                        case ProjectorParameter.SystemConfig:
                            p = new DataPacket(pi.Command, (int)_systemConfig, _mac);
                            break;

                        case ProjectorParameter.Detail:
                            p = new DataPacket(pi.Command, _detail, _mac);
                            break;

                        case ProjectorParameter.LTILevel:
                            p = new DataPacket(pi.Command, (int)_ltiLevel, _mac);
                            break;

                        case ProjectorParameter.CTILevel:
                            p = new DataPacket(pi.Command, (int)_ctiLevel, _mac);
                            break;

                        case ProjectorParameter.TNRLevel:
                            p = new DataPacket(pi.Command, (int)_trnrLevel, _mac);
                            break;

                        case ProjectorParameter.MNRLevel:
                            p = new DataPacket(pi.Command, (int)_mnrLevel, _mac);
                            break;

                        case ProjectorParameter.CCS:
                            // CCS is sent as 1 or 0, the same form the reply parser tests with ==
                            // 1.
                            p = new DataPacket(pi.Command, _ccsEnabled ? 1 : 0, _mac);
                            break;

                        case ProjectorParameter.DisplayMode:
                            p = new DataPacket(pi.Command, (int)_displayMode, _mac);
                            break;

                        case ProjectorParameter.CSCURVEPower:
                            p = new DataPacket(pi.Command, _scurvePower, _mac);
                            break;

                        case ProjectorParameter.Blanking:
                            // The Blanking parameter carries the size/position enable flag, not
                            // the Led1Blanking flag.
                            p = new DataPacket(pi.Command, _sizeposEnable, _mac);
                            break;

                        case ProjectorParameter.SizePositionScope:
                            string[] editStrings = 
                            ProjectorParameters.GetParameterValues(ProjectorParameter.SizePositionScope);
                            // Scope travels as text: the string at the enum's position in the
                            // SizePositionScope value table.
                            p = new DataPacket(pi.Command, editStrings[(int)_sizePosScope], _mac);
                            break;

                        case ProjectorParameter.SizePositionAspectLock:
                            p = new DataPacket(pi.Command, _sizePosAspectLock, _mac);
                            break;

                        case ProjectorParameter.HorzSize:
                            p = new DataPacket(pi.Command, _horzSize, _mac);
                            break;

                        case ProjectorParameter.VertSize:
                            p = new DataPacket(pi.Command, _vertSize, _mac);
                            break;

                        case ProjectorParameter.Led1Blanking:
                            p = new DataPacket(pi.Command, _enableBlanking, _mac);
                            break;

                        case ProjectorParameter.Blanking1:
                            // Blanking1 to Blanking4 carry top, bottom, left and right, in that
                            // order.
                            p = new DataPacket(pi.Command, _blankingT, _mac);
                            break;

                        case ProjectorParameter.Blanking2:
                            p = new DataPacket(pi.Command, _blankingB, _mac);
                            break;

                        case ProjectorParameter.Blanking3:
                            p = new DataPacket(pi.Command, _blankingL, _mac);
                            break;

                        case ProjectorParameter.Blanking4:
                            p = new DataPacket(pi.Command, _blankingR, _mac);
                            break;

                        case ProjectorParameter.IR_Address:
                            p = new DataPacket(pi.Command, _irAddress, _mac);
                            break;

                        case ProjectorParameter.CompensationMode:
                            string[] compMode = 
                            ProjectorParameters.GetParameterValues(ProjectorParameter.CompensationMode);
                            // Compensation mode is written as the table string at its enum
                            // position.
                            p = new DataPacket(pi.Command, compMode[(int)_compensationMode], _mac);
                            break;

                        case ProjectorParameter.Compensation:
                            p = new DataPacket(pi.Command, _compensation, _mac);
                            break;

                        case ProjectorParameter.LivingConditioning:
                            p = new DataPacket(pi.Command, _conditioning, _mac);
                            break;

                        case ProjectorParameter.VerticalMode:
                            string[] vmode = ProjectorParameters.GetParameterValues(ProjectorParameter.VerticalMode);
                            // Vertical mode is written as table text, using the same table the
                            // reply side matches against.
                            p = new DataPacket(pi.Command, vmode[(int)_verticalMode], _mac);
                            break;

                        case ProjectorParameter.ControlIP:
                            p = new DataPacket(pi.Command, _controlIP, _mac);
                            break;

                        case ProjectorParameter.ControlSubnet:
                            p = new DataPacket(pi.Command, _controlSubnet, _mac);
                            break;

                        case ProjectorParameter.ControlDHCP:
                            p = new DataPacket(pi.Command, _controlDHCP, _mac);
                            break;

                        case ProjectorParameter.LanIP:
                            p = new DataPacket(pi.Command, _lanIP, _mac);
                            break;

                        case ProjectorParameter.LanSubnet:
                            p = new DataPacket(pi.Command, _lanSubnet, _mac);
                            break;

                        case ProjectorParameter.LanDHCP:
                            p = new DataPacket(pi.Command, _lanDHCP, _mac);
                            break;

                        case ProjectorParameter.SoftwareVersion:
                            // Writes the stored video software version text back unchanged.
                            p = new DataPacket(pi.Command, _videoSoftwareVersion, _mac);
                            break;
                    }

                    // Parameters without a case leave p null and are dropped here, so no packet
                    // goes out for them.
                    if (p != null)
                    {
                        packets.Add(p);
                    }
                }
            }

            return packets.ToArray();
        }

        /// <summary>
        /// Hands this instance to a ProjectorBackupFile bound to the given path. What is stored is
        /// decided inside that class.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile pbf = new ProjectorBackupFile(fileName);
            pbf.SaveSettings(this);
        }

        /// <summary>
        /// Same pairing for a restore. The backup file works on this instance, and this method
        /// itself sends nothing to the projector.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile pbf = new ProjectorBackupFile(fileName);
            pbf.RestoreSettings(this);
        }

        /// <summary>
        /// Takes power and shutter from a status poll. Shutter is the same field that
        /// PictureMuteStatus replies and the PictureMute write use.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            _power = status.Power;
            _pictureMute = status.Shutter;
        }

        private string GetTODSettingFromValue(int index)
        {
            string appDir = System.AppDomain.CurrentDomain.BaseDirectory;
            string todFile = appDir + "Settings\\TOD\\Insight4k-IR.csv";

            // A missing table falls back to all zeros instead of failing.
            if (!File.Exists(todFile))
                return "0,0,0,0,0";

            List<List<int>> todValues = new List<List<int>>();

            using (StreamReader sr = new StreamReader(todFile))
            {
                while (!sr.EndOfStream)
                {
                    List<int> row = new List<int>();
                    string[] tokens = sr.ReadLine().Split(',');

                    foreach (var token in tokens)
                    {
                        // Every token must be an integer. A blank line yields one empty token,
                        // which makes Convert.ToInt32 throw.
                        row.Add(Convert.ToInt32(token));
                    }

                    todValues.Add(row);
                }
            }

            // Rows with at least four values qualify, and only their first four values are used;
            // the fifth output value always comes from _todIR, never from the table. Only the
            // upper bound of index is checked, so the index must not be negative.
            if (index < todValues.Count && todValues[index].Count >= 4)
            {
                return string.Format("{0},{1},{2},{3},{4}", todValues[index][0], todValues[index][1], todValues[index][2], todValues[index][3], _todIR);
            }
            else
            {
                return "0,0,0,0,0";
            }
        }

        /// <summary>
        /// Reverse of GetTODSettingFromValue. It finds the row whose four values plus the current
        /// _todIR reproduce the reply text exactly and returns that row's zero-based index.
        /// </summary>
        private int GetValueFromTODSetting(string tod)
        {
            string appDir = System.AppDomain.CurrentDomain.BaseDirectory;
            string todFile = appDir + "Settings\\TOD\\Insight4k-IR.csv";

            if (!File.Exists(todFile))
                return 0;

            List<List<int>> todValues = new List<List<int>>();

            using (StreamReader sr = new StreamReader(todFile))
            {
                while (!sr.EndOfStream)
                {
                    
                    List<int> row = new List<int>();
                    string[] tokens = sr.ReadLine().Split(',');
                    foreach(var token in tokens)
                    {
                        row.Add(Convert.ToInt32(token));
                    }
                    todValues.Add(row);
                }
            }

            int index = 0;

            foreach (var todRow in todValues)
            {
                // Scanning stops at the first row that does not have exactly four values, so rows
                // after it are never matched.
                if (todRow.Count != 4)
                    break;

                string value = string.Format("{0},{1},{2},{3},{4}", todRow[0], todRow[1], todRow[2], todRow[3], _todIR);

                // String.Equals compares ordinally, so extra spaces or a different number format
                // in the reply prevent a match.
                if (value.Equals(tod))
                {
                    return index;
                }

                index++;
            }

            // No match also returns 0, the same result as a match on the first row.
            return 0;
        }

        /// <summary>
        /// Extracts a major.minor number from free-form version text. Example: in "Ver 30.2.1b" the
        /// first digit is at index 4, the digit-and-dot run is "30.2.1", cutting at the second dot
        /// (position 4) leaves "30.2", and the result is 30.2.
        /// </summary>
        internal decimal GetVideoSoftwareVersion()
        {
            string version = _videoSoftwareVersion;
            // Text with no digit at all, including the empty string ResetDefaults leaves, yields
            // 0.
            int index = version.IndexOfAny("0123456789".ToCharArray());

            if (index == -1)
            {
                return 0;
            }
            else
            {
                version = version.Substring(index);
                
                int length = 0;

                // Keeps the leading run of digits and dots and stops at the first character that
                // is neither.
                foreach (char c in version.ToCharArray())
                {
                    if (!(char.IsNumber(c) || c.Equals('.')))
                        break;
                    length++;
                }

                version = version.Substring(0, length);

                List<int> indexArray = new List<int>();

                for (int i = 0; i < version.Length; i++)
                {
                    if (version[i] == '.')
                        indexArray.Add(i);
                }

                // With two or more dots, everything from the second dot on is dropped; with one
                // dot or none, the run is kept as it is.
                if (indexArray.Count > 1)
                {
                    version = version.Substring(0, indexArray[1]);
                }

                // Parsed with the invariant culture, so the dot is always read as the decimal
                // separator.
                return Convert.ToDecimal(version, CultureInfo.InvariantCulture);
            }
        }

        #region Properties
        public override string MAC
        {
            get { return _mac; }
        }

        /// <summary>
        /// Fixed capability answers for this model rather than values read from the projector.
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
        /// Write-only property. Identify replies also update the same field.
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
        /// Comes from the status in the projector information, not from lamp replies, so it changes
        /// only when that status does.
        /// </summary>
        public override int LampCount
        {
            get
            {
                return this.Information.Status.LampCount;
            }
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

        /// <summary>
        /// Start counts come from the LampStrikes replies, one command per lamp.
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

        public override bool Power
        {
            get { return _power; }
            set { _power = value; }
        }

        /// <summary>
        /// The frame multiplier travels as its integer value, through FPGA3DFrameMul replies and
        /// FrameMultiplier3D writes.
        /// </summary>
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
        /// Live array; edits go out with the next CSCMatrix write and are replaced by the next
        /// CSCMatrix reply.
        /// </summary>
        public float[] CSCMatrix
        {
            get { return _cscMatrix; }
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

        /// <summary>
        /// Holds the raw integer the group dark-time mapping uses, such as 650 or 1300.
        /// </summary>
        public int DarkTime3D
        {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        /// <summary>
        /// Raw input code shared by the three channel parameters.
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
        /// Shutter maps onto the picture-mute field, shared with PictureMuteStatus replies, status
        /// polls and the PictureMute write.
        /// </summary>
        public override bool Shutter
        {
            get { return _pictureMute; }
            set { _pictureMute = value; }
        }

        /// <summary>
        /// Gamut bank shared by the group colour-temperature and group gamut setters, and sent as
        /// its integer.
        /// </summary>
        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Starts as the ModelID text and follows FormatterPicMaxVerTask replies afterwards.
        /// </summary>
        public override string ModelName
        {
            get { return _modelName; }
        }

        public override ModelType ModelType
        {
            get { return _modelType; }
        }

        public override string SerialNo
        {
            get { return _serialNo; }
        }

        /// <summary>
        /// Returns a copy, since Point is a struct. Assign a whole new Point to change one
        /// coordinate; the same applies to the other corner properties.
        /// </summary>
        public System.Drawing.Point Corner4UL
        {
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        public System.Drawing.Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

        public System.Drawing.Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

        public System.Drawing.Point Corner4LR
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
        /// True only when all three lifts are equal: 5,5,5 gives true and 5,5,6 gives false.
        /// </summary>
        public bool IsBrightnessEnabled
        {
            get
            {
                return _redLift == _greenLift && _redLift == _blueLift;
            }
        }

        /// <summary>
        /// Same equality test, applied to the three gains.
        /// </summary>
        public bool IsContrastEnabled
        {
            get
            {
                return _redGain == _greenGain && _redGain == _blueGain;
            }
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

        /// <summary>
        /// Returns the integrator software version from IntegratorSwVersion replies, not the video
        /// software version that GetVideoSoftwareVersion parses.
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
        /// Reduced edge-blend points are struct copies too, so set a whole Point to change one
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

        /// <summary>
        /// Array layout values, appended to the ApplicationSpecific, LED and EdgeBlend pages by
        /// GetCategoryParameters.
        /// </summary>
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
        /// Latency is stored in _displayMode and travels with the DisplayMode command.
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

        /// <summary>
        /// Backed by _sizeposEnable, which the Blanking command reads and writes. EnableBlanking is
        /// the separate Led1Blanking switch.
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

        /// <summary>
        /// The IR value is not stored in the CSV table. It is appended to every table row in both
        /// lookup directions, so changing it changes which row a reply matches.
        /// </summary>
        public int TodIR
        {
            get { return _todIR; }
            set { _todIR = value; }
        }

        /// <summary>
        /// Row index into the TOD CSV table. Setting it does not change the five TOD fields; it
        /// only decides which row the next TodSlider write sends.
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
        /// Control network settings are kept and exchanged as text and a bool, although
        /// GetCategoryParameters removes their parameters from every page.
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
        /// Scaler state; its parameters appear on the RGB page only from video software 30.
        /// </summary>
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
        /// Setting this property does not raise VideoSoftwareVersionChanged; only a SoftwareVersion
        /// reply does.
        /// </summary>
        public string VideoSoftwareVersion
        {
            get { return _videoSoftwareVersion; }
            set { _videoSoftwareVersion = value; }
        }

        /// <summary>
        /// 3D sequence set value, filled from FPGA3DVsyncSetting replies and sent as SequenceSet3D.
        /// </summary>
        public int SequenceSet3D
        {
            get { return _3dSequenceSet; }
            set { _3dSequenceSet = value; }
        }

        #endregion

    }
}
