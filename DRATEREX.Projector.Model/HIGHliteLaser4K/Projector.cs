/*
 * Keeps a local copy of one projector model's settings and status, and moves values between that
 * copy and protocol DataPackets. Replies to sent commands arrive in OnCommandSent and are written
 * into the fields through SetCommandValue. GetCommandValue reads the same fields back out, and
 * CreateWritePackets uses it to fill outgoing packets. The IGroupProjector members translate
 * group-wide choices such as test pattern, input, gamma or colour temperature into this model's
 * own enum values. The warp and edge-blend members report fixed connection data and a filtered
 * parameter table. Both constructors run InitModel and then ResetDefaults, which seeds most
 * backing fields from the model's parameter table.
 */
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using System;
using System.Collections.Generic;
using System.Drawing;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.HIGHliteLaser4K
{
    /// <summary>
    /// Reads and writes several members it does not declare: Power, Shutter, LanIP, LanDHCP,
    /// LanSubnet, LanGateway, LanDNS, MAC, Information, ProjectorName, IsVirtualProjector and
    /// ProjectorParameters. Their behaviour therefore comes from the base class or its setup. The
    /// explicit interface members below are reachable only through a reference of that interface
    /// type, not through a Projector variable.
    /// </summary>
    public sealed class Projector : global::DRATEREX.Projector.Projector, IGroupProjector, IGamutData, DRATEREX.Projector.Warp.IDPOmnitekWarpProjector, IEdgeBlendData
    {
        #region Private fields
        /// <summary>
        /// Exchanged through eDSUB_PIN11 with a plain integer cast instead of GetEnum. C# accepts
        /// any integer in an enum cast, so a number the device sends is stored even when no named
        /// WarpDB9Mode member has that value.
        /// </summary>
        private DRATEREX.Projector.Warp.WarpDB9Mode _warpDB9Mode;
        /// <summary>
        /// Only the two eDSUB_PIN14 cases, one in GetCommandValue and one in SetCommandValue, touch
        /// this field. No public property exposes it, and ResetDefaults leaves it alone, so it
        /// holds the enum's zero value until a reply arrives.
        /// </summary>
        private WarpChipSelect _warpChipSelect;

        /// <summary>
        /// Filled by either the SoftVersion or the Version reply, and sent back for Version.
        /// ResetDefaults replaces only a null here, so a version already received survives a later
        /// reset.
        /// </summary>
        private string _softVersion;
        /// <summary>
        /// The three numbered versions are written only by the SoftwareVersion1 to SoftwareVersion3
        /// replies and read only through their getter-only properties. GetCommandValue has no case
        /// that places them in a packet.
        /// </summary>
        private string _softVersion1;
        private string _softVersion2;
        private string _softVersion3;
        /// <summary>
        /// Set from the WarpKey reply and exposed read-only through WarpKey. It is null from
        /// construction until the first ResetDefaults turns it into an empty string.
        /// </summary>
        private string _warpKey;
        /// <summary>
        /// Kept as the raw reply string rather than a number. Anything comparing or summing laser
        /// hours has to parse LaserHours itself.
        /// </summary>
        private string _laserHours;

        /// <summary>
        /// Written both by the Mac reply and by the LanMac setter, and sent back for the Mac
        /// command. Unlike most string fields, ResetDefaults does not replace a null here, so it
        /// can still be null when GetCommandValue sends it.
        /// </summary>
        private string _lanMac;
        /// <summary>
        /// Besides the Signal reply, ExeCommandOnly overwrites this with a fixed string when the
        /// LAN logo test is switched on, and empties it when the test is switched off.
        /// </summary>
        private string _signal;
        /// <summary>
        /// Horizontal refresh, vertical refresh and pixel clock are stored exactly as received.
        /// They are returned unchanged through their getter-only properties and the matching
        /// GetCommandValue cases.
        /// </summary>
        private string _hRefresh;
        private string _vRefresh;
        private string _pixelClock;
        /// <summary>
        /// Reachable only through IWarpProjector.ComPort. The warp connection type reports LAN, and
        /// nothing else in this class reads the port name.
        /// </summary>
        private string _warpComPort;

        /// <summary>
        /// The service LAN values are set and read only through their public properties. No packet
        /// case reads or writes them, and ResetDefaults leaves them null.
        /// </summary>
        private string _serviceLanIP;
        private string _serviceLanSubnet;
        private string _serviceLanGateway;
        private string _serviceLanDNS;
        private string _serviceLanMac;

        /// <summary>
        /// Atmospheric altitude, pressure, fan speed and AC voltage arrive as strings from status
        /// replies. GetCommandValue never sends them, and ResetDefaults turns each null into an
        /// empty string.
        /// </summary>
        private string _atmosAltitude;
        private string _atmosPressure;
        private string _fanSpeedInfo;
        private string _acVoltage;
        /// <summary>
        /// ResetDefaults sets this to the literal 0 instead of a table default. After that, only a
        /// LaserStatus reply changes it, because the LaserStatus property has no setter.
        /// </summary>
        private int _laserStatus;

        /// <summary>
        /// These picture and geometry integers start from ProjectorParameters in ResetDefaults.
        /// After that they follow incoming replies and their property setters. No range check is
        /// made here, so any integer a packet yields is stored as given.
        /// </summary>
        private int _brightness;
        private int _contrast;
        private int _hue;
        private int _saturation;
        private int _sharpness;
        /// <summary>
        /// The zero initializers on these fields are overwritten by ResetDefaults, which every
        /// constructor runs, so the value seen after construction is the table default.
        /// </summary>
        private int _horzKeystone = 0;
        private int _vertKeystone = 0;
        private int _horzPinBarrel;
        private int _vertPinBarrel;
        private int _rotation;
        private int _vgaPhase;
        private int _laserPower;
        private int _vgaTracking;
        private int _vgaSyncLevel;
        private int _digitalZoom;
        private int _digitalZoomPan;
        private int _digitalZoomScan;
        private int _irCode;

        /// <summary>
        /// ResetDefaults loads a table default here, and a TotalHours reply replaces it.
        /// InitVirtualProjector also writes it through the TotalHours property.
        /// </summary>
        private int _totalHours = 0;
        /// <summary>
        /// Zeroed whenever an ErrorStatus reply carries any status other than Error, so the stored
        /// code follows the last reported status. It is also reloaded from the table by
        /// ResetDefaults.
        /// </summary>
        private int _errorCode = 0;
        private int _tiltDegree = 0;
        private int _portraitDegree = 0;
        /// <summary>
        /// Of this group, TiltDegree, PortraitDegree and LaserPowerInfo have public setters. The
        /// temperatures and pump speed change only through SetCommandValue or ResetDefaults.
        /// </summary>
        private int _laserPowerInfo;
        private int _powerInTemp;
        private int _radiatorInTemp;
        private int _dmdTemp;
        private int _laserBank1Temp;
        private int _laserBank2Temp;
        private int _waterPumpSpeed;

        /// <summary>
        /// Hue, saturation and gain for six colours, plus three white-balance channels, one integer
        /// per HSG command. Each has its own case in GetCommandValue, SetCommandValue and
        /// ResetDefaults and its own property, with no shared table. Adding a colour therefore
        /// means touching all four places.
        /// </summary>
        private int _hsgHueRed;
        private int _hsgHueGreen;
        private int _hsgHueBlue;
        private int _hsgHueCyan;
        private int _hsgHueMagenta;
        private int _hsgHueYellow;

        private int _hsgSaturationRed;
        private int _hsgSaturationGreen;
        private int _hsgSaturationBlue;
        private int _hsgSaturationCyan;
        private int _hsgSaturationMagenta;
        private int _hsgSaturationYellow;

        private int _hsgGainRed;
        private int _hsgGainGreen;
        private int _hsgGainBlue;
        private int _hsgGainCyan;
        private int _hsgGainMagenta;
        private int _hsgGainYellow;

        private int _hsgWhiteBalanceRed;
        private int _hsgWhiteBalanceGreen;
        private int _hsgWhiteBalanceBlue;

        private int _keystoneRotation;
        private int _pinBarrelKeystoneH;
        private int _pinBarrelKeystoneV;
        private int _pinBarrelRotation;

        /// <summary>
        /// Kept as Point fields so SetCommandValue can change X or Y alone in place. The Corner4
        /// properties return a copy, so a caller must assign a whole Point to change one
        /// coordinate. ResetDefaults never touches these, so they stay at (0,0) until set.
        /// </summary>
        private Point _4cornerUL = Point.Empty;
        private Point _4cornerUR = Point.Empty;
        private Point _4cornerLL = Point.Empty;
        private Point _4cornerLR = Point.Empty;

        /// <summary>
        /// These flags take their start value from Convert.ToBoolean on an integer table default: 0
        /// gives false, and any non-zero value gives true.
        /// </summary>
        private bool _autoPowerOff;
        private bool _autoPowerOn;
        private bool _startupLogo;
        private bool _autoSource;
        private bool _irEnable;
        private bool _lanStandby;
        /// <summary>
        /// Only the explicit IWarpProjector.WarpEnabled accessors read or write this. No packet
        /// updates it, and ResetDefaults leaves it as it is.
        /// </summary>
        private bool _warpEnabled = false;

        private bool _lensLock;
        private bool _freeze;
        private bool _autoTestPattern;
        private bool _dynamicBlack;
        private bool _lanAmxControl;
        private bool _instantStartup;

        /// <summary>
        /// Array lengths for the UserMCGD and UserTCGD commands. The 8 MCGD entries hold x then y
        /// for green, red, blue and white. The 14 TCGD entries add magenta, yellow and cyan in that
        /// order. Every index used in GetCommandValue and SetCommandValue is below these sizes.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;

        /// <summary>
        /// Port reported by IWarpProjector.ConnectionPort. The address paired with it is the
        /// projector's own LanIP.
        /// </summary>
        private const int WARP_IP_PORTNO = 8000;
        #endregion

        #region FY2021 Additional Hihglite Parameter

        /// <summary>
        /// The array reference cannot be replaced from outside (private set), but any caller can
        /// overwrite its elements, and so can SetCommandValue. A read returns whichever side wrote
        /// last.
        /// </summary>
        public float[] McgdData { get; private set; } = new float[MCGD_TABLE_SIZE];

        /// <summary>
        /// The first of two TCGD tables. UserTCGD commands without a suffix address this one, and
        /// those ending in 2 address Tcgd2Data at the same positions.
        /// </summary>
        public float[] Tcgd1Data { get; private set; } = new float[TCGD_TABLE_SIZE];

        public float[] Tcgd2Data { get; private set; } = new float[TCGD_TABLE_SIZE];
        #endregion

        #region Public properties

        /// <summary>
        /// These auto-properties get their start value only here. ResetDefaults resets backing
        /// fields, not these properties, so calling it again keeps whatever values they hold.
        /// </summary>
        public LaserMode LaserMode { get; set; } = LaserMode.Eco;

        public InputHL4K Input { get; set; } = InputHL4K.DisplayPort;

        public TestPattern1 TestPattern { get; set; } = TestPattern1.Off;

        public ColorSpace ColorSpace { get; set; } = ColorSpace.Auto;

        public ColorTemp ColorTemp { get; set; } = ColorTemp.Native;

        public ColorMode ColorMode { get; set; } = ColorMode.ColorTemperature;

        public ColorMax1 ColorMax { get; set; } = ColorMax1.REC709;

        public AspectRatio AspectRatio { get; set; } = AspectRatio.Source;

        public Orientation1 Orientation { get; set; } = Orientation1.FrontTableTop;

        public Gamma3 Gamma { get; set; } = Gamma3.G22;

        /// <summary>
        /// Lift and gain each start at 100. They are exchanged as plain integers with no clamping
        /// in either direction.
        /// </summary>
        public int RedLift { get; set; } = 100;

        public int GreenLift { get; set; } = 100;

        public int BlueLift { get; set; } = 100;

        public int RedGain { get; set; } = 100;

        public int GreenGain { get; set; } = 100;

        public int BlueGain { get; set; } = 100;

        #endregion

        #region Public EdgeBlend Property
        /// <summary>
        /// Sent with SetValue01 and read back with GetBoolValue. EdgeBlendStatus is also one of the
        /// two commands in the quick list while the projector is powered.
        /// </summary>
        public bool EdgeBlendStatus { get; set; } = false;

        public bool EdgeBlendAlignPattern { get; set; } = false;

        /// <summary>
        /// Edge-blend widths and the Blu values travel as plain integers, one command per property.
        /// The EdgeBlendBLU command names map to the Blu properties case by case.
        /// </summary>
        public int EdgeBlendTop { get; set; } = 0;

        public int EdgeBlendBottom { get; set; } = 0;

        public int EdgeBlendLeft { get; set; } = 0;

        public int EdgeBlendRight { get; set; } = 0;

        public int EdgeBlendBluTop { get; set; } = 0;

        public int EdgeBlendBluBottom { get; set; } = 0;

        public int EdgeBlendBluLeft { get; set; } = 0;

        public int EdgeBlendBluRight { get; set; } = 0;

        public int EdgeBlendBluRed { get; set; } = 0;

        public int EdgeBlendBluBlue { get; set; } = 0;

        public int EdgeBlendBluGreen { get; set; } = 0;
        #endregion

        #region Public Blanking margin Overscan Property
        public Overscan OverScan { get; set; } = Overscan.Off;

        /// <summary>
        /// Blanking margins are exchanged one side per command. Nothing here compares opposite
        /// sides or limits their sum.
        /// </summary>
        public int BlankingTop { get; set; } = 0;

        public int BlankingBottom { get; set; } = 0;

        public int BlankingLeft { get; set; } = 0;

        public int BlankingRight { get; set; } = 0;
        #endregion

        #region Public properties

        public Altitude4 HighAltitude { get; set; } = Altitude4.Auto;

        public BlankScreen1 BlankScreen { get; set; } = BlankScreen1.Black;

        public Trigger Trigger1 { get; set; } = Trigger.Screen;

        public Trigger Trigger2 { get; set; } = Trigger.Screen;

        public OSDLanguageUFT1 OSDLanguage { get; set; } = OSDLanguageUFT1.English;

        public OSDMenuPosition OSDMenuPos { get; set; } = OSDMenuPosition.Center;

        public OSDTransparency OSDTransparency { get; set; } = OSDTransparency.P25;

        public OSDTimer OSDTimer { get; set; } = OSDTimer.T10;

        public bool OSDMessageBox { get; set; } = true;

        /// <summary>
        /// RecallMemory reads and writes this. The related eRECALL_MEMORY_GET_MEM_NAME command is
        /// accepted by GetCommandValue without writing any value.
        /// </summary>
        public MemoryPreset RecallPreset { get; set; } = MemoryPreset.PresetA;

        /// <summary>
        /// Only an ActiveSource reply can change this, through SetCommandValue; outside code can
        /// read it but not set it. It starts empty.
        /// </summary>
        public string ActiveSource { get; private set; } = string.Empty;

        /// <summary>
        /// GetWarpMode returns this same value, and ActiveWarp replies overwrite it through
        /// GetEnum.
        /// </summary>
        public WarpMode1 ActiveWarp { get; set; } = WarpMode1.Off;

        public NoiseReduction NoiseReductionLevel { get; set; } = NoiseReduction.NR_0;

        public ScreenSetting1 ScreenSetting { get; set; } = ScreenSetting1.A1610;

        public bool PipMode { get; set; } = false;

        public PipInputEV1 PipInput { get; set; } = PipInputEV1.HDMI2;

        public PipPosition PipPosition { get; set; } = PipPosition.TopLeft;

        /// <summary>
        /// Starts as Standby. InitVirtualProjector and the LAN logo test switch it to Error. An
        /// ErrorStatus reply other than Error also clears the stored error code, but setting this
        /// property directly does not.
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; } = ErrorStatus.Standby;

        public Tilt Tilt { get; set; } = Tilt.Table;

        public AltitudeInfo AltitudeInfo { get; set; } = AltitudeInfo.Low;

        /// <summary>
        /// The date, time and schedule strings keep their previous value whenever the packet's
        /// parser returns null, because SetCommandValue falls back to the current value with ??.
        /// </summary>
        public string Date { get; set; } = string.Empty;

        public string Time { get; set; } = string.Empty;

        public int TimeZone { get; set; } = 0;

        public bool SchedulePower { get; set; } = false;

        public string Schedule1OnDay { get; set; } = string.Empty;

        public string Schedule1OnTime { get; set; } = string.Empty;

        public string Schedule1OffDay { get; set; } = string.Empty;

        public string Schedule1OffTime { get; set; } = string.Empty;

        public string Schedule2OnDay { get; set; } = string.Empty;

        public string Schedule2OnTime { get; set; } = string.Empty;

        public string Schedule2OffDay { get; set; } = string.Empty;

        public string Schedule2OffTime { get; set; } = string.Empty;
        #endregion

        #region Public ARC properties

        /// <summary>
        /// ARC margins are plain integers. GeometricCategory requests also list every ArcCategory
        /// command, so these appear beside the geometric settings.
        /// </summary>
        public int ArcTop { get; set; } = 0;

        public int ArcBottom { get; set; } = 0;

        public int ArcLeft { get; set; } = 0;

        public int ArcRight { get; set; } = 0;
        #endregion

        #region Public Enumerators
        /// <summary>
        /// Its integer value is returned as WarpSlotID, so renumbering WarpCustomMode2 changes the
        /// slot this projector reports.
        /// </summary>
        public WarpCustomMode2 WarpCustomModeEx { get; set; } = WarpCustomMode2.User1;

        public StandbyPower StandbyPower { get; set; } = StandbyPower.Normal;

        /// <summary>
        /// Initialized from the literal 0, which C# converts to any enum. The start value is
        /// whichever member has value 0, or an unnamed zero if no member does.
        /// </summary>
        public StandbyPeriod StandbyPeriod { get; set; } = 0;

        /// <summary>
        /// Same zero initialization as StandbyPeriod. The value is sent and received as the enum's
        /// integer through the LightOffTimer command.
        /// </summary>
        public LightOffTimer LightOffTimer { get; set; } = 0;

        #endregion

        #region Public EdgeBlend Start Property
        /// <summary>
        /// The start, Blu-all and gamma edge-blend properties have no packet case in this class.
        /// Only callers change them.
        /// </summary>
        public int EdgeBlendTopStart { get; set; } = 0;

        public int EdgeBlendBottomStart { get; set; } = 0;

        public int EdgeBlendLeftStart { get; set; } = 0;

        public int EdgeBlendRightStart { get; set; } = 0;

        public int EdgeBlendBluAll { get; set; } = 0;

        public int EdgeBlendGammaAdjust { get; set; } = 0;

        public int EdgeBlendBluGammaAdjust { get; set; } = 0;

        #endregion


        #region Projector initalisation and GroupProjector functions

        /// <summary>
        ///  Initializes a new instance of the Projector class.
        /// </summary>
        public Projector()
        {
            // The base parameterless constructor runs first, then the same Init used by the
            // information constructor, so both paths end in the same state.
            Init();
        }

        /// <summary>
        /// Initializes a new instance of the Projector class.
        /// </summary>
        /// <param name="information">ProjectorInformation instance.</param>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            Init();
        }

        /// <summary>
        /// Sets the model type before ResetDefaults, so the model is set up before any default is
        /// copied from ProjectorParameters. Both constructors rely on this order.
        /// </summary>
        private void Init()
        {
            InitModel(ModelType.HIGHliteLaser4K);
            ResetDefaults();
        }

        /// <summary>
        /// Initializes the virtual projector. Override to change default on virtual projector.
        /// </summary>
        public override void InitVirtualProjector()
        {
            // Overrides two of the values ResetDefaults loaded at construction, giving the virtual
            // projector a fixed hour count and an Error status to show. The hour count is written
            // through the TotalHours property.
            TotalHours = 1215;
            ErrorStatus = ErrorStatus.Error;
        }

        /// <summary>
        /// 3D settings have no effect on this model. The enable setter does nothing, and the 3D
        /// format, frame-rate, dark-time and dominance setters further down ignore their value
        /// while their getters return -1. Is3DProjector returns false.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {

        }

        /// <summary>
        /// Maps each group test pattern to the model's own pattern, for example AlignmentGrid to
        /// Crosshatch and CheckerBoard to ANSICheckBoard. Values with no case fall to default and
        /// leave TestPattern unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black:
                    TestPattern = TestPattern1.Black;
                    break;
                case GroupTestPattern.CheckerBoard:
                    TestPattern = TestPattern1.ANSICheckBoard;
                    break;
                case GroupTestPattern.ColourBar:
                    TestPattern = TestPattern1.ColorBar;
                    break;
                case GroupTestPattern.GreyHorizontal:
                    TestPattern = TestPattern1.GrayHorizontal;
                    break;
                case GroupTestPattern.GreyVertical:
                    TestPattern = TestPattern1.GrayVertical;
                    break;
                case GroupTestPattern.White:
                    TestPattern = TestPattern1.White;
                    break;
                case GroupTestPattern.Off:
                    TestPattern = TestPattern1.Off;
                    break;
                case GroupTestPattern.AlignmentGrid:
                    TestPattern = TestPattern1.Crosshatch;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the model code for the group value given, not the pattern currently active. For
        /// example, GroupTestPattern.White yields (int)TestPattern1.White whatever TestPattern
        /// holds. Any unlisted group value returns -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black:
                    return (int)TestPattern1.Black;
                case GroupTestPattern.CheckerBoard:
                    return (int)TestPattern1.ANSICheckBoard;
                case GroupTestPattern.ColourBar:
                    return (int)TestPattern1.ColorBar;
                case GroupTestPattern.GreyHorizontal:
                    return (int)TestPattern1.GrayHorizontal;
                case GroupTestPattern.GreyVertical:
                    return (int)TestPattern1.GrayVertical;
                case GroupTestPattern.White:
                    return (int)TestPattern1.White;
                case GroupTestPattern.Off:
                    return (int)TestPattern1.Off;
                case GroupTestPattern.AlignmentGrid:
                    return (int)TestPattern1.Crosshatch;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Only five group inputs have a counterpart: SDI3G is stored as ThreeGSDI and DisplayPort1
        /// as DisplayPort. Any other group input leaves Input as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1:
                    Input = InputHL4K.HDMI1;
                    break;
                case GroupInput.HDMI2:
                    Input = InputHL4K.HDMI2;
                    break;
                case GroupInput.HDBaseT:
                    Input = InputHL4K.HDBaseT;
                    break;
                case GroupInput.SDI3G:
                    Input = InputHL4K.ThreeGSDI;
                    break;
                case GroupInput.DisplayPort1:
                    Input = InputHL4K.DisplayPort;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Acts as a lookup with the same mapping as the setter. It returns the model code for the
        /// group input, or -1 when the model has no such input, and never reads Input.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1:
                    return (int)InputHL4K.HDMI1;
                case GroupInput.HDMI2:
                    return (int)InputHL4K.HDMI2;
                case GroupInput.HDBaseT:
                    return (int)InputHL4K.HDBaseT;
                case GroupInput.SDI3G:
                    return (int)InputHL4K.ThreeGSDI;
                case GroupInput.DisplayPort1:
                    return (int)InputHL4K.DisplayPort;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Desktop entries map to the TableTop orientations, and ceiling entries to the ceiling
        /// ones. The switch has no default, so an unlisted value is ignored.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    Orientation = Orientation1.FrontTableTop;
                    break;
                case GroupOrientation.DesktopRear:
                    Orientation = Orientation1.RearTableTop;
                    break;
                case GroupOrientation.CeilingFront:
                    Orientation = Orientation1.FrontCeiling;
                    break;
                case GroupOrientation.CeilingRear:
                    Orientation = Orientation1.RearCeiling;
                    break;
            }
        }

        /// <summary>
        /// Like the other group getters, this converts rather than reads state: -1 for any
        /// orientation the mapping lacks.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    return (int)Orientation1.FrontTableTop;
                case GroupOrientation.DesktopRear:
                    return (int)Orientation1.RearTableTop;
                case GroupOrientation.CeilingFront:
                    return (int)Orientation1.FrontCeiling;
                case GroupOrientation.CeilingRear:
                    return (int)Orientation1.RearCeiling;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Seven gamma curves map one-to-one by name. Values outside the list leave Gamma
        /// unchanged, because there is no default branch.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    Gamma = Gamma3.G10;
                    break;
                case GroupGamma.G18:
                    Gamma = Gamma3.G18;
                    break;
                case GroupGamma.G20:
                    Gamma = Gamma3.G20;
                    break;
                case GroupGamma.G22:
                    Gamma = Gamma3.G22;
                    break;
                case GroupGamma.G235:
                    Gamma = Gamma3.G235;
                    break;
                case GroupGamma.G25:
                    Gamma = Gamma3.G25;
                    break;
                case GroupGamma.SCurve:
                    Gamma = Gamma3.SCurve;
                    break;
            }
        }

        /// <summary>
        /// Returns the Gamma3 code for the group value, or -1 when there is none; the current Gamma
        /// is not consulted.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    return (int)Gamma3.G10;
                case GroupGamma.G18:
                    return (int)Gamma3.G18;
                case GroupGamma.G20:
                    return (int)Gamma3.G20;
                case GroupGamma.G22:
                    return (int)Gamma3.G22;
                case GroupGamma.G235:
                    return (int)Gamma3.G235;
                case GroupGamma.G25:
                    return (int)Gamma3.G25;
                case GroupGamma.SCurve:
                    return (int)Gamma3.SCurve;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Each temperature is stored together with ColorMode.ColorMax. Choosing C6500K, for
        /// example, leaves ColorMode at ColorMax and ColorTemp at C6500K, while ColorSpace and
        /// ColorMax stay untouched. Values with no case change nothing.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native:
                    ColorMode = ColorMode.ColorMax;
                    ColorTemp = ColorTemp.Native;
                    break;
                case GroupColorTemp.C3200K:
                    ColorMode = ColorMode.ColorMax;
                    ColorTemp = ColorTemp.C3200K;
                    break;
                case GroupColorTemp.C5400K:
                    ColorMode = ColorMode.ColorMax;
                    ColorTemp = ColorTemp.C5400K;
                    break;
                case GroupColorTemp.C6500K:
                    ColorMode = ColorMode.ColorMax;
                    ColorTemp = ColorTemp.C6500K;
                    break;
                case GroupColorTemp.C7500K:
                    ColorMode = ColorMode.ColorMax;
                    ColorTemp = ColorTemp.C7500K;
                    break;
                case GroupColorTemp.C9300K:
                    ColorMode = ColorMode.ColorMax;
                    ColorTemp = ColorTemp.C9300K;
                    break;
            }
        }

        /// <summary>
        /// Returns only the ColorTemp code for the group value; ColorMode, which the setter also
        /// changes, is not part of the result.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native:
                    return (int)ColorTemp.Native;
                case GroupColorTemp.C3200K:
                    return (int)ColorTemp.C3200K;
                case GroupColorTemp.C5400K:
                    return (int)ColorTemp.C5400K;
                case GroupColorTemp.C6500K:
                    return (int)ColorTemp.C6500K;
                case GroupColorTemp.C7500K:
                    return (int)ColorTemp.C7500K;
                case GroupColorTemp.C9300K:
                    return (int)ColorTemp.C9300K;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// One group enum drives three properties. Auto sets only ColorSpace. Native and the Kelvin
        /// entries set ColorMode to ColorMax and then ColorTemp. The named gamuts set ColorMode to
        /// ColorTemperature and then ColorMax. Properties a branch does not name keep their value,
        /// so a Kelvin entry leaves an earlier ColorMax in place.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Auto:
                    ColorSpace = ColorSpace.Auto;
                    break;
                case GroupGamut.Native:
                    ColorMode = ColorMode.ColorMax;
                    ColorTemp = ColorTemp.Native;
                    break;
                case GroupGamut.REC709:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorMax = ColorMax1.REC709;
                    break;
                case GroupGamut.EBU:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorMax = ColorMax1.EBU;
                    break;
                case GroupGamut.SMPTE_C:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorMax = ColorMax1.SMPTE_C;
                    break;
                case GroupGamut.Peak:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorMax = ColorMax1.Peak;
                    break;
                case GroupGamut.User1:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorMax = ColorMax1.User1;
                    break;
                case GroupGamut.User2:
                    ColorMode = ColorMode.ColorTemperature;
                    ColorMax = ColorMax1.User2;
                    break;
                case GroupGamut.C3200K:
                    ColorMode = ColorMode.ColorMax;
                    ColorTemp = ColorTemp.C3200K;
                    break;
                case GroupGamut.C5400K:
                    ColorMode = ColorMode.ColorMax;
                    ColorTemp = ColorTemp.C5400K;
                    break;
                case GroupGamut.C6500K:
                    ColorMode = ColorMode.ColorMax;
                    ColorTemp = ColorTemp.C6500K;
                    break;
                case GroupGamut.C7500K:
                    ColorMode = ColorMode.ColorMax;
                    ColorTemp = ColorTemp.C7500K;
                    break;
                case GroupGamut.C9300K:
                    ColorMode = ColorMode.ColorMax;
                    ColorTemp = ColorTemp.C9300K;
                    break;
            }
        }

        /// <summary>
        /// Only Native and the five Kelvin entries have a code here, taken from ColorTemp. Auto and
        /// the named gamuts return -1 even though the setter handles them.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C3200K:
                    return (int)ColorTemp.C3200K;
                case GroupGamut.C5400K:
                    return (int)ColorTemp.C5400K;
                case GroupGamut.C6500K:
                    return (int)ColorTemp.C6500K;
                case GroupGamut.C7500K:
                    return (int)ColorTemp.C7500K;
                case GroupGamut.C9300K:
                    return (int)ColorTemp.C9300K;
                case GroupGamut.Native:
                    return (int)ColorTemp.Native;
                default:
                    return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {

        }

        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {

        }

        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {

        }

        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {

        }

        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            return -1;
        }


 
        /// <summary>
        /// Built anew on every read by walking the ArcCategory ParameterInfo entries and keeping
        /// those whose command is in the fixed list below, keyed by that command. The list mixes
        /// edge-blend commands with several eDP_CAST9, eSHARPNESS and eCAST9 commands. Any
        /// ArcCategory entry not named is left out, and each caller gets its own dictionary.
        /// </summary>
        public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
        {
            get
            {
                Dictionary<ProjectorCommand, ParameterInfo> items = new Dictionary<ProjectorCommand, ParameterInfo>();

                // An exception while fetching or walking the entries is caught and ignored. The
                // dictionary built up to that point is returned, and it may be empty.
                try
                {
                    // The explicit cast throws InvalidCastException if the returned object is not
                    // a ParameterInfo array. If it is null, the cast succeeds and the foreach then
                    // throws a NullReferenceException. Either way the catch below leaves an empty
                    // table.
                    ParameterInfo[] temp = (ParameterInfo[])ProjectorParameters.GetParameterInfo(CommandCategory.ArcCategory);

                    // Whenever bValid is true, cmd equals pi.Command, so the switch works purely
                    // as a list of allowed commands.
                    ProjectorCommand cmd = ProjectorCommand.Invalid;
                    bool bValid = false;

                    foreach (ParameterInfo pi in temp)
                    {
                        switch (pi.Command)
                        {
                            case ProjectorCommand.eDP_CAST9_ARC:
                                cmd = ProjectorCommand.eDP_CAST9_ARC;
                                bValid = true;
                                break;
                            case ProjectorCommand.eDP_CAST9_CURVE:
                                cmd = ProjectorCommand.eDP_CAST9_CURVE;
                                bValid = true;
                                break;
                            case ProjectorCommand.eSHARPNESS_COMBO:
                                cmd = ProjectorCommand.eSHARPNESS_COMBO;
                                bValid = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUTop:
                                cmd = ProjectorCommand.EdgeBlendBLUTop;
                                bValid = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUBottom:
                                cmd = ProjectorCommand.EdgeBlendBLUBottom;
                                bValid = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLULeft:
                                cmd = ProjectorCommand.EdgeBlendBLULeft;
                                bValid = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUBlue:
                                cmd = ProjectorCommand.EdgeBlendBLUBlue;
                                bValid = true;
                                break;
                            case ProjectorCommand.eSHARPNESS_HIGH_PASS:
                                cmd = ProjectorCommand.eSHARPNESS_HIGH_PASS;
                                bValid = true;
                                break;

                            case ProjectorCommand.EdgeBlendStatus:
                                cmd = ProjectorCommand.EdgeBlendStatus;
                                bValid = true;
                                break;
                            case ProjectorCommand.eCAST9_OVERALL:
                                cmd = ProjectorCommand.eCAST9_OVERALL;
                                bValid = true;
                                break;
                            case ProjectorCommand.EdgeBlendTop:
                                cmd = ProjectorCommand.EdgeBlendTop;
                                bValid = true;
                                break;
                            case ProjectorCommand.EdgeBlendBottom:
                                cmd = ProjectorCommand.EdgeBlendBottom;
                                bValid = true;
                                break;
                            case ProjectorCommand.EdgeBlendLeft:
                                cmd = ProjectorCommand.EdgeBlendLeft;
                                bValid = true;
                                break;
                            case ProjectorCommand.EdgeBlendRight:
                                cmd = ProjectorCommand.EdgeBlendRight;
                                bValid = true;
                                break;

                            case ProjectorCommand.EdgeBlendBLURight:
                                cmd = ProjectorCommand.EdgeBlendBLURight;
                                bValid = true;
                                break;

                            case ProjectorCommand.EdgeBlendBLURed:
                                cmd = ProjectorCommand.EdgeBlendBLURed;
                                bValid = true;
                                break;

                            case ProjectorCommand.EdgeBlendBLUGreen:
                                cmd = ProjectorCommand.EdgeBlendBLUGreen;
                                bValid = true;
                                break;
                            case ProjectorCommand.EdgeBlendAlignPattern:
                                cmd = ProjectorCommand.EdgeBlendAlignPattern;
                                bValid = true;
                                break;
                            case ProjectorCommand.eCAST9_WHITE_LEVEL:
                                cmd = ProjectorCommand.eCAST9_WHITE_LEVEL;
                                bValid = true;
                                break;
                            case ProjectorCommand.eCAST9_BLACK_LEVEL:
                                cmd = ProjectorCommand.eCAST9_BLACK_LEVEL;
                                bValid = true;
                                break;


                            default:
                                cmd = ProjectorCommand.Invalid;
                                bValid = false;
                                break;
                        }
                        if (bValid)
                        {
                            // The indexer assignment means a command repeated later in the array
                            // replaces the earlier entry instead of throwing, as Dictionary.Add
                            // would.
                            items[cmd] = pi;
                        }
                    }
                }
                catch (Exception e)
                { }
                return items;
            }
        }



 
        #region Projector Parameters


        #region Test commands

        /// <summary>
        /// Two TCGD tables, matching Tcgd1Data and Tcgd2Data.
        /// </summary>
        public int TcgdCount { get { return 2; } }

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
        /// The warp connection data is fixed: DPI chips, reached over LAN at LanIP and
        /// WARP_IP_PORTNO, with no overlay support.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            get
            {
                return WarpProcessor.DPIChips;
            }
        }

        WarpConnectionType IWarpProjector.ConnectionType
        {
            get
            {
                return WarpConnectionType.LAN;
            }
        }

        bool IWarpProjector.SupportsOverlay
        {
            get { return false; }
        }

        string IWarpProjector.ConnectionIP
        {
            // Reads LanIP on every call, so a LanIP reply received later changes the address warp
            // connections use.
            get { return LanIP; }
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
        #endregion

        /// <summary>
        /// Gets the projector (special) parameter value.
        /// Will return false if the command is not found.
        /// </summary>
        /// <param name="packet">DataPacket reference.</param>
        /// <returns>True if parameter found.</returns>
        public override bool GetCommandValue(DataPacket packet)
        {
            // A null packet gives false and nothing is touched. Otherwise the parse error state is
            // cleared first, so an error from an earlier use of the same packet does not carry
            // over.
            if (packet == null)
                return false;

            packet.ResetParseError();

            // Stays true for each listed case and for action commands. Only the default branch for
            // any other command sets it to false.
            bool isMatch = true;

            // Each case copies one local value into the packet. Nothing here contacts the device,
            // so the packet carries whatever SetCommandValue, ResetDefaults or a property setter
            // last stored.
            switch (packet.Command)
            {

                #region FLOATS
                // TCGD values are written with SetValueP7 from fixed array positions. UserTCGDWY,
                // for example, sends Tcgd1Data[7], and UserTCGDWY2 sends Tcgd2Data[7].
                case ProjectorCommand.UserTCGDGX:
                    packet.SetValueP7(Tcgd1Data[0]);
                    break;
                case ProjectorCommand.UserTCGDGY:
                    packet.SetValueP7(Tcgd1Data[1]);
                    break;
                case ProjectorCommand.UserTCGDRX:
                    packet.SetValueP7(Tcgd1Data[2]);
                    break;
                case ProjectorCommand.UserTCGDRY:
                    packet.SetValueP7(Tcgd1Data[3]);
                    break;
                case ProjectorCommand.UserTCGDBX:
                    packet.SetValueP7(Tcgd1Data[4]);
                    break;
                case ProjectorCommand.UserTCGDBY:
                    packet.SetValueP7(Tcgd1Data[5]);
                    break;
                case ProjectorCommand.UserTCGDWX:
                    packet.SetValueP7(Tcgd1Data[6]);
                    break;
                case ProjectorCommand.UserTCGDWY:
                    packet.SetValueP7(Tcgd1Data[7]);
                    break;
                case ProjectorCommand.UserTCGDMX:
                    packet.SetValueP7(Tcgd1Data[8]);
                    break;
                case ProjectorCommand.UserTCGDMY:
                    packet.SetValueP7(Tcgd1Data[9]);
                    break;
                case ProjectorCommand.UserTCGDYX:
                    packet.SetValueP7(Tcgd1Data[10]);
                    break;
                case ProjectorCommand.UserTCGDYY:
                    packet.SetValueP7(Tcgd1Data[11]);
                    break;
                case ProjectorCommand.UserTCGDCX:
                    packet.SetValueP7(Tcgd1Data[12]);
                    break;
                case ProjectorCommand.UserTCGDCY:
                    packet.SetValueP7(Tcgd1Data[13]);
                    break;

                case ProjectorCommand.UserTCGDGX2:
                    packet.SetValueP7(Tcgd2Data[0]);
                    break;
                case ProjectorCommand.UserTCGDGY2:
                    packet.SetValueP7(Tcgd2Data[1]);
                    break;
                case ProjectorCommand.UserTCGDRX2:
                    packet.SetValueP7(Tcgd2Data[2]);
                    break;
                case ProjectorCommand.UserTCGDRY2:
                    packet.SetValueP7(Tcgd2Data[3]);
                    break;
                case ProjectorCommand.UserTCGDBX2:
                    packet.SetValueP7(Tcgd2Data[4]);
                    break;
                case ProjectorCommand.UserTCGDBY2:
                    packet.SetValueP7(Tcgd2Data[5]);
                    break;
                case ProjectorCommand.UserTCGDWX2:
                    packet.SetValueP7(Tcgd2Data[6]);
                    break;
                case ProjectorCommand.UserTCGDWY2:
                    packet.SetValueP7(Tcgd2Data[7]);
                    break;
                case ProjectorCommand.UserTCGDMX2:
                    packet.SetValueP7(Tcgd2Data[8]);
                    break;
                case ProjectorCommand.UserTCGDMY2:
                    packet.SetValueP7(Tcgd2Data[9]);
                    break;
                case ProjectorCommand.UserTCGDYX2:
                    packet.SetValueP7(Tcgd2Data[10]);
                    break;
                case ProjectorCommand.UserTCGDYY2:
                    packet.SetValueP7(Tcgd2Data[11]);
                    break;
                case ProjectorCommand.UserTCGDCX2:
                    packet.SetValueP7(Tcgd2Data[12]);
                    break;
                case ProjectorCommand.UserTCGDCY2:
                    packet.SetValueP7(Tcgd2Data[13]);
                    break;

                // MCGD uses the first eight positions of the same x/y order: green, red, blue,
                // white. UserMCGDBX, for example, sends McgdData[4].
                case ProjectorCommand.UserMCGDGX:
                    packet.SetValueP7(McgdData[0]);
                    break;
                case ProjectorCommand.UserMCGDGY:
                    packet.SetValueP7(McgdData[1]);
                    break;
                case ProjectorCommand.UserMCGDRX:
                    packet.SetValueP7(McgdData[2]);
                    break;
                case ProjectorCommand.UserMCGDRY:
                    packet.SetValueP7(McgdData[3]);
                    break;
                case ProjectorCommand.UserMCGDBX:
                    packet.SetValueP7(McgdData[4]);
                    break;
                case ProjectorCommand.UserMCGDBY:
                    packet.SetValueP7(McgdData[5]);
                    break;
                case ProjectorCommand.UserMCGDWX:
                    packet.SetValueP7(McgdData[6]);
                    break;
                case ProjectorCommand.UserMCGDWY:
                    packet.SetValueP7(McgdData[7]);
                    break;
                #endregion

                #region INTEGERS
                // Each HSG command sends its own backing field. Before any reply has arrived, that
                // is the table default loaded by ResetDefaults.
                case ProjectorCommand.HSGHueRed:
                    packet.SetValue(_hsgHueRed);
                    break;
                case ProjectorCommand.HSGHueGreen:
                    packet.SetValue(_hsgHueGreen);
                    break;
                case ProjectorCommand.HSGHueBlue:
                    packet.SetValue(_hsgHueBlue);
                    break;
                case ProjectorCommand.HSGHueCyan:
                    packet.SetValue(_hsgHueCyan);
                    break;
                case ProjectorCommand.HSGHueMagenta:
                    packet.SetValue(_hsgHueMagenta);
                    break;
                case ProjectorCommand.HSGHueYellow:
                    packet.SetValue(_hsgHueYellow);
                    break;
                case ProjectorCommand.HSGSaturationRed:
                    packet.SetValue(_hsgSaturationRed);
                    break;
                case ProjectorCommand.HSGSaturationGreen:
                    packet.SetValue(_hsgSaturationGreen);
                    break;
                case ProjectorCommand.HSGSaturationBlue:
                    packet.SetValue(_hsgSaturationBlue);
                    break;
                case ProjectorCommand.HSGSaturationCyan:
                    packet.SetValue(_hsgSaturationCyan);
                    break;
                case ProjectorCommand.HSGSaturationMagenta:
                    packet.SetValue(_hsgSaturationMagenta);
                    break;
                case ProjectorCommand.HSGSaturationYellow:
                    packet.SetValue(_hsgSaturationYellow);
                    break;
                case ProjectorCommand.HSGGainRed:
                    packet.SetValue(_hsgGainRed);
                    break;
                case ProjectorCommand.HSGGainGreen:
                    packet.SetValue(_hsgGainGreen);
                    break;
                case ProjectorCommand.HSGGainBlue:
                    packet.SetValue(_hsgGainBlue);
                    break;
                case ProjectorCommand.HSGGainCyan:
                    packet.SetValue(_hsgGainCyan);
                    break;
                case ProjectorCommand.HSGGainMagenta:
                    packet.SetValue(_hsgGainMagenta);
                    break;
                case ProjectorCommand.HSGGainYellow:
                    packet.SetValue(_hsgGainYellow);
                    break;
                case ProjectorCommand.HSGWhiteBalanceRed:
                    packet.SetValue(_hsgWhiteBalanceRed);
                    break;
                case ProjectorCommand.HSGWhiteBalanceGreen:
                    packet.SetValue(_hsgWhiteBalanceGreen);
                    break;
                case ProjectorCommand.HSGWhiteBalanceBlue:
                    packet.SetValue(_hsgWhiteBalanceBlue);
                    break;
                #endregion

                #region Image commands
                // Enum settings are sent through an (int) cast, so the number placed in the packet
                // is the enum member's underlying value.
                case ProjectorCommand.Brightness:
                    packet.SetValue(_brightness);
                    break;
                case ProjectorCommand.Contrast:
                    packet.SetValue(_contrast);
                    break;
                case ProjectorCommand.Gamma:
                    packet.SetValue((int)Gamma);
                    break;
                case ProjectorCommand.Hue:
                    packet.SetValue(_hue);
                    break;
                case ProjectorCommand.Saturation:
                    packet.SetValue(_saturation);
                    break;
                // These flags go through Convert.ToInt32, which turns true into 1 and false into
                // 0.
                case ProjectorCommand.Freeze:
                    packet.SetValue(Convert.ToInt32(_freeze));
                    break;
                case ProjectorCommand.DynamicBlack:
                    packet.SetValue(Convert.ToInt32(_dynamicBlack));
                    break;

                case ProjectorCommand.LightOffTimer:
                    packet.SetValue((int)LightOffTimer);
                    break;

                //Color setting
                case ProjectorCommand.ColorSpace:
                    packet.SetValue((int)ColorSpace);
                    break;
                case ProjectorCommand.ColorTemp:
                    packet.SetValue((int)ColorTemp);
                    break;
                case ProjectorCommand.ColorMode:
                    packet.SetValue((int)ColorMode);
                    break;
                case ProjectorCommand.ColorMax:
                    packet.SetValue((int)ColorMax);
                    break;
                case ProjectorCommand.RedLift:
                    packet.SetValue(RedLift);
                    break;
                case ProjectorCommand.GreenLift:
                    packet.SetValue(GreenLift);
                    break;
                case ProjectorCommand.BlueLift:
                    packet.SetValue(BlueLift);
                    break;
                case ProjectorCommand.RedGain:
                    packet.SetValue(RedGain);
                    break;
                case ProjectorCommand.GreenGain:
                    packet.SetValue(GreenGain);
                    break;
                case ProjectorCommand.BlueGain:
                    packet.SetValue(BlueGain);
                    break;

                #endregion

                #region Special commands
                // Input is sent as its InputHL4K integer, the same code the group input mapping
                // produces.
                case ProjectorCommand.Input:
                    packet.SetValue((int)Input);
                    break;
                case ProjectorCommand.TestPattern:
                    packet.SetValue((int)TestPattern);
                    break;
                case ProjectorCommand.AutoTestPattern:
                    packet.SetValue(Convert.ToInt32(_autoTestPattern));
                    break;
                case ProjectorCommand.LensLock:
                    packet.SetValue(Convert.ToInt32(_lensLock));
                    break;

                #region Geometric
                case ProjectorCommand.AspectRatio:
                    packet.SetValue((int)AspectRatio);
                    break;
                case ProjectorCommand.Overscan:
                    packet.SetValue((int)OverScan);
                    break;

                #region 3D LUT
                case ProjectorCommand.DigitalZoom:
                    packet.SetValue(_digitalZoom);
                    break;

                case ProjectorCommand.DigitalPan:
                    packet.SetValue(_digitalZoomPan);
                    break;

                case ProjectorCommand.DigitalScan:
                    packet.SetValue(_digitalZoomScan);
                    break;


                #endregion

                case ProjectorCommand.ActiveWarp:
                    packet.SetValue((int)ActiveWarp);
                    break;
                case ProjectorCommand.HKeyStone:
                    packet.SetValue(_horzKeystone);
                    break;
                case ProjectorCommand.VKeyStone:
                    packet.SetValue(_vertKeystone);
                    break;
                case ProjectorCommand.HPinBarrel:
                    packet.SetValue(_horzPinBarrel);
                    break;
                case ProjectorCommand.VPinBarrel:
                    packet.SetValue(_vertPinBarrel);
                    break;
                // Each corner is split into an X and a Y command. Corner4LRY, for example, sends
                // the Y of the lower-right point.
                case ProjectorCommand.Corner4ULX:
                    packet.SetValue(_4cornerUL.X);
                    break;
                case ProjectorCommand.Corner4ULY:
                    packet.SetValue(_4cornerUL.Y);
                    break;
                case ProjectorCommand.Corner4URX:
                    packet.SetValue(_4cornerUR.X);
                    break;
                case ProjectorCommand.Corner4URY:
                    packet.SetValue(_4cornerUR.Y);
                    break;
                case ProjectorCommand.Corner4LLX:
                    packet.SetValue(_4cornerLL.X);
                    break;
                case ProjectorCommand.Corner4LLY:
                    packet.SetValue(_4cornerLL.Y);
                    break;
                case ProjectorCommand.Corner4LRX:
                    packet.SetValue(_4cornerLR.X);
                    break;
                case ProjectorCommand.Corner4LRY:
                    packet.SetValue(_4cornerLR.Y);
                    break;
                case ProjectorCommand.Rotation:
                    packet.SetValue(_rotation);
                    break;
                case ProjectorCommand.ArcTop:
                    packet.SetValue(ArcTop);
                    break;
                case ProjectorCommand.ArcBottom:
                    packet.SetValue(ArcBottom);
                    break;
                case ProjectorCommand.ArcLeft:
                    packet.SetValue(ArcLeft);
                    break;
                case ProjectorCommand.ArcRight:
                    packet.SetValue(ArcRight);
                    break;
                case ProjectorCommand.KeyStoneRotation:
                    packet.SetValue(_keystoneRotation);
                    break;
                case ProjectorCommand.PinBarrelKeystoneV:
                    packet.SetValue(_pinBarrelKeystoneH);
                    break;
                case ProjectorCommand.PinBarrelKeystoneH:
                    packet.SetValue(_pinBarrelKeystoneV);
                    break;
                case ProjectorCommand.PinBarrelRotation:
                    packet.SetValue(_pinBarrelRotation);
                    break;

                #region EdgeBlending
                // The edge-blend flags go out with SetValue01, while several other flags use
                // SetValue with Convert.ToInt32. The write side reads both kinds with
                // GetBoolValue.
                case ProjectorCommand.EdgeBlendStatus:
                    packet.SetValue01(EdgeBlendStatus);
                    break;
                case ProjectorCommand.EdgeBlendAlignPattern:
                    packet.SetValue01(EdgeBlendAlignPattern);
                    break;
                case ProjectorCommand.EdgeBlendLeft:
                    packet.SetValue(EdgeBlendLeft);
                    break;
                case ProjectorCommand.EdgeBlendTop:
                    packet.SetValue(EdgeBlendTop);
                    break;
                case ProjectorCommand.EdgeBlendRight:
                    packet.SetValue(EdgeBlendRight);
                    break;
                case ProjectorCommand.EdgeBlendBottom:
                    packet.SetValue(EdgeBlendBottom);
                    break;
                case ProjectorCommand.EdgeBlendBLUTop:
                    packet.SetValue(EdgeBlendBluTop);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottom:
                    packet.SetValue(EdgeBlendBluBottom);
                    break;

                case ProjectorCommand.EdgeBlendBLULeft:
                    packet.SetValue(EdgeBlendBluLeft);
                    break;

                case ProjectorCommand.EdgeBlendBLURight:
                    packet.SetValue(EdgeBlendBluRight);
                    break;

                case ProjectorCommand.EdgeBlendBLURed:
                    packet.SetValue(EdgeBlendBluRed);
                    break;

                case ProjectorCommand.EdgeBlendBLUGreen:
                    packet.SetValue(EdgeBlendBluGreen);
                    break;


                case ProjectorCommand.EdgeBlendBLUBlue:
                    packet.SetValue(EdgeBlendBluBlue);
                    break;

                #endregion


                #endregion

                #endregion

                #region Technical Commands

                case ProjectorCommand.Sharpness:
                    packet.SetValue(_sharpness);
                    break;
                case ProjectorCommand.NoiseReductionLevel:
                    packet.SetValue((int)NoiseReductionLevel);
                    break;

                #endregion
                #region Laser Settings

                case ProjectorCommand.LaserMode:
                    packet.SetValue((int)LaserMode);
                    break;
                case ProjectorCommand.LaserPower:
                    packet.SetValue(_laserPower);
                    break;
                case ProjectorCommand.InstantStartup:
                    packet.SetValue(Convert.ToInt32(_instantStartup));
                    break;
                #endregion

                // PicMute and PictureMute share one case, and both report PictureMute, which is
                // the Shutter flag.
                case ProjectorCommand.PicMute:
                case ProjectorCommand.PictureMute:
                    packet.SetValue(Convert.ToInt32(PictureMute));
                    break;
                // Power is sent as 1 or 0, like the other Convert.ToInt32 flags.
                case ProjectorCommand.eP_POWER:
                    packet.SetValue(Convert.ToInt32(Power));
                    break;

                #region VGA Input

                // VGATracking carries tracking, and VGASyncLevel carries the sync
                // level, not _vgaPhase. The phase goes out under VGAPhase.
                case ProjectorCommand.VGATracking:

                    packet.SetValue(_vgaTracking);
                    break;
                case ProjectorCommand.VGASyncLevel:
                    packet.SetValue(_vgaSyncLevel);
                    break;

                case ProjectorCommand.VGAPhase:
                    packet.SetValue(_vgaPhase);
                    break;
                #endregion
                #region Blanking

                case ProjectorCommand.BlankingTop:
                    packet.SetValue(BlankingTop);
                    break;
                case ProjectorCommand.BlankingBottom:
                    packet.SetValue(BlankingBottom);
                    break;
                case ProjectorCommand.BlankingLeft:
                    packet.SetValue(BlankingLeft);
                    break;
                case ProjectorCommand.BlankingRight:
                    packet.SetValue(BlankingRight);
                    break;

                #endregion
                #region Power On/Off

                case ProjectorCommand.Orientation:
                    packet.SetValue((int)Orientation);
                    break;

                case ProjectorCommand.StartupLogo:
                    packet.SetValue01(_startupLogo);
                    break;
                case ProjectorCommand.BlankScreen:
                    packet.SetValue((int)BlankScreen);
                    break;
                case ProjectorCommand.Trigger1:
                    packet.SetValue((int)Trigger1);
                    break;
                case ProjectorCommand.Trigger2:
                    packet.SetValue((int)Trigger2);
                    break;
                case ProjectorCommand.AutoSource:
                    packet.SetValue01(_autoSource);
                    break;

                // LanPower reports the _lanStandby field, the same one behind the LanStandby
                // property.
                case ProjectorCommand.LanPower:
                    packet.SetValue01(_lanStandby);
                    break;

                #region warping related
                case ProjectorCommand.WarpCustomMode:
                    packet.SetValue((int)WarpCustomModeEx);
                    break;

                // The DB9 mode and chip select go out as their raw enum integers, matching the
                // plain casts used when they are received.
                case ProjectorCommand.eDSUB_PIN11:
                    packet.SetValue((int)_warpDB9Mode);
                    break;

                case ProjectorCommand.eDSUB_PIN14:
                    packet.SetValue((int)_warpChipSelect);
                    break;
                #endregion

                case ProjectorCommand.ScreenSetting:
                    packet.SetValue((int)ScreenSetting);
                    break;
                case ProjectorCommand.HighAltitude:
                    packet.SetValue((int)HighAltitude);
                    break;
                case ProjectorCommand.StandbyPower:
                    packet.SetValue((int)StandbyPower);
                    break;
                case ProjectorCommand.StandbyPeriod:
                    packet.SetValue((int)StandbyPeriod);
                    break;

                case ProjectorCommand.RecallMemory:
                    packet.SetValue((int)RecallPreset);
                    break;

                // Trigger writing only
                case ProjectorCommand.eRECALL_MEMORY_GET_MEM_NAME:
                    // The case still counts as a match, so GetCommandValue returns true and the
                    // packet keeps whatever value it already had.
                    break;
                #endregion

                #region OSD Settings
                case ProjectorCommand.OSDLanguage:
                    packet.SetValue((int)OSDLanguage);
                    break;
                case ProjectorCommand.OSDMenuPos:
                    packet.SetValue((int)OSDMenuPos);
                    break;
                case ProjectorCommand.OSDTransparency:
                    packet.SetValue((int)OSDTransparency);
                    break;
                case ProjectorCommand.OSDTimer:
                    packet.SetValue((int)OSDTimer);
                    break;
                case ProjectorCommand.OSDMessageBox:
                    packet.SetValue01(OSDMessageBox);
                    break;

                #endregion
                #region LAN Settings

                // The LAN address values come from base-class properties and go out as strings.
                // The MAC goes out from the local _lanMac field.
                case ProjectorCommand.LanDHCP:
                    packet.SetValue01(LanDHCP);
                    break;
                case ProjectorCommand.LanIP:
                    packet.SetValue(LanIP);
                    break;
                case ProjectorCommand.LanSubnet:
                    packet.SetValue(LanSubnet);
                    break;
                case ProjectorCommand.LanGateway:
                    packet.SetValue(LanGateway);
                    break;
                case ProjectorCommand.LanDNS:
                    packet.SetValue(LanDNS);
                    break;
                case ProjectorCommand.LanAmxControl:
                    packet.SetValue(Convert.ToInt32(_lanAmxControl));
                    break;
                case ProjectorCommand.Mac:
                    packet.SetValue(_lanMac);
                    break;

                #endregion

                #region IR Settings

                case ProjectorCommand.IREnable:
                    packet.SetValue(Convert.ToInt32(_irEnable));
                    break;
                case ProjectorCommand.IRCode:
                    // Convert.ToInt32 on an int returns it unchanged, so the IR code goes out
                    // exactly as stored.
                    packet.SetValue(Convert.ToInt32(_irCode));
                    break;
                #endregion
                #region Picture In Picture
                case ProjectorCommand.PipMode:
                    packet.SetValue01(PipMode);
                    break;
                case ProjectorCommand.PipInput:
                    packet.SetValue((int)PipInput);
                    break;
                case ProjectorCommand.PipPosition:
                    packet.SetValue((int)PipPosition);
                    break;
                #endregion
                #region Auto Power Settings

                case ProjectorCommand.AutoPowerOn:
                    packet.SetValue(Convert.ToInt32(_autoPowerOn));
                    break;
                case ProjectorCommand.AutoPowerOff:
                    packet.SetValue(Convert.ToInt32(_autoPowerOff));
                    break;

                #endregion

                #region Schedule 0n/Off
                // Days, times and dates use the dedicated SetDaysValue, SetTimeValue and
                // SetDateValue methods instead of SetValue. Their encoding is handled inside
                // DataPacket.
                case ProjectorCommand.SchedulePower:
                    packet.SetValue01(SchedulePower);
                    break;
                case ProjectorCommand.Schedule1OnDay:
                    packet.SetDaysValue(Schedule1OnDay);
                    break;
                case ProjectorCommand.Schedule1OnTime:
                    packet.SetTimeValue(Schedule1OnTime);
                    break;
                case ProjectorCommand.Schedule1OffDay:
                    packet.SetDaysValue(Schedule1OffDay);
                    break;
                case ProjectorCommand.Schedule1OffTime:
                    packet.SetTimeValue(Schedule1OffTime);
                    break;
                case ProjectorCommand.Schedule2OnDay:
                    packet.SetDaysValue(Schedule2OnDay);
                    break;
                case ProjectorCommand.Schedule2OnTime:
                    packet.SetTimeValue(Schedule2OnTime);
                    break;
                case ProjectorCommand.Schedule2OffDay:
                    packet.SetDaysValue(Schedule2OffDay);
                    break;
                case ProjectorCommand.Schedule2OffTime:
                    packet.SetTimeValue(Schedule2OffTime);
                    break;
                case ProjectorCommand.Date:
                    packet.SetDateValue(Date);
                    break;
                case ProjectorCommand.Time:
                    packet.SetTimeValue(Time);
                    break;
                case ProjectorCommand.TimeZone:
                    packet.SetValue(TimeZone);
                    break;

                #endregion

                #region Status information
                case ProjectorCommand.ErrorStatus:
                    packet.SetValue((int)ErrorStatus);
                    break;
                case ProjectorCommand.ProjectorName:
                    packet.SetValue(ProjectorName);
                    break;
                case ProjectorCommand.Information:
                    // The Information command sends only the serial number of the
                    // ProjectorInformation instance.
                    packet.SetValue(Information.SerialNo);
                    break;
                case ProjectorCommand.ErrorCode:
                    // ErrorCode and TotalHours are sent through their properties, which read the
                    // same fields SetCommandValue writes.
                    packet.SetValue(ErrorCode);
                    break;
                case ProjectorCommand.Signal:
                    packet.SetValue(Signal);
                    break;
                case ProjectorCommand.HRefresh:
                    packet.SetValue(HRefresh);
                    break;
                case ProjectorCommand.VRefresh:
                    packet.SetValue(VRefresh);
                    break;
                case ProjectorCommand.PixelClock:
                    packet.SetValue(PixelClock);
                    break;
                case ProjectorCommand.TotalHours:
                    packet.SetValue(TotalHours);
                    break;
                case ProjectorCommand.Version:
                    packet.SetValue(SoftVersion);
                    break;
                case ProjectorCommand.ActiveSource:
                    packet.SetValue(ActiveSource);
                    break;
                default:
                    // Special case... Set value for commands that dont't allow reading a value
                    if (ProjectorCommands.IsAction(packet.Command))
                    {
                        // Action commands have no value to read. They leave the packet untouched
                        // and still count as a match, so CreateWritePackets keeps their packets.
                        break;
                    }

                    // Only for statusrequests, check with DataPacket code...
                    if (!IsVirtualProjector)
                    {
                        // For a real projector, an unknown command asserts in debug builds, and
                        // the packet's command is replaced by Invalid, which is how
                        // CreateWritePackets drops it. A virtual projector skips both steps, so
                        // its packet keeps the original command and reaches the write list with no
                        // value set.
                        System.Diagnostics.Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                        packet.Command = ProjectorCommand.Invalid;
                    }
                    // Returning false lets callers tell that no stored value matched, separately
                    // from the Invalid marking above.
                    isMatch = false;
                    break;
                    #endregion
            }
            return isMatch;
        }




        /// <summary>
        /// Sets the projector (special) parameter value.
        /// Will return false if the command is not found.
        /// </summary>
        /// <param name="dat">DataPacket reference.</param>
        /// <returns>True if parameter found.</returns>
        public override bool SetCommandValue(DataPacket dat)
        {
            // A null packet gives false. Otherwise any earlier parse error on the packet is
            // cleared before its value is read.
            if (dat == null)
                return false;

            dat.ResetParseError();

            // True for each handled command and for action commands, false otherwise. The result
            // is decided by the command alone and does not show whether the value parsed.
            bool isMatch = true;

            switch (dat.Command)
            {
                // Values land in the same positions GetCommandValue reads. A read after a write of
                // the same command returns the stored value, for example UserTCGDCY2 writing and
                // reading Tcgd2Data[13].
                case ProjectorCommand.UserTCGDGX:
                    Tcgd1Data[0] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDGY:
                    Tcgd1Data[1] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDRX:
                    Tcgd1Data[2] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDRY:
                    Tcgd1Data[3] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDBX:
                    Tcgd1Data[4] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDBY:
                    Tcgd1Data[5] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDWX:
                    Tcgd1Data[6] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDWY:
                    Tcgd1Data[7] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDMX:
                    Tcgd1Data[8] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDMY:
                    Tcgd1Data[9] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDYX:
                    Tcgd1Data[10] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDYY:
                    Tcgd1Data[11] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDCX:
                    Tcgd1Data[12] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDCY:
                    Tcgd1Data[13] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDGX2:
                    Tcgd2Data[0] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDGY2:
                    Tcgd2Data[1] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDRX2:
                    Tcgd2Data[2] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDRY2:
                    Tcgd2Data[3] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDBX2:
                    Tcgd2Data[4] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDBY2:
                    Tcgd2Data[5] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDWX2:
                    Tcgd2Data[6] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDWY2:
                    Tcgd2Data[7] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDMX2:
                    Tcgd2Data[8] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDMY2:
                    Tcgd2Data[9] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDYX2:
                    Tcgd2Data[10] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDYY2:
                    Tcgd2Data[11] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDCX2:
                    Tcgd2Data[12] = dat.GetValueP7();
                    break;
                case ProjectorCommand.UserTCGDCY2:
                    Tcgd2Data[13] = dat.GetValueP7();
                    break;

                #region FLOATS
                case ProjectorCommand.UserMCGDGX:
                    McgdData[0] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserMCGDGY:
                    McgdData[1] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserMCGDRX:
                    McgdData[2] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserMCGDRY:
                    McgdData[3] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserMCGDBX:
                    McgdData[4] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserMCGDBY:
                    McgdData[5] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserMCGDWX:
                    McgdData[6] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserMCGDWY:
                    McgdData[7] = dat.GetValueP7();
                    break;
                #endregion

                #region INTEGERS
                // Integer commands take GetIntegerValue as given, with no range check against the
                // parameter table.
                case ProjectorCommand.HSGHueRed:
                    _hsgHueRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueGreen:
                    _hsgHueGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueBlue:
                    _hsgHueBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueCyan:
                    _hsgHueCyan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueMagenta:
                    _hsgHueMagenta = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueYellow:
                    _hsgHueYellow = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGSaturationRed:
                    _hsgSaturationRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationGreen:
                    _hsgSaturationGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationBlue:
                    _hsgSaturationBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationCyan:
                    _hsgSaturationCyan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationMagenta:
                    _hsgSaturationMagenta = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationYellow:
                    _hsgSaturationYellow = dat.GetIntegerValue();

                    break;

                case ProjectorCommand.HSGGainRed:
                    _hsgGainRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainGreen:
                    _hsgGainGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainBlue:
                    _hsgGainBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainCyan:
                    _hsgGainCyan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainMagenta:
                    _hsgGainMagenta = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainYellow:
                    _hsgGainYellow = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGWhiteBalanceRed:
                    _hsgWhiteBalanceRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGWhiteBalanceGreen:
                    _hsgWhiteBalanceGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGWhiteBalanceBlue:
                    _hsgWhiteBalanceBlue = dat.GetIntegerValue();
                    break;
                #endregion

                #region Image commands
                case ProjectorCommand.Brightness:
                    _brightness = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Contrast:
                    _contrast = dat.GetIntegerValue();
                    break;
                // Enum settings go through GetEnum with the target type and an explicit cast, and
                // whatever GetEnum returns is stored.
                case ProjectorCommand.Gamma:
                    Gamma = (Gamma3)dat.GetEnum(typeof(Gamma3));
                    break;
                case ProjectorCommand.Hue:
                    _hue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Saturation:
                    _saturation = dat.GetIntegerValue();
                    break;
                // Flags are read with GetBoolValue, whether they were sent with SetValue01 or with
                // a 1/0 integer.
                case ProjectorCommand.Freeze:
                    _freeze = dat.GetBoolValue();
                    break;
                case ProjectorCommand.DynamicBlack:
                    _dynamicBlack = dat.GetBoolValue();
                    break;

                case ProjectorCommand.LightOffTimer:
                    LightOffTimer = (LightOffTimer)dat.GetEnum(typeof(LightOffTimer));
                    break;

                //Color setting
                case ProjectorCommand.ColorSpace:
                    ColorSpace = (ColorSpace)dat.GetEnum(typeof(ColorSpace));
                    break;
                case ProjectorCommand.ColorTemp:
                    ColorTemp = (ColorTemp)dat.GetEnum(typeof(ColorTemp));
                    break;
                case ProjectorCommand.ColorMode:
                    ColorMode = (ColorMode)dat.GetEnum(typeof(ColorMode));
                    break;
                case ProjectorCommand.ColorMax:
                    ColorMax = (ColorMax1)dat.GetEnum(typeof(ColorMax1));
                    break;
                // Gain and lift are stored in the public auto-properties, not private fields, so
                // callers see the new value at once.
                case ProjectorCommand.RedGain:
                    RedGain = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.GreenGain:
                    GreenGain = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlueGain:
                    BlueGain = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RedLift:
                    RedLift = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.GreenLift:
                    GreenLift = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlueLift:
                    BlueLift = dat.GetIntegerValue();
                    break;


                #endregion

                #region Special commands
                case ProjectorCommand.Input:
                    Input = (InputHL4K)dat.GetEnum(typeof(InputHL4K));
                    break;
                case ProjectorCommand.TestPattern:
                    TestPattern = (TestPattern1)dat.GetEnum(typeof(TestPattern1));
                    break;
                case ProjectorCommand.AutoTestPattern:
                    _autoTestPattern = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LensLock:
                    _lensLock = dat.GetBoolValue();
                    break;

                #region Geometric

                #region 3D LUT

                case ProjectorCommand.DigitalZoom:
                    _digitalZoom = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.DigitalPan:
                    _digitalZoomPan = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.DigitalScan:
                    _digitalZoomScan = dat.GetIntegerValue();
                    break;


                #endregion

                case ProjectorCommand.Overscan:
                    OverScan = (Overscan)dat.GetEnum(typeof(Overscan));
                    break;
                case ProjectorCommand.AspectRatio:
                    AspectRatio = (AspectRatio)dat.GetEnum(typeof(AspectRatio));
                    break;
                // The VGA values are written under the same command-to-field pairing that
                // GetCommandValue uses for reading.
                case ProjectorCommand.VGATracking:
                    _vgaTracking = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VGASyncLevel:
                    _vgaSyncLevel = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VGAPhase:
                    _vgaPhase = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ActiveWarp:
                    ActiveWarp = (WarpMode1)dat.GetEnum(typeof(WarpMode1));
                    break;
                case ProjectorCommand.HKeyStone:
                    _horzKeystone = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VKeyStone:
                    _vertKeystone = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HPinBarrel:
                    _horzPinBarrel = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VPinBarrel:
                    _vertPinBarrel = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Rotation:
                    _rotation = dat.GetIntegerValue();
                    break;
                // Writes go straight to the Point fields. C# rejects changing X on the struct copy
                // a property returns, so this could not go through Corner4UL.
                case ProjectorCommand.Corner4ULX:
                    _4cornerUL.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4ULY:
                    _4cornerUL.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4URX:
                    _4cornerUR.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4URY:
                    _4cornerUR.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LLX:
                    _4cornerLL.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LLY:
                    _4cornerLL.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LRX:
                    _4cornerLR.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LRY:
                    _4cornerLR.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArcTop:
                    ArcTop = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArcBottom:
                    ArcBottom = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArcLeft:
                    ArcLeft = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArcRight:
                    ArcRight = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.KeyStoneRotation:
                    _keystoneRotation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PinBarrelKeystoneV:
                    _pinBarrelKeystoneH = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PinBarrelKeystoneH:
                    _pinBarrelKeystoneV = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PinBarrelRotation:
                    _pinBarrelRotation = dat.GetIntegerValue();
                    break;

                #region EdgeBlending

                // Edge-blend replies update the public properties directly, so EdgeBlendStatus
                // changes here also affect what the quick command list reports.
                case ProjectorCommand.EdgeBlendStatus:
                    EdgeBlendStatus = dat.GetBoolValue();
                    break;
                case ProjectorCommand.EdgeBlendAlignPattern:
                    EdgeBlendAlignPattern = dat.GetBoolValue();
                    break;
                case ProjectorCommand.EdgeBlendLeft:
                    EdgeBlendLeft = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendTop:
                    EdgeBlendTop = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendRight:
                    EdgeBlendRight = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBottom:
                    EdgeBlendBottom = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUTop:
                    EdgeBlendBluTop = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUBottom:
                    EdgeBlendBluBottom = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.EdgeBlendBLULeft:
                    EdgeBlendBluLeft = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.EdgeBlendBLURight:
                    EdgeBlendBluRight = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.EdgeBlendBLURed:
                    EdgeBlendBluRed = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.EdgeBlendBLUGreen:
                    EdgeBlendBluGreen = dat.GetIntegerValue();
                    break;


                case ProjectorCommand.EdgeBlendBLUBlue:
                    EdgeBlendBluBlue = dat.GetIntegerValue();
                    break;

                #endregion

                #endregion

                #endregion

                #region Technical Commands

                case ProjectorCommand.Sharpness:
                    _sharpness = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.NoiseReductionLevel:
                    NoiseReductionLevel = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction));
                    break;

                #endregion
                #region Laser Settings

                case ProjectorCommand.LaserMode:
                    LaserMode = (LaserMode)dat.GetEnum(typeof(LaserMode));
                    break;
                case ProjectorCommand.LaserPower:
                    _laserPower = dat.GetIntegerValue();
                    break;
                // LaserHours and LaserStatus are only received. GetCommandValue has no case for
                // them, and their public properties have no setter.
                case ProjectorCommand.LaserHours:
                    _laserHours = dat.GetStringValue();
                    break;
                case ProjectorCommand.LaserStatus:
                    _laserStatus = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.InstantStartup:
                    _instantStartup = dat.GetBoolValue();
                    break;
                #endregion
                #region Blanking

                case ProjectorCommand.BlankingTop:
                    BlankingTop = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingBottom:
                    BlankingBottom = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingLeft:
                    BlankingLeft = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingRight:
                    BlankingRight = dat.GetIntegerValue();
                    break;

                #endregion

                #region OSD Settings


                // RecallMemory is stored as a MemoryPreset read through GetEnum.
                case ProjectorCommand.RecallMemory:
                    RecallPreset = (MemoryPreset)dat.GetEnum(typeof(MemoryPreset));
                    break;

                case ProjectorCommand.OSDLanguage:
                    OSDLanguage = (OSDLanguageUFT1)dat.GetEnum(typeof(OSDLanguageUFT1));
                    break;
                case ProjectorCommand.OSDMenuPos:
                    OSDMenuPos = (OSDMenuPosition)dat.GetEnum(typeof(OSDMenuPosition));
                    break;
                case ProjectorCommand.OSDTransparency:
                    OSDTransparency = (OSDTransparency)dat.GetEnum(typeof(OSDTransparency));
                    break;
                case ProjectorCommand.OSDTimer:
                    OSDTimer = (OSDTimer)dat.GetEnum(typeof(OSDTimer));
                    break;
                case ProjectorCommand.OSDMessageBox:
                    OSDMessageBox = dat.GetBoolValue();
                    break;

                #endregion

                #region Power On/Off

                case ProjectorCommand.Orientation:
                    Orientation = (Orientation1)dat.GetEnum(typeof(Orientation1));
                    break;
                case ProjectorCommand.StartupLogo:
                    _startupLogo = dat.GetBoolValue();
                    break;
                case ProjectorCommand.BlankScreen:
                    BlankScreen = (BlankScreen1)dat.GetEnum(typeof(BlankScreen1));
                    break;
                case ProjectorCommand.Trigger1:
                    Trigger1 = (Trigger)dat.GetEnum(typeof(Trigger));
                    break;
                case ProjectorCommand.Trigger2:
                    Trigger2 = (Trigger)dat.GetEnum(typeof(Trigger));
                    break;
                case ProjectorCommand.AutoSource:
                    _autoSource = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LanPower:
                    _lanStandby = dat.GetBoolValue();
                    break;
                case ProjectorCommand.WarpCustomMode:
                    WarpCustomModeEx = (WarpCustomMode2)dat.GetEnum(typeof(WarpCustomMode2));
                    break;


                // Plain integer casts store any number, including values with no named member,
                // because C# allows any integer in an enum cast.
                case ProjectorCommand.eDSUB_PIN11:
                    _warpDB9Mode = (DRATEREX.Projector.Warp.WarpDB9Mode)dat.GetIntegerValue();
                    break;

                case ProjectorCommand.eDSUB_PIN14:
                    _warpChipSelect = (WarpChipSelect)dat.GetIntegerValue();
                    break;

                case ProjectorCommand.ScreenSetting:
                    ScreenSetting = (ScreenSetting1)dat.GetEnum(typeof(ScreenSetting1));
                    break;
                case ProjectorCommand.HighAltitude:
                    HighAltitude = (Altitude4)dat.GetEnum(typeof(Altitude4));
                    break;
                case ProjectorCommand.StandbyPower:
                    StandbyPower = (StandbyPower)dat.GetEnum(typeof(StandbyPower));
                    break;
                case ProjectorCommand.StandbyPeriod:
                    StandbyPeriod = (StandbyPeriod)dat.GetEnum(typeof(StandbyPeriod));
                    break;

                #endregion
                #region LAN Settings
                // LAN address strings go into base-class properties. LanIP also feeds
                // IWarpProjector.ConnectionIP, so a new address changes the warp target.
                case ProjectorCommand.LanIP:
                    LanIP = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanSubnet:
                    LanSubnet = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanGateway:
                    LanGateway = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanDNS:
                    LanDNS = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanDHCP:
                    LanDHCP = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LanAmxControl:
                    _lanAmxControl = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Mac:
                    _lanMac = dat.GetStringValue();
                    break;
                #endregion
                #region Mute
                // Both mute commands set PictureMute, which writes Shutter.
                case ProjectorCommand.PicMute:
                case ProjectorCommand.PictureMute:
                    PictureMute = dat.GetBoolValue();
                    break;
                #endregion
                #region Power On/Off
                // A Power reply overwrites the base Power flag. GetPowerStatus returns that flag,
                // and it decides whether QuickCommands returns a list.
                case ProjectorCommand.eP_POWER:
                    Power = dat.GetBoolValue();
                    break;
                #endregion
                #region Version
                // SoftVersion and Version both fill _softVersion, so whichever reply arrives last
                // is kept.
                case ProjectorCommand.SoftVersion:
                case ProjectorCommand.Version:
                    _softVersion = dat.GetStringValue();
                    break;
                case ProjectorCommand.SoftwareVersion1:
                    _softVersion1 = dat.GetStringValue();
                    break;
                case ProjectorCommand.SoftwareVersion2:
                    _softVersion2 = dat.GetStringValue();
                    break;
                case ProjectorCommand.SoftwareVersion3:
                    _softVersion3 = dat.GetStringValue();
                    break;
                case ProjectorCommand.WarpKey:
                    _warpKey = dat.GetStringValue();
                    break;
                case ProjectorCommand.ActiveSource:
                    ActiveSource = dat.GetStringValue();
                    break;
                case ProjectorCommand.Signal:
                    _signal = dat.GetStringValue();
                    break;
                case ProjectorCommand.HRefresh:
                    _hRefresh = dat.GetStringValue();
                    break;
                case ProjectorCommand.VRefresh:
                    _vRefresh = dat.GetStringValue();
                    break;
                case ProjectorCommand.PixelClock:
                    _pixelClock = dat.GetStringValue();
                    break;
                // Hours, tilt, temperatures and similar status values are taken from replies only.
                // The numeric ones have no range check.
                case ProjectorCommand.TotalHours:
                    _totalHours = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ACVoltage:
                    _acVoltage = dat.GetStringValue();
                    break;
                case ProjectorCommand.AtmosphereAltitude:
                    _atmosAltitude = dat.GetStringValue();
                    break;
                case ProjectorCommand.AtmospherePressure:
                    _atmosPressure = dat.GetStringValue();
                    break;

                case ProjectorCommand.TiltDegree:
                    _tiltDegree = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PortraitDegree:
                    _portraitDegree = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Tilt:
                    Tilt = (Tilt)dat.GetEnum(typeof(Tilt));
                    break;
                case ProjectorCommand.AltitudeInfo:
                    AltitudeInfo = (AltitudeInfo)dat.GetEnum(typeof(AltitudeInfo));
                    break;
                case ProjectorCommand.LaserPowerInfo:
                    _laserPowerInfo = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PowerInTemperature:
                    _powerInTemp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RadiatorInTemperature:
                    _radiatorInTemp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DmdTemperature:
                    _dmdTemp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LaserBank1Temperature:
                    _laserBank1Temp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LaserBank2Temperature:
                    _laserBank2Temp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.WaterPumpSpeed:
                    _waterPumpSpeed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.FanSpeedInfo:
                    _fanSpeedInfo = dat.GetStringValue();
                    break;

                // Example: an ErrorCode reply of 5 is stored. A later ErrorStatus of Standby sets
                // it back to 0, while a later ErrorStatus of Error keeps 5.
                case ProjectorCommand.ErrorStatus:
                    ErrorStatus = (ErrorStatus)dat.GetEnum(typeof(ErrorStatus));
                    if (ErrorStatus != ErrorStatus.Error)
                        _errorCode = 0;
                    break;
                case ProjectorCommand.ErrorCode:
                    _errorCode = dat.GetIntegerValue();
                    break;
                #endregion
                #region IR
                case ProjectorCommand.IREnable:
                    _irEnable = dat.GetBoolValue();
                    break;
                case ProjectorCommand.IRCode:
                    _irCode = dat.GetIntegerValue();
                    break;
                #endregion
                #region Picture In Picture
                case ProjectorCommand.PipMode:
                    PipMode = dat.GetBoolValue();
                    break;
                case ProjectorCommand.PipInput:
                    PipInput = (PipInputEV1)dat.GetEnum(typeof(PipInputEV1));
                    break;
                case ProjectorCommand.PipPosition:
                    PipPosition = (PipPosition)dat.GetEnum(typeof(PipPosition));
                    break;
                #endregion
                #region Auto Power Settings

                case ProjectorCommand.AutoPowerOn:
                    _autoPowerOn = dat.GetBoolValue();
                    break;
                case ProjectorCommand.AutoPowerOff:
                    _autoPowerOff = dat.GetBoolValue();
                    break;
                #endregion
                #region Schedule 0n/Off
                case ProjectorCommand.SchedulePower:
                    SchedulePower = dat.GetBoolValue();
                    break;
                // ?? keeps the previous string when GetDaysValue returns null, so such a reply
                // leaves Schedule1OnDay as it was. The other schedule, date and time cases follow
                // the same rule.
                case ProjectorCommand.Schedule1OnDay:
                    Schedule1OnDay = dat.GetDaysValue() ?? Schedule1OnDay;
                    break;
                case ProjectorCommand.Schedule1OnTime:
                    Schedule1OnTime = dat.GetTimeValue() ?? Schedule1OnTime;
                    break;
                case ProjectorCommand.Schedule1OffDay:
                    Schedule1OffDay = dat.GetDaysValue() ?? Schedule1OffDay;
                    break;
                case ProjectorCommand.Schedule1OffTime:
                    Schedule1OffTime = dat.GetTimeValue() ?? Schedule1OffTime;
                    break;
                case ProjectorCommand.Schedule2OnDay:
                    Schedule2OnDay = dat.GetDaysValue() ?? Schedule2OnDay;
                    break;
                case ProjectorCommand.Schedule2OnTime:
                    Schedule2OnTime = dat.GetTimeValue() ?? Schedule2OnTime;
                    break;
                case ProjectorCommand.Schedule2OffDay:
                    Schedule2OffDay = dat.GetDaysValue() ?? Schedule2OffDay;
                    break;
                case ProjectorCommand.Schedule2OffTime:
                    Schedule2OffTime = dat.GetTimeValue() ?? Schedule2OffTime;
                    break;
                case ProjectorCommand.Date:
                    Date = dat.GetDateValue() ?? Date;
                    break;
                case ProjectorCommand.Time:
                    Time = dat.GetTimeValue() ?? Time;
                    break;
                case ProjectorCommand.TimeZone:
                    TimeZone = dat.GetIntegerValue();
                    break;

                #endregion

                default:
                    // Special case... Set value for commands that dont't allow reading a value
                    if (ProjectorCommands.IsAction(dat.Command))
                    {
                        // Action commands are accepted without storing anything.
                        break;
                    }

                    // Any other command is reported as unmatched, and no field changes.
                    isMatch = false;
                    break;
            }

            return isMatch;
        }

        /// <summary>
        /// Excutes the command only.
        /// </summary>
        /// <param name="packet">Parameter datapacket reference.</param>
        /// <returns>True if command is found. False if not.</returns>
        public override bool ExeCommandOnly(DataPacket packet)
        {
            // A null packet gives false. Otherwise the packet's parse error is cleared before it
            // is used.
            if (packet == null)
                return false;

            packet.ResetParseError();

            // Never set to false, so every non-null packet returns true, whether or not its
            // command has a case.
            bool isMatch = true;

            switch (packet.Command)
            {
                #region Logo
                // The LAN logo test changes only local status. On sets ErrorStatus to Error and a
                // fixed signal string; off sets Standby and an empty signal. Nothing is sent from
                // here.
                case ProjectorCommand.eTEST_LAN_LOGO_ON:
                    ErrorStatus = ErrorStatus.Error;
                    _signal = "1920x1200@60Hz RB";
                    break;
                case ProjectorCommand.eTEST_LAN_LOGO_OFF:
                    ErrorStatus = ErrorStatus.Standby;
                    _signal = string.Empty;
                    break;
                    #endregion
            }
            // Every command, matched or not, leaves the packet holding an empty string value.
            packet.SetValue(string.Empty);
            return isMatch;
        }
        #endregion


        /// <summary>
        /// Called with response after a command has been sent.
        /// We cannot assume the data property of ConnectionDataEventArgs. It gives information of the command that was sent.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">ConnectionDataEventArgs instance.</param>
        protected override void OnCommandSent(object sender, Tools.Comms.ConnectionDataEventArgs e)
        {
            // Only responses that are data packets and not errors update local state; others go
            // straight to the base handler. The update happens first, so the fields already hold
            // the new values when the base handler runs.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                // The return value is ignored. A response whose command has no case just leaves
                // the fields unchanged.
                SetCommandValue(e.Response);
            }
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Resets defaults where table not initialized.
        /// </summary>
        public void ResetDefaults()
        {
            // The only integer field set to a literal; the other numeric and flag fields come from
            // the model's parameter table.
            _laserStatus = 0;

            #region 

            // Each field takes the Default of its own command's table entry. _vgaPhase, for
            // example, uses the VGAPhase entry and Brightness the Brightness entry.
            _brightness = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
            _contrast = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
            _hue = ProjectorParameters.Parameters[ProjectorCommand.Hue].Default;
            _saturation = ProjectorParameters.Parameters[ProjectorCommand.Saturation].Default;
            _sharpness = ProjectorParameters.Parameters[ProjectorCommand.Sharpness].Default;
            _horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
            _vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
            _horzPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.HPinBarrel].Default;
            _vertPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.VPinBarrel].Default;
            _rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
            _vgaPhase = ProjectorParameters.Parameters[ProjectorCommand.VGAPhase].Default;

            _laserPower = ProjectorParameters.Parameters[ProjectorCommand.LaserPower].Default;
            _vgaTracking = ProjectorParameters.Parameters[ProjectorCommand.VGATracking].Default;
            _vgaSyncLevel = ProjectorParameters.Parameters[ProjectorCommand.VGASyncLevel].Default;

            // Integer defaults for flags become bool through Convert.ToBoolean: 0 gives false, and
            // 1 or any other non-zero value gives true.
            _autoPowerOn = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOn].Default);
            _autoPowerOff = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOff].Default);
            _startupLogo = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.StartupLogo].Default);
            _autoSource = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoSource].Default);
            _irEnable = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.IREnable].Default);
            _irCode = ProjectorParameters.Parameters[ProjectorCommand.IRCode].Default;

            _lensLock = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LensLock].Default);
            _freeze = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.Freeze].Default);
            _autoTestPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoTestPattern].Default);

            _digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
            _digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
            _digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalScan].Default;

            _dynamicBlack = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DynamicBlack].Default);
            _lanAmxControl = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanAmxControl].Default);
            // Status readings such as hours and error code are also replaced by table defaults.
            // Calling this on a connected unit discards those readings until the next replies.
            _totalHours = ProjectorParameters.Parameters[ProjectorCommand.TotalHours].Default;
            _errorCode = ProjectorParameters.Parameters[ProjectorCommand.ErrorCode].Default;

            _tiltDegree = ProjectorParameters.Parameters[ProjectorCommand.TiltDegree].Default;
            _portraitDegree = ProjectorParameters.Parameters[ProjectorCommand.PortraitDegree].Default;
            _laserPowerInfo = ProjectorParameters.Parameters[ProjectorCommand.LaserPowerInfo].Default;
            _powerInTemp = ProjectorParameters.Parameters[ProjectorCommand.PowerInTemperature].Default;
            _radiatorInTemp = ProjectorParameters.Parameters[ProjectorCommand.RadiatorInTemperature].Default;
            _dmdTemp = ProjectorParameters.Parameters[ProjectorCommand.DmdTemperature].Default;
            _laserBank1Temp = ProjectorParameters.Parameters[ProjectorCommand.LaserBank1Temperature].Default;
            _laserBank2Temp = ProjectorParameters.Parameters[ProjectorCommand.LaserBank2Temperature].Default;
            _waterPumpSpeed = ProjectorParameters.Parameters[ProjectorCommand.WaterPumpSpeed].Default;


            _hsgHueRed = ProjectorParameters.Parameters[ProjectorCommand.HSGHueRed].Default;
            _hsgHueGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGHueGreen].Default;
            _hsgHueBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGHueBlue].Default;
            _hsgHueCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGHueCyan].Default;
            _hsgHueMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGHueMagenta].Default;
            _hsgHueYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGHueYellow].Default;

            _hsgSaturationRed = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationRed].Default;
            _hsgSaturationGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationGreen].Default;
            _hsgSaturationBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationBlue].Default;
            _hsgSaturationCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationCyan].Default;
            _hsgSaturationMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationMagenta].Default;
            _hsgSaturationYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationYellow].Default;

            _hsgGainRed = ProjectorParameters.Parameters[ProjectorCommand.HSGGainRed].Default;
            _hsgGainGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGGainGreen].Default;
            _hsgGainBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGGainBlue].Default;
            _hsgGainCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGGainCyan].Default;
            _hsgGainMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGGainMagenta].Default;
            _hsgGainYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGGainYellow].Default;

            _hsgWhiteBalanceRed = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceRed].Default;
            _hsgWhiteBalanceGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceGreen].Default;
            _hsgWhiteBalanceBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceBlue].Default;

            _instantStartup = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.InstantStartup].Default);

            _keystoneRotation = ProjectorParameters.Parameters[ProjectorCommand.KeyStoneRotation].Default;
            _pinBarrelKeystoneH = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelKeystoneV].Default;
            _pinBarrelKeystoneV = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelKeystoneH].Default;
            _pinBarrelRotation = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelRotation].Default;
            #endregion

            #region
            // Set null strings
            if (_signal == null)
                _signal = string.Empty;
            // Only null strings are replaced, so a value received before a second call survives
            // it. Unlike the numeric fields, these are never reset to a default.
            if (_hRefresh == null)
                _hRefresh = string.Empty;
            if (_vRefresh == null)
                _vRefresh = string.Empty;
            if (_pixelClock == null)
                _pixelClock = string.Empty;
            if (_softVersion == null)
                _softVersion = string.Empty;
            if (_softVersion1 == null)
                _softVersion1 = string.Empty;
            if (_softVersion2 == null)
                _softVersion2 = string.Empty;
            if (_softVersion3 == null)
                _softVersion3 = string.Empty;
            if (_laserHours == null)
                _laserHours = string.Empty;

            if (_atmosAltitude == null)
                _atmosAltitude = string.Empty;
            if (_atmosPressure == null)
                _atmosPressure = string.Empty;
            if (_fanSpeedInfo == null)
                _fanSpeedInfo = string.Empty;
            if (_acVoltage == null)
                _acVoltage = string.Empty;

            #region FY2021

            if (_warpKey == null)
                _warpKey = string.Empty;
            #endregion
            #endregion
        }

        /// <summary>
        /// Gets parameters of the specified category.
        /// </summary>
        /// <param name="category">Parameter category.</param>
        /// <returns>A List<ProjectorCommand>. Null if no match.Returned listis a copy of the real key collection.
        /// It's safe to alter.</returns>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // Starts as null and stays null for QuickCommands while the projector is off, so
            // callers must handle a null result.
            List<ProjectorCommand> parameters = null;

            if (category == CommandCategory.QuickCommands)
            {
                // While powered, the quick list holds exactly two commands: Input and
                // EdgeBlendStatus.
                if (GetPowerStatus())
                {
                    parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input, ProjectorCommand.EdgeBlendStatus });
                }
            }
            else if (category == CommandCategory.ColorCategory)
            {
                parameters = ProjectorParameters.GetParameters(CommandCategory.ColorCategory);
            }
            else if (category == CommandCategory.PictureCategory)
            {
                // The result is the colour list followed by the picture list. AddRange does not
                // remove duplicates, so a command in both categories appears twice.
                parameters = ProjectorParameters.GetParameters(CommandCategory.ColorCategory);
                parameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.PictureCategory));
            }
            else if (category == CommandCategory.ArcCategory)
            {
                parameters = ProjectorParameters.GetParameters(category);
            }
            else if (category == CommandCategory.GeometricCategory)
            {
                parameters = ProjectorParameters.GetParameters(CommandCategory.GeometricCategory);

                // The geometric list also gets every ArcCategory command appended, so ArcCategory
                // and GeometricCategory overlap.
                parameters.AddRange(ProjectorParameters.GetParameters(CommandCategory.ArcCategory));
            }
            else if (category == CommandCategory.PictureMutingCategory)
            {
                parameters = ProjectorParameters.GetParameters(category);
                // List.Remove drops only the first ErrorCode occurrence and does nothing if it is
                // absent.
                parameters.Remove(ProjectorCommand.ErrorCode);

            }
            else if (category == CommandCategory.FreezeCategory)
            {
                // Replaced outright by a list holding only LensLock; the table's own
                // FreezeCategory entries are not consulted.
                parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.LensLock });
            }
            else if (category == CommandCategory.WarpCategory)
            {
                parameters = ProjectorParameters.GetParameters(category);

                // StandbyPower is appended to the warp list. Add does not check whether it is
                // already there.
                parameters.Add(ProjectorCommand.StandbyPower);
            }
            else
                parameters = ProjectorParameters.GetParameters(category);
            // Other categories come straight from the parameter table with no model-specific
            // changes.
            return parameters;
        }

        /// <summary>
        /// Gets parameters that match the specified flags.
        /// </summary>
        /// <param name="flags">Parameter flags.</param>
        /// <returns>Matching parameters.</returns>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Flag filtering is passed to the parameter table unchanged.
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Creates the read packets.
        /// </summary>
        /// <param name="parameters">Parameters of the packets.</param>
        /// <returns>Created packets.</returns>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> list = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // Each requested command is looked up in ProjectorParameters.Parameters. Read
                // packets carry only the command and MAC, no value.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                // Don't create a packet for write only commands...
                if (!info.WriteOnly)
                {
                    // Write-only commands are skipped, so the array can be shorter than the
                    // request.
                    list.Add(new DataPacket(info.Command, MAC));
                }
            }

            return list.ToArray();
        }

        /// <summary>
        /// Creates the write packages.
        /// </summary>
        /// <param name="parameters">Parameters of the packages.</param>
        /// <returns>Created packets.</returns>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> list = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                // Don't create a packet for read only commands...
                if (info.ReadOnly)
                {
                    // Read-only commands trip a debug assert and are skipped. In release builds
                    // they are silently left out of the result.
                    System.Diagnostics.Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + info.Command.ToString());
                    continue;
                }
                DataPacket pk = new DataPacket(info.Command, MAC);
                // GetCommandValue fills the value from local state, and its return value is
                // ignored. The packet is judged by its Command afterwards, because GetCommandValue
                // marks an unknown command Invalid on a real projector. Such a command is left out
                // there, while on a virtual one it is kept without a value.
                GetCommandValue(pk);
                if ((int)pk.Command != (int)ProjectorCommand.Invalid)
                    list.Add(pk);
            }

            return list.ToArray();
        }
        #endregion

        #region Save and restore settings

        /// <summary>
        /// Saves the settings to a (projector default) file.
        /// </summary>
        /// <param name="fileName">File name.</param>
        public override void SaveSettings(string fileName)
        {
            // Saving and restoring both hand this instance to ProjectorBackupFile, which decides
            // which values are written or applied.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        /// <summary>
        /// Restores settings from a (projector default) file.
        /// </summary>
        /// <param name="fileName">File name.</param>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }

        #endregion

        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Only Power and Shutter are taken from a status object. PictureMute reads Shutter, so
            // a status update also changes what the mute commands report.
            Power = status.Power;
            Shutter = status.Shutter;
        }

        #region Public Properties

        /// <summary>
        /// Not a separate value but a view of Shutter, so setting either one changes both.
        /// </summary>
        public bool PictureMute
        {
            get { return Shutter; }
            set { Shutter = value; }
        }

        public WarpMode1 GetWarpMode()
        { return ActiveWarp; }

        /// <summary>
        /// GetCategoryParameters uses this to decide whether quick commands are offered.
        /// </summary>
        public bool GetPowerStatus()
        { return Power; }


        public override bool Is3DProjector { get { return false; } }

        public override int LampCount
        {
            // The lamp count comes from the ProjectorInformation status, not a fixed number.
            get { return Information.Status.LampCount; }
        }

        public int LaserStatus
        {
            get { return _laserStatus; }
        }

        public int LaserPower
        {
            get { return _laserPower; }
            set { _laserPower = value; }
        }

        public string LaserHours
        {
            get { return _laserHours; }
        }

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
        /// Setters change only the local copy. The device sees a new value only once write packets
        /// are built, because CreateWritePackets reads values through GetCommandValue.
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

        public int HorzPinBarrel
        {
            get { return _horzPinBarrel; }
            set { _horzPinBarrel = value; }
        }

        public int VertPinBarrel
        {
            get { return _vertPinBarrel; }
            set { _vertPinBarrel = value; }
        }

        public int Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public string SoftVersion
        {
            get { return _softVersion; }
        }

        public string SoftVersion1
        {
            get { return _softVersion1; }
        }

        public string SoftVersion2
        {
            get { return _softVersion2; }
        }

        public string SoftVersion3
        {
            get { return _softVersion3; }
        }

        public int VGAPhase
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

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

        public bool AutoSource
        {
            get { return _autoSource; }
            set { _autoSource = value; }
        }

        public bool IREnable
        {
            get { return _irEnable; }
            set { _irEnable = value; }
        }

        public int IRCode
        {
            get { return _irCode; }
            set { _irCode = value; }
        }

        public bool LanStandby
        {
            get { return _lanStandby; }
            set { _lanStandby = value; }
        }

        /// <summary>
        /// The public setter writes the same field as an eDSUB_PIN11 reply, and the next write
        /// packet sends the new value.
        /// </summary>
        public DRATEREX.Projector.Warp.WarpDB9Mode WarpDB9Mode
        {
            get { return _warpDB9Mode; }
            set { _warpDB9Mode = value; }
        }

        #region Input properties

        /// <summary>
        /// Getter only; empty after ResetDefaults until a Signal reply or the logo test sets it.
        /// </summary>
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

        #region Unique Image and menu settings

        public bool LensLock
        {
            get { return _lensLock; }
            set { _lensLock = value; }
        }

        public bool Freeze
        {
            get { return _freeze; }
            set { _freeze = value; }
        }

        public bool AutoTestPattern
        {
            get { return _autoTestPattern; }
            set { _autoTestPattern = value; }
        }

        public int DigitalZoom
        {
            get { return _digitalZoom; }
            set { _digitalZoom = value; }
        }

        public int DigitalZoomPan
        {
            get { return _digitalZoomPan; }
            set { _digitalZoomPan = value; }
        }

        public int DigitalZoomScan
        {
            get { return _digitalZoomScan; }
            set { _digitalZoomScan = value; }
        }

        public bool DynamicBlack
        {
            get { return _dynamicBlack; }
            set { _dynamicBlack = value; }
        }

        public bool LanAmxControl
        {
            get { return _lanAmxControl; }
            set { _lanAmxControl = value; }
        }

        #endregion

        #region Service LAN Address Settings and Service Information

        /// <summary>
        /// Shares _lanMac with the Mac command, so a later Mac reply overwrites a value set here.
        /// </summary>
        public string LanMac
        {
            get { return _lanMac; }
            set { _lanMac = value; }
        }

        public string ServiceLanIP
        {
            get { return _serviceLanIP; }
            set { _serviceLanIP = value; }
        }

        public string ServiceLanSubnet
        {
            get { return _serviceLanSubnet; }
            set { _serviceLanSubnet = value; }
        }

        public string ServiceLanGateway
        {
            get { return _serviceLanGateway; }
            set { _serviceLanGateway = value; }
        }

        public string ServiceLanDNS
        {
            get { return _serviceLanDNS; }
            set { _serviceLanDNS = value; }
        }

        public string ServiceLanMac
        {
            get { return _serviceLanMac; }
            set { _serviceLanMac = value; }
        }

        public string ACVoltage
        {
            get { return _acVoltage; }
            set { _acVoltage = value; }
        }

        public string AtmosAltitude
        {
            get { return _atmosAltitude; }
            set { _atmosAltitude = value; }
        }

        public string AtmosPressure
        {
            get { return _atmosPressure; }
            set { _atmosPressure = value; }
        }


        public int TotalHours
        {
            get { return _totalHours; }
            set { _totalHours = value; }
        }

        /// <summary>
        /// The ErrorStatus property setter does not clear this. Only an ErrorStatus reply handled
        /// in SetCommandValue zeroes it.
        /// </summary>
        public int ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        public int TiltDegree
        {
            get { return _tiltDegree; }
            set { _tiltDegree = value; }
        }

        public int PortraitDegree
        {
            get { return _portraitDegree; }
            set { _portraitDegree = value; }
        }

        public int LaserPowerInfo
        {
            get { return _laserPowerInfo; }
            set { _laserPowerInfo = value; }
        }

        /// <summary>
        /// The temperatures and pump speed have getters only, so outside code cannot change them.
        /// </summary>
        public int PowerInTemp
        {
            get { return _powerInTemp; }
        }

        public int RadiatorInTemp
        {
            get { return _radiatorInTemp; }
        }

        public int DMDTemp
        {
            get { return _dmdTemp; }
        }

        public int LaserBank1Temp
        {
            get { return _laserBank1Temp; }
        }

        public int LaserBank2Temp
        {
            get { return _laserBank2Temp; }
        }

        public int WaterPumpSpeed
        {
            get { return _waterPumpSpeed; }
        }

        public string FanSpeedInfo
        {
            get { return _fanSpeedInfo; }
        }
        #endregion

        #region HUE, sataturation and gain for HSG command
        /// <summary>
        /// Plain pass-throughs to the HSG fields. A value set here goes out through the matching
        /// HSG command in the next write packet.
        /// </summary>
        public int HSGHueRed
        {
            get { return _hsgHueRed; }
            set { _hsgHueRed = value; }
        }

        public int HSGHueGreen
        {
            get { return _hsgHueGreen; }
            set { _hsgHueGreen = value; }
        }

        public int HSGHueBlue
        {
            get { return _hsgHueBlue; }
            set { _hsgHueBlue = value; }
        }

        public int HSGHueCyan
        {
            get { return _hsgHueCyan; }
            set { _hsgHueCyan = value; }
        }

        public int HSGHueMagenta
        {
            get { return _hsgHueMagenta; }
            set { _hsgHueMagenta = value; }
        }

        public int HSGHueYellow
        {
            get { return _hsgHueYellow; }
            set { _hsgHueYellow = value; }
        }

        public int HSGSaturationRed
        {
            get { return _hsgSaturationRed; }
            set { _hsgSaturationRed = value; }
        }

        public int HSGSaturationGreen
        {
            get { return _hsgSaturationGreen; }
            set { _hsgSaturationGreen = value; }
        }

        public int HSGSaturationBlue
        {
            get { return _hsgSaturationBlue; }
            set { _hsgSaturationBlue = value; }
        }

        public int HSGSaturationCyan
        {
            get { return _hsgSaturationCyan; }
            set { _hsgSaturationCyan = value; }
        }

        public int HSGSaturationMagenta
        {
            get { return _hsgSaturationMagenta; }
            set { _hsgSaturationMagenta = value; }
        }

        public int HSGSaturationYellow
        {
            get { return _hsgSaturationYellow; }
            set { _hsgSaturationYellow = value; }
        }

        public int HSGGainRed
        {
            get { return _hsgGainRed; }
            set { _hsgGainRed = value; }
        }

        public int HSGGainGreen
        {
            get { return _hsgGainGreen; }
            set { _hsgGainGreen = value; }
        }

        public int HSGGainBlue
        {
            get { return _hsgGainBlue; }
            set { _hsgGainBlue = value; }
        }

        public int HSGGainCyan
        {
            get { return _hsgGainCyan; }
            set { _hsgGainCyan = value; }
        }

        public int HSGGainMagenta
        {
            get { return _hsgGainMagenta; }
            set { _hsgGainMagenta = value; }
        }

        public int HSGGainYellow
        {
            get { return _hsgGainYellow; }
            set { _hsgGainYellow = value; }
        }

        public int HSGWhiteBalanceRed
        {
            get { return _hsgWhiteBalanceRed; }
            set { _hsgWhiteBalanceRed = value; }
        }

        public int HSGWhiteBalanceGreen
        {
            get { return _hsgWhiteBalanceGreen; }
            set { _hsgWhiteBalanceGreen = value; }
        }

        public int HSGWhiteBalanceBlue
        {
            get { return _hsgWhiteBalanceBlue; }
            set { _hsgWhiteBalanceBlue = value; }
        }

        #endregion

        /// <summary>
        /// Always UHD for this model.
        /// </summary>
        public ResFormat DPWarpType { get { return ResFormat.UHD; } }

        /// <summary>
        /// Gets the warp slot ID where all 4-corner settings and ARC are stored.
        /// </summary>
        public override int WarpSlotID
        {
            // Derived, not stored: it changes whenever WarpCustomModeEx changes, including through
            // a WarpCustomMode reply.
            get { return (int)WarpCustomModeEx; }
        }



        public bool InstantStartup
        {
            get { return _instantStartup; }
            set { _instantStartup = value; }
        }

        public int KeystoneRotation
        {
            get { return _keystoneRotation; }
            set { _keystoneRotation = value; }
        }

        public int PinBarrelKeystoneH
        {
            get { return _pinBarrelKeystoneH; }
            set { _pinBarrelKeystoneH = value; }
        }

        public int PinBarrelKeystoneV
        {
            get { return _pinBarrelKeystoneV; }
            set { _pinBarrelKeystoneV = value; }
        }

        public int PinBarrelRotation
        {
            get { return _pinBarrelRotation; }
            set { _pinBarrelRotation = value; }
        }

        /// <summary>
        /// Getter only; set solely by the WarpKey reply.
        /// </summary>
        public string WarpKey
        {
            get { return this._warpKey; }
        }
        #endregion

        /// <summary>
        /// Always true for this model.
        /// </summary>
        public override bool CanSetIPByUDP => true;
    }
}
