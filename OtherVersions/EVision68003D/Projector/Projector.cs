/*
 * Keeps a local copy of one projector's settings and status and turns it into device commands in
 * both directions. Replies arrive in OnCommandSent, which copies each successful value into the
 * matching private field. The public properties and the group and warp interface members read and
 * write those same fields. When a write is wanted, CreateWritePackets reads the fields back into
 * DataPackets addressed with the stored MAC, and CreateReadPackets builds plain queries from the
 * same parameter table. ResetDefaults, run by both constructors, seeds the fields from that table
 * before any reply is seen, and GetWarpMode and GetEdgeBlendMode derive summary modes from the
 * cached geometry and blend values.
 */
#region Using Directives

using DRATEREX.Custom.Controls;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;

#endregion

namespace DRATEREX.Projector.EVision68003D
    {
    /// <summary>
    /// Sealed driver that adds group-setting translation and warp connection details to the shared
    /// projector base class. All of its state lives in the fields below. Its members fill or read
    /// this cache, build packets from it, or hand the whole object to a backup file.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGEOWarpProjector
        {

        /// <summary>
        /// Model identity copied from ProjectorInformation by the second constructor. The
        /// parameterless constructor leaves it at the enum's default value, and no reply changes
        /// it.
        /// </summary>
        private ModelType _modelType;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        private TestPattern _testPattern;
        private ColorTemp _colorTemp;
        private AspectRatio _aspectRatio;
        private Orientation _orientation;
        private Overscan _overScan;
        private PictureMode _pictureMode;
        private ColorSpace _colorSpace;
        private ColorGamut _colorGamut;
        private Display24P3DMode _mode24p3D;
        private BlankScreen _blankScreen;
        private MemoryPreset _recallPreset;
        private MemoryPreset _savePreset;
        private Trigger _trigger1;
        private Trigger _trigger2;
        private Input _activeSource;
        private Input _input;
        private LampMode _lampMode;
        /// <summary>
        /// Both lamp stages start at Normal here, and ResetDefaults sets them back to Normal. After
        /// that, only Lamp1Stages and Lamp2Stages replies change them, because their properties
        /// have no setter.
        /// </summary>
        private LampStage _lamp1Stage = LampStage.Normal;
        private LampStage _lamp2Stage = LampStage.Normal;
        private LampPowerMode _powerMode;
        private WarpChipSelect _warpChipSelect;
        private WarpCustomMode _warpCustomMode;
        private WarpDB9Mode _warpDB9Mode;
        /// <summary>
        /// These text values stay null only until ResetDefaults runs, which swaps every null among
        /// them for an empty string. After either constructor, callers therefore see empty strings
        /// rather than null for values the device has not yet reported.
        /// </summary>
        private string _swVersion1 = null;
        private string _swVersion2 = null;
        private string _modelName = null;
        private string _serialNo = null;
        private string _lamp1Hours = null;
        private string _lamp2Hours = null;
        private string _lanIP = null;
        private string _lanSubnet = null;
        private string _lanGateway = null;
        private string _lanDNS = null;
        private string _signal = null;
        private string _hRefresh = null;
        private string _vRefresh = null;
        private string _pixelClock = null;
        /// <summary>
        /// Four-corner offsets, one Point per corner. Point.Empty means X and Y are both zero,
        /// which GetWarpMode treats as no adjustment on that corner. Replies set X and Y
        /// separately, so a corner can hold a new X with an old Y until the second reply arrives.
        /// </summary>
        private Point _4cornerUL = Point.Empty;
        private Point _4cornerUR = Point.Empty;
        private Point _4cornerLL = Point.Empty;
        private Point _4cornerLR = Point.Empty;
        /// <summary>
        /// Numeric settings start at zero. ResetDefaults replaces many of them with table defaults,
        /// and the ones it does not touch keep zero until a reply or a setter changes them.
        /// </summary>
        private int _3dSynchOffset = 0;
        private int _brightness = 0;
        private int _contrast = 0;
        private int _hue = 0;
        private int _saturation = 0;
        private int _sharpness = 0;
        private int _redLift = 0;
        private int _greenLift = 0;
        private int _blueLift = 0;
        private int _redGain = 0;
        private int _greenGain = 0;
        private int _blueGain = 0;
        private int _horzPosition = 0;
        private int _vertPosition = 0;
        private int _horzKeystone = 0;
        private int _vertKeystone = 0;
        private int _pinBarrel = 0;
        private int _rotation = 0;
        private int _vgaPhase = 0;
        private int _gamma = 0;
        private int _lampPower = 0;
        /// <summary>
        /// Blend width per edge. GetEdgeBlendMode looks only at which of these four are zero, never
        /// at their size.
        /// </summary>
        private int _edgeBlendT = 0;
        private int _edgeBlendB = 0;
        private int _edgeBlendL = 0;
        private int _edgeBlendR = 0;
        /// <summary>
        /// Values cached from the Bluscreen replies. _edgeBlendBluAll is parsed out of a text
        /// status reply rather than read as an integer.
        /// </summary>
        private int _edgeBlendBluT = 0;
        private int _edgeBlendBluB = 0;
        private int _edgeBlendBluL = 0;
        private int _edgeBlendBluR = 0;
        private int _edgeBlendBluAll = 0;
        private int _edgeBlendBluRed = 0;
        private int _edgeBlendBluGreen = 0;
        private int _edgeBlendBluBlue = 0;
        /// <summary>
        /// Edge-blend enable and alignment-pattern flags, read from replies as booleans and exposed
        /// through matching properties. GetEdgeBlendMode does not consult them.
        /// </summary>
        private bool _edgeBlendStatus = false;
        private bool _edgeBlendAlignPattern = false;
        private bool _power = false;
        private bool _shutter = false;
        /// <summary>
        /// These flags get their value from ResetDefaults, which converts the table default with
        /// Convert.ToBoolean, so any non-zero default becomes true.
        /// </summary>
        private bool _dynamicBlack;
        private bool _adaptiveContrast = false;
        private bool _dlpLink3D;
        private bool _autoPowerOff;
        private bool _autoPowerOn;
        private bool _startupLogo;
        private bool _autoSource;
        private bool _lanDHCP;
        private bool _highAltitude;
        private bool _irEnable = false;
        private bool _lanStandby = false;
        /// <summary>
        /// Backing store for the explicit IWarpProjector.WarpEnabled property, which is reachable
        /// only through a reference of that interface type.
        /// </summary>
        private bool _warpEnabled = false;
        /// <summary>
        /// Device MAC taken from ProjectorInformation. Every read and write DataPacket built here
        /// carries it, so with the parameterless constructor, which never sets it, packets are
        /// built with a null MAC.
        /// </summary>
        private string _mac;
        /// <summary>
        /// Serial port name for warp, set and read only through IWarpProjector.ComPort. The
        /// connection type reported here is Ethernet, so this value is just stored.
        /// </summary>
        private string _warpComPort = null;
        private int _blankingT = 0;
        private int _blankingB = 0;
        private int _blankingL = 0;
        private int _blankingR = 0;
        private int _noiseReduction = 0;
        private int _vgaTracking = 0;
        private int _vgaSyncLevel = 0;

        const int UDP_DISCOVERY_PORT = 30718;
        const int UDP_RESPONSE_PORT = 30717;
        const int UDP_SEND_TIMEOUT = 5000;
        /// <summary>
        /// Port reported by IWarpProjector.ConnectionPort. It is paired with the cached LAN IP to
        /// give the warp connection endpoint.
        /// </summary>
        const int WARP_IP_PORTNO = 8000;

        #region Construction

        /// <summary>
        /// Parameterless form: the base is built with no ProjectorInformation. The MAC is never
        /// set, serial number and model name come only from later replies, and ResetDefaults seeds
        /// the rest.
        /// </summary>
        public Projector()
            : base()
            {
            ResetDefaults();
            }

        /// <summary>
        /// Identity fields are copied before ResetDefaults runs. The order matters because
        /// ResetDefaults replaces only strings that are still null, so the serial number and the
        /// model name taken from information survive the reset.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
            {
            _mac = information.MAC;
            _serialNo = information.SerialNo;
            _modelName = information.ModelID.ToString();
            _modelType = information.ModelID;

            ResetDefaults();
            }

        #endregion

        #region IGroupProjector

        /// <summary>
        /// Turning 3D on selects automatic format detection rather than a fixed format. Turning it
        /// off stores Off, which also makes Is3DWarp false, because both read the same field.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
            {
            _3dFormat = enabled ? Format3D.Auto : Format3D.Off;
            }

        /// <summary>
        /// Translates a shared group test pattern into this model's own pattern and caches it.
        /// Grayscale becomes HRamp and Grid becomes Burst. A value outside the six cases leaves the
        /// current pattern untouched.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
            {
            switch (parameter)
                {
                case GroupTestPattern.Black:
                    _testPattern = TestPattern.Black;
                    break;
                case GroupTestPattern.Checkerboard:
                    _testPattern = TestPattern.Checkerboard;
                    break;
                case GroupTestPattern.ColorBar:
                    _testPattern = TestPattern.ColorBar;
                    break;
                case GroupTestPattern.Grayscale:
                    _testPattern = TestPattern.HRamp;
                    break;
                case GroupTestPattern.Grid:
                    _testPattern = TestPattern.Burst;
                    break;
                case GroupTestPattern.White:
                    _testPattern = TestPattern.White;
                    break;
                }
            }

        /// <summary>
        /// Returns the device value a group pattern maps to, cast to int, using the same table as
        /// the setter. It does not look at the cached pattern, so the answer is the same whatever
        /// the projector shows. Unmapped group values give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
            {
            switch (parameter)
                {
                case GroupTestPattern.Black:
                    return (int)TestPattern.Black;
                case GroupTestPattern.Checkerboard:
                    return (int)TestPattern.Checkerboard;
                case GroupTestPattern.ColorBar:
                    return (int)TestPattern.ColorBar;
                case GroupTestPattern.Grayscale:
                    return (int)TestPattern.HRamp;
                case GroupTestPattern.Grid:
                    return (int)TestPattern.Burst;
                case GroupTestPattern.White:
                    return (int)TestPattern.White;
                default:
                    return -1;
                }
            }

        /// <summary>
        /// Maps group inputs onto this model's Input values, with DVI going to DVID. Only the
        /// selection in _input changes; the source the device reports is kept separately in
        /// _activeSource. Unknown values leave _input as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
            {
            switch (parameter)
                {
                case GroupInput.Component1:
                    _input = Input.Component1;
                    break;
                case GroupInput.Component2:
                    _input = Input.Component2;
                    break;
                case GroupInput.DVI:
                    _input = Input.DVID;
                    break;
                case GroupInput.HDMI:
                    _input = Input.HDMI;
                    break;
                case GroupInput.HDBaseT:
                    _input = Input.HDBaseT;
                    break;
                case GroupInput.VGA:
                    _input = Input.VGA;
                    break;
                }
            }

        /// <summary>
        /// Lookup form of the input mapping: each group input yields the int of its Input value,
        /// and -1 marks a group input with no mapping on this model.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
            {
            switch (parameter)
                {
                case GroupInput.Component1:
                    return (int)Input.Component1;
                case GroupInput.Component2:
                    return (int)Input.Component2;
                case GroupInput.DVI:
                    return (int)Input.DVID;
                case GroupInput.HDMI:
                    return (int)Input.HDMI;
                case GroupInput.HDBaseT:
                    return (int)Input.HDBaseT;
                case GroupInput.VGA:
                    return (int)Input.VGA;
                default:
                    return -1;
                }
            }

        /// <summary>
        /// Front and rear table positions map to the Desktop orientations, and the ceiling
        /// positions map to the Ceiling ones. CreateWritePackets later sends the cached value as an
        /// int for the Orientation parameter.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
            {
            switch (parameter)
                {
                case GroupOrientation.FrontTable:
                    _orientation = Orientation.DesktopFront;
                    break;
                case GroupOrientation.FrontCeiling:
                    _orientation = Orientation.CeilingFront;
                    break;
                case GroupOrientation.RearTable:
                    _orientation = Orientation.DesktopRear;
                    break;
                case GroupOrientation.RearCeiling:
                    _orientation = Orientation.CeilingRear;
                    break;
                }
            }

        /// <summary>
        /// The cases are in a different order from the setter, but each group value returns the
        /// same Orientation the setter would store.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
            {
            switch (parameter)
                {
                case GroupOrientation.FrontTable:
                    return (int)Orientation.DesktopFront;
                case GroupOrientation.RearTable:
                    return (int)Orientation.DesktopRear;
                case GroupOrientation.FrontCeiling:
                    return (int)Orientation.CeilingFront;
                case GroupOrientation.RearCeiling:
                    return (int)Orientation.CeilingRear;
                default:
                    return -1;
                }
            }

        /// <summary>
        /// Gamma is kept as a plain int index rather than an enum, from 0 for Off up to 5 for
        /// DICOM, and CreateWritePackets sends that number as it is. For example, choosing Cinema
        /// stores 3. Any other value keeps the current gamma.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
            {
            switch (parameter)
                {
                case GroupGamma.Off:
                    _gamma = 0;
                    break;
                case GroupGamma.Graphics:
                    _gamma = 1;
                    break;
                case GroupGamma.Photo:
                    _gamma = 2;
                    break;
                case GroupGamma.Cinema:
                    _gamma = 3;
                    break;
                case GroupGamma.Video:
                    _gamma = 4;
                    break;
                case GroupGamma.DICOM:
                    _gamma = 5;
                    break;
                }
            }

        /// <summary>
        /// Returns the same 0 to 5 index the setter stores, so Video gives 4; -1 for any other
        /// value.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
            {
            switch (parameter)
                {
                case GroupGamma.Off:
                    return 0;
                case GroupGamma.Graphics:
                    return 1;
                case GroupGamma.Photo:
                    return 2;
                case GroupGamma.Cinema:
                    return 3;
                case GroupGamma.Video:
                    return 4;
                case GroupGamma.DICOM:
                    return 5;
                default:
                    return -1;
                }
            }

        /// <summary>
        /// The group C5400 choice is stored as C5500K, and the other three map to values with
        /// matching names. The colour-temperature choices in the gamut mapping below write this
        /// same field.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
            {
            switch (parameter)
                {
                case GroupColorTemp.Native:
                    _colorTemp = ColorTemp.Native;
                    break;
                case GroupColorTemp.C5400:
                    _colorTemp = ColorTemp.C5500K;
                    break;
                case GroupColorTemp.C6500:
                    _colorTemp = ColorTemp.C6500K;
                    break;
                case GroupColorTemp.C9300:
                    _colorTemp = ColorTemp.C9300K;
                    break;
                }
            }

        /// <summary>
        /// Follows the setter's mapping, so C5400 returns the int of C5500K.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
            {
            switch (parameter)
                {
                case GroupColorTemp.Native:
                    return (int)ColorTemp.Native;
                case GroupColorTemp.C5400:
                    return (int)ColorTemp.C5500K;
                case GroupColorTemp.C6500:
                    return (int)ColorTemp.C6500K;
                case GroupColorTemp.C9300:
                    return (int)ColorTemp.C9300K;
                default:
                    return -1;
                }
            }

        /// <summary>
        /// Group gamut choices are split across two fields. The temperature choices C9300, C6500
        /// and C5400 set _colorTemp, while Auto, EBU, Adobe, SMPTE and Rec709 set _colorGamut, with
        /// Adobe stored as Native. Calling this with C6500 therefore changes ColorTemp and leaves
        /// ColorGamut as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
            {
            switch (parameter)
                {
                case GroupGamut.Auto:
                    _colorGamut = ColorGamut.Auto;
                    break;
                case GroupGamut.EBU:
                    _colorGamut = ColorGamut.EBU;
                    break;
                case GroupGamut.Adobe:
                    _colorGamut = ColorGamut.Native;
                    break;
                case GroupGamut.C9300:
                    _colorTemp = ColorTemp.C9300K;
                    break;
                case GroupGamut.C6500:
                    _colorTemp = ColorTemp.C6500K;
                    break;
                case GroupGamut.C5400:
                    _colorTemp = ColorTemp.C5500K;
                    break;
                case GroupGamut.SMPTE:
                    _colorGamut = ColorGamut.SMPTE_C;
                    break;
                case GroupGamut.Rec709:
                    _colorGamut = ColorGamut.REC709;
                    break;
                }
            }

        /// <summary>
        /// Returns ints from two different enums depending on the case: ColorTemp values for the
        /// three temperature choices and ColorGamut values for the rest. The caller must know which
        /// enum a result belongs to, because the int alone does not say.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
            {
            switch (parameter)
                {
                case GroupGamut.C5400:
                    return (int)ColorTemp.C5500K;
                case GroupGamut.C6500:
                    return (int)ColorTemp.C6500K;
                case GroupGamut.C9300:
                    return (int)ColorTemp.C9300K;
                case GroupGamut.Auto:
                    return (int)ColorGamut.Auto;
                case GroupGamut.EBU:
                    return (int)ColorGamut.EBU;
                case GroupGamut.Rec709:
                    return (int)ColorGamut.REC709;
                case GroupGamut.SMPTE:
                    return (int)ColorGamut.SMPTE_C;
                case GroupGamut.Adobe:
                    return (int)ColorGamut.Native;
                default:
                    return -1;
                }
            }

        /// <summary>
        /// FramePacking is stored as FrameSequential. The chosen format is sent by
        /// CreateWritePackets for the Format3D parameter, and Is3DWarp reads the same field.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
            {
            switch (parameter)
                {
                case GroupFormat3D.Auto:
                    _3dFormat = Format3D.Auto;
                    break;
                case GroupFormat3D.FramePacking:
                    _3dFormat = Format3D.FrameSequential;
                    break;
                case GroupFormat3D.TopBottom:
                    _3dFormat = Format3D.TopAndBottom;
                    break;
                case GroupFormat3D.SidebySide:
                    _3dFormat = Format3D.SideBySide;
                    break;
                }
            }

        /// <summary>
        /// Lookup form of the 3D format mapping; -1 for anything outside the four choices.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
            {
            switch (parameter)
                {
                case GroupFormat3D.Auto:
                    return (int)Format3D.Auto;
                case GroupFormat3D.TopBottom:
                    return (int)Format3D.TopAndBottom;
                case GroupFormat3D.SidebySide:
                    return (int)Format3D.SideBySide;
                case GroupFormat3D.FramePacking:
                    return (int)Format3D.FrameSequential;
                default:
                    return -1;
                }
            }

        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
            {
            // Not implemented. Index is only returned
            }

        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
            {
            // Not implemented. Index is only returned
            return -1;
            }

        /// <summary>
        /// Dark times map one to one onto the device's DarkTime3D values. Replies to
        /// Display3DDarkTime overwrite the same field.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
            {
            switch (parameter)
                {
                case GroupDarkTime3D.t1ms:
                    _3dDarkTime = DarkTime3D.t1ms;
                    break;
                case GroupDarkTime3D.t15ms:
                    _3dDarkTime = DarkTime3D.t15ms;
                    break;
                case GroupDarkTime3D.t20ms:
                    _3dDarkTime = DarkTime3D.t20ms;
                    break;
                case GroupDarkTime3D.t25ms:
                    _3dDarkTime = DarkTime3D.t25ms;
                    break;
                }
            }

        /// <summary>
        /// Returns the int of the mapped DarkTime3D value, or -1 when there is no mapping.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
            {
            switch (parameter)
                {
                case GroupDarkTime3D.t1ms:
                    return (int)DarkTime3D.t1ms;
                case GroupDarkTime3D.t15ms:
                    return (int)DarkTime3D.t15ms;
                case GroupDarkTime3D.t20ms:
                    return (int)DarkTime3D.t20ms;
                case GroupDarkTime3D.t25ms:
                    return (int)DarkTime3D.t25ms;
                default:
                    return -1;
                }
            }

        /// <summary>
        /// Left-eye dominance is the device's Normal and right-eye dominance is its Reverse. Any
        /// other value keeps the current dominance.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
            {
            switch (parameter)
                {
                case GroupDominance3D.Left:
                    _3dDominance = Dominance3D.Normal;
                    break;
                case GroupDominance3D.Right:
                    _3dDominance = Dominance3D.Reverse;
                    break;
                }
            }

        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
            {
            switch (parameter)
                {
                case GroupDominance3D.Left:
                    return (int)Dominance3D.Normal;
                case GroupDominance3D.Right:
                    return (int)Dominance3D.Reverse;
                default:
                    return -1;
                }
            }

        #endregion

        #region IWarpProjector

        /// <summary>
        /// Explicit interface member: it is visible only through IWarpProjector and does nothing
        /// beyond storing the flag.
        /// </summary>
        bool IWarpProjector.WarpEnabled
            {
            get { return _warpEnabled; }
            set { _warpEnabled = value; }
            }

        /// <summary>
        /// Fixed answers: warp runs on the projector's internal processor, over Ethernet, and no
        /// overlay is offered.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
            {
            get { return WarpProcessor.Internal; }
            }

        WarpConnectionType IWarpProjector.ConnectionType
            {
            get { return WarpConnectionType.Ethernet; }
            }

        bool IWarpProjector.SupportsOverlay
            {
            get { return false; }
            }

        /// <summary>
        /// Returns the cached LAN IP. Until an LAN_IP reply arrives or LanIP is set, this is an
        /// empty string, because ResetDefaults turns the initial null into one.
        /// </summary>
        string IWarpProjector.ConnectionIP
            {
            get { return _lanIP; }
            }

        int IWarpProjector.ConnectionPort
            {
            get { return WARP_IP_PORTNO; }
            }

        string IWarpProjector.ComPort
            {
            get { return _warpComPort; }
            set { _warpComPort = value; }
            }

        /// <summary>
        /// True whenever the cached 3D format is anything other than Off, including Auto.
        /// </summary>
        public bool Is3DWarp
            {
            get { return (_3dFormat != Format3D.Off); }
            }

        /// <summary>
        /// Chip select and custom mode are cached from ChipSelect and WarpCustomMode replies.
        /// Setting them here changes only the cached values.
        /// </summary>
        public WarpChipSelect WarpChipSelect
            {
            get { return _warpChipSelect; }
            set { _warpChipSelect = value; }
            }

        public WarpCustomMode WarpCustomMode
            {
            get { return _warpCustomMode; }
            set { _warpCustomMode = value; }
            }

        #endregion

        #region Protected methods

        /// <summary>
        /// Runs for each reply to a sent command. Only a data packet that is not an error updates
        /// the cache. The command it answers picks the field, and the value is read as int, bool or
        /// string to suit that field. Enum fields take the raw int by cast, so an int with no named
        /// member is stored as it is.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
            {
            if (e.Response.IsDataPacket && !e.Response.IsError)
                {
                ProjectorCommand response = e.Response.Command;
                switch (response)
                    {
                    case ProjectorCommand.Input:
                        this._input = (Input)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        this._testPattern = (TestPattern)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorSpace:
                        this._colorSpace = (ColorSpace)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorGamut:
                        this._colorGamut = (ColorGamut)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorTemp:
                        this._colorTemp = (ColorTemp)e.Response.GetIntegerValue();
                        break;
                    // The Bluescreen gain and lift replies fill the same fields as the RedGain to
                    // BlueLift properties and the colour write parameters. A reply therefore
                    // overwrites any value set locally but not yet written.
                    case ProjectorCommand.Bluescreen_Red_Gain:
                        this._redGain = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.Bluescreen_Green_Gain:
                        this._greenGain = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.Bluescreen_Blue_Gain:
                        this._blueGain = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.Bluescreen_Red_Lift:
                        this._redLift = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.Bluescreen_Green_Lift:
                        this._greenLift = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.Bluescreen_Blue_Lift:
                        this._blueLift = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.PictureMode:
                        this._pictureMode = (PictureMode)e.Response.GetIntegerValue();
                        break;

                    // Image adjust
                    case ProjectorCommand.Brightness:
                        this._brightness = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.Contrast:
                        this._contrast = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.Gamma:
                        this._gamma = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.Hue:
                        this._hue = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.Saturation:
                        this._saturation = (e.Response.GetIntegerValue());
                        break;
                    // DynamicBlack and AdaptiveContrast arrive as booleans through GetBoolValue.
                    case ProjectorCommand.DynamicBlack:
                        this._dynamicBlack = (e.Response.GetBoolValue());
                        break;
                    case ProjectorCommand.AdaptiveContrast:
                        this._adaptiveContrast = (e.Response.GetBoolValue());
                        break;

                    // Lamp
                    case ProjectorCommand.LampMode:
                        this._lampMode = (LampMode)e.Response.GetIntegerValue();
                        break;
                    // Two commands share one field: a LampPowerMode or a LampControl reply both
                    // set _powerMode. This matches CreateWritePackets, which sends _powerMode for
                    // either parameter.
                    case ProjectorCommand.LampPowerMode:
                    case ProjectorCommand.LampControl:
                        this._powerMode = (LampPowerMode)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LampPower:
                        this._lampPower = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.HighAltitude:
                        this._highAltitude = (e.Response.GetBoolValue());
                        break;
                    // Lamp hours are kept as the reply's text and not parsed, so the properties
                    // return exactly what the device sent.
                    case ProjectorCommand.Lamp1Hours:
                        this._lamp1Hours = (e.Response.GetStringValue());
                        break;
                    case ProjectorCommand.Lamp2Hours:
                        this._lamp2Hours = (e.Response.GetStringValue());
                        break;
                    case ProjectorCommand.Lamp1Stages:
                        this._lamp1Stage = (LampStage)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp2Stages:
                        this._lamp2Stage = (LampStage)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Overscan:
                        this._overScan = (Overscan)e.Response.GetIntegerValue();
                        break;
                    // The WideMode reply fills the aspect-ratio field, and CreateWritePackets
                    // writes that field for the AspectRatio parameter.
                    case ProjectorCommand.WideMode:
                        this._aspectRatio = (AspectRatio)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGA_Tracking:
                        this._vgaTracking = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.VGA_SyncLevel:
                        this._vgaSyncLevel = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.VGA_Phase:
                        this._vgaPhase = (e.Response.GetIntegerValue());
                        break;

                    // Extra
                    case ProjectorCommand.Software1:
                        this._swVersion1 = (e.Response.GetStringValue());
                        break;
                    case ProjectorCommand.Software2:
                        this._swVersion2 = (e.Response.GetStringValue());
                        break;
                    case ProjectorCommand.ModelName:
                        this._modelName = (e.Response.GetStringValue());
                        break;
                    case ProjectorCommand.SerialNo:
                        this._serialNo = (e.Response.GetStringValue());
                        break;

                    // Info
                    case ProjectorCommand.ActiveSource:
                        this._activeSource = (Input)e.Response.GetIntegerValue();
                        break;
                    // Signal, frequencies and pixel clock are display-only text with read-only
                    // properties. After ResetDefaults blanks them, these replies are their only
                    // source.
                    case ProjectorCommand.InputSignal:
                        this._signal = (e.Response.GetStringValue());
                        break;
                    case ProjectorCommand.HFreq:
                        this._hRefresh = (e.Response.GetStringValue());
                        break;
                    case ProjectorCommand.VFreq:
                        this._vRefresh = (e.Response.GetStringValue());
                        break;
                    case ProjectorCommand.PixelClock:
                        this._pixelClock = (e.Response.GetStringValue());
                        break;

                    // Geo correction
                    case ProjectorCommand.HorzPosition:
                        this._horzPosition = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.VertPosition:
                        this._vertPosition = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.HorzKeystone:
                        this._horzKeystone = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.VertKeystone:
                        this._vertKeystone = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.PinCushion:
                        this._pinBarrel = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.Rotation:
                        this._rotation = (e.Response.GetIntegerValue());
                        break;
                    // Point is a struct, but these are fields, so X and Y are assigned in place;
                    // through a property, the assignment would change only a copy. Each corner
                    // needs two replies, one per axis.
                    case ProjectorCommand.XAdjust_UL:
                        this._4cornerUL.X = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.YAdjust_UL:
                        this._4cornerUL.Y = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.XAdjust_UR:
                        this._4cornerUR.X = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.YAdjust_UR:
                        this._4cornerUR.Y = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.XAdjust_LL:
                        this._4cornerLL.X = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.YAdjust_LL:
                        this._4cornerLL.Y = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.XAdjust_LR:
                        this._4cornerLR.X = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.YAdjust_LR:
                        this._4cornerLR.Y = (e.Response.GetIntegerValue());
                        break;


                    // 3D
                    case ProjectorCommand.Display3D:
                        this._3dFormat = (Format3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Display3DDarkTime:
                        this._3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Display3DDominance:
                        this._3dDominance = (Dominance3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Display3DSynchOffset:
                        this._3dSynchOffset = (e.Response.GetIntegerValue());
                        break;
                    // DLPLink arrives as a bool, and Display24p3D as an int that is cast to
                    // Display24P3DMode.
                    case ProjectorCommand.DLPLink:
                        this._dlpLink3D = (e.Response.GetBoolValue());
                        break;
                    case ProjectorCommand.Display24p3D:
                        this._mode24p3D = (Display24P3DMode)e.Response.GetIntegerValue();
                        break;

                    // Blending
                    case ProjectorCommand.EdgeBlending:
                        _edgeBlendStatus = (e.Response.GetBoolValue());
                        break;
                    case ProjectorCommand.BlendPattern:
                        _edgeBlendAlignPattern = (e.Response.GetBoolValue());
                        break;
                    case ProjectorCommand.BlendL:
                        _edgeBlendL = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.BlendT:
                        _edgeBlendT = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.BlendR:
                        _edgeBlendR = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.BlendB:
                        _edgeBlendB = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.BluscreenT:
                        _edgeBlendBluT = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.BluscreenB:
                        _edgeBlendBluB = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.BluscreenL:
                        _edgeBlendBluL = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.BluscreenR:
                        _edgeBlendBluR = (e.Response.GetIntegerValue());
                        break;
                    // The status reply is text made of comma-separated items, and only the first
                    // item is used. The code takes the part after that item's first '=' and stores
                    // it if it parses as an int. For a reply of "a=12,b=3", the value stored is
                    // 12. With no '=', IndexOf gives -1, so the whole first item is tried. Text
                    // that does not parse leaves the old value, and an empty reply skips parsing.
                    case ProjectorCommand.BluscreenStatus:
                        string status = e.Response.GetStringValue();
                        if (status != string.Empty)
                            {
                            string[] statusArray = status.Split(new char[] { ',' });
                            if (statusArray.Length > 0)
                                {
                                string val = statusArray[0].Substring(statusArray[0].IndexOf('=') + 1);
                                int intVal = 0;
                                if (int.TryParse(val, out intVal))
                                    _edgeBlendBluAll = intVal;
                                }
                            }
                        break;
                    case ProjectorCommand.BluscreenR_1:
                        _edgeBlendBluRed = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.BluscreenG_1:
                        _edgeBlendBluGreen = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.BluscreenB_1:
                        _edgeBlendBluBlue = (e.Response.GetIntegerValue());
                        break;

                    // Image
                    case ProjectorCommand.Sharpness:
                        this._sharpness = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.NoiseReduction:
                        this._noiseReduction = (e.Response.GetIntegerValue());
                        break;

                    // Blanking
                    case ProjectorCommand.BlankSetL:
                        this._blankingL = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.BlankSetR:
                        this._blankingR = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.BlankSetT:
                        this._blankingT = (e.Response.GetIntegerValue());
                        break;
                    case ProjectorCommand.BlankSetB:
                        this._blankingB = (e.Response.GetIntegerValue());
                        break;

                    // Settings
                    case ProjectorCommand.MemoryLoad:
                        this._recallPreset = (MemoryPreset)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.FrontRearCeiling:
                        this._orientation = (Orientation)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.StartupLogo:
                        this._startupLogo = (e.Response.GetBoolValue());
                        break;
                    case ProjectorCommand.BlankMode:
                        this._blankScreen = (BlankScreen)e.Response.GetIntegerValue();
                        break;
                    // The two trigger outputs are cached from TriggerA and TriggerB replies.
                    case ProjectorCommand.TriggerA:
                        this._trigger1 = (Trigger)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.TriggerB:
                        this._trigger2 = (Trigger)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.AutoPowerOn:
                        this._autoPowerOn = (e.Response.GetBoolValue());
                        break;
                    case ProjectorCommand.AutoPowerOff:
                        this._autoPowerOff = (e.Response.GetBoolValue());
                        break;
                    case ProjectorCommand.AutoSource:
                        this._autoSource = (e.Response.GetBoolValue());
                        break;

                    // Lan
                    case ProjectorCommand.EnableIRControl:
                        this._irEnable = (e.Response.GetBoolValue());
                        break;
                    case ProjectorCommand.LANStandby:
                        this._lanStandby = (e.Response.GetBoolValue());
                        break;
                    case ProjectorCommand.WarpCustomMode:
                        this._warpCustomMode = (WarpCustomMode)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.DB9Mode:
                        this._warpDB9Mode = (WarpDB9Mode)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ChipSelect:
                        this._warpChipSelect = (WarpChipSelect)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LAN_IP:
                        this._lanIP = (e.Response.GetStringValue());
                        break;
                    case ProjectorCommand.LAN_Subnet:
                        this._lanSubnet = (e.Response.GetStringValue());
                        break;
                    case ProjectorCommand.LAN_Gateway:
                        this._lanGateway = (e.Response.GetStringValue());
                        break;
                    case ProjectorCommand.LAN_DNS:
                        this._lanDNS = (e.Response.GetStringValue());
                        break;
                    case ProjectorCommand.LAN_DHCP:
                        this._lanDHCP = (e.Response.GetBoolValue());
                        break;

                    // Status
                    case ProjectorCommand.Shutter:
                        this._shutter = (e.Response.GetBoolValue());
                        break;
                    case ProjectorCommand.Power:
                        this._power = (e.Response.GetBoolValue());
                        break;
                    }
                }

            // Called after the switch for every reply, including error replies and ones that are
            // not data packets.
            base.OnCommandSent(sender, e);
            }

        #endregion

        #region Public methods

        /// <summary>
        /// Seeds the cache from the parameter table's defaults. Enum fields are filled by casting
        /// the stored int, and bool fields by Convert.ToBoolean, where non-zero is true. Lamp
        /// stages and corners are always reset, but text fields are filled only while still null,
        /// so values already received or set survive a reset. Fields left out of this list, such as
        /// hue, saturation or gamma, keep their current value.
        /// </summary>
        public void ResetDefaults()
            {
            _lamp1Stage = LampStage.Normal;
            _lamp2Stage = LampStage.Normal;
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _3dDominance = (Dominance3D)ProjectorParameters.Parameters[ProjectorParameter.Dominance3D].Default;
            _3dFormat = (Format3D)ProjectorParameters.Parameters[ProjectorParameter.Format3D].Default;
            _testPattern = (TestPattern)ProjectorParameters.Parameters[ProjectorParameter.TestPattern].Default;
            _colorTemp = (ColorTemp)ProjectorParameters.Parameters[ProjectorParameter.ColorTemp].Default;
            _aspectRatio = (AspectRatio)ProjectorParameters.Parameters[ProjectorParameter.AspectRatio].Default;
            _orientation = (Orientation)ProjectorParameters.Parameters[ProjectorParameter.Orientation].Default;
            _overScan = (Overscan)ProjectorParameters.Parameters[ProjectorParameter.Overscan].Default;
            _input = (Input)ProjectorParameters.Parameters[ProjectorParameter.Input].Default;
            _lampMode = (LampMode)ProjectorParameters.Parameters[ProjectorParameter.LampMode].Default;
            _powerMode = (LampPowerMode)ProjectorParameters.Parameters[ProjectorParameter.LampPowerMode].Default;
            _brightness = ProjectorParameters.Parameters[ProjectorParameter.Brightness].Default;
            _contrast = ProjectorParameters.Parameters[ProjectorParameter.Contrast].Default;
            _sharpness = ProjectorParameters.Parameters[ProjectorParameter.Sharpness].Default;
            _redLift = ProjectorParameters.Parameters[ProjectorParameter.RedLift].Default;
            _greenLift = ProjectorParameters.Parameters[ProjectorParameter.GreenLift].Default;
            _blueLift = ProjectorParameters.Parameters[ProjectorParameter.BlueLift].Default;
            _redGain = ProjectorParameters.Parameters[ProjectorParameter.RedGain].Default;
            _greenGain = ProjectorParameters.Parameters[ProjectorParameter.GreenGain].Default;
            _blueGain = ProjectorParameters.Parameters[ProjectorParameter.BlueGain].Default;
            _horzKeystone = ProjectorParameters.Parameters[ProjectorParameter.HorzKeystone].Default;
            _vertKeystone = ProjectorParameters.Parameters[ProjectorParameter.VertKeystone].Default;
            _lampPower = ProjectorParameters.Parameters[ProjectorParameter.LampPower].Default;
            _pictureMode = (PictureMode)ProjectorParameters.Parameters[ProjectorParameter.PictureMode].Default;
            _dynamicBlack = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.DynamicBlack].Default);
            _noiseReduction = ProjectorParameters.Parameters[ProjectorParameter.NoiseReduction].Default;
            _colorSpace = (ColorSpace)ProjectorParameters.Parameters[ProjectorParameter.ColorSpace].Default;
            _dlpLink3D = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.DLPLink3D].Default);
            _highAltitude = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.HighAltitude].Default);
            _autoPowerOn = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.AutoPowerOn].Default);
            _autoPowerOff = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.AutoPowerOff].Default);
            _startupLogo = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.StartupLogo].Default);
            _blankScreen = (BlankScreen)ProjectorParameters.Parameters[ProjectorParameter.BlankScreen].Default;
            _trigger1 = (Trigger)ProjectorParameters.Parameters[ProjectorParameter.Trigger1].Default;
            _autoSource = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.AutoSource].Default);
            _lanDHCP = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.LanDHCP].Default);
            _activeSource = (Input)ProjectorParameters.Parameters[ProjectorParameter.ActiveSource].Default;
            // Blank strings
            if (_signal == null)
                _signal = string.Empty;
            if (_hRefresh == null)
                _hRefresh = string.Empty;
            if (_vRefresh == null)
                _vRefresh = string.Empty;
            if (_pixelClock == null)
                _pixelClock = string.Empty;
            if (_lanIP == null)
                _lanIP = string.Empty;
            if (_lanSubnet == null)
                _lanSubnet = string.Empty;
            if (_lanGateway == null)
                _lanGateway = string.Empty;
            if (_lanDNS == null)
                _lanDNS = string.Empty;
            if (_swVersion1 == null)
                _swVersion1 = string.Empty;
            if (_swVersion2 == null)
                _swVersion2 = string.Empty;
            if (_modelName == null)
                _modelName = string.Empty;
            if (_serialNo == null)
                _serialNo = string.Empty;
            if (_lamp1Hours == null)
                _lamp1Hours = string.Empty;
            if (_lamp2Hours == null)
                _lamp2Hours = string.Empty;
            }

        /// <summary>
        /// The Source category is answered with a fixed two-entry list, Input then Format3D,
        /// instead of the table's list. Every other category comes from
        /// ProjectorParameters.GetParameters. A new list is built on each Source call, so callers
        /// may change it.
        /// </summary>
        public override List<ProjectorParameter> GetCategoryParameters(ProjectorParameterCategory category)
            {
            List<ProjectorParameter> parameters = null;
            if (category == ProjectorParameterCategory.Source)
                {
                parameters = new List<ProjectorParameter>(new ProjectorParameter[]
                {
                    ProjectorParameter.Input,
                    ProjectorParameter.Format3D
                });
                }
            else
                {
                parameters = ProjectorParameters.GetParameters(category);
                }
            return parameters;
            }

        /// <summary>
        /// Returns all parameters with specified flags, regardless of the category.
        /// </summary>
        /// <param name="flags">Bitwise mask of flags to find</param>
        /// <returns>Array of parameter operations</returns>
        public override List<ProjectorParameter> GetParameters(ParameterFlags flags)
            {
            // The parameter table does the filtering; this override adds or removes nothing.
            return ProjectorParameters.GetParameters(flags);
            }

        /// <summary>
        /// Builds one query packet per parameter, in input order, carrying only the command and the
        /// MAC. Parameters marked WriteOnly are dropped, so the result can be shorter than the
        /// input, and an empty input gives an empty array.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorParameter[] parameters)
            {
            List<DataPacket> readPackets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
                {
                ParameterInfo paramInfo = ProjectorParameters.Parameters[parameters[i]];
                if (!paramInfo.WriteOnly)
                    readPackets.Add(new DataPacket(paramInfo.Command, _mac));
                }
            return readPackets.ToArray();
            }

        /// <summary>
        /// Builds one set packet per writable parameter from the current cached field. ReadOnly
        /// parameters are skipped without notice. A writable parameter with no case below is
        /// reported on the debug output and also skipped. The result keeps input order but may be
        /// shorter than the input.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorParameter[] parameters)
            {
            List<DataPacket> writePackets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
                {
                ParameterInfo paramInfo = ProjectorParameters.Parameters[parameters[i]];
                if (!paramInfo.ReadOnly)
                    {
                    DataPacket packet = null;
                    switch (parameters[i])
                        {
                        case ProjectorParameter.Input:
                            // Enum fields are cast to their int value before going into the
                            // packet.
                            packet = new DataPacket(paramInfo.Command, (int)_input, _mac);
                            break;

                        case ProjectorParameter.Brightness:
                            packet = new DataPacket(paramInfo.Command, _brightness, _mac);
                            break;

                        case ProjectorParameter.Contrast:
                            packet = new DataPacket(paramInfo.Command, _contrast, _mac);
                            break;

                        case ProjectorParameter.Gamma:
                            packet = new DataPacket(paramInfo.Command, _gamma, _mac);
                            break;

                        case ProjectorParameter.Gamut:
                            packet = new DataPacket(paramInfo.Command, (int)_colorGamut, _mac);
                            break;

                        case ProjectorParameter.ColorTemp:
                            packet = new DataPacket(paramInfo.Command, (int)_colorTemp, _mac);
                            break;

                        case ProjectorParameter.RedLift:
                            packet = new DataPacket(paramInfo.Command, _redLift, _mac);
                            break;

                        case ProjectorParameter.GreenLift:
                            packet = new DataPacket(paramInfo.Command, _greenLift, _mac);
                            break;

                        case ProjectorParameter.BlueLift:
                            packet = new DataPacket(paramInfo.Command, _blueLift, _mac);
                            break;

                        case ProjectorParameter.RedGain:
                            packet = new DataPacket(paramInfo.Command, _redGain, _mac);
                            break;

                        case ProjectorParameter.GreenGain:
                            packet = new DataPacket(paramInfo.Command, _greenGain, _mac);
                            break;

                        case ProjectorParameter.BlueGain:
                            packet = new DataPacket(paramInfo.Command, _blueGain, _mac);
                            break;

                        case ProjectorParameter.AspectRatio:
                            packet = new DataPacket(paramInfo.Command, (int)_aspectRatio, _mac);
                            break;

                        case ProjectorParameter.Overscan:
                            packet = new DataPacket(paramInfo.Command, (int)_overScan, _mac);
                            break;

                        case ProjectorParameter.HorzKeystone:
                            packet = new DataPacket(paramInfo.Command, _horzKeystone, _mac);
                            break;

                        case ProjectorParameter.Format3D:
                            packet = new DataPacket(paramInfo.Command, (int)_3dFormat, _mac);
                            break;

                        case ProjectorParameter.Dominance3D:
                            packet = new DataPacket(paramInfo.Command, (int)_3dDominance, _mac);
                            break;

                        case ProjectorParameter.TestPattern:
                            packet = new DataPacket(paramInfo.Command, (int)_testPattern, _mac);
                            break;

                        case ProjectorParameter.LampMode:
                            packet = new DataPacket(paramInfo.Command, (int)_lampMode, _mac);
                            break;

                        // LampControl and LampPowerMode both send _powerMode, the same field that
                        // either reply fills.
                        case ProjectorParameter.LampControl:
                        case ProjectorParameter.LampPowerMode:
                            packet = new DataPacket(paramInfo.Command, (int)_powerMode, _mac);
                            break;

                        case ProjectorParameter.LampPower:
                            packet = new DataPacket(paramInfo.Command, _lampPower, _mac);
                            break;

                        case ProjectorParameter.Shutter:
                            // Convert.ToInt32 turns the bool into 1 for true and 0 for false, so
                            // an open shutter flag of true goes out as 1.
                            packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_shutter), _mac);
                            break;

                        case ProjectorParameter.Power:
                            packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_power), _mac);
                            break;

                        case ProjectorParameter.Orientation:
                            packet = new DataPacket(paramInfo.Command, (int)_orientation, _mac);
                            break;

                        case ProjectorParameter.VertKeystone:
                            packet = new DataPacket(paramInfo.Command, _vertKeystone, _mac);
                            break;

                        case ProjectorParameter.Sharpness:
                            packet = new DataPacket(paramInfo.Command, _sharpness, _mac);
                            break;

                        case ProjectorParameter.PictureMode:
                            packet = new DataPacket(paramInfo.Command, (int)_pictureMode, _mac);
                            break;

                        case ProjectorParameter.DynamicBlack:
                            packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_dynamicBlack), _mac);
                            break;

                        case ProjectorParameter.NoiseReduction:
                            packet = new DataPacket(paramInfo.Command, _noiseReduction, _mac);
                            break;

                        case ProjectorParameter.ColorSpace:
                            packet = new DataPacket(paramInfo.Command, (int)_colorSpace, _mac);
                            break;

                        // 3D
                        case ProjectorParameter.DLPLink3D:
                            packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_dlpLink3D), _mac);
                            break;

                        // Settings
                        case ProjectorParameter.HighAltitude:
                            packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_highAltitude), _mac);
                            break;
                        case ProjectorParameter.AutoPowerOn:
                            packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_autoPowerOn), _mac);
                            break;
                        case ProjectorParameter.AutoPowerOff:
                            packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_autoPowerOff), _mac);
                            break;
                        case ProjectorParameter.StartupLogo:
                            packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_startupLogo), _mac);
                            break;
                        case ProjectorParameter.BlankScreen:
                            packet = new DataPacket(paramInfo.Command, (int)_blankScreen, _mac);
                            break;
                        case ProjectorParameter.Trigger1:
                            packet = new DataPacket(paramInfo.Command, (int)_trigger1, _mac);
                            break;
                        case ProjectorParameter.AutoSource:
                            packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_autoSource), _mac);
                            break;
                        case ProjectorParameter.IREnable:
                            packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_irEnable), _mac);
                            break;
                        case ProjectorParameter.LanDHCP:
                            packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_lanDHCP), _mac);
                            break;
                        // LAN addresses go out as strings, through the DataPacket overload that
                        // takes text. After ResetDefaults they are empty rather than null unless
                        // they have been set or received.
                        case ProjectorParameter.LanIP:
                            packet = new DataPacket(paramInfo.Command, _lanIP, _mac);
                            break;
                        case ProjectorParameter.LanSubnet:
                            packet = new DataPacket(paramInfo.Command, _lanSubnet, _mac);
                            break;
                        case ProjectorParameter.LanGateway:
                            packet = new DataPacket(paramInfo.Command, _lanGateway, _mac);
                            break;
                        case ProjectorParameter.LanDNS:
                            packet = new DataPacket(paramInfo.Command, _lanDNS, _mac);
                            break;
                        case ProjectorParameter.LanStandby:
                            packet = new DataPacket(paramInfo.Command, Convert.ToInt32(_lanStandby), _mac);
                            break;

                        // Debug.WriteLine writes only in debug builds, so in a release build an
                        // unhandled parameter is dropped without any output.
                        default:
                            System.Diagnostics.Debug.WriteLine(string.Format("Unexpected parameter {0} in write packets", parameters[i].ToString()));
                            break;
                        }

                    // A null packet means the default case ran. Leaving it out keeps nulls out of
                    // the returned array.
                    if (packet != null)
                        writePackets.Add(packet);
                    }
                }
            return writePackets.ToArray();
            }

        /// <summary>
        /// Saving and restoring both go through a ProjectorBackupFile built on the given path,
        /// which receives this whole object. No field is read or written directly here.
        /// </summary>
        public override void SaveSettings(string fileName)
            {
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.SaveSettings(this);
            }

        public override void RestoreSettings(string fileName)
            {
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);
            }

        /// <summary>
        /// Takes power and shutter from a status object. These are the same fields that Power and
        /// Shutter replies fill in OnCommandSent.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
            {
            _power = status.Power;
            _shutter = status.Shutter;
            }

        /// <summary>
        /// Picks one warp mode in a fixed priority: keystone, then rotation, then pincushion, then
        /// four-corner. For example, horizontal keystone 0, vertical keystone 2 and rotation 5 give
        /// Keystone. Both keystones and rotation at 0 with pincushion -1 give Pincushion.
        /// Cornerstone needs at least one corner point with a non-zero X or Y, and Off results only
        /// when all of these are zero.
        /// </summary>
        public WarpMode GetWarpMode()
            {
            if ((_horzKeystone != 0) || (_vertKeystone != 0))
                return WarpMode.Keystone;
            else if (_rotation != 0)
                return WarpMode.Rotation;
            else if (_pinBarrel != 0)
                return WarpMode.Pincushion;
            else if (!_4cornerUL.IsEmpty || !_4cornerUR.IsEmpty || !_4cornerLL.IsEmpty || !_4cornerLR.IsEmpty)
                return WarpMode.Cornerstone;
            return WarpMode.Off;
            }

        /// <summary>
        /// Classifies the four blend widths by which of them are non-zero. All zero gives Off, and
        /// all non-zero gives FourSide. A single edge, or an opposite pair (top and bottom, or left
        /// and right), gives BlackLevel. Anything else falls through to TwoSide, for example top
        /// and left non-zero with bottom and right zero, or any three edges non-zero.
        /// </summary>
        public EdgeBlendMode GetEdgeBlendMode()
            {
            if (_edgeBlendT == 0 && _edgeBlendB == 0 &&
                _edgeBlendL == 0 && _edgeBlendR == 0)
                {
                return EdgeBlendMode.Off;
                }
            else if (_edgeBlendT != 0 && _edgeBlendB != 0 &&
                _edgeBlendL != 0 && _edgeBlendR != 0)
                {
                return EdgeBlendMode.FourSide;
                }
            else if (_edgeBlendT != 0 && _edgeBlendB == 0 &&
                _edgeBlendL == 0 && _edgeBlendR == 0)
                {
                return EdgeBlendMode.BlackLevel;
                }
            else if (_edgeBlendT == 0 && _edgeBlendB != 0 &&
                _edgeBlendL == 0 && _edgeBlendR == 0)
                {
                return EdgeBlendMode.BlackLevel;
                }
            else if (_edgeBlendT == 0 && _edgeBlendB == 0 &&
                _edgeBlendL != 0 && _edgeBlendR == 0)
                {
                return EdgeBlendMode.BlackLevel;
                }
            else if (_edgeBlendT == 0 && _edgeBlendB == 0 &&
                _edgeBlendL == 0 && _edgeBlendR != 0)
                {
                return EdgeBlendMode.BlackLevel;
                }
            else if (_edgeBlendT != 0 && _edgeBlendB != 0 &&
                _edgeBlendL == 0 && _edgeBlendR == 0)
                {
                return EdgeBlendMode.BlackLevel;
                }
            else if (_edgeBlendT == 0 && _edgeBlendB == 0 &&
                _edgeBlendL != 0 && _edgeBlendR != 0)
                {
                return EdgeBlendMode.BlackLevel;
                }

            return EdgeBlendMode.TwoSide;
            }

        #endregion

        #region Public properties

        /// <summary>
        /// The MAC is read-only and comes only from the constructor's ProjectorInformation; replies
        /// never change it.
        /// </summary>
        public override string MAC
            {
            get { return _mac; }
            }

        /// <summary>
        /// Fixed capability answers: this model reports itself as 3D-capable and as supporting
        /// blanking, but not lamp compensation.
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
        /// The lamp mode and power mode setters change only the cache. CreateWritePackets reads
        /// these values when the LampMode, LampControl or LampPowerMode parameters are written.
        /// </summary>
        public LampMode LampMode
            {
            get { return _lampMode; }
            set { _lampMode = value; }
            }

        public LampPowerMode LampPowerMode
            {
            get { return _powerMode; }
            set { _powerMode = value; }
            }

        /// <summary>
        /// The lamp count is read from the base Information status on each call and is not cached
        /// in this class.
        /// </summary>
        public override int LampCount
            {
            get { return this.Information.Status.LampCount; }
            }

        /// <summary>
        /// Lamp stages and hours are read-only here. Only device replies change them, and
        /// ResetDefaults puts the stages back to Normal.
        /// </summary>
        public LampStage Lamp1Stage
            {
            get { return _lamp1Stage; }
            }

        public LampStage Lamp2Stage
            {
            get { return _lamp2Stage; }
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

        /// <summary>
        /// Overrides the base Power with the cached flag. A write of the Power parameter sends it
        /// as 1 or 0.
        /// </summary>
        public override bool Power
            {
            get { return _power; }
            set { _power = value; }
            }

        /// <summary>
        /// The 3D sync offset is cached from Display3DSynchOffset replies; setting it here changes
        /// only the cached value.
        /// </summary>
        public int SynchOffset3D
            {
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
            }

        public Dominance3D Dominance3D
            {
            get { return _3dDominance; }
            set { _3dDominance = value; }
            }

        /// <summary>
        /// The same field that SetGroup3DEnable and the group 3D format mapping write and that
        /// Is3DWarp reads.
        /// </summary>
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
        /// The input that would be written, as opposed to ActiveSource, which holds the input the
        /// device reports it is showing.
        /// </summary>
        public Input Input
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

        public override bool Shutter
            {
            get { return _shutter; }
            set { _shutter = value; }
            }

        /// <summary>
        /// Model name and serial number start from ProjectorInformation when it is given, and later
        /// replies overwrite them.
        /// </summary>
        public override string ModelName
            {
            get { return _modelName; }
            }

        /// <summary>
        /// ModelType keeps the constructor's ModelID; a ModelName reply does not change it.
        /// </summary>
        public override ModelType ModelType
            {
            get { return _modelType; }
            }

        public override string SerialNo
            {
            get { return _serialNo; }
            }

        /// <summary>
        /// Setting a corner replaces the whole Point. Assigning Point.Empty clears that corner for
        /// GetWarpMode.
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

        /// <summary>
        /// Picture settings are plain cached fields. Each setter stores the value without checking
        /// its range, and device replies overwrite it.
        /// </summary>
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

        /// <summary>
        /// Horizontal and vertical position are cached from replies. The keystone values below also
        /// decide whether GetWarpMode reports Keystone.
        /// </summary>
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

        /// <summary>
        /// Any non-zero pincushion or rotation makes GetWarpMode report that mode, unless a
        /// keystone is set, which takes priority.
        /// </summary>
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
        /// Software versions are read-only and stay empty until the device reports them.
        /// </summary>
        public string SoftwareVersion1
            {
            get { return _swVersion1; }
            }

        public string SoftwareVersion2
            {
            get { return _swVersion2; }
            }

        /// <summary>
        /// Changing any of these four widths can change what GetEdgeBlendMode returns, because it
        /// checks only which of them are zero.
        /// </summary>
        public int EdgeBlendTop
            {
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
            }

        public int EdgeBlendBottom
            {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
            }

        public int EdgeBlendLeft
            {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
            }

        public int EdgeBlendRight
            {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
            }

        /// <summary>
        /// Bluscreen edge values, cached from BluscreenT, BluscreenB, BluscreenL and BluscreenR
        /// replies.
        /// </summary>
        public int EdgeBlendBluTop
            {
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
            }

        public int EdgeBlendBluBottom
            {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
            }

        public int EdgeBlendBluLeft
            {
            get { return _edgeBlendBluL; }
            set { _edgeBlendBluL = value; }
            }

        public int EdgeBlendBluRight
            {
            get { return _edgeBlendBluR; }
            set { _edgeBlendBluR = value; }
            }

        /// <summary>
        /// Filled from the first item of the BluscreenStatus text reply, or directly through this
        /// setter.
        /// </summary>
        public int EdgeBlendBluAll
            {
            get { return _edgeBlendBluAll; }
            set { _edgeBlendBluAll = value; }
            }

        public int EdgeBlendBluRed
            {
            get { return _edgeBlendBluRed; }
            set { _edgeBlendBluRed = value; }
            }

        public int EdgeBlendBluBlue
            {
            get { return _edgeBlendBluBlue; }
            set { _edgeBlendBluBlue = value; }
            }

        public int EdgeBlendBluGreen
            {
            get { return _edgeBlendBluGreen; }
            set { _edgeBlendBluGreen = value; }
            }
        /// <summary>
        /// Overscan is cached from replies and written as its int value for the Overscan parameter.
        /// </summary>
        public Overscan OverScan
            {
            get { return _overScan; }
            set { _overScan = value; }
            }

        public int VGAPhase
            {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
            }

        /// <summary>
        /// This model reports SupportsBlanking as true, and these four values hold the blanking
        /// margin for each side.
        /// </summary>
        public int BlankingTop
            {
            get { return _blankingT; }
            set { _blankingT = value; }
            }

        public int BlankingBottom
            {
            get { return _blankingB; }
            set { _blankingB = value; }
            }

        public int BlankingLeft
            {
            get { return _blankingL; }
            set { _blankingL = value; }
            }

        public int BlankingRight
            {
            get { return _blankingR; }
            set { _blankingR = value; }
            }

        /// <summary>
        /// The picture mode is written as its int value for the PictureMode parameter.
        /// </summary>
        public PictureMode PictureMode
            {
            get { return _pictureMode; }
            set { _pictureMode = value; }
            }

        /// <summary>
        /// Dynamic black is written as 1 or 0 for the DynamicBlack parameter.
        /// </summary>
        public bool DynamicBlack
            {
            get { return _dynamicBlack; }
            set { _dynamicBlack = value; }
            }

        public bool AdaptiveContrast
            {
            get { return _adaptiveContrast; }
            set { _adaptiveContrast = value; }
            }

        public int NoiseReduction
            {
            get { return _noiseReduction; }
            set { _noiseReduction = value; }
            }

        /// <summary>
        /// VGA tracking and sync level are cached from VGA_Tracking and VGA_SyncLevel replies.
        /// </summary>
        public int VGATracking
            {
            get { return _vgaTracking; }
            set { _vgaTracking = value; }
            }

        public int VGASyncLevel
            {
            get { return _vgaSyncLevel; }
            set { _vgaSyncLevel = value; }
            }


        /// <summary>
        /// ColorGamut changes through the gamut-type group choices; the colour-temperature group
        /// choices go to ColorTemp instead.
        /// </summary>
        public ColorGamut ColorGamut
            {
            get { return _colorGamut; }
            set { _colorGamut = value; }
            }

        public ColorSpace ColorSpace
            {
            get { return _colorSpace; }
            set { _colorSpace = value; }
            }

        public bool EdgeBlendStatus
            {
            get { return _edgeBlendStatus; }
            set { _edgeBlendStatus = value; }
            }

        public bool EdgeBlendAlignPattern
            {
            get { return _edgeBlendAlignPattern; }
            set { _edgeBlendAlignPattern = value; }
            }

        /// <summary>
        /// DLP link is written as 1 or 0 for the DLPLink3D parameter.
        /// </summary>
        public bool DLPLink3D
            {
            get { return _dlpLink3D; }
            set { _dlpLink3D = value; }
            }

        public Display24P3DMode Mode24p3D
            {
            get { return _mode24p3D; }
            set { _mode24p3D = value; }
            }

        /// <summary>
        /// Each of these power-up and settings flags is written as 1 or 0 when its parameter is
        /// written.
        /// </summary>
        public bool HighAltitude
            {
            get { return _highAltitude; }
            set { _highAltitude = value; }
            }

        public bool AutoPowerOn
            {
            get { return _autoPowerOn; }
            set { _autoPowerOn = value; }
            }

        public bool AutoPowerOff
            {
            get { return _autoPowerOff; }
            set { _autoPowerOff = value; }
            }

        public bool StartupLogo
            {
            get { return _startupLogo; }
            set { _startupLogo = value; }
            }

        /// <summary>
        /// Blank screen and Trigger1 are written as their int values.
        /// </summary>
        public BlankScreen BlankScreen
            {
            get { return _blankScreen; }
            set { _blankScreen = value; }
            }

        public Trigger Trigger1
            {
            get { return _trigger1; }
            set { _trigger1 = value; }
            }

        /// <summary>
        /// Trigger2 is filled from TriggerB replies.
        /// </summary>
        public Trigger Trigger2
            {
            get { return _trigger2; }
            set { _trigger2 = value; }
            }

        public bool AutoSource
            {
            get { return _autoSource; }
            set { _autoSource = value; }
            }

        /// <summary>
        /// IR control and LAN standby are written as 1 or 0.
        /// </summary>
        public bool IREnable
            {
            get { return _irEnable; }
            set { _irEnable = value; }
            }

        public bool LanStandby
            {
            get { return _lanStandby; }
            set { _lanStandby = value; }
            }

        /// <summary>
        /// Warp DB9 mode, cached from DB9Mode replies.
        /// </summary>
        public WarpDB9Mode WarpDB9Mode
            {
            get { return _warpDB9Mode; }
            set { _warpDB9Mode = value; }
            }

        /// <summary>
        /// The LAN DHCP flag and addresses override the base properties. The IP address also serves
        /// IWarpProjector.ConnectionIP.
        /// </summary>
        public override bool LanDHCP
            {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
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

        public string LanGateway
            {
            get { return _lanGateway; }
            set { _lanGateway = value; }
            }

        public string LanDNS
            {
            get { return _lanDNS; }
            set { _lanDNS = value; }
            }

        /// <summary>
        /// The recalled preset, taken from MemoryLoad replies.
        /// </summary>
        public MemoryPreset RecallPreset
            {
            get { return _recallPreset; }
            set { _recallPreset = value; }
            }

        /// <summary>
        /// There is no getter, so the value is only stored.
        /// </summary>
        public MemoryPreset SavePreset
            {
            set { _savePreset = value; }
            }

        /// <summary>
        /// Device-reported values with no setter. Replies are their only source, and ResetDefaults
        /// blanks the strings while they are null.
        /// </summary>
        public Input ActiveSource
            {
            get { return _activeSource; }
            }

        public string Signal
            {
            get { return _signal; }
            }

        public string HRefresh
            {
            get { return _hRefresh; }
            }

        public string VRefresh
            {
            get { return _vRefresh; }
            }

        public string PixelClock
            {
            get { return _pixelClock; }
            }
        #endregion
        }
    }
