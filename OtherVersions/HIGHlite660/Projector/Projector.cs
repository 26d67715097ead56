/*
 * Keeps a local copy of every adjustable and reported setting of one projector and converts
 * between that copy and device packets. Replies arrive through OnCommandSent, which matches the
 * command code and parses the value into the matching field, while heartbeat status updates power
 * and shutter through GetStatusSettings. Properties and the group-mapping methods only change
 * fields; nothing reaches the device until CreateWritePackets reads those fields and builds
 * packets addressed by the MAC, and CreateReadPackets builds the matching requests. ResetDefaults
 * returns fields to known values without discarding identity strings, and the backup methods hand
 * the whole object to ProjectorBackupFile.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Sockets;
using System.Drawing;
using DRATEREX.Shared;
using DRATEREX.Custom.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;

namespace DRATEREX.Projector.HighLite660
{
    // This object contains all the data and methods for controlling an individual projector
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IWarpProjector, IGroupProjector
    {
        /// <summary>
        /// Enum-typed settings. OnCommandSent fills each one from a reply, either by casting an
        /// integer or by looking up the reply text in the parameter's value list.
        /// CreateWritePackets sends it back the same way, as the integer value or as the string at
        /// the enum's index. The enum numbering must therefore match the device integers or the
        /// order of the value lists.
        /// </summary>
        private CompensationMode _compensationMode;
        private FrameMultiplier3D _3dFrameMultiplier;
        private ModelType _modelType;
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        private GeometryEngine _geometryEngine;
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
        private Gamut _gamutTable;
        private Gamma _gamma;
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private SizePosScope _sizePosScope;
        private VerticalMode _verticalMode;
        private WarpInput _warpInput;
        private WarpSlot _warpSlot;
        /// <summary>
        /// Lamp stages for up to four lamps. Callers can only read them: replies 0xad to 0xb0 fill
        /// them, and ResetDefaults sets all four to LampStage.Unknown.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// Identity and version strings come only from replies, or from the constructor for serial
        /// number and model name, and no write packet sends them. ResetDefaults replaces them only
        /// when they are null, so after construction they are never null.
        /// </summary>
        private string _swVersion;
        private string _fwVersion;
        private string _fwVersion3d;
        private string _romVersion;
        private string _lensVersion;
        private string _boardID;
        private string _boardID3d;
        private string _seqVersion;
        private string _modelName;
        private string _serialNo;
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;
        /// <summary>
        /// Lamp hours are kept as the text GetStringValue returns, not as numbers, so the device's
        /// own formatting passes straight through to callers.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        /// <summary>
        /// Network addresses are held and sent as plain strings with no format check in this class;
        /// _lanIP also supplies the warp connection address.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;
        /// <summary>
        /// Corner points are assembled one coordinate per reply, since each reply carries only an X
        /// or a Y. Point is a struct, so assigning to a member of the field changes the stored
        /// value in place.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// The four reduced blend points are built the same way, one coordinate per reply (0x88 to
        /// 0x8f), and each coordinate is sent as its own parameter.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;
        /// <summary>
        /// _input holds the device's raw input code rather than an enum; the group methods write
        /// codes 0 to 8 into it, and Input and Serial_TC both send it.
        /// </summary>
        private int _input;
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
        /// Both temperatures are parsed from reply text; a reply that cannot be parsed leaves the
        /// previous reading in place.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        private int _lampPower;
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
        /// Segmentation layout. ResetDefaults sets a 1 by 1 array with zero offsets; reply 0xa9
        /// fills the height and 0xaa the width.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        /// <summary>
        /// _power and _pictureMute are written both by replies and by heartbeat status in
        /// GetStatusSettings, so they hold whichever update arrived last.
        /// </summary>
        private bool _power;
        private bool _ccsEnabled;
        private bool _pictureMute;
        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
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
        /// Colour correction tables. They are allocated once in the constructor and afterwards only
        /// cleared or overwritten in place, so the arrays returned by McgdData, Tcgd1Data and
        /// Tcgd2Data stay the same objects for the life of the projector and show later updates.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// MAC address copied from ProjectorInformation; every read and write packet built here is
        /// given this value, and it stays null when the parameterless constructor is used.
        /// </summary>
        private string _mac;
        private int _horzSize;
        private int _vertSize;
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _irAddress;
        private int _compensation;

        /// <summary>
        /// Fixed table lengths: replies longer than these are cut, and TcgdCount divides
        /// TCGD_TABLE_SIZE by 7, giving 2.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;

        private const int UDP_DISCOVERY_PORT = 30718;
        private const int UDP_RESPONSE_PORT = 30717;
        private const int UDP_SEND_TIMEOUT = 5000;

        /// <summary>
        /// Port reported through IWarpProjector.ConnectionPort, used together with the LAN IP for
        /// the warp connection.
        /// </summary>
        private const int WARP_IP_PORTNO = 30000;


        public Projector()
        {
            // The arrays must exist before ResetDefaults runs, because it clears them with
            // Array.Clear, which throws on a null array.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            // With this constructor _mac, the serial number and the model type keep their field
            // defaults, so ResetDefaults turns the identity strings into empty strings and _mac
            // stays null.
            ResetDefaults();
        }

        public Projector(ProjectorInformation information)
            : base(information)
        {
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            // Identity values are copied before ResetDefaults so that its null checks keep them
            // instead of replacing them with empty strings.
            _mac = information.MAC;
            _serialNo = information.SerialNo;
            _modelName = information.ModelID.ToString();
            // The model type is a direct cast of ModelID, so ModelID's numeric values must line up
            // with the ModelType enum.
            _modelType = (ModelType)information.ModelID;
            ResetDefaults();
        }

        #region IWarpProjector Members
        /// <summary>
        /// The warp enable flag lives only in this object; no reply handled in OnCommandSent
        /// changes it.
        /// </summary>
        bool IWarpProjector.WarpEnabled { get { return _warpEnabled; } set { _warpEnabled = value; } }
        /// <summary>
        /// Warp identity is fixed for this model: the Reon processor, reached over IP.
        /// </summary>
        WarpProcessor IWarpProjector.Processor { get { return WarpProcessor.Reon; } }
        WarpConnectionType IWarpProjector.ConnectionType { get { return WarpConnectionType.IP; } }
        /// <summary>
        /// The warp address is the LAN IP, which is an empty string after ResetDefaults until reply
        /// 0xca or the LanIP setter supplies one.
        /// </summary>
        string IWarpProjector.ConnectionIP { get { return _lanIP; } }
        int IWarpProjector.ConnectionPort { get { return WARP_IP_PORTNO; } }
        /// <summary>
        /// Warp does not use a serial link here, so the COM port always reads as empty and
        /// assignments are ignored.
        /// </summary>
        string IWarpProjector.ComPort { get { return string.Empty; } set { } }
        /// <summary>
        /// Always reports that the warp overlay is not supported.
        /// </summary>
        bool IWarpProjector.SupportsOverlay { get { return false; } }
        #endregion

        public GeometryEngine GeometryEngine
        {
            // Reply 0x15 fills this and the GeometryEngine parameter sends it as an integer;
            // ResetDefaults chooses Standard.
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        WarpInput IReonVXWarpProjector.WarpInput
        {
            // Read with GetEnumValue against the InWarpSig value list and sent back as the string
            // at the same index, so the WarpInput enum must follow that list's order.
            get { return _warpInput; }
            set { _warpInput = value; }
        }

        bool IReonVXWarpProjector.WarpOverlay
        {
            // Reply 0xd0 fills this and the WarpOverlay parameter sends it; ResetDefaults leaves
            // it unchanged.
            get { return _warpOverlay; }
            set { _warpOverlay = value; }
        }

        bool IReonVXWarpProjector.WarpFreeze
        {
            // Reply 0xd2 fills this and the WarpFreeze parameter sends it; ResetDefaults leaves it
            // unchanged.
            get { return _warpFreeze; }
            set { _warpFreeze = value; }
        }
        #region IGroupProjector Members
        /// <summary>
        /// This method sets the enable state of 3D if the projector supports it.
        /// </summary>
        /// <param name="enabled">Enable state</param>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            // Only the cached flag changes; the device sees the new state once a write packet for
            // _3DEnable is built from it.
            _3dEnable = enabled;
        }
        /// <summary>Sets the parameter only if it is valid.</summary>
        /// <param name="parameter"></param>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            // Each group input stores the same raw code that GetGroupParameter returns for it, so
            // the two stay consistent: GroupInput.Dvi stores 3 and returns 0x03, HdBaseT stores 2
            // and returns 0x02. Values without a case fall through the switch and leave the
            // current input unchanged.
            switch (parameter)
            {
                case GroupInput.Dvi:
                    _input = 3;
                    break;
                case GroupInput.Composite1:
                    _input = 0;
                    break;
                case GroupInput.Composite2:
                    _input = 1;
                    break;
                case GroupInput.ImageProcessorDp:
                    _input = 6;
                    break;
                case GroupInput.ImageProcessorDviA:
                    _input = 7;
                    break;
                case GroupInput.ImageProcessorDviB:
                    _input = 5;
                    break;
                case GroupInput.HdBaseT:
                    _input = 2;
                    break;
                case GroupInput.Dp:
                    _input = 8;
                    break;
                case GroupInput.Test:
                    _input = 4;
                    break;
            }
        }
        /// <summary>Gets the parameter with group commands instead of ProjectorCommands</summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            // Returns the device input code for a group input, or -1 for any value this model has
            // no mapping for, so callers can treat a negative result as unsupported.
            switch (parameter)
            {
                case GroupInput.Dvi:
                    return 0x03;
                case GroupInput.Composite1:
                    return 0x00;
                case GroupInput.Composite2:
                    return 0x01;
                case GroupInput.ImageProcessorDp:
                    return 0x06;
                case GroupInput.ImageProcessorDviA:
                    return 0x07;
                case GroupInput.ImageProcessorDviB:
                    return 0x05;
                case GroupInput.HdBaseT:
                    return 0x02;
                case GroupInput.Dp:
                    return 0x08;
                case GroupInput.Test:
                    return 0x04;
                default:
                    return -1;
            }
        }

        /// <summary>Sets the parameter only if it is valid.</summary>
        /// <param name="parameter"></param>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            // Maps the shared group pattern names onto this model's TestPattern values;
            // GroupTestPattern.Siemens becomes TestPattern.SMPTE and Checkerboard becomes
            // CheckerBoard. Patterns without a case leave _testPattern as it was.
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid:
                    _testPattern = TestPattern.AlignmentGrid;
                    break;
                case GroupTestPattern.BlackField:
                    _testPattern = TestPattern.BlackField;
                    break;
                case GroupTestPattern.Checkerboard:
                    _testPattern = TestPattern.CheckerBoard;
                    break;
                case GroupTestPattern.Siemens:
                    _testPattern = TestPattern.SMPTE;
                    break;
                case GroupTestPattern.HorizontalGreyscale:
                    _testPattern = TestPattern.GreyHBars;
                    break;
                case GroupTestPattern.VerticalGreyscale:
                    _testPattern = TestPattern.GreyVBars;
                    break;
                case GroupTestPattern.WhiteField:
                    _testPattern = TestPattern.WhiteField;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            // Returns the code this model uses for each group pattern, for example 0x06 for
            // Checkerboard and 0x00 for VerticalGreyscale; any other pattern gives -1.
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid:
                    return 0x03;
                case GroupTestPattern.BlackField:
                    return 0x08;
                case GroupTestPattern.Checkerboard:
                    return 0x06;
                case GroupTestPattern.Siemens:
                    return 0x05;
                case GroupTestPattern.HorizontalGreyscale:
                    return 0x01;
                case GroupTestPattern.VerticalGreyscale:
                    return 0x00;
                case GroupTestPattern.WhiteField:
                    return 0x07;
                default:
                    return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            // Group orientation names map to desktop or ceiling, front or rear mounting; a value
            // with no case keeps the current orientation.
            switch (parameter)
            {
                case GroupOrientation.DesktopWide:
                    _orientation = Orientation.DesktopFront;
                    break;
                case GroupOrientation.DesktopWideFlipped:
                    _orientation = Orientation.DesktopRear;
                    break;
                case GroupOrientation.CeilingWide:
                    _orientation = Orientation.CeilingFront;
                    break;
                case GroupOrientation.CeilingWideFlipped:
                    _orientation = Orientation.CeilingRear;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            // The codes follow a pattern: desktop is 0 and ceiling 1, and the flipped variant adds
            // 2, so CeilingWideFlipped gives 1 + 2 = 0x03. Unknown values give -1.
            switch (parameter)
            {
                case GroupOrientation.DesktopWide:
                    return 0x00;
                case GroupOrientation.DesktopWideFlipped:
                    return 0x02;
                case GroupOrientation.CeilingWide:
                    return 0x01;
                case GroupOrientation.CeilingWideFlipped:
                    return 0x03;
                default:
                    return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            // Each group gamma range is represented by one fixed Gamma value, for example G21To22
            // is stored as Gamma.G22, Identity as G10 and Film as G28. Values without a case keep
            // the current gamma.
            switch (parameter)
            {
                case GroupGamma.Identity:
                    _gamma = Gamma.G10;
                    break;
                case GroupGamma.D64:
                    _gamma = Gamma.G18;
                    break;
                case GroupGamma.G19To20:
                    _gamma = Gamma.G20;
                    break;
                case GroupGamma.G21To22:
                    _gamma = Gamma.G22;
                    break;
                case GroupGamma.G23To24:
                    _gamma = Gamma.G24;
                    break;
                case GroupGamma.G25To26:
                    _gamma = Gamma.G26;
                    break;
                case GroupGamma.Film:
                    _gamma = Gamma.G28;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            // Returns consecutive codes 0 to 6 in the order Identity, D64, then the four ranges,
            // then Film; anything else gives -1.
            switch (parameter)
            {
                case GroupGamma.Identity:
                    return 0x00;
                case GroupGamma.D64:
                    return 0x01;
                case GroupGamma.G19To20:
                    return 0x02;
                case GroupGamma.G21To22:
                    return 0x03;
                case GroupGamma.G23To24:
                    return 0x04;
                case GroupGamma.G25To26:
                    return 0x05;
                case GroupGamma.Film:
                    return 0x06;
                default:
                    return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            // Colour temperature groups are applied through the gamut table rather than
            // _colorTemp, so this overload and the GroupGamut overload overwrite the same field
            // and the last call wins. C9300k is stored as Gamut.C9000K.
            switch (parameter)
            {
                case GroupColorTemp.C3200k:
                    _gamutTable = Gamut.C3200K;
                    break;
                case GroupColorTemp.C5400k:
                    _gamutTable = Gamut.C5400K;
                    break;
                case GroupColorTemp.C6500k:
                    _gamutTable = Gamut.C6500K;
                    break;
                case GroupColorTemp.C8000k:
                    _gamutTable = Gamut.C8000K;
                    break;
                case GroupColorTemp.C9300k:
                    _gamutTable = Gamut.C9000K;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            // These codes, 0x03 to 0x07, are the same ones the GroupGamut overload returns for the
            // matching temperatures, consistent with both overloads writing _gamutTable.
            switch (parameter)
            {
                case GroupColorTemp.C3200k:
                    return 0x03;
                case GroupColorTemp.C5400k:
                    return 0x04;
                case GroupColorTemp.C6500k:
                    return 0x05;
                case GroupColorTemp.C8000k:
                    return 0x06;
                case GroupColorTemp.C9300k:
                    return 0x07;
                default:
                    return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            // Gamut groups cover the five colour temperatures plus HDTV, SDTV, native peak and the
            // two user tables; a value with no case leaves _gamutTable unchanged.
            switch (parameter)
            {
                case GroupGamut.C3200k:
                    _gamutTable = Gamut.C3200K;
                    break;
                case GroupGamut.C5400k:
                    _gamutTable = Gamut.C5400K;
                    break;
                case GroupGamut.C6500k:
                    _gamutTable = Gamut.C6500K;
                    break;
                case GroupGamut.C8000k:
                    _gamutTable = Gamut.C8000K;
                    break;
                case GroupGamut.C9300k:
                    _gamutTable = Gamut.C9000K;
                    break;
                case GroupGamut.HDTV:
                    _gamutTable = Gamut.HDTV;
                    break;
                case GroupGamut.NativePeak:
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
            // Codes run NativePeak 0, HDTV 1, SDTV 2, then the temperatures 3 to 7 and the user
            // tables 8 and 9; any other value gives -1.
            switch (parameter)
            {
                case GroupGamut.C3200k:
                    return 0x03;
                case GroupGamut.C5400k:
                    return 0x04;
                case GroupGamut.C6500k:
                    return 0x05;
                case GroupGamut.C8000k:
                    return 0x06;
                case GroupGamut.C9300k:
                    return 0x07;
                case GroupGamut.HDTV:
                    return 0x01;
                case GroupGamut.NativePeak:
                    return 0x00;
                case GroupGamut.SDTV:
                    return 0x02;
                case GroupGamut.User1:
                    return 0x08;
                case GroupGamut.User2:
                    return 0x09;
                default:
                    return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            // The group 3D formats match Format3D one to one; a value with no case keeps the
            // current format.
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
            // The codes do not follow the declaration order of the cases: Sequential is 1 and
            // FramePack 2, TopAndBottom 3 and SideBySide 4, with Auto 0.
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    return 0x00;
                case GroupFormat3D.FramePack:
                    return 0x02;
                case GroupFormat3D.Sequential:
                    return 0x01;
                case GroupFormat3D.SideBySide:
                    return 0x04;
                case GroupFormat3D.TopAndBottom:
                    return 0x03;
                default:
                    return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            // Group frame rates x1, x2 and x3 map to FrameMultiplier3D X1 to X3; ResetDefaults
            // starts from X2, and other values are ignored.
            switch (parameter)
            {
                case GroupFrameRate3D.x1:
                    _3dFrameMultiplier = FrameMultiplier3D.X1;
                    break;
                case GroupFrameRate3D.x2:
                    _3dFrameMultiplier = FrameMultiplier3D.X2;
                    break;
                case GroupFrameRate3D.x3:
                    _3dFrameMultiplier = FrameMultiplier3D.X3;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            // Returns 0, 1 or 2 for x1, x2 or x3, and -1 for anything else.
            switch (parameter)
            {
                case GroupFrameRate3D.x1:
                    return 0x00;
                case GroupFrameRate3D.x2:
                    return 0x01;
                case GroupFrameRate3D.x3:
                    return 0x02;
                default:
                    return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            // Dark times of 0, 650, 1300 and 7500 microseconds map to the matching DarkTime3D
            // values; other values leave _3dDarkTime unchanged.
            switch (parameter)
            {
                case GroupDarkTime3D.us0:
                    _3dDarkTime = DarkTime3D.t0us;
                    break;
                case GroupDarkTime3D.us650:
                    _3dDarkTime = DarkTime3D.t650us;
                    break;
                case GroupDarkTime3D.us1300:
                    _3dDarkTime = DarkTime3D.t1300us;
                    break;
                case GroupDarkTime3D.us7500:
                    _3dDarkTime = DarkTime3D.t7500us;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            // Returns 0 to 3 in increasing dark-time order, and -1 for anything else.
            switch (parameter)
            {
                case GroupDarkTime3D.us0:
                    return 0x00;
                case GroupDarkTime3D.us650:
                    return 0x01;
                case GroupDarkTime3D.us1300:
                    return 0x02;
                case GroupDarkTime3D.us7500:
                    return 0x03;
                default:
                    return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            // Left and right dominance map directly; any other value keeps the current dominance,
            // which ResetDefaults sets to Left.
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
            // Left gives 0 and Right 1; any other value gives -1.
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    return 0x00;
                case GroupDominance3D.Right:
                    return 0x01;
                default:
                    return -1;
            }
        }
        #endregion

        public int TcgdCount
        {
            // 14 / 7 gives 2, the number of TCGD tables this class keeps in Tcgd1Data and
            // Tcgd2Data.
            get { return TCGD_TABLE_SIZE / 7; }
        }

        /// <summary>Gets the MCGD data of the projector</summary>
        public float[] McgdData
        {
            // Returns the live array rather than a copy, so callers see later replies, and values
            // they change here are what the next MCGD write packet sends.
            get { return _mcgdData; }
        }

        /// <summary>Gets the TCGD data set 1 of the projector</summary>
        public float[] Tcgd1Data
        {
            // Live 14-value array; after a full-length reply, the entries at 6 and 7 have already
            // been swapped with those at 12 and 13 by OnCommandSent.
            get { return _tcgd1Data; }
        }

        /// <summary>Gets the TCGD data set 2 of the projector</summary>
        public float[] Tcgd2Data
        {
            // Live 14-value array filled from reply 0x5d with the same swap as set 1.
            get { return _tcgd2Data; }
        }

        // This is called whenever a packet is sent to the projector
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Only successful data replies update fields; error replies and other packets skip the
            // switch but are still passed to the base handler at the end.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                ProjectorCommand command = e.Response.Command;
                // Cases compare the command's integer value, so each label must equal the
                // ProjectorCommand value of the matching request; commands without a case change
                // nothing here.
                switch ((int)command)
                {
                    case 0x01:
                        // Input is stored as the raw integer code, the same code space the group
                        // input methods use.
                        _input = e.Response.GetIntegerValue();
                        break;
                    case 0x02:
                        _testPattern = (TestPattern)e.Response.GetIntegerValue();
                        break;
                    case 0x03:
                        _brightness = e.Response.GetIntegerValue();
                        break;
                    case 0x04:
                        _contrast = e.Response.GetIntegerValue();
                        break;
                    case 0x05:
                        _gamma = (Gamma)e.Response.GetIntegerValue();
                        break;
                    case 0x06:
                        _hue = e.Response.GetIntegerValue();
                        break;
                    case 0x07:
                        _saturation = e.Response.GetIntegerValue();
                        break;
                    case 0x08:
                        _blackLevelOffset = (BlackLevelOffset)e.Response.GetIntegerValue();
                        break;
                    case 0x09:
                        _sharpness = e.Response.GetIntegerValue();
                        break;
                    case 0x0a:
                        _colorTemp = (ColorTemp)e.Response.GetIntegerValue();
                        break;
                    case 0x0c:
                        _redLift = e.Response.GetIntegerValue();
                        break;
                    case 0x0d:
                        _greenLift = e.Response.GetIntegerValue();
                        break;
                    case 0x0e:
                        _blueLift = e.Response.GetIntegerValue();
                        break;
                    case 0x0f:
                        _redGain = e.Response.GetIntegerValue();
                        break;
                    case 0x10:
                        _greenGain = e.Response.GetIntegerValue();
                        break;
                    case 0x11:
                        _blueGain = e.Response.GetIntegerValue();
                        break;
                    case 0x12:
                        _aspectRatio = (AspectRatio)e.Response.GetIntegerValue();
                        break;
                    case 0x13:
                        _horzPosition = e.Response.GetIntegerValue();
                        break;
                    case 0x14:
                        _vertPosition = e.Response.GetIntegerValue();
                        break;
                    case 0x15:
                        _geometryEngine = (GeometryEngine)e.Response.GetIntegerValue();
                        break;
                    case 0x16:
                        _horzKeystone = e.Response.GetIntegerValue();
                        break;
                    case 0x17:
                        _vertKeystone = e.Response.GetIntegerValue();
                        break;
                    case 0x18:
                        _pinBarrel = e.Response.GetIntegerValue();
                        break;
                    case 0x1b:
                        // Each corner coordinate comes in its own reply, so a corner holds both
                        // new values only after both its X and Y replies have been handled.
                        _4cornerUL.X = e.Response.GetIntegerValue();
                        break;
                    case 0x1c:
                        _4cornerUL.Y = e.Response.GetIntegerValue();
                        break;
                    case 0x1d:
                        _4cornerUR.X = e.Response.GetIntegerValue();
                        break;
                    case 0x1e:
                        _4cornerUR.Y = e.Response.GetIntegerValue();
                        break;
                    case 0x1f:
                        _4cornerLL.X = e.Response.GetIntegerValue();
                        break;
                    case 0x20:
                        _4cornerLL.Y = e.Response.GetIntegerValue();
                        break;
                    case 0x21:
                        _4cornerLR.X = e.Response.GetIntegerValue();
                        break;
                    case 0x22:
                        _4cornerLR.Y = e.Response.GetIntegerValue();
                        break;
                    case 0x23:
                        _rotation = e.Response.GetIntegerValue();
                        break;
                    case 0x24:
                        _warpSlot = (WarpSlot)e.Response.GetIntegerValue();
                        break;
                    case 0x25:
                        // Boolean replies go through GetBoolValue; CCS at 0xa5 is the one flag
                        // read as an integer instead.
                        _3dEnable = e.Response.GetBoolValue();
                        break;
                    case 0x26:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;
                    case 0x27:
                        {
                            // Text replies are matched against the parameter's value list and the
                            // index found is cast to Format3D; the write side sends
                            // values[(int)_3dFormat] from the same list, so the two lists and the
                            // enum must stay in step.
                            string[] values = ProjectorParameters.GetParameterValues(ProjectorParameter.Format3D);
                            _3dFormat = (Format3D)e.Response.GetEnumValue(values);
                        }
                        break;
                    case 0x28:
                        _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
                        break;
                    case 0x29:
                        _3dSynchOffset = e.Response.GetIntegerValue();
                        break;
                    case 0x2a:
                        {
                            string[] values = ProjectorParameters.GetParameterValues(ProjectorParameter.SynchPolarity3D);
                            // Same list lookup as Format3D, here against the SynchPolarity3D value
                            // list.
                            _3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(values);
                        }
                        break;
                    case 0x2b:
                        {
                            string[] values = ProjectorParameters.GetParameterValues(ProjectorParameter.Dominance3D);
                            // Same list lookup, against the Dominance3D value list.
                            _3dDominance = (Dominance3D)e.Response.GetEnumValue(values);
                        }
                        break;
                    case 0x2e:
                        _lampMode = e.Response.GetIntegerValue();
                        break;
                    case 0x2f:
                        _lampPower = e.Response.GetIntegerValue();
                        break;
                    case 0x30:
                        // Lamp hours for lamps 1 to 4 come from replies 0x30 to 0x33 and are kept
                        // as text.
                        _lamp1Hours = e.Response.GetStringValue();
                        break;
                    case 0x31:
                        _lamp2Hours = e.Response.GetStringValue();
                        break;
                    case 0x32:
                        _lamp3Hours = e.Response.GetStringValue();
                        break;
                    case 0x33:
                        _lamp4Hours = e.Response.GetStringValue();
                        break;
                    case 0x34:
                        // Strike counts for lamps 1 to 4 come from replies 0x34 to 0x37 as
                        // integers.
                        _lamp1Strikes = e.Response.GetIntegerValue();
                        break;
                    case 0x35:
                        _lamp2Strikes = e.Response.GetIntegerValue();
                        break;
                    case 0x36:
                        _lamp3Strikes = e.Response.GetIntegerValue();
                        break;
                    case 0x37:
                        _lamp4Strikes = e.Response.GetIntegerValue();
                        break;
                    case 0x54:
                        // Lamp serial numbers come from replies 0x54 to 0x57; these cases appear
                        // before 0x3e in the switch, but case order does not affect matching.
                        _lamp1SerialNo = e.Response.GetStringValue();
                        break;
                    case 0x55:
                        _lamp2SerialNo = e.Response.GetStringValue();
                        break;
                    case 0x56:
                        _lamp3SerialNo = e.Response.GetStringValue();
                        break;
                    case 0x57:
                        _lamp4SerialNo = e.Response.GetStringValue();
                        break;
                    case 0x3e:
                        _orientation = (Orientation)e.Response.GetIntegerValue();
                        break;
                    case 0x3f:
                        _dviBoostEq = e.Response.GetBoolValue();
                        break;
                    case 0x40:
                        _digitalColorSpace = (DigitalColorSpace)e.Response.GetIntegerValue();
                        break;
                    case 0x41:
                        _digitalRange = (DigitalRange)e.Response.GetIntegerValue();
                        break;
                    case 0x42:
                        _dviPort = (DviPort)e.Response.GetIntegerValue();
                        break;
                    case 0x43:
                        _componentColorSpace = (ComponentColorSpace)e.Response.GetIntegerValue();
                        break;
                    case 0x44:
                        _componentMode = (ComponentSyncType)e.Response.GetIntegerValue();
                        break;
                    case 0x45:
                        _3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue();
                        break;
                    case 0x46:
                        _pictureMute = e.Response.GetBoolValue();
                        break;
                    case 0x47:
                        _power = e.Response.GetBoolValue();
                        break;
                    case 0x49:
                        _swVersion = e.Response.GetStringValue();
                        break;
                    case 0x4b:
                        _boardID = e.Response.GetStringValue();
                        break;
                    case 0x4c:
                        _fwVersion = e.Response.GetStringValue();
                        break;
                    case 0x4d:
                        _romVersion = e.Response.GetStringValue();
                        break;
                    case 0x4e:
                        _lensVersion = e.Response.GetStringValue();
                        break;
                    case 0x4f:
                        _boardID3d = e.Response.GetStringValue();
                        break;
                    case 0x50:
                        _fwVersion3d = e.Response.GetStringValue();
                        break;
                    case 0x51:
                        _seqVersion = e.Response.GetStringValue();
                        break;
                    case 0x52:
                        _modelName = e.Response.GetStringValue();
                        break;
                    case 0x53:
                        _serialNo = e.Response.GetStringValue();
                        break;
                    case 0x58:
                        _redDMD = e.Response.GetBoolValue();
                        break;
                    case 0x59:
                        _greenDMD = e.Response.GetBoolValue();
                        break;
                    case 0x5a:
                        _blueDMD = e.Response.GetBoolValue();
                        break;
                    case 0x5b:
                        {
                            // The reply text is split on commas into floats before being copied
                            // into the table.
                            float[] data = e.Response.GetFloatValues(',');
                            // Copies at most eight values: a shorter reply overwrites only the
                            // leading entries and keeps the rest from before, and a longer one is
                            // cut at eight. The array object itself is never replaced.
                            Array.Copy(data, _mcgdData, Math.Min(data.Length, MCGD_TABLE_SIZE));
                            break;
                        }
                    case 0x5c:
                        {
                            float[] data = e.Response.GetFloatValues(',');
                            // Only a complete 14-value reply is reordered: the pair at indexes 6
                            // and 7 trades places with the pair at 12 and 13. For a reply whose
                            // entries 6, 7, 12, 13 are a, b, c, d, the table stores c, d at 6 and
                            // 7 and a, b at 12 and 13. A reply of any other length is copied as
                            // received.
                            if (data.Length == TCGD_TABLE_SIZE)
                            {
                                float bgain = data[6];
                                float boffset = data[7];
                                data[6] = data[12];
                                data[7] = data[13];
                                data[12] = bgain;
                                data[13] = boffset;
                            }
                            // Up to 14 values are copied in place, so a short reply leaves the
                            // remaining old entries untouched.
                            Array.Copy(data, _tcgd1Data, Math.Min(data.Length, TCGD_TABLE_SIZE));
                            break;
                        }
                    case 0x5d:
                        {
                            float[] data = e.Response.GetFloatValues(',');
                            if (data.Length == TCGD_TABLE_SIZE)
                            {
                                float bgain = data[6];
                                float boffset = data[7];
                                data[6] = data[12];
                                data[7] = data[13];
                                data[12] = bgain;
                                data[13] = boffset;
                            }
                            // Set 2 follows exactly the same swap and copy rules as set 1.
                            Array.Copy(data, _tcgd2Data, Math.Min(data.Length, TCGD_TABLE_SIZE));
                            break;
                        }
                    case 0x5e:
                        // The gamut table is also written by both group colour temperature and
                        // group gamut mappings.
                        _gamutTable = (Gamut)e.Response.GetIntegerValue();
                        break;
                    case 0x5f:
                        {
                            string[] values = ProjectorParameters.GetParameterValues(ProjectorParameter.Test_Pattern);
                            // The formatter pattern is read through the Test_Pattern value list,
                            // the same list the write side indexes with _formatterPattern.
                            _formatterPattern = (FormatterPattern)e.Response.GetEnumValue(values);
                        }
                        break;
                    case 0x60:
                        _identify = e.Response.GetBoolValue();
                        break;
                    case 0x61:
                        _freeze = e.Response.GetBoolValue();
                        break;
                    case 0x62:
                        {
                            string value = e.Response.GetStringValue();
                            // Only the text before the first '?' is parsed: for "41?" the index is
                            // 2 and "41" gives 41, while a reply with no '?' is parsed whole.
                            int index = value.IndexOf('?');
                            try
                            {
                                // If int.Parse throws, for example on empty text or non-digits,
                                // the empty catch keeps the previous temperature, so a bad reading
                                // never leaves the reply handler as an exception.
                                _inletTemp = index >= 0 ? int.Parse(value.Substring(0, index)) : int.Parse(value);
                            }
                            catch { }
                        }
                        break;
                    case 0x63:
                        {
                            string value = e.Response.GetStringValue();
                            int index = value.IndexOf('?');
                            try
                            {
                                // The DMD temperature follows the same rule: text before '?' is
                                // parsed, and a failed parse keeps the old value.
                                _dmdTemp = index >= 0 ? int.Parse(value.Substring(0, index)) : int.Parse(value);
                            }
                            catch { }
                        }
                        break;
                    case 0x7d:
                        // Edge blend replies 0x7b to 0x7e fill top, bottom, left and right; these
                        // cases are listed out of numeric order.
                        _edgeBlendL = e.Response.GetIntegerValue();
                        break;
                    case 0x7b:
                        _edgeBlendT = e.Response.GetIntegerValue();
                        break;
                    case 0x7e:
                        _edgeBlendR = e.Response.GetIntegerValue();
                        break;
                    case 0x7c:
                        _edgeBlendB = e.Response.GetIntegerValue();
                        break;
                    case 0x82:
                        // Replies 0x7f to 0x87 fill the nine blend level values, each a plain
                        // integer.
                        _edgeBlendBluB = e.Response.GetIntegerValue();
                        break;
                    case 0x83:
                        _edgeBlendBluBL = e.Response.GetIntegerValue();
                        break;
                    case 0x84:
                        _edgeBlendBluBR = e.Response.GetIntegerValue();
                        break;
                    case 0x85:
                        _edgeBlendBluUnblended = e.Response.GetIntegerValue();
                        break;
                    case 0x86:
                        _edgeBlendBluML = e.Response.GetIntegerValue();
                        break;
                    case 0x87:
                        _edgeBlendBluMR = e.Response.GetIntegerValue();
                        break;
                    case 0x7f:
                        _edgeBlendBluT = e.Response.GetIntegerValue();
                        break;
                    case 0x80:
                        _edgeBlendBluTL = e.Response.GetIntegerValue();
                        break;
                    case 0x81:
                        _edgeBlendBluTR = e.Response.GetIntegerValue();
                        break;
                    case 0x88:
                        // Replies 0x88 to 0x8f fill the X then Y of each of the four reduced blend
                        // points in turn.
                        _edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue();
                        break;
                    case 0x89:
                        _edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue();
                        break;
                    case 0x8a:
                        _edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue();
                        break;
                    case 0x8b:
                        _edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue();
                        break;
                    case 0x8c:
                        _edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue();
                        break;
                    case 0x8d:
                        _edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue();
                        break;
                    case 0x8e:
                        _edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue();
                        break;
                    case 0x8f:
                        _edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue();
                        break;
                    case 0x91:
                        _edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue();
                        break;
                    case 0xa8:
                        _segmentation = e.Response.GetBoolValue();
                        break;
                    case 0xa9:
                        // Reply 0xa9 fills the array height and 0xaa the width; CreateWritePackets
                        // sends the width as SegmentationVerticalCount and the height as
                        // SegmentationHorizontalCount.
                        _arrayHeight = e.Response.GetIntegerValue();
                        break;
                    case 0xaa:
                        _arrayWidth = e.Response.GetIntegerValue();
                        break;
                    case 0xab:
                        _arrayHSet = e.Response.GetIntegerValue();
                        break;
                    case 0xac:
                        _arrayVSet = e.Response.GetIntegerValue();
                        break;
                    case 0x93:
                        _vgaSamples = e.Response.GetIntegerValue();
                        break;
                    case 0x94:
                        _vgaPhase = e.Response.GetIntegerValue();
                        break;
                    case 0x95:
                        _overScan = (Overscan)e.Response.GetIntegerValue();
                        break;
                    case 0x96:
                        _pipInput = (PipInput)e.Response.GetIntegerValue();
                        break;
                    case 0x97:
                        _pipMode = (PipMode)e.Response.GetIntegerValue();
                        break;
                    case 0x98:
                        _pipSize = (PipSize)e.Response.GetIntegerValue();
                        break;
                    case 0x99:
                        _pipPosition = (PipPosition)e.Response.GetIntegerValue();
                        break;
                    case 0x9a:
                        _pipHposition = e.Response.GetIntegerValue();
                        break;
                    case 0x9b:
                        _pipVposition = e.Response.GetIntegerValue();
                        break;
                    case 0x9f:
                        _systemConfig = (SystemConfig)e.Response.GetIntegerValue();
                        break;
                    case 0xa0:
                        _detail = e.Response.GetIntegerValue();
                        break;
                    case 0xa1:
                        _ltiLevel = (LumaSharpness)e.Response.GetIntegerValue();
                        break;
                    case 0xa2:
                        _ctiLevel = (ChromaSharpness)e.Response.GetIntegerValue();
                        break;
                    case 0xa3:
                        _trnrLevel = (RecursiveNR)e.Response.GetIntegerValue();
                        break;
                    case 0xa4:
                        _mnrLevel = (MosquitoNR)e.Response.GetIntegerValue();
                        break;
                    case 0xa5:
                        // CCS arrives as an integer rather than a bool; only 1 counts as enabled,
                        // so 0, 2 or -1 all read as disabled.
                        _ccsEnabled = e.Response.GetIntegerValue() == 1;
                        break;
                    case 0xa6:
                        // The Latency enum is stored in _displayMode and exposed through the
                        // Latency property.
                        _displayMode = (Latency)e.Response.GetIntegerValue();
                        break;
                    case 0xa7:
                        _scurvePower = e.Response.GetIntegerValue();
                        break;
                    case 0xad:
                        _lamp1Stage = (LampStage)e.Response.GetIntegerValue();
                        break;
                    case 0xae:
                        _lamp2Stage = (LampStage)e.Response.GetIntegerValue();
                        break;
                    case 0xaf:
                        _lamp3Stage = (LampStage)e.Response.GetIntegerValue();
                        break;
                    case 0xb0:
                        _lamp4Stage = (LampStage)e.Response.GetIntegerValue();
                        break;
                    case 0xb1:
                        _sizeposEnable = e.Response.GetBoolValue();
                        break;
                    case 0xb2:
                        _sizePosScope = (SizePosScope)e.Response.GetIntegerValue();
                        break;
                    case 0xb3:
                        _sizePosAspectLock = e.Response.GetBoolValue();
                        break;
                    case 0xb4:
                        _horzSize = e.Response.GetIntegerValue();
                        break;
                    case 0xb5:
                        _vertSize = e.Response.GetIntegerValue();
                        break;
                    case 0xb6:
                        _enableBlanking = e.Response.GetBoolValue();
                        break;
                    case 0xb7:
                        _blankingT = e.Response.GetIntegerValue();
                        break;
                    case 0xb8:
                        _blankingB = e.Response.GetIntegerValue();
                        break;
                    case 0xb9:
                        _blankingL = e.Response.GetIntegerValue();
                        break;
                    case 0xba:
                        _blankingR = e.Response.GetIntegerValue();
                        break;
                    case 0xbc:
                        _irAddress = e.Response.GetIntegerValue();
                        break;
                    case 0xc1:
                        _compensationMode = (CompensationMode)e.Response.GetIntegerValue();
                        break;
                    case 0xc2:
                        _compensation = e.Response.GetIntegerValue();
                        break;
                    case 0xc3:
                        _conditioning = e.Response.GetBoolValue();
                        break;
                    case 0xc0:
                        {
                            string[] values = ProjectorParameters.GetParameterValues(ProjectorParameter.VerticalMode);
                            // The vertical mode is read through its value list, the same list the
                            // write side indexes.
                            _verticalMode = (VerticalMode)e.Response.GetEnumValue(values);
                        }
                        break;
                    case 0xc7:
                        _controlIP = e.Response.GetStringValue();
                        break;
                    case 0xc8:
                        _controlSubnet = e.Response.GetStringValue();
                        break;
                    case 0xc9:
                        _controlDHCP = e.Response.GetBoolValue();
                        break;
                    case 0xca:
                        _lanIP = e.Response.GetStringValue();
                        break;
                    case 0xcb:
                        _lanSubnet = e.Response.GetStringValue();
                        break;
                    case 0xcc:
                        _lanDHCP = e.Response.GetBoolValue();
                        break;
                    case 0xd1:
                        // The warp input is looked up in the InWarpSig value list, matching the
                        // string sent back on writes.
                        _warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorParameter.InWarpSig));
                        break;
                    case 0xd2:
                        _warpFreeze = e.Response.GetBoolValue();
                        break;
                    case 0xd0:
                        _warpOverlay = e.Response.GetBoolValue();
                        break;
                }
            }
            // Runs for every packet after the fields have been updated, so the base handler sees
            // the new value already in place.
            base.OnCommandSent(sender, e);
        }

        // This resets the projector data to default values
        public void ResetDefaults()
        {
            // Restores picture, geometry, 3D, PIP, lamp, edge blend and segmentation settings to
            // fixed starting values without contacting the device. Power, shutter, identify,
            // freeze, blanking, IR address, lamp compensation, conditioning, DHCP flags and the
            // warp flags are left as they are.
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
            _geometryEngine = GeometryEngine.Standard;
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
            // Point.Empty is (0, 0), so all corner and reduced blend points start at the origin.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;
            // Input code 0 is the same code the group mapping uses for Composite1.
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
            // The PIP window starts midway, at 50, in its documented 0..100 range on both axes.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _warpSlot = WarpSlot.One;
            _inletTemp = 0;
            _dmdTemp = 0;
            // Lamp power starts at 100 while every other numeric picture setting starts at 0.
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
            // A 1 by 1 array with zero offsets describes a single projector with no segmentation.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMDs start enabled.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;
            _lamp1Stage = LampStage.Unknown;
            _lamp2Stage = LampStage.Unknown;
            _lamp3Stage = LampStage.Unknown;
            _lamp4Stage = LampStage.Unknown;
            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            // Aspect lock starts on and both sizes start at 100.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical;
            // Identity, version, lamp and network strings are only replaced when null, so values
            // from the constructor or from replies survive a reset and nothing exposed here is
            // null afterwards.
            if (_swVersion == null) _swVersion = string.Empty;
            if (_fwVersion == null) _fwVersion = string.Empty;
            if (_fwVersion3d == null) _fwVersion3d = string.Empty;
            if (_romVersion == null) _romVersion = string.Empty;
            if (_lensVersion == null) _lensVersion = string.Empty;
            if (_boardID == null) _boardID = string.Empty;
            if (_boardID3d == null) _boardID3d = string.Empty;
            if (_seqVersion == null) _seqVersion = string.Empty;
            if (_modelName == null) _modelName = string.Empty;
            if (_serialNo == null) _serialNo = string.Empty;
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
            // The tables are cleared in place so arrays already returned to callers stay valid and
            // now read as zeros.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        // This returns the parameters that belong to a particular category
        public override List<ProjectorParameter> GetCategoryParameters(ProjectorParameterCategory category)
        {
            // Every branch below assigns parameters, so the method never returns null unless
            // ProjectorParameters.GetParameters does.
            List<ProjectorParameter> parameters = null;
            switch (category)
            {
                case ProjectorParameterCategory.System:
                    {
                        // This is an exception to standard parameter list retrieval
                        if (!Is3DProjector)
                        {
                            // Is3DProjector is false in this class, so the System category yields
                            // Input and Test; the other branch lists Serial_TC instead of Input.
                            parameters = new List<ProjectorParameter>(new[] {
								ProjectorParameter.Input,
								ProjectorParameter.Test
							});
                        }
                        else
                        {
                            parameters = new List<ProjectorParameter>(new[] {
								ProjectorParameter.Serial_TC,
								ProjectorParameter.Test
							});
                        }

                        break;
                    }
                case ProjectorParameterCategory.Status_Lamp1:
                case ProjectorParameterCategory.Status_Lamp2:
                case ProjectorParameterCategory.Status_Lamp3:
                    {
                        // Starts from the shared category list and appends the four segmentation
                        // parameters, so each of the three lamp status categories also requests
                        // the array layout.
                        parameters = ProjectorParameters.GetParameters(category);
                        parameters.Add(ProjectorParameter.SegmentationVerticalCount);
                        parameters.Add(ProjectorParameter.SegmentationHorizontalCount);
                        parameters.Add(ProjectorParameter.SegmentationVoffsetTotal);
                        parameters.Add(ProjectorParameter.SegmentationHoffsetTotal);

                        break;
                    }
                case ProjectorParameterCategory.Status_Exhaust:
                    {
                        // These are exceptions to standard parameter list retrieval
                        if (Information.LampCount <= 1)
                        {
                            // A LampCount of 0 or 1 lands here: power mode, lamp power,
                            // compensation, conditioning and the stage, time and starts of lamp 1,
                            // eight parameters in all.
                            parameters = new List<ProjectorParameter>(
                                new[] {
									ProjectorParameter.PowerMode,
									ProjectorParameter.LampPower,
									ProjectorParameter.LampCompMode,
									ProjectorParameter.LampChangesCount,
									ProjectorParameter.ConditioningMode,
									ProjectorParameter.Lamp1_Stage,
									ProjectorParameter.Lamp1_Time,
									ProjectorParameter.Lamp1_Starts
                                });
                        }
                        else if (Information.LampCount <= 2)
                        {
                            // Exactly two lamps: the same set with lamp 2's stage, time and starts
                            // added, eleven parameters.
                            parameters = new List<ProjectorParameter>(
                                new[] {
									ProjectorParameter.PowerMode,
									ProjectorParameter.LampPower,
									ProjectorParameter.LampCompMode,
									ProjectorParameter.LampChangesCount,
									ProjectorParameter.ConditioningMode,
									ProjectorParameter.Lamp1_Stage,
									ProjectorParameter.Lamp2_Stage,
									ProjectorParameter.Lamp1_Time,
									ProjectorParameter.Lamp2_Time,
									ProjectorParameter.Lamp1_Starts,
									ProjectorParameter.Lamp2_Starts
                                });
                        }
                        else
                        {
                            // Three or more lamps: Lamp takes the place of PowerMode and all four
                            // lamps are listed, seventeen parameters; a LampCount of 3 therefore
                            // still lists the lamp 4 entries.
                            parameters = new List<ProjectorParameter>(
                                new[] {
									ProjectorParameter.Lamp,
									ProjectorParameter.LampPower,
									ProjectorParameter.LampCompMode,
									ProjectorParameter.LampChangesCount,
									ProjectorParameter.ConditioningMode,
									ProjectorParameter.Lamp1_Stage,
									ProjectorParameter.Lamp2_Stage,
									ProjectorParameter.Lamp3_Stage,
									ProjectorParameter.Lamp4_Stage,
									ProjectorParameter.Lamp1_Time,
									ProjectorParameter.Lamp2_Time,
									ProjectorParameter.Lamp3_Time,
									ProjectorParameter.Lamp4_Time,
									ProjectorParameter.Lamp1_Starts,
									ProjectorParameter.Lamp2_Starts,
									ProjectorParameter.Lamp3_Starts,
									ProjectorParameter.Lamp4_Starts
                                });
                        }
                        break;
                    }
                case ProjectorParameterCategory.Status_Misc:
                    {
                        // Entries are removed according to lamp count: with 3 lamps
                        // Lamp4_Starts goes, with 2 lamps Lamp3_Starts goes too, and with 1 lamp
                        // Lamp2_Starts goes as well. List.Remove simply returns false when an
                        // entry is absent.
                        parameters = ProjectorParameters.GetParameters(category);
                        if (Information.LampCount < 4)
                        {
                            parameters.Remove(ProjectorParameter.Lamp4_Starts);
                            if (Information.LampCount < 3) parameters.Remove(ProjectorParameter.Lamp3_Starts);
                        }
                        if (Information.LampCount < 2)
                        {
                            parameters.Remove(ProjectorParameter.Lamp2_Starts);
                        }
                        break;
                    }
                case ProjectorParameterCategory.Operation:
                    {
                        // The Operation category is reduced to the single Operation parameter,
                        // which writes the system configuration.
                        parameters = new List<ProjectorParameter>(new[] {
							ProjectorParameter.Operation
						});
                        break;
                    }
                default:
                    // All other categories use the shared list unchanged.
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }
            return parameters;
        }

        // This returns the parameters that are flagged by the bitmask
        public override List<ProjectorParameter> GetParameters(ParameterFlags flags)
        {
            // Flag filtering is left entirely to the shared parameter table.
            return ProjectorParameters.GetParameters(flags);
        }

        // This creates data packets used to retrieve certain parameters
        protected override DataPacket[] CreateReadPackets(ProjectorParameter[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                // The dictionary indexer throws KeyNotFoundException for a parameter with no entry
                // in ProjectorParameters.Parameters, so every parameter passed in must be
                // registered there.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                // Write-only parameters cannot be queried, so no request packet is made for them
                // and the result can be shorter than the input array.
                if (!info.WriteOnly)
                    packets.Add(new DataPacket(info.Command, _mac));
            }
            return packets.ToArray();
        }

        // This creates data packets used to set certain parameters
        protected override DataPacket[] CreateWritePackets(ProjectorParameter[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];

                // Only create the packet if the parameter is writable
                if (info.ReadOnly)
                    continue;

                // packet stays null for any parameter without a case below, and such a parameter
                // is skipped without error.
                DataPacket packet = null;
                switch (parameters[i])
                {
                    // Intval
                    case ProjectorParameter.Input:
                    case ProjectorParameter.Serial_TC:
                        // Input and Serial_TC both send the same raw input code.
                        packet = new DataPacket(info.Command, _input, _mac);
                        break;
                    // Names
                    case ProjectorParameter.Test:
                        // The test pattern is sent as its enum integer, unlike the formatter
                        // pattern, which is sent as text.
                        packet = new DataPacket(info.Command, (int)_testPattern, _mac);
                        break;
                    // Int
                    case ProjectorParameter.Brightness:
                        packet = new DataPacket(info.Command, _brightness, _mac);
                        break;
                    case ProjectorParameter.Contrast:
                        packet = new DataPacket(info.Command, _contrast, _mac);
                        break;
                    case ProjectorParameter.Gamma:
                        packet = new DataPacket(info.Command, (int)_gamma, _mac);
                        break;
                    case ProjectorParameter.Hue:
                        packet = new DataPacket(info.Command, _hue, _mac);
                        break;
                    case ProjectorParameter.Saturation:
                        packet = new DataPacket(info.Command, _saturation, _mac);
                        break;
                    case ProjectorParameter.BlackLevelOffset:
                        packet = new DataPacket(info.Command, (int)_blackLevelOffset, _mac);
                        break;
                    case ProjectorParameter.Sharpness:
                        packet = new DataPacket(info.Command, _sharpness, _mac);
                        break;
                    case ProjectorParameter.ColorTemp:
                        packet = new DataPacket(info.Command, (int)_colorTemp, _mac);
                        break;
                    case ProjectorParameter.RedLift:
                        packet = new DataPacket(info.Command, _redLift, _mac);
                        break;
                    case ProjectorParameter.GreenLift:
                        packet = new DataPacket(info.Command, _greenLift, _mac);
                        break;
                    case ProjectorParameter.BlueLift:
                        packet = new DataPacket(info.Command, _blueLift, _mac);
                        break;
                    case ProjectorParameter.RedGain:
                        packet = new DataPacket(info.Command, _redGain, _mac);
                        break;
                    case ProjectorParameter.GreenGain:
                        packet = new DataPacket(info.Command, _greenGain, _mac);
                        break;
                    case ProjectorParameter.BlueGain:
                        packet = new DataPacket(info.Command, _blueGain, _mac);
                        break;
                    case ProjectorParameter.Aspect:
                        packet = new DataPacket(info.Command, (int)_aspectRatio, _mac);
                        break;
                    case ProjectorParameter.Horizontal:
                        packet = new DataPacket(info.Command, _horzPosition, _mac);
                        break;
                    case ProjectorParameter.Vertical:
                        packet = new DataPacket(info.Command, _vertPosition, _mac);
                        break;
                    case ProjectorParameter.GeometryEngine:
                        packet = new DataPacket(info.Command, (int)_geometryEngine, _mac);
                        break;
                    case ProjectorParameter.HKeyStone:
                        packet = new DataPacket(info.Command, _horzKeystone, _mac);
                        break;
                    case ProjectorParameter.VKeyStone:
                        packet = new DataPacket(info.Command, _vertKeystone, _mac);
                        break;
                    case ProjectorParameter.Pin_Barrel:
                        packet = new DataPacket(info.Command, _pinBarrel, _mac);
                        break;
                    case ProjectorParameter.Bottom_L_Corner_H:
                        // Each corner parameter sends one coordinate of a stored point: Bottom_L
                        // uses _4cornerUL, Bottom_R _4cornerUR, Top_L _4cornerLL and Top_R
                        // _4cornerLR.
                        packet = new DataPacket(info.Command, _4cornerUL.X, _mac);
                        break;
                    case ProjectorParameter.Bottom_L_Corner_V:
                        packet = new DataPacket(info.Command, _4cornerUL.Y, _mac);
                        break;
                    case ProjectorParameter.Bottom_R_Corner_H:
                        packet = new DataPacket(info.Command, _4cornerUR.X, _mac);
                        break;
                    case ProjectorParameter.Bottom_R_Corner_V:
                        packet = new DataPacket(info.Command, _4cornerUR.Y, _mac);
                        break;
                    case ProjectorParameter.Top_L_Corner_H:
                        packet = new DataPacket(info.Command, _4cornerLL.X, _mac);
                        break;
                    case ProjectorParameter.Top_L_Corner_V:
                        packet = new DataPacket(info.Command, _4cornerLL.Y, _mac);
                        break;
                    case ProjectorParameter.Top_R_Corner_H:
                        packet = new DataPacket(info.Command, _4cornerLR.X, _mac);
                        break;
                    case ProjectorParameter.Top_R_Corner_V:
                        packet = new DataPacket(info.Command, _4cornerLR.Y, _mac);
                        break;
                    case ProjectorParameter.Rotation:
                        packet = new DataPacket(info.Command, _rotation, _mac);
                        break;
                    case ProjectorParameter.WarpSlot:
                        packet = new DataPacket(info.Command, (int)_warpSlot, _mac);
                        break;
                    case ProjectorParameter._3DEnable:
                        // Booleans are passed to the DataPacket constructor as bool values.
                        packet = new DataPacket(info.Command, _3dEnable, _mac);
                        break;
                    case ProjectorParameter.FrameMultiplier3D:
                        packet = new DataPacket(info.Command, (int)_3dFrameMultiplier, _mac);
                        break;
                    case ProjectorParameter.Format3D:
                        {
                            // The enum value indexes the parameter's value list and the string
                            // found is sent; an enum value past the end of the list throws
                            // IndexOutOfRangeException.
                            string[] values = ProjectorParameters.GetParameterValues(ProjectorParameter.Format3D);
                            packet = new DataPacket(info.Command, values[(int)_3dFormat], _mac);
                        }
                        break;
                    case ProjectorParameter.DarkTime3D:
                        packet = new DataPacket(info.Command, (int)_3dDarkTime, _mac);
                        break;
                    case ProjectorParameter.SynchOffset3D:
                        packet = new DataPacket(info.Command, _3dSynchOffset, _mac);
                        break;
                    case ProjectorParameter.SynchPolarity3D:
                        {
                            string[] values = ProjectorParameters.GetParameterValues(ProjectorParameter.SynchPolarity3D);
                            packet = new DataPacket(info.Command, values[(int)_3dSynchPolarity], _mac);
                        }
                        break;
                    case ProjectorParameter.Dominance3D:
                        {
                            string[] values = ProjectorParameters.GetParameterValues(ProjectorParameter.Dominance3D);
                            packet = new DataPacket(info.Command, values[(int)_3dDominance], _mac);
                        }
                        break;
                    case ProjectorParameter.PowerMode:
                    case ProjectorParameter.Lamp:
                        // PowerMode and Lamp both send _lampMode; Status_Exhaust lists one or the
                        // other depending on lamp count.
                        packet = new DataPacket(info.Command, _lampMode, _mac);
                        break;
                    case ProjectorParameter.LampPower:
                        packet = new DataPacket(info.Command, _lampPower, _mac);
                        break;
                    case ProjectorParameter.Se_Orien:
                        packet = new DataPacket(info.Command, (int)_orientation, _mac);
                        break;
                    case ProjectorParameter.Dvi_Boost_EQ:
                        packet = new DataPacket(info.Command, _dviBoostEq, _mac);
                        break;
                    case ProjectorParameter.Digital_Color:
                        packet = new DataPacket(info.Command, (int)_digitalColorSpace, _mac);
                        break;
                    case ProjectorParameter.DigitalRange:
                        packet = new DataPacket(info.Command, (int)_digitalRange, _mac);
                        break;
                    case ProjectorParameter.DividePort:
                        packet = new DataPacket(info.Command, (int)_dviPort, _mac);
                        break;
                    case ProjectorParameter.Component_Color:
                        packet = new DataPacket(info.Command, (int)_componentColorSpace, _mac);
                        break;
                    case ProjectorParameter.Component:
                        packet = new DataPacket(info.Command, (int)_componentMode, _mac);
                        break;
                    case ProjectorParameter.Stream3GSDI:
                        packet = new DataPacket(info.Command, (int)_3gsdiStream, _mac);
                        break;
                    case ProjectorParameter.PictureMute:
                        packet = new DataPacket(info.Command, _pictureMute, _mac);
                        break;
                    case ProjectorParameter.Se_Power:
                        packet = new DataPacket(info.Command, _power, _mac);
                        break;
                    case ProjectorParameter.DMD_SW_RED:
                        packet = new DataPacket(info.Command, _redDMD, _mac);
                        break;
                    case ProjectorParameter.DMD_SW_GREEN:
                        packet = new DataPacket(info.Command, _greenDMD, _mac);
                        break;
                    case ProjectorParameter.DMD_SW_BLUE:
                        packet = new DataPacket(info.Command, _blueDMD, _mac);
                        break;
                    case ProjectorParameter.MCGD:
                        {
                            // All eight MCGD entries are sent as one comma-separated string with
                            // three decimals each, so 0.5 and 1 become "0.500,1.000" at the start
                            // of the text.
                            string value = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3],
                                _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                            packet = new DataPacket(info.Command, value, _mac);
                            break;
                        }
                    case ProjectorParameter.TCGD1:
                        {
                            // Entries 0 to 7 of the 14-value table are formatted as for MCGD,
                            // reading the array in the order OnCommandSent stored it.
                            string value = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3],
                                _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                            packet = new DataPacket(info.Command, value, _mac);
                            break;
                        }
                    case ProjectorParameter.TCGD2:
                        {
                            // Set 2 is formatted exactly like set 1, from its own array.
                            string value = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3],
                                _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                            packet = new DataPacket(info.Command, value, _mac);
                            break;
                        }
                    case ProjectorParameter.GamutTable:
                        packet = new DataPacket(info.Command, (int)_gamutTable, _mac);
                        break;
                    case ProjectorParameter.Test_Pattern:
                        {
                            string[] values = ProjectorParameters.GetParameterValues(ProjectorParameter.Test_Pattern);
                            // The formatter pattern is sent as the string at its index in the
                            // Test_Pattern value list, the same list used when reading it.
                            packet = new DataPacket(info.Command, values[(int)_formatterPattern], _mac);
                        }
                        break;
                    case ProjectorParameter.Freeze:
                        packet = new DataPacket(info.Command, _freeze, _mac);
                        break;
                    case ProjectorParameter.Eb_Left:
                        packet = new DataPacket(info.Command, _edgeBlendL, _mac);
                        break;
                    case ProjectorParameter.Eb_Top:
                        packet = new DataPacket(info.Command, _edgeBlendT, _mac);
                        break;
                    case ProjectorParameter.Eb_Right:
                        packet = new DataPacket(info.Command, _edgeBlendR, _mac);
                        break;
                    case ProjectorParameter.Eb_Bottom:
                        packet = new DataPacket(info.Command, _edgeBlendB, _mac);
                        break;
                    case ProjectorParameter.Bdr_Top_Ref:
                        // The nine blend level parameters each send one stored integer; Bottom_Ref
                        // pairs with _edgeBlendBluB and the Center entries with the middle values.
                        packet = new DataPacket(info.Command, _edgeBlendBluT, _mac);
                        break;
                    case ProjectorParameter.Bdr_Lt_Ref:
                        packet = new DataPacket(info.Command, _edgeBlendBluTL, _mac);
                        break;
                    case ProjectorParameter.Bdr_Rt_Ref:
                        packet = new DataPacket(info.Command, _edgeBlendBluTR, _mac);
                        break;
                    case ProjectorParameter.Unblended_Incr:
                        packet = new DataPacket(info.Command, _edgeBlendBluUnblended, _mac);
                        break;
                    case ProjectorParameter.Center_Lt_Incr:
                        packet = new DataPacket(info.Command, _edgeBlendBluML, _mac);
                        break;
                    case ProjectorParameter.Center_Rt_Incr:
                        packet = new DataPacket(info.Command, _edgeBlendBluMR, _mac);
                        break;
                    case ProjectorParameter.Bottom_Ref:
                        packet = new DataPacket(info.Command, _edgeBlendBluB, _mac);
                        break;
                    case ProjectorParameter.Bdr_Lb_Ref:
                        packet = new DataPacket(info.Command, _edgeBlendBluBL, _mac);
                        break;
                    case ProjectorParameter.Bdr_Rb_Ref:
                        packet = new DataPacket(info.Command, _edgeBlendBluBR, _mac);
                        break;
                    case ProjectorParameter.Bdr1Point1x:
                        packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.X, _mac);
                        break;
                    case ProjectorParameter.Bdr1Point1y:
                        packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.Y, _mac);
                        break;
                    case ProjectorParameter.Bdr1Point2x:
                        packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.X, _mac);
                        break;
                    case ProjectorParameter.Bdr1Point2y:
                        packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.Y, _mac);
                        break;
                    case ProjectorParameter.Bdr1Point3x:
                        packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.X, _mac);
                        break;
                    case ProjectorParameter.Bdr1Point3y:
                        packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.Y, _mac);
                        break;
                    case ProjectorParameter.Bdr1Point4x:
                        packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.X, _mac);
                        break;
                    case ProjectorParameter.Bdr1Point4y:
                        packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.Y, _mac);
                        break;
                    case ProjectorParameter.Bdr1_Blending:
                        packet = new DataPacket(info.Command, (int)_edgeBlendBlending, _mac);
                        break;
                    case ProjectorParameter.SegmentationEnable:
                        packet = new DataPacket(info.Command, _segmentation, _mac);
                        break;
                    case ProjectorParameter.SegmentationVerticalCount:
                        // The width is sent as SegmentationVerticalCount and the height as
                        // SegmentationHorizontalCount, mirroring how replies 0xaa and 0xa9 fill
                        // them.
                        packet = new DataPacket(info.Command, _arrayWidth, _mac);
                        break;
                    case ProjectorParameter.SegmentationHorizontalCount:
                        packet = new DataPacket(info.Command, _arrayHeight, _mac);
                        break;
                    case ProjectorParameter.SegmentationHoffsetTotal:
                        packet = new DataPacket(info.Command, _arrayHSet, _mac);
                        break;
                    case ProjectorParameter.SegmentationVoffsetTotal:
                        packet = new DataPacket(info.Command, _arrayVSet, _mac);
                        break;
                    case ProjectorParameter.VGA_Sampling:
                        packet = new DataPacket(info.Command, _vgaSamples, _mac);
                        break;
                    case ProjectorParameter.VGA_Phase:
                        packet = new DataPacket(info.Command, _vgaPhase, _mac);
                        break;
                    case ProjectorParameter.OverScan:
                        packet = new DataPacket(info.Command, (int)_overScan, _mac);
                        break;
                    case ProjectorParameter.PIP_Signal:
                        packet = new DataPacket(info.Command, (int)_pipInput, _mac);
                        break;
                    case ProjectorParameter.PIP_Mode:
                        packet = new DataPacket(info.Command, (int)_pipMode, _mac);
                        break;
                    case ProjectorParameter.PIP_Size:
                        packet = new DataPacket(info.Command, (int)_pipSize, _mac);
                        break;
                    case ProjectorParameter.PIP_Position:
                        packet = new DataPacket(info.Command, (int)_pipPosition, _mac);
                        break;
                    case ProjectorParameter.Horizontal_Pos:
                        packet = new DataPacket(info.Command, _pipHposition, _mac);
                        break;
                    case ProjectorParameter.Vertical_Pos:
                        packet = new DataPacket(info.Command, _pipVposition, _mac);
                        break;
                    case ProjectorParameter.Operation:
                        packet = new DataPacket(info.Command, (int)_systemConfig, _mac);
                        break;
                    case ProjectorParameter.Detail:
                        packet = new DataPacket(info.Command, _detail, _mac);
                        break;
                    case ProjectorParameter.LTI:
                        packet = new DataPacket(info.Command, (int)_ltiLevel, _mac);
                        break;
                    case ProjectorParameter.CTI:
                        packet = new DataPacket(info.Command, (int)_ctiLevel, _mac);
                        break;
                    case ProjectorParameter.TRNR:
                        packet = new DataPacket(info.Command, (int)_trnrLevel, _mac);
                        break;
                    case ProjectorParameter.MNR:
                        packet = new DataPacket(info.Command, (int)_mnrLevel, _mac);
                        break;
                    case ProjectorParameter.CCSEnable:
                        // The CCS flag goes out as the integer 1 or 0, matching the integer read
                        // in OnCommandSent.
                        packet = new DataPacket(info.Command, _ccsEnabled ? 1 : 0, _mac);
                        break;
                    case ProjectorParameter.Latency:
                        packet = new DataPacket(info.Command, (int)_displayMode, _mac);
                        break;
                    case ProjectorParameter.Scurve:
                        packet = new DataPacket(info.Command, _scurvePower, _mac);
                        break;
                    case ProjectorParameter.SizePosEnable:
                        packet = new DataPacket(info.Command, _sizeposEnable, _mac);
                        break;
                    case ProjectorParameter.ImageArea:
                        {
                            string[] values = ProjectorParameters.GetParameterValues(ProjectorParameter.ImageArea);
                            // The size-position scope is sent as the string at its index in the
                            // ImageArea value list.
                            packet = new DataPacket(info.Command, values[(int)_sizePosScope], _mac);
                        }
                        break;
                    case ProjectorParameter.WideLock:
                        packet = new DataPacket(info.Command, _sizePosAspectLock, _mac);
                        break;
                    case ProjectorParameter.ImageWidth:
                        packet = new DataPacket(info.Command, _horzSize, _mac);
                        break;
                    case ProjectorParameter.ImageHigh:
                        packet = new DataPacket(info.Command, _vertSize, _mac);
                        break;
                    case ProjectorParameter.Blanking_enable:
                        packet = new DataPacket(info.Command, _enableBlanking, _mac);
                        break;
                    case ProjectorParameter.BlankingTop:
                        packet = new DataPacket(info.Command, _blankingT, _mac);
                        break;
                    case ProjectorParameter.BlankingBottom:
                        packet = new DataPacket(info.Command, _blankingB, _mac);
                        break;
                    case ProjectorParameter.BlankingLeft:
                        packet = new DataPacket(info.Command, _blankingL, _mac);
                        break;
                    case ProjectorParameter.BlankingRight:
                        packet = new DataPacket(info.Command, _blankingR, _mac);
                        break;
                    case ProjectorParameter.IR_Address:
                        packet = new DataPacket(info.Command, _irAddress, _mac);
                        break;
                    case ProjectorParameter.LampCompMode:
                        {
                            string[] values = ProjectorParameters.GetParameterValues(ProjectorParameter.LampCompMode);
                            // The compensation mode is sent as text from the LampCompMode value
                            // list.
                            packet = new DataPacket(info.Command, values[(int)_compensationMode], _mac);
                            break;
                        }
                    case ProjectorParameter.LampChangesCount:
                        packet = new DataPacket(info.Command, _compensation, _mac);
                        break;
                    case ProjectorParameter.ConditioningMode:
                        packet = new DataPacket(info.Command, _conditioning, _mac);
                        break;

                    case ProjectorParameter.VerticalMode:
                        {
                            string[] values = ProjectorParameters.GetParameterValues(ProjectorParameter.VerticalMode);
                            // The vertical mode is sent as text from its value list, the same list
                            // used when reading.
                            packet = new DataPacket(info.Command, values[(int)_verticalMode], _mac);
                            break;
                        }
                    case ProjectorParameter.CIP:
                        // Network settings are sent as the stored strings, with no format check in
                        // this class.
                        packet = new DataPacket(info.Command, _controlIP, _mac);
                        break;
                    case ProjectorParameter.CSNMASK:
                        packet = new DataPacket(info.Command, _controlSubnet, _mac);
                        break;
                    case ProjectorParameter.CDHCP:
                        packet = new DataPacket(info.Command, _controlDHCP, _mac);
                        break;
                    case ProjectorParameter.LIP:
                        packet = new DataPacket(info.Command, _lanIP, _mac);
                        break;
                    case ProjectorParameter.LSNMASK:
                        packet = new DataPacket(info.Command, _lanSubnet, _mac);
                        break;
                    case ProjectorParameter.LDHCP:
                        packet = new DataPacket(info.Command, _lanDHCP, _mac);
                        break;
                    case ProjectorParameter.InWarpSig:
                        {
                            string[] values = ProjectorParameters.GetParameterValues(ProjectorParameter.InWarpSig);
                            // The warp input is sent as text from the InWarpSig value list, the
                            // same list used on reads.
                            packet = new DataPacket(info.Command, values[(int)_warpInput], _mac);
                        }
                        break;
                    case ProjectorParameter.WarpFreeze:
                        packet = new DataPacket(info.Command, _warpFreeze, _mac);
                        break;

                    case ProjectorParameter.WarpOverlay:
                        packet = new DataPacket(info.Command, _warpOverlay, _mac);
                        break;
                }
                // Only packets actually built are returned; the array is empty if every parameter
                // was read-only or had no case.
                if (packet != null)
                    packets.Add(packet);
            }
            return packets.ToArray();
        }

        // This saves the projector settings to a backup settings file
        public override void SaveSettings(string fileName)
        {
            // The backup file object writes the settings of this projector to the given file name.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.SaveSettings(this);
        }

        // This handles loading the backup settings file and restoring it to the projector using the info provided by the 'Information' property
        public override void RestoreSettings(string fileName)
        {
            // ProjectorBackupFile reads the file and applies its values to this projector, given
            // the object itself.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);
        }

        // This sets state specific data not related to the projector by reading heartbeat packets
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Heartbeat status writes the same fields as replies and setters, so Power and Shutter
            // hold whichever update came last.
            _power = status.Power;
            _pictureMute = status.Shutter;
        }

        #region Projector Members

        // This contains the MAC address of the projector
        public override string MAC
        {
            // The MAC is fixed at construction and addresses every packet this class builds.
            get { return _mac; }
        }

        // This determines whether the projector supports 3D and smoothing controls
        public override bool Is3DProjector
        {
            // Always false, which selects the Input branch of the System category in
            // GetCategoryParameters.
            get { return false; }
        }

        // This determines if the projector supports blanking controls
        public override bool SupportsBlanking
        {
            // This model always reports support for blanking controls.
            get { return true; }
        }

        // This determines whether the projector supports lamp compensation controls
        public override bool SupportsLampCompensation
        {
            // This model always reports no support for lamp compensation controls.
            get { return false; }
        }
        #endregion
        #region Parameter Properties
        /// <summary>
        /// [lsIdentifyOn][lsIdentifyOff]
        /// </summary>
        public bool Identify
        {
            // Setter only; reply 0x60 also writes the field.
            set { _identify = value; }
        }

        /// <summary>
        /// [Freeze]
        /// </summary>
        public bool Freeze
        {
            // Reply 0x61 fills this and the Freeze parameter sends it.
            get { return _freeze; }
            set { _freeze = value; }
        }

        /// <summary>[Lamp]</summary>
        public int LampMode
        {
            // Reply 0x2e fills this; both the PowerMode and Lamp parameters send it.
            get { return _lampMode; }
            set { _lampMode = value; }
        }

        // This returns the number of lamps the projector has
        public override int LampCount
        {
            // Read from Information.Status each time, so it follows the latest status rather than
            // a cached field.
            get { return Information.Status.LampCount; }
        }

        /// <summary>[Serial_L1]</summary>
        public string Lamp1SerialNo
        {
            // Filled by replies 0x54 to 0x57 for lamps 1 to 4; empty after ResetDefaults until
            // read.
            get { return _lamp1SerialNo; }
        }

        /// <summary>[Serial_L2]</summary>
        public string Lamp2SerialNo
        {
            get { return _lamp2SerialNo; }
        }

        /// <summary>[Serial_L3]</summary>
        public string Lamp3SerialNo
        {
            get { return _lamp3SerialNo; }
        }

        /// <summary>[Serial_L4]</summary>
        public string Lamp4SerialNo
        {
            get { return _lamp4SerialNo; }
        }

        /// <summary>[Lamp1_Stage]</summary>
        public LampStage Lamp1Stage
        {
            // Filled by replies 0xad to 0xb0 for lamps 1 to 4; Unknown after ResetDefaults.
            get { return _lamp1Stage; }
        }

        /// <summary>[Lamp2_Stage]</summary>
        public LampStage Lamp2Stage
        {
            get { return _lamp2Stage; }
        }

        /// <summary>[Lamp3_Stage]</summary>
        public LampStage Lamp3Stage
        {
            get { return _lamp3Stage; }
        }

        /// <summary>[Lamp4_Stage]</summary>
        public LampStage Lamp4Stage
        {
            get { return _lamp4Stage; }
        }

        /// <summary>[LampPower]</summary>
        public int LampPower
        {
            // Reply 0x2f fills this and the LampPower parameter sends it; ResetDefaults sets 100.
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary>[Lamp1_Time]</summary>
        public string Lamp1Hours
        {
            // Lamp hours are the text of replies 0x30 to 0x33, empty until read.
            get { return _lamp1Hours; }
        }

        /// <summary>[Lamp2_Time]</summary>
        public string Lamp2Hours
        {
            get { return _lamp2Hours; }
        }

        /// <summary>[Lamp3_Time]</summary>
        public string Lamp3Hours
        {
            get { return _lamp3Hours; }
        }

        /// <summary>[Lamp4_Time]</summary>
        public string Lamp4Hours
        {
            get { return _lamp4Hours; }
        }

        /// <summary>[Lamp1_Starts]</summary>
        public int Lamp1Starts
        {
            // Lamp starts return the strike counts from replies 0x34 to 0x37, zero after
            // ResetDefaults.
            get { return _lamp1Strikes; }
        }

        /// <summary>[Lamp2_Starts]</summary>
        public int Lamp2Starts
        {
            get { return _lamp2Strikes; }
        }

        /// <summary>[Lamp3_Starts]</summary>
        public int Lamp3Starts
        {
            get { return _lamp3Strikes; }
        }

        /// <summary>[Lamp4_Starts]</summary>
        public int Lamp4Starts
        {
            get { return _lamp4Strikes; }
        }

        /// <summary>[Se_Power]</summary>
        public override bool Power
        {
            // Also overwritten from heartbeat status in GetStatusSettings; the Se_Power parameter
            // sends it.
            get { return _power; }
            set { _power = value; }
        }

        /// <summary>[FrameMultiplier3D]</summary>
        public FrameMultiplier3D FrameMultiplier3D
        {
            // Reply 0x26 fills this as an integer; ResetDefaults sets X2.
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }

        /// <summary>Gets or sets the range -512..512 [SynchOffset3D]</summary>
        public int SynchOffset3D
        {
            // The setter stores the value as given; the documented range is not checked here.
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        /// <summary>[Test_Pattern]</summary>
        public FormatterPattern FormatterPattern
        {
            // Read and written as text through the Test_Pattern value list; ResetDefaults sets
            // White.
            get { return _formatterPattern; }
            set { _formatterPattern = value; }
        }
        /// <summary>[BlackLevelOffset]</summary>
        public BlackLevelOffset BlackLevelOffset
        {
            // Reply 0x08 fills this; ResetDefaults sets IRE.
            get { return _blackLevelOffset; }
            set { _blackLevelOffset = value; }
        }
        /// <summary>[Digital_Color]</summary>
        public DigitalColorSpace DigitalColorSpace
        {
            // Reply 0x40 fills this; ResetDefaults sets RGB.
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }
        /// <summary>[DigitalRange]</summary>
        public DigitalRange DigitalRange
        {
            // Reply 0x41 fills this; ResetDefaults sets Full.
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }
        /// <summary>[Component_Color]</summary>
        public ComponentColorSpace ComponentColorSpace
        {
            // Reply 0x43 fills this; ResetDefaults sets RGB.
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }
        /// <summary>[Component]</summary>
        public ComponentSyncType ComponentSyncType
        {
            // Stored in _componentMode, filled by reply 0x44 and sent by the Component parameter;
            // ResetDefaults sets ThreeWire.
            get { return _componentMode; }
            set { _componentMode = value; }
        }

        /// <summary>[SynchPolarity3D]</summary>
        public SynchPolarity3D SynchPolarity3D
        {
            // Read and written as text through its value list; ResetDefaults sets Positive.
            get { return _3dSynchPolarity; }
            set { _3dSynchPolarity = value; }
        }

        /// <summary>[Dominance3D]</summary>
        public Dominance3D Dominance3D
        {
            // Also set by the group dominance mapping; ResetDefaults sets Left.
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        /// <summary>[Format3D]</summary>
        public Format3D Format3D
        {
            // Also set by the group format mapping; ResetDefaults sets Auto.
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        /// <summary>[DarkTime3D]</summary>
        public DarkTime3D DarkTime3D
        {
            // Also set by the group dark-time mapping; ResetDefaults sets the zero dark time.
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        /// <summary>
        /// [Source][I1SyncUnlock][I2SyncUnlock][DiSyncUnlock][TCSyncUnlock][NoSignal][NoCable]
        /// </summary>
        public int Input
        {
            // The raw device input code, also written by the group input mapping; ResetDefaults
            // sets 0.
            get { return _input; }
            set { _input = value; }
        }

        /// <summary>[Test]</summary>
        public TestPattern TestPattern
        {
            // Also set by the group pattern mapping; ResetDefaults sets GreyVBars.
            get { return _testPattern; }
            set { _testPattern = value; }
        }
        /// <summary>[ColorTemp]</summary>
        public ColorTemp ColorTemp
        {
            // Reply 0x0a fills this; the group colour temperature mapping writes the gamut table
            // instead, not this field.
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }
        /// <summary>[Aspect]</summary>
        public AspectRatio AspectRatio
        {
            // Reply 0x12 fills this; ResetDefaults sets Source.
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }
        /// <summary>[Se_Orien]</summary>
        public Orientation Orientation
        {
            // Also set by the group orientation mapping; ResetDefaults sets DesktopFront.
            get { return _orientation; }
            set { _orientation = value; }
        }
        /// <summary>[DividePort]</summary>
        public DviPort DviPort
        {
            // Sent by the DividePort parameter; ResetDefaults sets Digital.
            get { return _dviPort; }
            set { _dviPort = value; }
        }
        /// <summary>[Stream3GSDI]</summary>
        public Stream3GSDI Stream3GSDI
        {
            // Reply 0x45 fills this; ResetDefaults sets Stream1.
            get { return _3gsdiStream; }
            set { _3gsdiStream = value; }
        }

        /// <summary>[PictureMute]</summary>
        public override bool Shutter
        {
            // Backed by _pictureMute, filled by reply 0x46 and by heartbeat status, and sent by
            // the PictureMute parameter.
            get { return _pictureMute; }
            set { _pictureMute = value; }
        }

        /// <summary>[GamutTable]</summary>
        public Gamut GamutTable
        {
            // Written by reply 0x5e and by both the colour temperature and gamut group mappings;
            // ResetDefaults sets Peak.
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }
        /// <summary>[Model_Name]</summary>
        public override string ModelName
        {
            // Starts from ModelID in the constructor and is replaced by reply 0x52 when it
            // arrives.
            get { return _modelName; }
        }

        // This contains the model type of projector
        public override ModelType ModelType
        {
            // Fixed at construction by casting ModelID; no reply changes it.
            get { return _modelType; }
        }

        /// <summary>[Serial_NO]</summary>
        public override string SerialNo
        {
            // Starts from the constructor's information and is replaced by reply 0x53 when it
            // arrives.
            get { return _serialNo; }
        }
        /// <summary>[Bottom_L_Corner_H] [Bottom_L_Corner_V]</summary>
        public Point Corner4UL
        {
            // A Point is returned by value, so callers must assign a whole new point to change a
            // corner.
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }
        /// <summary>[Bottom_R_Corner_H] [Bottom_R_Corner_V]</summary>
        public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }
        /// <summary>[Top_L_Corner_H] [Top_L_Corner_V]</summary>
        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }
        /// <summary>[Top_R_Corner_H] [Top_R_Corner_V]</summary>
        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }
        /// <summary>Gets or sets the range 0..100 [Brightness]</summary>
        public int Brightness
        {
            // Like the other ranged properties below, the setter stores any value without
            // clamping; reply 0x03 fills it and ResetDefaults sets 0.
            get { return _brightness; }
            set { _brightness = value; }
        }
        /// <summary>Gets or sets the range 0..100 [Contrast]</summary>
        public int Contrast
        {
            // Reply 0x04 fills this; ResetDefaults sets 0.
            get { return _contrast; }
            set { _contrast = value; }
        }
        /// <summary>[Gamma]</summary>
        public Gamma Gamma
        {
            // Also set by the group gamma mapping; ResetDefaults sets G10.
            get { return _gamma; }
            set { _gamma = value; }
        }
        /// <summary>Gets or sets the range 0..100 [Hue]</summary>
        public int Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }
        /// <summary>Gets or sets the range 0..100 [Saturation]</summary>
        public int Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }
        /// <summary>Gets or sets the range 0..100 [Sharpness]</summary>
        public int Sharpness
        {
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        /// <summary>Gets or sets the range 0..100 [Lift_R]</summary>
        public int RedLift
        {
            // Lifts come from replies 0x0c to 0x0e for red, green and blue, zero after reset.
            get { return _redLift; }
            set { _redLift = value; }
        }

        /// <summary>Gets or sets the range 0..100 [Lift_G]</summary>
        public int GreenLift
        {
            get { return _greenLift; }
            set { _greenLift = value; }
        }

        /// <summary>Gets or sets the range 0..100 [Lift_B]</summary>
        public int BlueLift
        {
            get { return _blueLift; }
            set { _blueLift = value; }
        }

        /// <summary>Gets or sets the range 0..128 [Gain_R]</summary>
        public int RedGain
        {
            // Gains come from replies 0x0f to 0x11 for red, green and blue, zero after reset.
            get { return _redGain; }
            set { _redGain = value; }
        }

        /// <summary>Gets or sets the range 0..128 [Gain_G]</summary>
        public int GreenGain
        {
            get { return _greenGain; }
            set { _greenGain = value; }
        }

        /// <summary>Gets or sets the range 0..128 [Gain_B]</summary>
        public int BlueGain
        {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        /// <summary>Gets or sets the range 0..3840 [Horizontal]</summary>
        public int HorzPosition
        {
            // Reply 0x13 fills this; the documented range is not enforced here.
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }

        /// <summary>Gets or sets the range 0..2160 [Vertical]</summary>
        public int VertPosition
        {
            // Reply 0x14 fills this; the documented range is not enforced here.
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }
        /// <summary>[HKeyStone]</summary>
        public int HorzKeystone
        {
            // Reply 0x16 fills this; ResetDefaults sets 0.
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }
        /// <summary>[VKeyStone]</summary>
        public int VertKeystone
        {
            // Reply 0x17 fills this; ResetDefaults sets 0.
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }
        /// <summary>[Pin_Barrel]</summary>
        public int PinBarrel
        {
            // Reply 0x18 fills this; ResetDefaults sets 0.
            get { return _pinBarrel; }
            set { _pinBarrel = value; }
        }
        /// <summary>[Rotation]</summary>
        public int Rotation
        {
            // Reply 0x23 fills this; ResetDefaults sets 0.
            get { return _rotation; }
            set { _rotation = value; }
        }
        /// <summary>[WarpSlot]</summary>
        public WarpSlot WarpSlot
        {
            // Reply 0x24 fills this as an integer; ResetDefaults sets One.
            get { return _warpSlot; }
            set { _warpSlot = value; }
        }
        /// <summary>[Dvi_Boost_EQ]</summary>
        public bool DviBoostEq
        {
            // Reply 0x3f fills this; ResetDefaults sets false.
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }
        /// <summary>[_3DEnable]</summary>
        public bool Enable3D
        {
            // Also changed by SetGroup3DEnable; ResetDefaults sets false.
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }
        /// <summary>[DMD_SW_RED]</summary>
        public bool RedDMD
        {
            // The three DMD switches come from replies 0x58 to 0x5a and all start true after
            // reset.
            get { return _redDMD; }
            set { _redDMD = value; }
        }
        /// <summary>[DMD_SW_GREEN]</summary>
        public bool GreenDMD
        {
            get { return _greenDMD; }
            set { _greenDMD = value; }
        }
        /// <summary>[DMD_SW_BLUE]</summary>
        public bool BlueDMD
        {
            get { return _blueDMD; }
            set { _blueDMD = value; }
        }

        /// <summary>[TempSensor1]</summary>
        public int InletTemp
        {
            // The parsed reply 0x62 value; it keeps the last good reading when a reply cannot be
            // parsed.
            get { return _inletTemp; }
        }
        /// <summary>[TempSensor2]</summary>
        public int DmdTemp
        {
            // The parsed reply 0x63 value, with the same keep-on-failure rule.
            get { return _dmdTemp; }
        }
        /// <summary>[SW_Version]</summary>
        public string SoftwareVersion
        {
            // Version and board strings come from replies 0x49 to 0x51 and are read-only to
            // callers.
            get { return _swVersion; }
        }
        /// <summary>[FW_Version]</summary>
        public string FirmwareVersion
        {
            get { return _fwVersion; }
        }
        /// <summary>[FW_Version_3d]</summary>
        public string FirmwareVersion3D
        {
            get { return _fwVersion3d; }
        }
        /// <summary>[ROM_Version]</summary>
        public string ROMVersion
        {
            get { return _romVersion; }
        }
        /// <summary>[Board_ID]</summary>
        public string BoardID
        {
            get { return _boardID; }
        }
        /// <summary>[Board_ID_3d]</summary>
        public string BoardID3D
        {
            get { return _boardID3d; }
        }
        /// <summary>[Lens_Version]</summary>
        public string LensVersion
        {
            get { return _lensVersion; }
        }
        /// <summary>[Seq_Version]</summary>
        public string SequenceVersion
        {
            get { return _seqVersion; }
        }
        /// <summary>[Bdr1Point1xy]</summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            // Returned and set as a whole Point; its coordinates are sent as separate parameters.
            get { return _edgeBlendBluReducedTLXY1; }
            set { _edgeBlendBluReducedTLXY1 = value; }
        }
        /// <summary>[Bdr1Point2xy]</summary>
        public Point EdgeBlendBluReducedTRXY2
        {
            get { return _edgeBlendBluReducedTRXY2; }
            set { _edgeBlendBluReducedTRXY2 = value; }
        }
        /// <summary>[Bdr1Point3xy]</summary>
        public Point EdgeBlendBluReducedBLXY3
        {
            get { return _edgeBlendBluReducedBLXY3; }
            set { _edgeBlendBluReducedBLXY3 = value; }
        }
        /// <summary>[Bdr1Point4xy]</summary>
        public Point EdgeBlendBluReducedBRXY4
        {
            get { return _edgeBlendBluReducedBRXY4; }
            set { _edgeBlendBluReducedBRXY4 = value; }
        }
        /// <summary>Gets or sets the range 0..100 [Eb_Top]</summary>
        public int EdgeBlendT
        {
            // Edge blend values come from replies 0x7b to 0x7e and reset to 0.
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }
        /// <summary>Gets or sets the range 0..100 [Eb_Bottom]</summary>
        public int EdgeBlendB
        {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }
        /// <summary>Gets or sets the range 0..100 [Eb_Left]</summary>
        public int EdgeBlendL
        {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }
        /// <summary>Gets or sets the range 0..100 [Eb_Right]</summary>
        public int EdgeBlendR
        {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }
        /// <summary>Gets or sets the range 50..500 % [Bdr_Top_Ref]</summary>
        public int EdgeBlendBluT
        {
            // The blend level values come from replies 0x7f to 0x87; ResetDefaults sets each to 0.
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }
        /// <summary>Gets or sets the range 50..500 % [Bdr_Lt_Ref]</summary>
        public int EdgeBlendBluTL
        {
            get { return _edgeBlendBluTL; }
            set { _edgeBlendBluTL = value; }
        }
        /// <summary>Gets or sets the range 50..500 % [Bdr_Rt_Ref]</summary>
        public int EdgeBlendBluTR
        {
            get { return _edgeBlendBluTR; }
            set { _edgeBlendBluTR = value; }
        }
        /// <summary>Gets or sets the range 50..500 % [Bottom_Ref]</summary>
        public int EdgeBlendBluB
        {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }
        /// <summary>Gets or sets the range 50..500 % [Bdr_Lb_Ref]</summary>
        public int EdgeBlendBluBL
        {
            get { return _edgeBlendBluBL; }
            set { _edgeBlendBluBL = value; }
        }
        /// <summary>Gets or sets the range 50..500 % [Bdr_Rb_Ref]</summary>
        public int EdgeBlendBluBR
        {
            get { return _edgeBlendBluBR; }
            set { _edgeBlendBluBR = value; }
        }
        /// <summary>Gets or sets the range 0..100 [Unblended_Incr]</summary>
        public int EdgeBlendBluUnblended
        {
            get { return _edgeBlendBluUnblended; }
            set { _edgeBlendBluUnblended = value; }
        }
        /// <summary>Gets or sets the range 50..500 % [Center_Lt_Incr]</summary>
        public int EdgeBlendBluMiddleL
        {
            get { return _edgeBlendBluML; }
            set { _edgeBlendBluML = value; }
        }
        /// <summary>Gets or sets the range 50..500 % [Center_Rt_Incr]</summary>
        public int EdgeBlendBluMiddleR
        {
            get { return _edgeBlendBluMR; }
            set { _edgeBlendBluMR = value; }
        }
        /// <summary>[SegmentationEnable]</summary>
        public bool Segmentation
        {
            // Reply 0xa8 fills this and the SegmentationEnable parameter sends it.
            get { return _segmentation; }
            set { _segmentation = value; }
        }
        /// <summary>Gets or sets the range 1..4 [SegmentationHorizontalCount]</summary>
        public int ArrayHeight
        {
            // Reply 0xa9 fills this; ResetDefaults sets 1.
            get { return _arrayHeight; }
            set { _arrayHeight = value; }
        }
        /// <summary>Gets or sets the range 1..4 [SegmentationVerticalCount]</summary>
        public int ArrayWidth
        {
            // Reply 0xaa fills this; ResetDefaults sets 1.
            get { return _arrayWidth; }
            set { _arrayWidth = value; }
        }
        /// <summary>Gets or sets the range 0..7 [SegmentationHoffsetTotal]</summary>
        public int ArrayHSet
        {
            // Reply 0xab fills this and SegmentationHoffsetTotal sends it.
            get { return _arrayHSet; }
            set { _arrayHSet = value; }
        }
        /// <summary>Gets or sets the range 0..71 [SegmentationVoffsetTotal]</summary>
        public int ArrayVSet
        {
            // Reply 0xac fills this and SegmentationVoffsetTotal sends it.
            get { return _arrayVSet; }
            set { _arrayVSet = value; }
        }
        /// <summary>[Latency]</summary>
        public Latency Latency
        {
            // Backed by _displayMode, filled by reply 0xa6; ResetDefaults sets LowLatency.
            get { return _displayMode; }
            set { _displayMode = value; }
        }
        /// <summary>[Bdr1_Blending]</summary>
        public EdgeBlendBlending EdgeBlendBlending
        {
            // Reply 0x91 fills this; ResetDefaults sets Off.
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }
        /// <summary>[OverScan]</summary>
        public Overscan OverScan
        {
            // Reply 0x95 fills this; ResetDefaults sets P0.
            get { return _overScan; }
            set { _overScan = value; }
        }
        /// <summary>[PIP_Signal]</summary>
        public PipInput PipInput
        {
            // PIP settings come from replies 0x96 to 0x9b; ResetDefaults starts with Composite1 as
            // the source.
            get { return _pipInput; }
            set { _pipInput = value; }
        }
        /// <summary>[PIP_Mode]</summary>
        public PipMode PipMode
        {
            // ResetDefaults sets Off.
            get { return _pipMode; }
            set { _pipMode = value; }
        }
        /// <summary>[PIP_Size]</summary>
        public PipSize PipSize
        {
            get { return _pipSize; }
            set { _pipSize = value; }
        }
        /// <summary>[PIP_Position]</summary>
        public PipPosition PipPosition
        {
            get { return _pipPosition; }
            set { _pipPosition = value; }
        }
        /// <summary>Gets or sets the range 0..100 [Horizontal_Pos]</summary>
        public int PipHposition
        {
            // ResetDefaults sets 50, midway in the documented range.
            get { return _pipHposition; }
            set { _pipHposition = value; }
        }
        /// <summary>Gets or sets the range 0..100 [Vertical_Pos]</summary>
        public int PipVposition
        {
            get { return _pipVposition; }
            set { _pipVposition = value; }
        }

        /// <summary>[Operation]</summary>
        public SystemConfig SystemConfig
        {
            // Sent through the Operation parameter, the only one in the Operation category;
            // ResetDefaults sets PIP.
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }

        /// <summary>[LTI]</summary>
        public LumaSharpness LtiLevel
        {
            // The four enhancement levels come from replies 0xa1 to 0xa4 and all reset to Off.
            get { return _ltiLevel; }
            set { _ltiLevel = value; }
        }
        /// <summary>[CTI]</summary>
        public ChromaSharpness CtiLevel
        {
            get { return _ctiLevel; }
            set { _ctiLevel = value; }
        }
        /// <summary>[TRNR]</summary>
        public RecursiveNR TrnrLevel
        {
            get { return _trnrLevel; }
            set { _trnrLevel = value; }
        }
        /// <summary>[MNR]</summary>
        public MosquitoNR MnrLevel
        {
            get { return _mnrLevel; }
            set { _mnrLevel = value; }
        }
        /// <summary>Gets or sets the range 0..100 [VGA_Sampling]</summary>
        public int VGASamples
        {
            // Reply 0x93 fills this; ResetDefaults sets 0.
            get { return _vgaSamples; }
            set { _vgaSamples = value; }
        }
        /// <summary>Gets or sets the range 0..100 [VGA_Phase]</summary>
        public int VGAPhase
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }
        /// <summary>Gets or sets the range 0..100 [Detail]</summary>
        public int Detail
        {
            // Reply 0xa0 fills this; ResetDefaults sets 0.
            get { return _detail; }
            set { _detail = value; }
        }
        /// <summary>Gets or sets the range 0..100 [Scurve]</summary>
        public int ScurvePower
        {
            // Reply 0xa7 fills this; ResetDefaults sets 0.
            get { return _scurvePower; }
            set { _scurvePower = value; }
        }
        /// <summary>[CCSEnable]</summary>
        public bool CcsEnabled
        {
            // Read true only when reply 0xa5 carries the integer 1; sent back as 1 or 0.
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }
        /// <summary>[SizePosEnable]</summary>
        public bool SizePosistionEnable
        {
            // Reply 0xb1 fills this; ResetDefaults sets false.
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }
        /// <summary>[ImageArea]</summary>
        public SizePosScope SizePositionScope
        {
            // Read from reply 0xb2 as an integer but sent as text from the ImageArea value list;
            // ResetDefaults sets Global.
            get { return _sizePosScope; }
            set { _sizePosScope = value; }
        }
        /// <summary>[WideLock]</summary>
        public bool SizePositionAspectLock
        {
            // Reply 0xb3 fills this; ResetDefaults sets true.
            get { return _sizePosAspectLock; }
            set { _sizePosAspectLock = value; }
        }
        /// <summary>[Blanking_enable]</summary>
        public bool EnableBlanking
        {
            // Reply 0xb6 fills this; ResetDefaults does not change it.
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }
        /// <summary>Gets or sets the range 0..100 [ImageWidth]</summary>
        public int HorzSize
        {
            // Replies 0xb4 and 0xb5 fill the sizes; ResetDefaults sets both to 100.
            get { return _horzSize; }
            set { _horzSize = value; }
        }
        /// <summary>Gets or sets the range 0..100 [ImageHigh]</summary>
        public int VertSize
        {
            get { return _vertSize; }
            set { _vertSize = value; }
        }
        /// <summary>Gets or sets the range 0..150 [BlankingTop]</summary>
        public int BlankingT
        {
            // Blanking edges come from replies 0xb7 to 0xba; ResetDefaults leaves them unchanged.
            get { return _blankingT; }
            set { _blankingT = value; }
        }
        /// <summary>Gets or sets the range 0..150 [BlankingBottom]</summary>
        public int BlankingB
        {
            get { return _blankingB; }
            set { _blankingB = value; }
        }
        /// <summary>Gets or sets the range 0..150 [BlankingLeft]</summary>
        public int BlankingL
        {
            get { return _blankingL; }
            set { _blankingL = value; }
        }
        /// <summary>Gets or sets the range 0..150 [BlankingRight]</summary>
        public int BlankingR
        {
            get { return _blankingR; }
            set { _blankingR = value; }
        }
        /// <summary>Gets or sets the range 0..255 [IR_Address]</summary>
        public int IrAddress
        {
            // Reply 0xbc fills this; ResetDefaults leaves it unchanged.
            get { return _irAddress; }
            set { _irAddress = value; }
        }
        /// <summary>[LampCompMode]</summary>
        public CompensationMode CompensationMode
        {
            // Read from reply 0xc1 as an integer but sent as text from the LampCompMode value
            // list.
            get { return _compensationMode; }
            set { _compensationMode = value; }
        }
        /// <summary>Gets or sets the range 0..95 [LampChangesCount]</summary>
        public int Compensation
        {
            // Reply 0xc2 fills this and the LampChangesCount parameter sends it.
            get { return _compensation; }
            set { _compensation = value; }
        }
        /// <summary>[ConditioningMode]</summary>
        public bool Conditioning
        {
            // Reply 0xc3 fills this and the ConditioningMode parameter sends it.
            get { return _conditioning; }
            set { _conditioning = value; }
        }
        /// <summary>[VerticalMode]</summary>
        public VerticalMode VerticalMode
        {
            // Read and sent as text through the VerticalMode value list; ResetDefaults sets
            // Vertical.
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }
        /// <summary>[CIP]</summary>
        public string ControlIP
        {
            // Control network settings come from replies 0xc7 to 0xc9.
            get { return _controlIP; }
            set { _controlIP = value; }
        }
        /// <summary>[CSNMASK]</summary>
        public string ControlSubnet
        {
            get { return _controlSubnet; }
            set { _controlSubnet = value; }
        }
        /// <summary>[CDHCP]</summary>
        public bool ControlDHCP
        {
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }
        /// <summary>[LIP]</summary>
        public override string LanIP
        {
            // Reply 0xca fills this; it is also the warp connection address.
            get { return _lanIP; }
            set { _lanIP = value; }
        }
        /// <summary>[LSNMASK]</summary>
        public override string LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }
        /// <summary>[LDHCP]</summary>
        public override bool LanDHCP
        {
            // Reply 0xcc fills this; ResetDefaults leaves it unchanged.
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }
        #endregion
    }
}
