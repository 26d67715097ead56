/*
 * Keeps a cached copy of every setting of a multi-lamp 3D projector and converts between that
 * cache and command packets. Reads come in through OnCommandSent, which decodes each successful
 * data response into the matching field; writes go out through CreateWritePackets, which builds
 * packets for the requested parameter ids from those same fields. The public properties, the group
 * setters and the warp interface members only change the cache, so nothing reaches the device
 * until write packets are built. Init allocates the gamut tables before ResetDefaults clears them,
 * and backup and restore pass the whole object to a backup file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.SuperQuad2000
{
    /// <summary>
    /// The warp and group members are explicit interface implementations, so a caller holding a
    /// plain Projector reference sees only the public properties and must cast to IWarpProjector,
    /// IReonVXWarpProjector or IGroupProjector to reach them. Every field below is read by the
    /// packet builders and written by the response decoder, so a new setting needs a field, a
    /// response case, a write case and usually a ResetDefaults line.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IGroupProjector
    {
        /// <summary>
        /// Written as the string at the enum's index of the CompensationMode value list, and
        /// responses are resolved through the same list, so the enum's numeric order must match
        /// the order of that list.
        /// </summary>
        private CompensationMode _compensationMode;
        /// <summary>
        /// ResetDefaults sets X2. The group mapping only knows X1, X2 and X3, and any other value
        /// read from the device stays cached but has no group equivalent.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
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
        /// <summary>
        /// Cast directly from the integer in a SystemConfig response; ResetDefaults sets PIP.
        /// </summary>
        private SystemConfig _systemConfig;
        private Stream3GSDI _3gsdiStream;
        /// <summary>
        /// One gamut field is shared by the Gamut command, the GroupGamut mapping and the
        /// GroupColorTemp mapping. Whichever of them ran last wins, and _colorTemp below is a
        /// separate field that none of the group setters touch.
        /// </summary>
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
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// The version, serial, hours and network strings are filled only by responses or by
        /// setters. ResetDefaults replaces null with an empty string but leaves any value already
        /// read in place, so device identity survives a reset.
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
        /// Lamp hours are stored exactly as the response text, with no numeric parsing, unlike the
        /// starts counters, which are read as integers.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        /// <summary>
        /// _lanIP also serves as the warp connection address, so a LanIP response or a LanIP set
        /// changes where warp traffic is directed.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;
        /// <summary>
        /// Point is a value type, and each coordinate has its own command. A response changes only
        /// X or only Y of a corner, and the other coordinate keeps its earlier value until its own
        /// response arrives.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// The four reduced black-level points are numbered 1 to 4 to match the X1/Y1 through X4/Y4
        /// commands. Each coordinate is read and written separately, in the same way as the
        /// corners.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;
        /// <summary>
        /// Held as a raw integer rather than an enum. The group mapping stores Input2D codes here,
        /// and the same value is written whether the Input2D or the Input3D parameter is requested.
        /// </summary>
        private int _input;
        /// <summary>
        /// A single mode value is written under either Lamp2Mode or Lamp4Mode, depending on which
        /// one the lamp category list asked for, and it is decoded from LampMode responses.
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
        /// The temperatures are parsed from response text by the InLetTemp and DMDTemp cases. They
        /// keep their previous value whenever parsing fails.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// ResetDefaults sets this to 100, while all the other integer picture settings reset to
        /// zero.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// These counters back the Lamp1Starts to Lamp4Starts properties and are decoded from the
        /// LampNStarts responses.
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
        /// Width and height reset to 1 and the H/V set indexes reset to 0, which describes a single
        /// projector in a one-by-one array. These four parameters are added to every edge-blend
        /// category list.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        /// <summary>
        /// Stored as a bool but carried on the wire as an integer: a response of 1 means true, any
        /// other integer means false, and writes send 1 or 0.
        /// </summary>
        private bool _ccsEnabled;
        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Set only by the setter-only Identify property and by Indentify responses; no getter
        /// exposes it.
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
        /// Reachable only through the IReonVXWarpProjector members. Freeze and overlay have both
        /// response and write cases, while _warpEnabled is touched by neither and lives only in
        /// memory.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;
        private bool _warpEnabled;

        /// <summary>
        /// Sized by MCGD_TABLE_SIZE in Init and then reused in place, so references handed out by
        /// McgdData stay valid across responses and resets.
        /// </summary>
        private float[] _mcgdData;

        /// <summary>
        /// Sized by TCGD_TABLE_SIZE. Their contents are in the reordered layout produced when a
        /// full 14-value response arrives.
        /// </summary>
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;

        /// <summary>
        /// Both reset to 100 by ResetDefaults and travel through the HSize and VSize commands.
        /// </summary>
        private int _horzSize;
        private int _vertSize;

        /// <summary>
        /// ResetDefaults does not assign the blanking margins, so they start at zero from field
        /// initialization and then keep whatever the device or a setter last gave them.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;

        /// <summary>
        /// Like the blanking margins, the IR address and compensation value are absent from
        /// ResetDefaults and keep their last read or set value.
        /// </summary>
        private int _irAddress;
        private int _compensation;

        /// <summary>
        /// Sets the length of the MCGD array and caps how many response values are copied into it.
        /// The MCGD write case formats exactly this many entries.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Sets the length of both TCGD arrays and caps the copy. The position swap on a response
        /// runs only when exactly this many values arrive.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;

        #region IReonVXWarpProjector Members
        /// <summary>
        /// Only stored here. No command in this class reads or writes it, so its value is whatever
        /// the last caller through the warp interface set.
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
        /// Fixed processor type; it does not depend on any setting read from the device.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            get
            {
                return WarpProcessor.ReonVX;
            }
        }

        /// <summary>
        /// Fixed to TCP/IP, which is why ConnectionIP and ConnectionPort carry real values while
        /// ComPort stays empty.
        /// </summary>
        WarpConnectionType IWarpProjector.ConnectionType
        {
            get
            {
                return WarpConnectionType.TcpIP;
            }
        }

        /// <summary>
        /// Always true; the overlay state itself is held in _warpOverlay and sent with the
        /// WarpOverlay command.
        /// </summary>
        bool IWarpProjector.SupportsOverlay
        {
            get
            {
                return true;
            }
        }

        string IWarpProjector.ConnectionIP
        {
            // Returns an empty string rather than null before any LanIP response or set, because
            // ResetDefaults turns a null address into an empty one.
            get
            {
                // Lan IP, which can be assigned dynamically by DHCP
                return _lanIP;
            }
        }

        /// <summary>
        /// The warp port is a constant and is never read from the device, unlike the address, which
        /// follows the LAN IP.
        /// </summary>
        const int WARP_IP_PORTNO = 30000;
        int IWarpProjector.ConnectionPort
        {
            get
            {
                return WARP_IP_PORTNO;
            }
        }

        /// <summary>
        /// There is no serial connection, so the getter returns an empty string and the setter
        /// discards what it is given.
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
        /// Decoded from GeometryEngine responses as an integer code; ResetDefaults sets Off.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get
            {
                return _geometryEngine;
            }

            set
            {
                _geometryEngine = value;
            }
        }

        /// <summary>
        /// Written as the string at this enum's index in the WarpInput value list and decoded by
        /// matching the response text against the same list.
        /// </summary>
        WarpInput IReonVXWarpProjector.WarpInput
        {
            get
            {
                return _warpInput;
            }
            set
            {
                _warpInput = value;
            }
        }

        /// <summary>
        /// Sent with the WarpOverlay command as a bool; ResetDefaults does not reset it.
        /// </summary>
        bool IReonVXWarpProjector.WarpOverlay
        {
            get
            {
                return _warpOverlay;
            }
            set
            {
                _warpOverlay = value;
            }
        }

        /// <summary>
        /// Sent with the WarpFreeze command as a bool; like the overlay flag, it survives
        /// ResetDefaults.
        /// </summary>
        bool IReonVXWarpProjector.WarpFreeze
        {
            get
            {
                return _warpFreeze;
            }
            set
            {
                _warpFreeze = value;
            }
        }
        #endregion

        #region IGroupProjector Members
        /// <summary>
        /// Changes only the cached flag. The projector receives it when an Enable3D write packet is
        /// next built from _3dEnable.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Translates a group-wide test pattern into this model's pattern: for example, ColourBar
        /// selects SMPTE and Black selects BlackField. A group value with no case leaves the
        /// current pattern unchanged instead of throwing.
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
        /// Does not read the projector's state. It only translates the given group value into this
        /// model's integer code, returning -1 for an unmapped value, so a caller can compare the
        /// result with the cached setting.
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
        /// Stores Input2D codes even though this projector reports itself as 3D. SDI3G maps to SDI,
        /// and an unlisted group input leaves _input unchanged.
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
        /// Returns the same Input2D codes that the setter stores, so comparing the result with the
        /// Input property tells whether this projector already matches the group input.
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
        /// The four mounting positions map one to one by name, and any other value leaves
        /// _orientation unchanged.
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
        /// Returns the Orientation code for the given group value, or -1 when there is no matching
        /// case.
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
        /// The group gamma steps map one to one onto this model's Gamma values of the same name; an
        /// unlisted value changes nothing.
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
        /// Returns the Gamma code for a group gamma step, or -1 when the value has no case.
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
        /// Writes the gamut table, not _colorTemp, so a group colour temperature and a group gamut
        /// both land in the same field, and the ColorTemp property does not change.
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
        /// Returns Gamut codes, so GroupColorTemp.C6500K and GroupGamut.C6500K both give
        /// (int)Gamut.C6500K, matching what the setters store.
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
        /// Covers the five colour temperatures plus HDTV, Peak, SDTV and the two user tables. An
        /// unlisted value keeps the current gamut.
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
        /// Returns the Gamut code for the group value, or -1 when there is no case.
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
        /// Stores the enum directly. The text form is chosen only when a Format3D write packet
        /// indexes the value list with it.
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
        /// Returns the Format3D integer, which is also the index the write packet uses into the
        /// Format3D value list.
        /// </summary>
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
        /// Group frame rates X1 to X3 map onto the frame multiplier of the same name; other values
        /// change nothing.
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
        /// Returns the FrameMultiplier3D code, or -1 when the group rate has no case.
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
                    return -1;
            }
        }

        /// <summary>
        /// Translates the group dark-time names, which use the µ sign, to this model's names, which
        /// use "us". Any other value keeps the current dark time.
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
        /// Returns the DarkTime3D code, or -1 when the value has no case.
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
                    return -1;
            }
        }

        /// <summary>
        /// Only left and right map; any other dominance value keeps the current setting.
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
        /// Returns the Dominance3D code, which is also the index into the Dominance3D value list
        /// when writing.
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
                    return -1;
            }
        }

        // for ColorAnalyzer
        public int TcgdCount
        {
            // Fixed at two because exactly two tables, Tcgd1Data and Tcgd2Data, are exposed
            // alongside McgdData.
            get
            {
                return 2;
            }
        }

        public float[] McgdData
        {
            // Returns the live array, not a copy, so writes into it by a caller change what the
            // next MCGD write packet sends, and a later response overwrites the caller's view in
            // place.
            get
            {
                return _mcgdData;
            }
        }

        public float[] Tcgd1Data
        {
            // The live table, already reordered: after a 14-value response, entries 6 and 7 hold
            // what the response sent at 12 and 13, and the reverse.
            get
            {
                return _tcgd1Data;
            }
        }

        public float[] Tcgd2Data
        {
            // The second table follows the same live-array and reordering rules as Tcgd1Data.
            get
            {
                return _tcgd2Data;
            }
        }
        #endregion

        public Projector()
        {
            // The parameterless path runs the same Init as the information constructor, so both
            // start from identical defaults.
            Init();
        }

        public Projector(ProjectorInformation information)
            : base(information)
        {
            // The base constructor receives the information first, and Init then sets up this
            // model's state.
            Init();
        }

        private void Init()
        {
            InitModel(ModelType.SuperQuad);
            // The arrays must exist before ResetDefaults runs, because it clears them with
            // Array.Clear and would throw on a null array.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            // Fills every enum, number and flag default. Any string field that is still null
            // becomes empty here.
            ResetDefaults();
        }

        /// <summary>
        /// Decodes each command response into the cached field for its command, then always
        /// forwards the event to the base class. Dispatch is on the command carried in the
        /// response, so the cases follow the wire commands, such as Input and LampMode, rather than
        /// the parameter ids used for writing.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Error responses and non-data packets leave every field unchanged, but they still
            // reach the base call at the end.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                ProjectorCommand command = e.Response.Command;
                switch (command)
                {
                    case ProjectorCommand.Input:
                        _input = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        // Enum settings are cast straight from the integer. C# does not check the
                        // cast, so a code the enum does not define is stored as an undefined enum
                        // value instead of failing.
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
                        // Each corner coordinate arrives in its own response, so only X is
                        // replaced here; Y waits for the Corner4ULY case.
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
                    case ProjectorCommand.Enable3D:
                        // Boolean responses go through GetBoolValue, unlike CCSEnabled, which
                        // compares an integer with 1.
                        _3dEnable = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // The response text is matched against the Format3D value list, and the
                        // resulting index becomes the enum. The write path indexes that same list,
                        // so the two stay in step as long as the list order matches the enum.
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
                        _lampMode = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LampPower:
                        _lampPower = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Hours:
                        // Hours are kept as the response text exactly as received.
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
                        // Power and shutter go through the inherited properties rather than fields
                        // of this class, so the base class holds those states.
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
                        // Copies at most eight values into the existing array. For example, a
                        // five-value response replaces entries 0 to 4 and leaves 5 to 7 as they
                        // were, and a twelve-value response keeps only its first eight.
                        float[] data = e.Response.GetFloatValues(',');
                        Array.Copy(data, _mcgdData, Math.Min(data.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data:
                        float[] data1 = e.Response.GetFloatValues(',');
                        // The swap runs only for a full 14-value response. For input values v0 to
                        // v13, the stored array holds v12 and v13 at positions 6 and 7, and v6 and
                        // v7 at positions 12 and 13; a shorter response is copied without
                        // reordering.
                        if (data1.Length == TCGD_TABLE_SIZE) //14
                        {
                            float temp1 = data1[6];
                            float temp2 = data1[7];
                            data1[6] = data1[12];
                            data1[7] = data1[13];
                            data1[12] = temp1;
                            data1[13] = temp2;
                        }
                        // Copying into the existing array, instead of replacing the reference,
                        // keeps any array already returned by Tcgd1Data pointing at the current
                        // values.
                        Array.Copy(data1, _tcgd1Data, Math.Min(data1.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD2Data:
                        float[] data2 = e.Response.GetFloatValues(',');
                        // The same 14-value swap as the first table, applied to the second table's
                        // response.
                        if (data2.Length == TCGD_TABLE_SIZE) //14
                        {
                            float temp1 = data2[6];
                            float temp2 = data2[7];
                            data2[6] = data2[12];
                            data2[7] = data2[13];
                            data2[12] = temp1;
                            data2[13] = temp2;
                        }
                        Array.Copy(data2, _tcgd2Data, Math.Min(data2.Length, TCGD_TABLE_SIZE));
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
                        {
                            // The text up to the first '?' is parsed. For example, "41?" gives
                            // index 2 and Substring(0, 2) yields 41, while text with no '?' is
                            // parsed whole.
                            string value = e.Response.GetStringValue();
                            int idx = value.IndexOf('?');
                            // A failed parse is swallowed and _inletTemp keeps its previous value,
                            // so a bad reading does not reset the temperature to zero.
                            try
                            {
                                if (idx >= 0)
                                {
                                    _inletTemp = int.Parse(value.Substring(0, idx));
                                }
                                else
                                {
                                    _inletTemp = int.Parse(value);
                                }
                            }
                            catch
                            {
                            }
                        }
                        break;
                    case ProjectorCommand.DMDTemp:
                        {
                            // The same '?' trimming and swallowed parse failure as the inlet
                            // temperature, applied to the DMD temperature.
                            string value = e.Response.GetStringValue();
                            int idx = value.IndexOf('?');
                            try
                            {
                                if (idx >= 0)
                                {
                                    _dmdTemp = int.Parse(value.Substring(0, idx));
                                }
                                else
                                {
                                    _dmdTemp = int.Parse(value);
                                }
                            }
                            catch
                            {
                            }
                        }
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
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft: // not valid
                        _edgeBlendBluML = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight: // not valid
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
                        // The reduced black-level points are updated one coordinate at a time,
                        // like the corners: X1 replaces only the X of point 1.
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
                        // Only an integer value of exactly 1 enables CCS; 0, 2 or any other code
                        // yields false.
                        _ccsEnabled = (e.Response.GetIntegerValue() == 1);
                        break;
                    case ProjectorCommand.Latency:
                        // The Latency command is stored in _displayMode, which backs the Latency
                        // property.
                        _displayMode = (Latency)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Status:
                        // Lamp stages are only decoded and exposed through read-only properties;
                        // they have no write case.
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
                        // Decoded by matching the text against the VerticalMode value list, the
                        // same list the write path indexes.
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
                        // Updating the LAN IP also changes the warp ConnectionIP, which returns
                        // this field.
                        _lanIP = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpInput:
                        // Text is matched against the WarpInput value list, and the index becomes
                        // the enum stored behind the warp interface.
                        _warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
                        break;
                    case ProjectorCommand.WarpFreeze:
                        _warpFreeze = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Response.GetBoolValue();
                        break;
                }
            }
            // Runs for every response, after any field update, so the base class handles errors
            // and non-data packets as well.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Restores enum, number, flag and table defaults in place without sending anything.
        /// Read-only identity strings and the blanking, compensation, IR, network flags and warp
        /// flag fields are left as they are.
        /// </summary>
        public void ResetDefaults()
        {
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
            _testPattern = TestPattern.GreyVBars;
            // The enum selects the colour temperature setting, a separate field from the gamut
            // table reset below.
            _colorTemp = ColorTemp.C5500K; // std gamut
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
            // Resets to the Peak table, which is also what the group gamut getter reports for
            // GroupGamut.Peak.
            _gamutTable = Gamut.Peak;
            _ltiLevel = LumaSharpness.Off;
            _ctiLevel = ChromaSharpness.Off;
            _trnrLevel = RecursiveNR.Off;
            _mnrLevel = MosquitoNR.Off;

            // Point.Empty puts every corner at (0, 0), matching the zero defaults of the other
            // geometry numbers.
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
            // The picture-in-picture offsets reset to 50 rather than zero.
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

            // A one-by-one array with zero set indexes describes a single projector, which the
            // edge-blend categories then write along with the blend widths.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD colour channels default to enabled.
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
            // Size and position default to disabled, with aspect lock on and both sizes at 100.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical;
            // Only null strings are replaced, so a firmware version read before a reset is kept,
            // while a fresh instance gets empty strings instead of nulls.
            if (_swVersion == null)
            {
                _swVersion = string.Empty;
            }
            if (_fwVersion == null)
            {
                _fwVersion = string.Empty;
            }
            if (_fwVersion3d == null)
            {
                _fwVersion3d = string.Empty;
            }
            if (_romVersion == null)
            {
                _romVersion = string.Empty;
            }
            if (_lensVersion == null)
            {
                _lensVersion = string.Empty;
            }
            if (_boardID == null)
            {
                _boardID = string.Empty;
            }
            if (_boardID3d == null)
            {
                _boardID3d = string.Empty;
            }
            if (_seqVersion == null)
            {
                _seqVersion = string.Empty;
            }
            if (_lamp1SerialNo == null)
            {
                _lamp1SerialNo = string.Empty;
            }
            if (_lamp2SerialNo == null)
            {
                _lamp2SerialNo = string.Empty;
            }
            if (_lamp3SerialNo == null)
            {
                _lamp3SerialNo = string.Empty;
            }
            if (_lamp4SerialNo == null)
            {
                _lamp4SerialNo = string.Empty;
            }
            if (_lamp1Hours == null)
            {
                _lamp1Hours = string.Empty;
            }
            if (_lamp2Hours == null)
            {
                _lamp2Hours = string.Empty;
            }
            if (_lamp3Hours == null)
            {
                _lamp3Hours = string.Empty;
            }
            if (_lamp4Hours == null)
            {
                _lamp4Hours = string.Empty;
            }
            if (_controlIP == null)
            {
                _controlIP = string.Empty;
            }
            if (_controlSubnet == null)
            {
                _controlSubnet = string.Empty;
            }
            if (_lanIP == null)
            {
                _lanIP = string.Empty;
            }
            if (_lanSubnet == null)
            {
                _lanSubnet = string.Empty;
            }

            // Cleared in place with Array.Clear, so arrays already handed out by McgdData,
            // Tcgd1Data and Tcgd2Data read as all zeros after a reset.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Builds the list of parameter ids to read or write for a menu category. Lamp and
        /// information lists are trimmed by Information.LampCount, input chooses the 2D or 3D input
        /// id, edge-blend lists gain the array settings, and every other category comes straight
        /// from ProjectorParameters.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = null;
            switch (category)
            {
                case CommandCategory.SystemConfig:
                    parameters = new List<ProjectorCommand>(new ProjectorCommand[] { 
                        ProjectorCommand.SystemConfig
                    });
                    break;

                case CommandCategory.Lamps:
                    // A count of 0 or 1 gets the single-lamp list of mode, power, compensation,
                    // conditioning and lamp 1 counters. The mode id listed here decides which mode
                    // case the write packet uses.
                    if (Information.LampCount <= 1)
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] { 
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
                    else if (Information.LampCount <= 2)
                    {
                        // A two-lamp projector gets hours, starts and serial for lamps 1 and 2
                        // only.
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] { 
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
                        // Any count above two takes the four-lamp list. A three-lamp projector
                        // therefore also asks for lamp 4 hours, starts and serial.
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] { 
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
                    // Is3DProjector always returns true in this class, so the list holds Input3D;
                    // both input ids write the same _input value.
                    if (!Is3DProjector)
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] { 
                            ProjectorCommand.Input2D,
                            ProjectorCommand.TestPattern
                        });
                    }
                    else
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] { 
                            ProjectorCommand.Input3D,
                            ProjectorCommand.TestPattern
                        });
                    }
                    break;

                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // The array width, height and set indexes are added to the list returned for
                    // the edge-blend category, so they are read and written with every blend
                    // setting.
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.ArrayWidth);
                    parameters.Add(ProjectorCommand.ArrayHeight);
                    parameters.Add(ProjectorCommand.ArrayVSet);
                    parameters.Add(ProjectorCommand.ArrayHSet);
                    break;

                case CommandCategory.Information:
                    parameters = ProjectorParameters.GetParameters(category);
                    // Lamp 4 loses its serial below four lamps, lamp 3 below three and lamp 2
                    // below two. For example, a count of 3 drops only the serial for lamp 4,
                    // while List.Remove of an absent id does nothing.
                    if (Information.LampCount < 4)
                    {
                        parameters.Remove(ProjectorCommand.Lamp4Serial);
                    }
                    if (Information.LampCount < 3)
                    {
                        parameters.Remove(ProjectorCommand.Lamp3Serial);
                    }
                    if (Information.LampCount < 2)
                    {
                        parameters.Remove(ProjectorCommand.Lamp2Serial);
                    }
                    break;

                default:
                    // Categories with no special case use the shared parameter table unchanged.
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }

            return parameters;
        }

        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Selection by flags is delegated entirely to the parameter table, with no
            // model-specific trimming.
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Makes one request packet for each parameter id that is not write-only, keeping the order
        /// of the input. Each packet carries the parameter's wire command and the projector's MAC,
        /// and the replies come back through OnCommandSent.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (!info.WriteOnly)
                {
                    // A read request carries no value, just the command and the MAC.
                    packets.Add(new DataPacket(info.Command, MAC));
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Builds one value-carrying packet per writable parameter id from the cached fields,
        /// keeping the order of the input. The switch keys on the parameter id, while the packet
        /// carries info.Command from the parameter table, so two ids can send the same field.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                // Read-only parameters such as versions, hours and temperatures are skipped before
                // the switch is reached.
                if (!info.ReadOnly)
                {
                    // Starts as null so that an id with no case below produces no packet instead
                    // of a packet with no value.
                    DataPacket packet = null;
                    switch (parameters[i])
                    {
                        // Both input ids send the single cached input code; which one is used
                        // depends on the input category list.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            packet = new DataPacket(info.Command, _input, MAC);
                            break;
                        case ProjectorCommand.TestPattern:
                            // Enum settings travel as their integer code, the same code the
                            // response decoder casts back.
                            packet = new DataPacket(info.Command, (int)_testPattern, MAC);
                            break;
                        case ProjectorCommand.Brightness:
                            packet = new DataPacket(info.Command, _brightness, MAC);
                            break;
                        case ProjectorCommand.Contrast:
                            packet = new DataPacket(info.Command, _contrast, MAC);
                            break;
                        case ProjectorCommand.Gamma:
                            packet = new DataPacket(info.Command, (int)_gamma, MAC);
                            break;
                        case ProjectorCommand.Hue:
                            packet = new DataPacket(info.Command, _hue, MAC);
                            break;
                        case ProjectorCommand.Saturation:
                            packet = new DataPacket(info.Command, _saturation, MAC);
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            packet = new DataPacket(info.Command, (int)_blackLevelOffset, MAC);
                            break;
                        case ProjectorCommand.Sharpness:
                            packet = new DataPacket(info.Command, _sharpness, MAC);
                            break;
                        case ProjectorCommand.ColorTemp:
                            packet = new DataPacket(info.Command, (int)_colorTemp, MAC);
                            break;
                        case ProjectorCommand.RedLift:
                            packet = new DataPacket(info.Command, _redLift, MAC);
                            break;
                        case ProjectorCommand.GreenLift:
                            packet = new DataPacket(info.Command, _greenLift, MAC);
                            break;
                        case ProjectorCommand.BlueLift:
                            packet = new DataPacket(info.Command, _blueLift, MAC);
                            break;
                        case ProjectorCommand.RedGain:
                            packet = new DataPacket(info.Command, _redGain, MAC);
                            break;
                        case ProjectorCommand.GreenGain:
                            packet = new DataPacket(info.Command, _greenGain, MAC);
                            break;
                        case ProjectorCommand.BlueGain:
                            packet = new DataPacket(info.Command, _blueGain, MAC);
                            break;
                        case ProjectorCommand.AspectRatio:
                            packet = new DataPacket(info.Command, (int)_aspectRatio, MAC);
                            break;
                        case ProjectorCommand.HPosition:
                            packet = new DataPacket(info.Command, _horzPosition, MAC);
                            break;
                        case ProjectorCommand.VPosition:
                            packet = new DataPacket(info.Command, _vertPosition, MAC);
                            break;
                        case ProjectorCommand.GeometryEngine:
                            packet = new DataPacket(info.Command, (int)_geometryEngine, MAC);
                            break;
                        case ProjectorCommand.HKeyStone:
                            packet = new DataPacket(info.Command, _horzKeystone, MAC);
                            break;
                        case ProjectorCommand.VKeyStone:
                            packet = new DataPacket(info.Command, _vertKeystone, MAC);
                            break;
                        case ProjectorCommand.PinBarrel:
                            packet = new DataPacket(info.Command, _pinBarrel, MAC);
                            break;
                        case ProjectorCommand.Corner4ULX:
                            // Each corner coordinate becomes its own packet, so writing a full
                            // corner takes the X and the Y parameter ids.
                            packet = new DataPacket(info.Command, _4cornerUL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4ULY:
                            packet = new DataPacket(info.Command, _4cornerUL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4URX:
                            packet = new DataPacket(info.Command, _4cornerUR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4URY:
                            packet = new DataPacket(info.Command, _4cornerUR.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LLX:
                            packet = new DataPacket(info.Command, _4cornerLL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LLY:
                            packet = new DataPacket(info.Command, _4cornerLL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LRX:
                            packet = new DataPacket(info.Command, _4cornerLR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LRY:
                            packet = new DataPacket(info.Command, _4cornerLR.Y, MAC);
                            break;
                        case ProjectorCommand.Rotation:
                            packet = new DataPacket(info.Command, _rotation, MAC);
                            break;
                        case ProjectorCommand.WarpSlot:
                            packet = new DataPacket(info.Command, (int)_warpSlot, MAC);
                            break;
                        case ProjectorCommand.Enable3D:
                            // Boolean settings use the bool form of the DataPacket constructor.
                            packet = new DataPacket(info.Command, _3dEnable, MAC);
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            packet = new DataPacket(info.Command, (int)_3dFrameMultiplier, MAC);
                            break;
                        case ProjectorCommand.Format3D:
                            // The enum's integer picks the wire text from the value list. An enum
                            // value outside the list's range throws IndexOutOfRangeException while
                            // the packets are being built.
                            string[] v6 = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            packet = new DataPacket(info.Command, v6[(int)_3dFormat], MAC);
                            break;
                        case ProjectorCommand.DarkTime3D:
                            packet = new DataPacket(info.Command, (int)_3dDarkTime, MAC);
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            packet = new DataPacket(info.Command, _3dSynchOffset, MAC);
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            string[] v7 = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            packet = new DataPacket(info.Command, v7[(int)_3dSynchPolarity], MAC);
                            break;
                        case ProjectorCommand.Dominance3D:
                            string[] v8 = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            packet = new DataPacket(info.Command, v8[(int)_3dDominance], MAC);
                            break;
                        // Either mode id sends the one cached lamp mode, so the single-lamp,
                        // two-lamp and four-lamp categories all write the same value.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            packet = new DataPacket(info.Command, _lampMode, MAC);
                            break;
                        case ProjectorCommand.LampPower:
                            packet = new DataPacket(info.Command, _lampPower, MAC);
                            break;
                        case ProjectorCommand.Orientation:
                            packet = new DataPacket(info.Command, (int)_orientation, MAC);
                            break;
                        case ProjectorCommand.DviBoostEq:
                            packet = new DataPacket(info.Command, _dviBoostEq, MAC);
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            packet = new DataPacket(info.Command, (int)_digitalColorSpace, MAC);
                            break;
                        case ProjectorCommand.DigitalRange:
                            packet = new DataPacket(info.Command, (int)_digitalRange, MAC);
                            break;
                        case ProjectorCommand.DviPort:
                            packet = new DataPacket(info.Command, (int)_dviPort, MAC);
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            packet = new DataPacket(info.Command, (int)_componentColorSpace, MAC);
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            packet = new DataPacket(info.Command, (int)_componentMode, MAC);
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            packet = new DataPacket(info.Command, (int)_3gsdiStream, MAC);
                            break;
                        case ProjectorCommand.Shutter:
                            // The shutter and power states come from the inherited properties that
                            // responses and status updates set.
                            packet = new DataPacket(info.Command, Shutter, MAC);
                            break;
                        case ProjectorCommand.Power:
                            packet = new DataPacket(info.Command, Power, MAC);
                            break;
                        case ProjectorCommand.RedDmd:
                            packet = new DataPacket(info.Command, _redDMD, MAC);
                            break;
                        case ProjectorCommand.GreenDmd:
                            packet = new DataPacket(info.Command, _greenDMD, MAC);
                            break;
                        case ProjectorCommand.BlueDmd:
                            packet = new DataPacket(info.Command, _blueDMD, MAC);
                            break;
                        case ProjectorCommand.MCGDData:
                            // The eight cached values are joined with commas at three decimals
                            // each. For example, 0.5, 1.25 and 2 format as "0.500", "1.250" and
                            // "2.000".
                            string data = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                            packet = new DataPacket(info.Command, data, MAC);
                            break;
                        case ProjectorCommand.TCGD1Data:
                            // The same three-decimal, comma-joined text format as the MCGD case,
                            // built from the cached first table.
                            string data1 = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                            packet = new DataPacket(info.Command, data1, MAC);
                            break;
                        case ProjectorCommand.TCGD2Data:
                            // The second table is formatted exactly like the first.
                            string data2 = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                            packet = new DataPacket(info.Command, data2, MAC);
                            break;
                        case ProjectorCommand.Gamut:
                            // Sends the shared gamut field, so a group colour temperature choice
                            // is written through this command.
                            packet = new DataPacket(info.Command, (int)_gamutTable, MAC);
                            break;
                        case ProjectorCommand.FormatterPattern:
                            string[] v15 = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                            // Formatter pattern text comes from its value list by enum index, like
                            // the other list-based settings.
                            packet = new DataPacket(info.Command, v15[(int)_formatterPattern], MAC);
                            break;
                        case ProjectorCommand.Freeze:
                            // Freeze is sent as a bool; ResetDefaults does not change it.
                            packet = new DataPacket(info.Command, _freeze, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            packet = new DataPacket(info.Command, _edgeBlendL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            packet = new DataPacket(info.Command, _edgeBlendT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            packet = new DataPacket(info.Command, _edgeBlendR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            packet = new DataPacket(info.Command, _edgeBlendB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            packet = new DataPacket(info.Command, _edgeBlendBluT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            packet = new DataPacket(info.Command, _edgeBlendBluTL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            packet = new DataPacket(info.Command, _edgeBlendBluTR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            packet = new DataPacket(info.Command, _edgeBlendBluUnblended, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft: // not valid
                            packet = new DataPacket(info.Command, _edgeBlendBluML, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight: // not valid
                            packet = new DataPacket(info.Command, _edgeBlendBluMR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            packet = new DataPacket(info.Command, _edgeBlendBluB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            packet = new DataPacket(info.Command, _edgeBlendBluBL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            packet = new DataPacket(info.Command, _edgeBlendBluBR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX1:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY1:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY2:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY3:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY4:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            // The blending mode travels as its integer code.
                            packet = new DataPacket(info.Command, (int)_edgeBlendBlending, MAC);
                            break;
                        case ProjectorCommand.Segmentation:
                            packet = new DataPacket(info.Command, _segmentation, MAC);
                            break;
                        case ProjectorCommand.ArrayWidth:
                            packet = new DataPacket(info.Command, _arrayWidth, MAC);
                            break;
                        case ProjectorCommand.ArrayHeight:
                            packet = new DataPacket(info.Command, _arrayHeight, MAC);
                            break;

                        case ProjectorCommand.ArrayHSet:
                            packet = new DataPacket(info.Command, _arrayHSet, MAC);
                            break;

                        case ProjectorCommand.ArrayVSet:
                            packet = new DataPacket(info.Command, _arrayVSet, MAC);
                            break;
                        case ProjectorCommand.VGASamples:
                            packet = new DataPacket(info.Command, _vgaSamples, MAC);
                            break;
                        case ProjectorCommand.VGAPhase:
                            packet = new DataPacket(info.Command, _vgaPhase, MAC);
                            break;
                        case ProjectorCommand.Overscan:
                            packet = new DataPacket(info.Command, (int)_overScan, MAC);
                            break;

                        case ProjectorCommand.PipInput:
                            packet = new DataPacket(info.Command, (int)_pipInput, MAC);
                            break;
                        case ProjectorCommand.PipMode:
                            packet = new DataPacket(info.Command, (int)_pipMode, MAC);
                            break;
                        case ProjectorCommand.PipSize:
                            packet = new DataPacket(info.Command, (int)_pipSize, MAC);
                            break;
                        case ProjectorCommand.PipPosition:
                            packet = new DataPacket(info.Command, (int)_pipPosition, MAC);
                            break;

                        case ProjectorCommand.PipHPosition:
                            packet = new DataPacket(info.Command, _pipHposition, MAC);
                            break;
                        case ProjectorCommand.PipVPosition:
                            packet = new DataPacket(info.Command, _pipVposition, MAC);
                            break;
                        case ProjectorCommand.SystemConfig:
                            packet = new DataPacket(info.Command, (int)_systemConfig, MAC);
                            break;
                        case ProjectorCommand.Detail:
                            packet = new DataPacket(info.Command, _detail, MAC);
                            break;
                        case ProjectorCommand.LumaSharpness:
                            packet = new DataPacket(info.Command, (int)_ltiLevel, MAC);
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            packet = new DataPacket(info.Command, (int)_ctiLevel, MAC);
                            break;
                        case ProjectorCommand.RecursiveNR:
                            packet = new DataPacket(info.Command, (int)_trnrLevel, MAC);
                            break;
                        case ProjectorCommand.MosquitoNR:
                            packet = new DataPacket(info.Command, (int)_mnrLevel, MAC);
                            break;
                        case ProjectorCommand.CCSEnabled:
                            // Converts the flag to 1 or 0, the integer form that the response
                            // decoder compares with 1.
                            packet = new DataPacket(info.Command, _ccsEnabled ? 1 : 0, MAC);
                            break;
                        case ProjectorCommand.Latency:
                            packet = new DataPacket(info.Command, (int)_displayMode, MAC);
                            break;
                        case ProjectorCommand.SCurvePower:
                            packet = new DataPacket(info.Command, _scurvePower, MAC);
                            break;

                        case ProjectorCommand.SizePosEnable:
                            packet = new DataPacket(info.Command, _sizeposEnable, MAC);
                            break;
                        case ProjectorCommand.SizePosScope:
                            string[] v17 = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            // Size and position scope is written as text from its value list, as
                            // responses decode it.
                            packet = new DataPacket(info.Command, v17[(int)_sizePosScope], MAC);
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            packet = new DataPacket(info.Command, _sizePosAspectLock, MAC);
                            break;
                        case ProjectorCommand.HSize:
                            packet = new DataPacket(info.Command, _horzSize, MAC);
                            break;
                        case ProjectorCommand.VSize:
                            packet = new DataPacket(info.Command, _vertSize, MAC);
                            break;

                        case ProjectorCommand.BlankingEnable:
                            packet = new DataPacket(info.Command, _enableBlanking, MAC);
                            break;
                        case ProjectorCommand.BlankingTop:
                            packet = new DataPacket(info.Command, _blankingT, MAC);
                            break;
                        case ProjectorCommand.BlankingBottom:
                            packet = new DataPacket(info.Command, _blankingB, MAC);
                            break;
                        case ProjectorCommand.BlankingLeft:
                            packet = new DataPacket(info.Command, _blankingL, MAC);
                            break;
                        case ProjectorCommand.BlankingRight:
                            packet = new DataPacket(info.Command, _blankingR, MAC);
                            break;

                        case ProjectorCommand.IRAddress:
                            packet = new DataPacket(info.Command, _irAddress, MAC);
                            break;
                        case ProjectorCommand.CompensationMode:
                            string[] v18 = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                            // Compensation mode is written as text from its value list and decoded
                            // from it, so its enum order must match the list.
                            packet = new DataPacket(info.Command, v18[(int)_compensationMode], MAC);
                            break;
                        case ProjectorCommand.Compensation:
                            packet = new DataPacket(info.Command, _compensation, MAC);
                            break;
                        case ProjectorCommand.Conditioning:
                            packet = new DataPacket(info.Command, _conditioning, MAC);
                            break;
                        case ProjectorCommand.VerticalMode:
                            string[] v19 = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            // Vertical mode text is looked up by enum index in the same list the
                            // decoder matches against.
                            packet = new DataPacket(info.Command, v19[(int)_verticalMode], MAC);
                            break;
                        case ProjectorCommand.ControlIP:
                            // Network addresses are sent as the cached strings; after a reset with
                            // no read they are empty.
                            packet = new DataPacket(info.Command, _controlIP, MAC);
                            break;
                        case ProjectorCommand.ControlSubnet:
                            packet = new DataPacket(info.Command, _controlSubnet, MAC);
                            break;
                        case ProjectorCommand.ControlDHCP:
                            packet = new DataPacket(info.Command, _controlDHCP, MAC);
                            break;
                        case ProjectorCommand.LanIP:
                            packet = new DataPacket(info.Command, _lanIP, MAC);
                            break;
                        case ProjectorCommand.LanSubnet:
                            packet = new DataPacket(info.Command, _lanSubnet, MAC);
                            break;
                        case ProjectorCommand.LanDHCP:
                            packet = new DataPacket(info.Command, _lanDHCP, MAC);
                            break;
                        case ProjectorCommand.WarpInput:
                            string[] v20 = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                            // The warp input is written by index into the WarpInput value list.
                            packet = new DataPacket(info.Command, v20[(int)_warpInput], MAC);
                            break;
                        case ProjectorCommand.WarpFreeze:
                            packet = new DataPacket(info.Command, _warpFreeze, MAC);
                            break;
                        case ProjectorCommand.WarpOverlay:
                            packet = new DataPacket(info.Command, _warpOverlay, MAC);
                            break;

                        // Ids with no case, including ones reachable only by reading, leave packet
                        // null and are dropped below.
                        default:
                            break;
                    }

                    // Only built packets are returned, so the array can be shorter than the list
                    // of writable ids.
                    if (packet != null)
                    {
                        packets.Add(packet);
                    }
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// A new backup file object is made for each call and given the whole projector, so the
        /// file's own code decides which settings are saved.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        /// <summary>
        /// Restore also works through a fresh backup file object and writes into this instance's
        /// cached settings.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }

        /// <summary>
        /// Only power and shutter are taken from a status report; every other field waits for
        /// command responses.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }

        #region Properties
        // general
        public override bool Is3DProjector
        {
            // Always true, which makes the input category request Input3D.
            get
            {
                return true;
            }
        }

        // Block Menu
        public override bool SupportsBlanking
        {
            get
            {
                // Always true; the blanking margins and enable flag have both response and write
                // cases.
                return true;
            }
        }

        // Lamps Menu
        public override bool SupportsLampCompensation
        {
            get
            {
                // Always false, although the compensation mode, value and conditioning settings
                // are still part of the lamp category list and the write switch.
                return false;
            }
        }

        // Miscellaneous
        public bool Identify
        {
            // Setter only, so callers cannot read the identify state back through this property.
            set { _identify = value; }
        }

        public bool Freeze
        {
            // Freeze reflects the last Freeze response or set, and it keeps that value across
            // ResetDefaults.
            get
            {
                return _freeze;
            }

            set
            {
                _freeze = value;
            }
        }

        // Lamps

        public int LampMode
        {
            get
            {
                // The single lamp mode is shared by the Lamp2Mode and Lamp4Mode writes.
                return _lampMode;
            }
            set
            {
                _lampMode = value;
            }
        }

        public override int LampCount
        {
            // Comes from the status inside Information, while the category lists trim lamps by
            // Information.LampCount instead.
            get
            {
                return Information.Status.LampCount;
            }
        }

        public string Lamp1SerialNo
        {
            get
            {
                // Empty until a Lamp1Serial response arrives, because ResetDefaults turns the
                // initial null into an empty string.
                return _lamp1SerialNo;
            }
        }

        public string Lamp2SerialNo
        {
            get
            {
                return _lamp2SerialNo;
            }
        }

        public string Lamp3SerialNo
        {
            get
            {
                return _lamp3SerialNo;
            }
        }

        public string Lamp4SerialNo
        {
            get
            {
                return _lamp4SerialNo;
            }
        }

        public LampStage Lamp1Stage
        {
            get
            {
                // Lamp stages are read-only here and change only through LampNStatus responses;
                // ResetDefaults sets them to Off.
                return _lamp1Stage;
            }
        }

        public LampStage Lamp2Stage
        {
            get
            {
                return _lamp2Stage;
            }
        }

        public LampStage Lamp3Stage
        {
            get
            {
                return _lamp3Stage;
            }
        }

        public LampStage Lamp4Stage
        {
            get
            {
                return _lamp4Stage;
            }
        }

        public int LampPower
        {
            // Defaults to 100 and is written with the LampPower command.
            get
            {
                return _lampPower;
            }
            set
            {
                _lampPower = value;
            }
        }

        public string Lamp1Hours
        {
            get
            {
                // The hours text is returned as received from the device, not as a number.
                return _lamp1Hours;
            }
        }

        public string Lamp2Hours
        {
            get
            {
                return _lamp2Hours;
            }
        }

        public string Lamp3Hours
        {
            get
            {
                return _lamp3Hours;
            }
        }

        public string Lamp4Hours
        {
            get
            {
                return _lamp4Hours;
            }
        }

        public int Lamp1Starts
        {
            get
            {
                // Backed by the strikes counter that Lamp1Starts responses fill.
                return _lamp1Strikes;
            }
        }

        public int Lamp2Starts
        {
            get
            {
                return _lamp2Strikes;
            }
        }

        public int Lamp3Starts
        {
            get
            {
                return _lamp3Strikes;
            }
        }

        public int Lamp4Starts
        {
            get
            {
                return _lamp4Strikes;
            }
        }

        // Model Setup

        public FrameMultiplier3D FrameMultiplier3D
        {
            get
            {
                // Shares its field with the group frame-rate setter, so either path changes what
                // the FrameMultiplier3D write sends.
                return _3dFrameMultiplier;
            }
            set
            {
                _3dFrameMultiplier = value;
            }
        }

        public int SynchOffset3D
        {
            get
            {
                // An integer written and read directly, reset to zero.
                return _3dSynchOffset;
            }
            set
            {
                _3dSynchOffset = value;
            }
        }

        public FormatterPattern FormatterPattern
        {
            get
            {
                // The value chosen here is written as text from the FormatterPattern value list.
                return _formatterPattern;
            }
            set
            {
                _formatterPattern = value;
            }
        }

        public BlackLevelOffset BlackLevelOffset
        {
            get
            {
                return _blackLevelOffset;
            }
            set
            {
                _blackLevelOffset = value;
            }
        }

        public DigitalColorSpace DigitalColorSpace
        {
            get
            {
                return _digitalColorSpace;
            }
            set
            {
                _digitalColorSpace = value;
            }
        }

        public DigitalRange DigitalRange
        {
            get
            {
                return _digitalRange;
            }
            set
            {
                _digitalRange = value;
            }
        }

        public ComponentColorSpace ComponentColorSpace
        {
            get
            {
                return _componentColorSpace;
            }
            set
            {
                _componentColorSpace = value;
            }
        }

        public ComponentSyncType ComponentSyncType
        {
            get
            {
                return _componentMode;
            }
            set
            {
                _componentMode = value;
            }
        }

        // Setup
        public SynchPolarity3D SynchPolarity3D
        {
            get
            {
                // Written as text by index into the SynchPolarity3D value list; reset to Positive.
                return _3dSynchPolarity;
            }
            set
            {
                _3dSynchPolarity = value;
            }
        }

        public Dominance3D Dominance3D
        {
            get
            {
                // Shares its field with the group dominance setter and is written as text from the
                // Dominance3D value list.
                return _3dDominance;
            }
            set
            {
                _3dDominance = value;
            }
        }

        // Display
        public Format3D Format3D
        {
            get
            {
                // Also set by the group format mapping; the write looks up its text in the
                // Format3D value list.
                return _3dFormat;
            }
            set
            {
                _3dFormat = value;
            }
        }

        public DarkTime3D DarkTime3D
        {
            get
            {
                // Sent as its integer code; the group setter fills the same field from the
                // µs-named values.
                return _3dDarkTime;
            }
            set
            {
                _3dDarkTime = value;
            }
        }

        // database update
        #region Input Menu
        public int Input
        {
            get
            {
                // Holds the raw input code; group selection stores Input2D codes here.
                return _input;
            }
            set
            {
                _input = value;
            }
        }
        #endregion

        #region Test Pattern Menu
        public TestPattern TestPattern
        {
            get
            {
                // Shared with the group test-pattern setter; ResetDefaults chooses GreyVBars.
                return _testPattern;
            }
            set
            {
                _testPattern = value;
            }
        }
        #endregion

        #region Color Setup Menu
        public ColorTemp ColorTemp
        {
            get
            {
                // Separate from GamutTable; the group colour-temperature setter does not change
                // it.
                return _colorTemp;
            }
            set
            {
                _colorTemp = value;
            }
        }
        #endregion

        #region Image

        public AspectRatio AspectRatio
        {
            get
            {
                return _aspectRatio;
            }
            set
            {
                _aspectRatio = value;
            }
        }
        #endregion

        #region Installation
        public Orientation Orientation
        {
            get
            {
                return _orientation;
            }
            set
            {
                _orientation = value;
            }
        }

        public DviPort DviPort
        {
            get
            {
                return _dviPort;
            }
            set
            {
                _dviPort = value;
            }
        }

        public Stream3GSDI Stream3GSDI
        {
            get
            {
                return _3gsdiStream;
            }
            set
            {
                _3gsdiStream = value;
            }
        }
        #endregion

        public Gamut GamutTable
        {
            get
            {
                // The single gamut field that the colour-temperature and gamut group setters, and
                // Gamut responses, all write.
                return _gamutTable;
            }
            set
            {
                _gamutTable = value;
            }
        }

        public Point Corner4UL
        {
            get
            {
                // Because Point is a value type, the getter returns a copy; changing X on that
                // copy does not alter the cache, so callers must assign a whole new Point.
                return _4cornerUL;
            }
            set
            {
                _4cornerUL = value;
            }
        }

        public Point Corner4UR
        {
            get
            {
                return _4cornerUR;
            }
            set
            {
                _4cornerUR = value;
            }
        }

        public Point Corner4LL
        {
            get
            {
                return _4cornerLL;
            }
            set
            {
                _4cornerLL = value;
            }
        }

        public Point Corner4LR
        {
            get
            {
                return _4cornerLR;
            }
            set
            {
                _4cornerLR = value;
            }
        }

        public int Brightness
        {
            // The picture adjustments below are plain integers sent as-is, all reset to zero.
            get
            {
                return _brightness;
            }
            set
            {
                _brightness = value;
            }
        }

        public int Contrast
        {
            get
            {
                return _contrast;
            }
            set
            {
                _contrast = value;
            }
        }

        public Gamma Gamma
        {
            get
            {
                return _gamma;
            }
            set
            {
                _gamma = value;
            }
        }

        public int Hue
        {
            get
            {
                return _hue;
            }
            set
            {
                _hue = value;
            }
        }

        public int Saturation
        {
            get
            {
                return _saturation;
            }
            set
            {
                _saturation = value;
            }
        }

        public int Sharpness
        {
            get
            {
                return _sharpness;
            }
            set
            {
                _sharpness = value;
            }
        }

        // Color Adjustments
        public int RedLift
        {
            get
            {
                return _redLift;
            }
            set
            {
                _redLift = value;
            }
        }

        // Color Adjustments
        public int GreenLift
        {
            get
            {
                return _greenLift;
            }
            set
            {
                _greenLift = value;
            }
        }
        public int BlueLift
        {
            get
            {
                return _blueLift;
            }
            set
            {
                _blueLift = value;
            }
        }

        // Color Adjustments
        public int RedGain
        {
            get
            {
                return _redGain;
            }
            set
            {
                _redGain = value;
            }
        }

        // Color Adjustments
        public int GreenGain
        {
            get
            {
                return _greenGain;
            }
            set
            {
                _greenGain = value;
            }
        }
        public int BlueGain
        {
            get
            {
                return _blueGain;
            }
            set
            {
                _blueGain = value;
            }
        }

        public int HorzPosition
        {
            get
            {
                return _horzPosition;
            }
            set
            {
                _horzPosition = value;
            }
        }

        public int VertPosition
        {
            get
            {
                return _vertPosition;
            }
            set
            {
                _vertPosition = value;
            }
        }

        public int HorzKeystone
        {
            get
            {
                return _horzKeystone;
            }
            set
            {
                _horzKeystone = value;
            }
        }

        public int VertKeystone
        {
            get
            {
                return _vertKeystone;
            }
            set
            {
                _vertKeystone = value;
            }
        }

        public int PinBarrel
        {
            get
            {
                return _pinBarrel;
            }
            set
            {
                _pinBarrel = value;
            }
        }

        public int Rotation
        {
            // Rotation is an integer sent and read directly with the Rotation command.
            get
            {
                return _rotation;
            }
            set
            {
                _rotation = value;
            }
        }

        public WarpSlot WarpSlot
        {
            // Decoded from an integer code and written back the same way; reset to Off.
            get
            {
                return _warpSlot;
            }
            set
            {
                _warpSlot = value;
            }
        }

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

        public bool Enable3D
        {
            // Shared with SetGroup3DEnable; reset to false.
            get
            {
                return _3dEnable;
            }
            set
            {
                _3dEnable = value;
            }
        }

        public bool RedDMD
        {
            // The DMD flags reset to true and travel as bools.
            get
            {
                return _redDMD;
            }
            set
            {
                _redDMD = value;
            }
        }

        public bool GreenDMD
        {
            get
            {
                return _greenDMD;
            }
            set
            {
                _greenDMD = value;
            }
        }

        public bool BlueDMD
        {
            get
            {
                return _blueDMD;
            }
            set
            {
                _blueDMD = value;
            }
        }

        // status
        public int InletTemp
        {
            get
            {
                // Read-only; holds the last successfully parsed inlet temperature, or zero before
                // any.
                return _inletTemp;
            }
        }

        public int DmdTemp
        {
            get
            {
                return _dmdTemp;
            }
        }

        public string SoftwareVersion
        {
            get
            {
                // Version and board strings are read-only, filled only by their responses, and are
                // never null after construction.
                return _swVersion;
            }
        }

        public string FirmwareVersion
        {
            get
            {
                return _fwVersion;
            }
        }

        public string FirmwareVersion3D
        {
            get
            {
                return _fwVersion3d;
            }
        }

        public string ROMVersion
        {
            get
            {
                return _romVersion;
            }
        }

        public string BoardID
        {
            get
            {
                return _boardID;
            }
        }

        public string BoardID3D
        {
            get
            {
                return _boardID3d;
            }
        }

        public string LensVersion
        {
            get
            {
                return _lensVersion;
            }
        }

        public string SequenceVersion
        {
            get
            {
                return _seqVersion;
            }
        }

        // Database update
        public Point EdgeBlendBluReducedTLXY1
        {
            get
            {
                // Returns a copy of the struct, so a caller must assign a whole Point to change
                // one coordinate.
                return _edgeBlendBluReducedTLXY1;
            }
            set
            {
                _edgeBlendBluReducedTLXY1 = value;
            }
        }

        public Point EdgeBlendBluReducedTRXY2
        {
            get
            {
                return _edgeBlendBluReducedTRXY2;
            }
            set
            {
                _edgeBlendBluReducedTRXY2 = value;
            }
        }

        public Point EdgeBlendBluReducedBLXY3
        {
            get
            {
                return _edgeBlendBluReducedBLXY3;
            }
            set
            {
                _edgeBlendBluReducedBLXY3 = value;
            }
        }

        public Point EdgeBlendBluReducedBRXY4
        {
            get
            {
                return _edgeBlendBluReducedBRXY4;
            }
            set
            {
                _edgeBlendBluReducedBRXY4 = value;
            }
        }

        public int EdgeBlendT
        {
            // The four blend widths are plain integers, each with its own command and a reset to
            // zero.
            get
            {
                return _edgeBlendT;
            }
            set
            {
                _edgeBlendT = value;
            }
        }

        public int EdgeBlendB
        {
            get
            {
                return _edgeBlendB;
            }
            set
            {
                _edgeBlendB = value;
            }
        }

        public int EdgeBlendL
        {
            get
            {
                return _edgeBlendL;
            }
            set
            {
                _edgeBlendL = value;
            }
        }

        public int EdgeBlendR
        {
            get
            {
                return _edgeBlendR;
            }
            set
            {
                _edgeBlendR = value;
            }
        }

        public int EdgeBlendBluT
        {
            get
            {
                return _edgeBlendBluT;
            }
            set
            {
                _edgeBlendBluT = value;
            }
        }

        public int EdgeBlendBluTL
        {
            get
            {
                return _edgeBlendBluTL;
            }
            set
            {
                _edgeBlendBluTL = value;
            }
        }

        public int EdgeBlendBluTR
        {
            get
            {
                return _edgeBlendBluTR;
            }
            set
            {
                _edgeBlendBluTR = value;
            }
        }

        public int EdgeBlendBluB
        {
            get
            {
                return _edgeBlendBluB;
            }
            set
            {
                _edgeBlendBluB = value;
            }
        }

        public int EdgeBlendBluBL
        {
            get
            {
                return _edgeBlendBluBL;
            }
            set
            {
                _edgeBlendBluBL = value;
            }
        }

        public int EdgeBlendBluBR
        {
            get
            {
                return _edgeBlendBluBR;
            }
            set
            {
                _edgeBlendBluBR = value;
            }
        }

        public int EdgeBlendBluUnblended
        {
            get
            {
                return _edgeBlendBluUnblended;
            }
            set
            {
                _edgeBlendBluUnblended = value;
            }
        }

        public int EdgeBlendBluMiddleL // not valid
        {
            get
            {
                return _edgeBlendBluML;
            }
            set
            {
                _edgeBlendBluML = value;
            }
        }

        public int EdgeBlendBluMiddleR // not valid
        {
            get
            {
                return _edgeBlendBluMR;
            }
            set
            {
                _edgeBlendBluMR = value;
            }
        }

        public bool Segmentation
        {
            get
            {
                return _segmentation;
            }
            set
            {
                _segmentation = value;
            }
        }

        public int ArrayHeight
        {
            get
            {
                // Array size and position values are included in every edge-blend category read
                // and write.
                return _arrayHeight;
            }
            set
            {
                _arrayHeight = value;
            }
        }

        public int ArrayWidth
        {
            get
            {
                return _arrayWidth;
            }
            set
            {
                _arrayWidth = value;
            }
        }

        public int ArrayHSet
        {
            get
            {
                return _arrayHSet;
            }
            set
            {
                _arrayHSet = value;
            }
        }

        public int ArrayVSet
        {
            get
            {
                return _arrayVSet;
            }
            set
            {
                _arrayVSet = value;
            }
        }

        public Latency Latency
        {
            // Backed by _displayMode; ResetDefaults sets LowLatency.
            get
            {
                return _displayMode;
            }
            set
            {
                _displayMode = value;
            }
        }

        public EdgeBlendBlending EdgeBlendBlending
        {
            get
            {
                return _edgeBlendBlending;
            }
            set
            {
                _edgeBlendBlending = value;
            }
        }

        public Overscan OverScan
        {
            // Sent as an integer code; reset to P0.
            get
            {
                return _overScan;
            }
            set
            {
                _overScan = value;
            }
        }

        public PipInput PipInput
        {
            get
            {
                return _pipInput;
            }
            set
            {
                _pipInput = value;
            }
        }

        public PipMode PipMode
        {
            get
            {
                return _pipMode;
            }
            set
            {
                _pipMode = value;
            }
        }

        public PipSize PipSize
        {
            get
            {
                return _pipSize;
            }
            set
            {
                _pipSize = value;
            }
        }

        public PipPosition PipPosition
        {
            get
            {
                return _pipPosition;
            }
            set
            {
                _pipPosition = value;
            }
        }

        public int PipHposition
        {
            // The PiP offsets reset to 50 and are sent as plain integers.
            get
            {
                return _pipHposition;
            }
            set
            {
                _pipHposition = value;
            }
        }

        public int PipVposition
        {
            get
            {
                return _pipVposition;
            }
            set
            {
                _pipVposition = value;
            }
        }

        public SystemConfig SystemConfig
        {
            get
            {
                return _systemConfig;
            }
            set
            {
                _systemConfig = value;
            }
        }
        #endregion

        #region Sharpness Methods

        public LumaSharpness LtiLevel
        {
            get
            {
                // LtiLevel backs the LumaSharpness command, and the three settings that follow
                // back ChromaSharpness, RecursiveNR and MosquitoNR; all reset to Off.
                return _ltiLevel;
            }
            set
            {
                _ltiLevel = value;
            }
        }

        public ChromaSharpness CtiLevel
        {
            get
            {
                return _ctiLevel;
            }
            set
            {
                _ctiLevel = value;
            }
        }

        public RecursiveNR TrnrLevel
        {
            get
            {
                return _trnrLevel;
            }
            set
            {
                _trnrLevel = value;
            }
        }

        public MosquitoNR MnrLevel
        {
            get
            {
                return _mnrLevel;
            }
            set
            {
                _mnrLevel = value;
            }
        }

        public int VGASamples
        {
            get
            {
                return _vgaSamples;
            }
            set
            {
                _vgaSamples = value;
            }
        }

        public int VGAPhase
        {
            get
            {
                return _vgaPhase;
            }
            set
            {
                _vgaPhase = value;
            }
        }

        public int Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
            }
        }

        public int ScurvePower
        {
            get
            {
                return _scurvePower;
            }
            set
            {
                _scurvePower = value;
            }
        }

        public bool CcsEnabled
        {
            // The flag is sent as 1 or 0 and read back true only for 1.
            get
            {
                return _ccsEnabled;
            }
            set
            {
                _ccsEnabled = value;
            }
        }

        public bool SizePosistionEnable
        {
            // Backs the SizePosEnable command as a bool.
            get
            {
                return _sizeposEnable;
            }
            set
            {
                _sizeposEnable = value;
            }
        }

        public SizePosScope SizePositionScope
        {
            get
            {
                return _sizePosScope;
            }
            set
            {
                _sizePosScope = value;
            }
        }

        public bool SizePositionAspectLock
        {
            get
            {
                return _sizePosAspectLock;
            }
            set
            {
                _sizePosAspectLock = value;
            }
        }

        #endregion

        #region Blanking Methods

        public bool EnableBlanking
        {
            // The blanking enable flag and margins are not touched by ResetDefaults.
            get
            {
                return _enableBlanking;
            }
            set
            {
                _enableBlanking = value;
            }
        }

        public int HorzSize
        {
            // The sizes reset to 100 and are sent as plain integers with HSize and VSize.
            get
            {
                return _horzSize;
            }
            set
            {
                _horzSize = value;
            }
        }

        public int VertSize
        {
            get
            {
                return _vertSize;
            }
            set
            {
                _vertSize = value;
            }
        }

        public int BlankingT
        {
            // Each blanking margin has its own command and keeps its value across resets.
            get
            {
                return _blankingT;
            }
            set
            {
                _blankingT = value;
            }
        }

        public int BlankingB
        {
            get
            {
                return _blankingB;
            }
            set
            {
                _blankingB = value;
            }
        }

        public int BlankingL
        {
            get
            {
                return _blankingL;
            }
            set
            {
                _blankingL = value;
            }
        }

        public int BlankingR
        {
            get
            {
                return _blankingR;
            }
            set
            {
                _blankingR = value;
            }
        }

        #endregion

        #region Lamp Compensation
        public int IrAddress
        {
            // Sent with the IRAddress command as a plain integer.
            get
            {
                return _irAddress;
            }
            set
            {
                _irAddress = value;
            }
        }

        public CompensationMode CompensationMode
        {
            // Written as text from its value list, and responses are resolved through the same list.
            get
            {
                return _compensationMode;
            }
            set
            {
                _compensationMode = value;
            }
        }

        public int Compensation
        {
            get
            {
                return _compensation;
            }
            set
            {
                _compensation = value;
            }
        }

        public bool Conditioning
        {
            get
            {
                return _conditioning;
            }
            set
            {
                _conditioning = value;
            }
        }

        public VerticalMode VerticalMode
        {
            // Reset to Vertical; written and decoded through the VerticalMode value list.
            get
            {
                return _verticalMode;
            }
            set
            {
                _verticalMode = value;
            }
        }

        #endregion

        #region Network Methods

        public string ControlIP
        {
            // Changing this only updates the cache until a ControlIP write packet is built.
            get
            {
                return _controlIP;
            }
            set
            {
                _controlIP = value;
            }
        }

        public string ControlSubnet
        {
            get
            {
                return _controlSubnet;
            }
            set
            {
                _controlSubnet = value;
            }
        }

        public bool ControlDHCP
        {
            get
            {
                return _controlDHCP;
            }
            set
            {
                _controlDHCP = value;
            }
        }

        public override string LanIP
        {
            // Overrides the base LAN address with this model's field, which the warp interface
            // also uses as its connection IP.
            get
            {
                return _lanIP;
            }
            set
            {
                _lanIP = value;
            }
        }

        public override string LanSubnet
        {
            get
            {
                return _lanSubnet;
            }
            set
            {
                _lanSubnet = value;
            }
        }

        public override bool LanDHCP
        {
            // The DHCP flag is sent as a bool and is not changed by ResetDefaults.
            get
            {
                return _lanDHCP;
            }
            set
            {
                _lanDHCP = value;
            }
        }
        #endregion

        #region Warping
        public override int WarpSlotID
        {
            // Fixed at zero for this model.
            get
            {
                return 0;
            }
        }

        public override int MaskSlotID
        {
            // Fixed at zero, like the warp slot id.
            get
            {
                return 0;
            }
        }

        public override bool CanSetIPByUDP
        {
            // Always true for this model.
            get
            {
                return true;
            }
        }

        public override bool HasRouterInstalled
        {
            // Always false for this model.
            get
            {
                return false;
            }
        }
        #endregion
    }
}
