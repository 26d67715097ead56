/*
 * Keeps a local copy of one laser projector model's settings and status readings, and converts
 * between that copy and DataPacket commands in both directions. Replies reach OnCommandSent, which
 * passes data packets to SetCommandValue to update fields and properties. Outgoing writes are
 * built by CreateWritePackets, which asks GetCommandValue to fill each packet from the same state,
 * while CreateReadPackets builds plain queries from the parameter table. Both constructors run
 * InitModel before ResetDefaults, because ResetDefaults seeds many fields from
 * ProjectorParameters. Group requests translate shared group enums into this model's own enums,
 * and the warp and edge-blend members expose fixed connection details and a filtered parameter
 * table.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.TitanLaser260004KUHD
{
    /// <summary>
    /// Driver for this laser model. It keeps a local copy of every setting, turns it into packets
    /// and back, and answers group and warp requests.
    /// </summary>
    public class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGamutData, IDPOmnitekWarpProjector, IPicMuteProjector, IEdgeBlendData
    {        
        #region Fields ********************************************************
        /// <summary>
        /// Backs IWarpProjector.WarpEnabled and nothing else in this class; no command reply or
        /// packet reads or writes it.
        /// </summary>
        private bool _warpEnabled;

        //Laser 
        private int _laserStatus;
        /// <summary>
        /// Filled from ThreeD_RefreshStatus replies and echoed back for the same command; outside
        /// code can only read it, through SyncRefStatus3D.
        /// </summary>
        private int _3dSyncRefStatus;

        //version       
        private string _softVersion;
        /// <summary>
        /// Held as the raw reply string from Laser_Hours_LaserToSourceC_100, with no numeric
        /// parsing, and exposed read-only through LaserHours.
        /// </summary>
        private string _laserHours;

        //LAN
        private string _lanMac;

        //Signal
        private string _signal;
        /// <summary>
        /// _hRefresh, _vRefresh and _pixelClock each hold one Sysinfo reply string as received;
        /// they start null and ResetDefaults turns them into empty strings.
        /// </summary>
        private string _hRefresh;
        private string _vRefresh;
        private string _pixelClock;

        //WARP
        private string _warpComPort;

        // Service LAN
        private string _serviceLanIP;
        /// <summary>
        /// The service LAN strings are changed only through their property setters; no command case
        /// in SetCommandValue or GetCommandValue touches them, so they stay null until a caller
        /// sets them.
        /// </summary>
        private string _serviceLanSubnet;
        private string _serviceLanGateway;
        private string _serviceLanDNS;
        private string _serviceLanMac;

        //Atmos Pressure
        private string _atmosAltitude;
        /// <summary>
        /// Filled from the Sysinfo_Mmhg reply string and exposed through AtmosPressure;
        /// InitVirtualProjector writes a demo value through that property.
        /// </summary>
        private string _atmosPressure;

        // AC Voltage
        private string _acVoltage;

        //Active Source
        private string _activeSource;

        /// <summary>
        /// These integer fields back the public properties further down and are seeded by
        /// ResetDefaults from the parameter table, so their starting values depend on that table
        /// rather than on field initialisers.
        /// </summary>
        private int _3dSynchOffset;
        private int _brightness;
        private int _contrast;
        private int _hue;
        private int _saturation;
        private int _sharpness;
        private int _vgaPhase;
        /// <summary>
        /// Receives LaserPower replies and is sent back for LaserPower writes; the LaserPower
        /// property reads and writes the same field.
        /// </summary>
        private int _laserPower;
        private int _vgaTracking;
        private int _vgaSyncLevel;
        private int _digitalZoom;
        private int _digitalZoomPan;
        private int _digitalZoomScan;
        /// <summary>
        /// From _totalHours down to _waterPumpSpeed these fields are status readings filled from
        /// Sysinfo and Fan replies; apart from _totalHours none of them is sent by GetCommandValue.
        /// </summary>
        private int _totalHours;
        private int _laserPowerInfo;
        private int _powerInTemp;
        private int _radiatorInTemp;
        private int _dmdTemp;
        private int _laserBank1Temp;
        private int _laserBank2Temp;
        private int _waterPumpSpeed;
        /// <summary>
        /// Stored from Laser_ConstantBrightness_CNT replies and exposed through
        /// ConstantBrightnessTarget, separate from the ConstantBrightness and
        /// ConstantBrightnessState properties.
        /// </summary>
        private int _constantBrightnessTarget;

        /// <summary>
        /// Each corner starts at Point.Empty, that is (0, 0). X and Y arrive as separate commands,
        /// so a corner can hold a new X next to an old Y until both replies have been parsed.
        /// </summary>
        private System.Drawing.Point _4cornerUL = System.Drawing.Point.Empty;
        private System.Drawing.Point _4cornerUR = System.Drawing.Point.Empty;
        private System.Drawing.Point _4cornerLL = System.Drawing.Point.Empty;
        private System.Drawing.Point _4cornerLR = System.Drawing.Point.Empty;

        /// <summary>
        /// MCGD_TABLE_SIZE gives McgdData eight slots, indices 0 to 7, one per MCGD command in the
        /// set and get switches.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// TCGD_TABLE_SIZE gives each TCGD array fourteen slots, indices 0 to 13: six colour
        /// vectors of X and Y, then two level values.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// Returned as IWarpProjector.ConnectionPort; it pairs with LanIP to form the warp
        /// connection endpoint.
        /// </summary>
        private const int WARP_IP_PORTNO = 8000;

        /// <summary>
        /// Seeded in ResetDefaults from the ConstantBrightnessOnOff table default and afterwards
        /// replaced by Laser_ConstantBrightness_MUBC_Group replies.
        /// </summary>
        private int _mubcGroup;
        /// <summary>
        /// Seeded from the MubcRefreshTime table default; replies and writes use
        /// Laser_ConstantBrightness_MUBC_CLP_Refresh_Time.
        /// </summary>
        private int _mubcRefreshTime;

        #endregion
        
        #region Public Members

        /// <summary>
        /// The array lengths must cover the highest index used in the set and get switches: 7 for
        /// MCGD and 13 for each TCGD.
        /// </summary>
        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];
        /// <summary>
        /// Tcgd1Data is indexed by the TCGids_ commands and Tcgd2Data by the TCGsls_ commands; the
        /// two arrays share one slot layout, so index 4 is the blue X value in both.
        /// </summary>
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        /// <summary>
        /// The public auto-properties from here on are the model's settings; their initial values
        /// are fixed here and ResetDefaults does not change them.
        /// </summary>
        public LaserMode LaserMode { get; set; } = LaserMode.LowPower;
        /// <summary>
        /// None doubles as the 3D off state: SetGroup3DEnable tests for it before choosing
        /// DualPipe, and disabling 3D writes it back.
        /// </summary>
        public Format3D4K Format3D { get; set; } = Format3D4K.None;
        public DarkTime3D DarkTime3D { get; set; } = DarkTime3D.t650us;
        public Dominance3D Dominance3D { get; set; } = Dominance3D.Left;
        public SyncRef3D SyncRef3D { get; set; } = SyncRef3D.ExternalSync;
        /// <summary>
        /// Input is written by RequestInput1 replies and by the group input setter, which reaches
        /// only five of its values.
        /// </summary>
        public InputTitan Input { get; set; } = InputTitan.HDMI1;
        public TestPattern1 TestPattern { get; set; } = TestPattern1.Off;
        /// <summary>
        /// ColorTemp, ColorMode and ColorMax are changed together by the group setters: temperature
        /// presets also write ColorMode.BrightMaxMode, gamut presets write ColorMode.Colorful plus
        /// a ColorMax.
        /// </summary>
        public ColorTemp ColorTemp { get; set; } = ColorTemp.DCI;
        public ColorMode ColorMode { get; set; } = ColorMode.Colorful;
        public ColorMax1 ColorMax { get; set; } = ColorMax1.REC709;
        public AspectRatio AspectRatio { get; set; } = AspectRatio.Full;
		/// <summary>
		/// FrontAuto is the default, but the group orientation setter only ever writes the four
		/// table-top and ceiling values.
		/// </summary>
		public Orientation Orientation { get; set; } = Orientation.FrontAuto;
		public Gamma2 Gamma { get; set; } = Gamma2.Gamma2_2;
		public Hdr Hdr { get; set; } = Hdr.Off;
        /// <summary>
        /// Lift and gain start at 100 for each colour and are sent and parsed as plain integers.
        /// </summary>
        public int RedLift { get; set; } = 100;
        public int GreenLift { get; set; } = 100;
        public int BlueLift { get; set; } = 100;
        public int RedGain { get; set; } = 100;
        public int GreenGain { get; set; } = 100;
        public int BlueGain { get; set; } = 100;
        /// <summary>
        /// Keystone, pin-barrel and rotation values are sent and parsed as plain integers with no
        /// range check in this class.
        /// </summary>
        public int HorzKeystone { get; set; } = 0;
        public int VertKeystone { get; set; } = 0;
        public int HorzPinBarrel { get; set; } = 0;
        public int VertPinBarrel { get; set; } = 0;
        public int Rotation { get; set; } = 0;
        public int KeystoneRotation { get; set; } = 0;
        public int PinBarrelKeystoneH { get; set; } = 0;
        public int PinBarrelKeystoneV { get; set; } = 0;
        public int PinBarrelRotation { get; set; } = 0;

        /// <summary>
        /// The edge-blend properties map one to one onto the edge-blend commands;
        /// EdgeBlendGammaAdjust and EdgeBlendBluGammaAdjust have no case in SetCommandValue or
        /// GetCommandValue.
        /// </summary>
        public bool EdgeBlendStatus { get; set; } = false;
        public bool EdgeBlendAlignPattern { get; set; } = false;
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
        public int EdgeBlendTopStart { get; set; } = 0;
        public int EdgeBlendBottomStart { get; set; } = 0;
        public int EdgeBlendLeftStart { get; set; } = 0;
        public int EdgeBlendRightStart { get; set; } = 0;
        public int EdgeBlendBluAll { get; set; } = 0;
        public int EdgeBlendGammaAdjust { get; set; } = 0;
        public int EdgeBlendBluGammaAdjust { get; set; } = 0;

        /// <summary>
        /// OverScan and the four blanking values are sent as integers, with the enum cast to int
        /// for OverScan.
        /// </summary>
        public Overscan OverScan { get; set; } = Overscan.Off;
        public int BlankingTop { get; set; } = 0;
        public int BlankingBottom { get; set; } = 0;
        public int BlankingLeft { get; set; } = 0;
        public int BlankingRight { get; set; } = 0;
        public ColorSpace ColorSpace { get; set; } = ColorSpace.Auto;
        public Altitude2 HighAltitude { get; set; } = Altitude2.Off;
        public ScreenSetting1 ScreenSetting { get; set; } = ScreenSetting1.FrontTable;
        /// <summary>
        /// AutoPowerOn and AutoPowerOff go out through SetValue01, like the other boolean settings.
        /// </summary>
        public bool AutoPowerOn { get; set; } = false;
        public bool AutoPowerOff { get; set; } = false;
        public StartupLogo StartupLogo { get; set; } = StartupLogo.BlueWallpaper;
        public BlankScreen1 BlankScreen { get; set; } = BlankScreen1.Black;
        public Trigger Trigger1 { get; set; } = Trigger.None;
        public Trigger Trigger2 { get; set; } = Trigger.None;
        public bool AutoSource { get; set; } = false;
        
        /// <summary>
        /// IR on by default with code 0; Operation_IR and Operation_IR_Code keep them in step with
        /// the unit.
        /// </summary>
        public bool IREnable { get; set; } = true;
        public int  IRCode { get; set; } = 0;
        
        public OSDLanguage OSDLanguage { get; set; } = OSDLanguage.English;
        public OSDMenuPosition OSDMenuPos { get; set; } = OSDMenuPosition.Center;
        public OSDTransparency OSDTransparency { get; set; } = OSDTransparency.P00;
        public OSDTimer OSDTimer { get; set; } = OSDTimer.T10;
        public OSDRotation OSDRotation { get; set; } = OSDRotation.Off;
        public bool OSDMessageBox { get; set; } = true;
        /// <summary>
        /// RecallPreset is sent for Operation_Preset_Recall; Operation_Preset_Save sends no value
        /// at all.
        /// </summary>
        public MemoryPreset RecallPreset { get; set; } = MemoryPreset.Default;
        public bool LensLock { get; set; } = false;
        public bool Freeze { get; set; } = false;
        public bool AutoTestPattern { get; set; } = false;

        /// <summary>
        /// ActiveWarp is returned by GetWarpMode, and WarpCustomModeEx supplies the integer behind
        /// WarpSlotID.
        /// </summary>
        public WarpMode ActiveWarp { get; set; } = WarpMode.Off;
        public WarpCustomMode2 WarpCustomModeEx { get; set; } = WarpCustomMode2.CustomMode1;

        public LensType1 LensType { get; set; } = LensType1.LT_NONE;
        /// <summary>
        /// LensThrow has both a reply and a write case; KeystoneLensThrow and PinBarrelLensThrow
        /// appear only in GetCommandValue, so no reply in this class updates them.
        /// </summary>
        public int LensThrow { get; set; } = 0;
        public int KeystoneLensThrow { get; set; } = 0;
        public int PinBarrelLensThrow { get; set; } = 0;
        public bool DynamicBlack { get; set; } = false;
        public NoiseReduction NoiseReductionLevel { get; set; } = NoiseReduction.Middle;
        public bool PipMode { get; set; } = false;
        public PipInput PipInput { get; set; } = PipInput.HDMI1A;
        public PipPosition PipPosition { get; set; } = PipPosition.BottomLeft;
        public bool LanAmxControl { get; set; } = true;
        /// <summary>
        /// ErrorStatus and ErrorCode are linked in SetCommandValue: a status reply other than
        /// LampFailure clears ErrorCode.
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; } = ErrorStatus.Ok;
        public int ErrorCode { get; set; } = 0;
        public AltitudeInfo AltitudeInfo { get; set; } = AltitudeInfo.Normal;
        /// <summary>
        /// The private setter leaves Sysinfo_FanSpeed replies and InitVirtualProjector as the only
        /// writers of FanSpeedInfo.
        /// </summary>
        public string FanSpeedInfo { get; private set; } = string.Empty;

        /// <summary>
        /// Every HSG hue, saturation, gain and white-balance value starts at 250 and travels as a
        /// plain integer.
        /// </summary>
        public int HSGHueRed { get; set; } = 250;
        public int HSGHueGreen { get; set; } = 250;
        public int HSGHueBlue { get; set; } = 250;
        public int HSGHueCyan { get; set; } = 250;
        public int HSGHueMagenta { get; set; } = 250;
        public int HSGHueYellow { get; set; } = 250;
        public int HSGSaturationRed { get; set; } = 250;
        public int HSGSaturationGreen { get; set; } = 250;
        public int HSGSaturationBlue { get; set; } = 250;
        public int HSGSaturationCyan { get; set; } = 250;
        public int HSGSaturationMagenta { get; set; } = 250;
        public int HSGSaturationYellow { get; set; } = 250;
        public int HSGGainRed { get; set; } = 250;
        public int HSGGainGreen { get; set; } = 250;
        public int HSGGainBlue { get; set; } = 250;
        public int HSGGainCyan { get; set; } = 250;
        public int HSGGainMagenta { get; set; } = 250;
        public int HSGGainYellow { get; set; } = 250;
        public int HSGWhiteBalanceRed { get; set; } = 250;
        public int HSGWhiteBalanceGreen { get; set; } = 250;
        public int HSGWhiteBalanceBlue { get; set; } = 250;

        /// <summary>
        /// Date, Time and the schedule strings start empty; their reply cases keep the old value
        /// when the packet's day, date or time getter returns null.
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

        /// <summary>
        /// The four arc values are parsed and sent as integers, like the other warp geometry
        /// settings.
        /// </summary>
        public int ArcTop { get; set; } = 0;
        public int ArcBottom { get; set; } = 0;
        public int ArcLeft { get; set; } = 0;
        public int ArcRight { get; set; } = 0;
        public BrightnessCorrection BrightnessCorrection { get; set; } = BrightnessCorrection.Off;
        public SmoothPicture SmoothPicture { get; set; } = SmoothPicture.Off;
        public LightOffTimer LightOffTimer { get; set; } = LightOffTimer.DISABLE;
        /// <summary>
        /// ConstantBrightness is the control value and ConstantBrightnessState the status reply;
        /// both are plain integers.
        /// </summary>
        public int ConstantBrightness { get; set; } = 0;
        public int ConstantBrightnessState { get; set; } = 0;
        public MubcEnable MubcEnable { get; set; } = MubcEnable.Off;
        public bool InstantStartup { get; set; } = false;
        public StandbyPower StandbyPower { get; set; } = StandbyPower.Normal;
        public StandbyPeriod StandbyPeriod { get; set; } = StandbyPeriod.None;
        /// <summary>
        /// All three hotkeys start at the same HotKey1 value and are mapped by the f1 to f3
        /// commands in order.
        /// </summary>
        public HotKey1 Hotkey1 { get; set; } = HotKey1.Nikon;
        public HotKey1 Hotkey2 { get; set; } = HotKey1.Nikon;
        public HotKey1 Hotkey3 { get; set; } = HotKey1.Nikon;
        public bool KeyBacklight { get; set; } = true;
        public SmearReduction SmearReduction { get; set; } = SmearReduction.Off;
        public OutputFramerate OutputFramerate { get; set; } = OutputFramerate.Auto;
        /// <summary>
        /// PicMuteConfig and both fade directions are sent as enum integers; the mute state itself
        /// lives in Shutter through PictureMute.
        /// </summary>
        public PicMuteConfig PicMuteConfig { get; set; } = PicMuteConfig.PictureBlank;
        public PicMuteFade PicMuteFadeIn { get; set; } = PicMuteFade.Off;
        public PicMuteFade PicMuteFadeOut { get; set; } = PicMuteFade.Off;
        /// <summary>
        /// HDMI 1, HDMI 2 and DP share the EdidModeHdmi enum, HDMI 3 and 4 use EdidModeHdmi3D, and
        /// HDBaseT has its own type, so the casts in the switches must match these types.
        /// </summary>
        public EdidModeHdmi EdidModeHdmi1 { get; set; } = EdidModeHdmi.Default_Best_1080p_or_2kDCI_4K24Hz;
        public EdidModeHdmi EdidModeHdmi2 { get; set; } = EdidModeHdmi.Default_Best_1080p_or_2kDCI_4K24Hz;
        public EdidModeHdmi3D EdidModeHdmi3 { get; set; } = EdidModeHdmi3D.Default_Best_1080p_or_2kDCI_4K24Hz;
        public EdidModeHdmi3D EdidModeHdmi4 { get; set; } = EdidModeHdmi3D.Default_Best_1080p_or_2kDCI_4K24Hz;
        public EdidModeHdmi EdidModeDp { get; set; } = EdidModeHdmi.Default_Best_1080p_or_2kDCI_4K24Hz;
        public EdidModeHdbt EdidModeHdbt { get; set; } = EdidModeHdbt.Default_Best_1080p_or_2kDCI_4K24Hz;

        #endregion

        #region Constructors

        /// <summary>
        /// The base parameterless constructor runs first, then Init applies this model's type and
        /// defaults.
        /// </summary>
        public Projector() 
        { 
            Init(); 
        }

        /// <summary>
        /// The information object goes to the base class before Init; LampCount and the serial
        /// number reply later read from it through Information.
        /// </summary>
        public Projector(ProjectorInformation information) : base(information) 
        { 
            Init(); 
        }

        /// <summary>
        /// The model type must be set before ResetDefaults, which reads the model's parameter
        /// table.
        /// </summary>
        private void Init()
        {
            InitModel(ModelType.TitanLaser260004KUHD);
            // Runs only after InitModel, so the ProjectorParameters lookups inside it see this
            // model's table.
            ResetDefaults();
        }

        /// <summary>
        /// Fills the status fields with fixed demo values so a virtual unit shows believable
        /// readings without any hardware.
        /// </summary>
        public override void InitVirtualProjector()
        {
            // Settings with public setters go through their properties, while _signal and
            // _activeSource, which only have getters, are written directly.
            AtmosAltitude = "30";
            AtmosPressure = "0.01(5120)";
            _signal = "1920x1200@60Hz RB";
            _activeSource = "HDMI 1";
            ACVoltage = "50";
            // FanSpeedInfo has a private setter, so this method and Sysinfo_FanSpeed replies are
            // the only writers.
            FanSpeedInfo = "fs1;info";
            // LanIP also feeds IWarpProjector.ConnectionIP, so a virtual unit's warp endpoint
            // becomes this demo address on WARP_IP_PORTNO.
            LanIP = "1.2.3.4";
            LanSubnet = "1.0.0.0";
            LanGateway = "4.3.2.1";
            LanDNS = "1.1.1.1";
            TotalHours = 12345;
            // ErrorCode is not touched here; the rule that clears it for non-LampFailure status
            // lives only in SetCommandValue.
            ErrorStatus = ErrorStatus.OutOfTemperature;
        }
        #endregion

        #region IGroupProjector interface implementation ********************************        
        /// <summary>
        /// Enabling 3D picks DualPipe only when 3D is off, so a Sequential choice survives.
        /// Disabling always sets None.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            // With enabled true and Format3D already DualPipe or Sequential, nothing changes; with
            // Format3D None it becomes DualPipe.
            if (enabled)
            {
                if (Format3D == Format3D4K.None)
                    Format3D = Format3D4K.DualPipe;
            }
            else
            {
                Format3D = Format3D4K.None;
            }
        }
        /// <summary>
        /// Values with no case, if any, leave TestPattern as it was; there is no default branch and
        /// nothing is reported.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black: TestPattern = TestPattern1.Black; break;
                case GroupTestPattern.CheckerBoard: TestPattern = TestPattern1.BlackWhiteCheckerboard; break;
                case GroupTestPattern.ColourBar: TestPattern = TestPattern1.ColorBarHorz; break;
                case GroupTestPattern.GreyHorizontal: TestPattern = TestPattern1.GrayScaleHorz; break;
                case GroupTestPattern.GreyVertical: TestPattern = TestPattern1.GrayScaleVert; break;
                case GroupTestPattern.White: TestPattern = TestPattern1.White; break;
                case GroupTestPattern.Off: TestPattern = TestPattern1.Off; break;
                case GroupTestPattern.AlignmentGrid: TestPattern = TestPattern1.AlignmentGrid; break;
            }
        }
        /// <summary>
        /// Each getter gives the model's enum value for a group choice, or -1 when this model has
        /// no match.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            // The result does not depend on TestPattern: for example GroupTestPattern.White always
            // gives (int)TestPattern1.White, whatever pattern is showing.
            switch (parameter)
            {
                case GroupTestPattern.Black: return (int)TestPattern1.Black;
                case GroupTestPattern.CheckerBoard: return (int)TestPattern1.BlackWhiteCheckerboard;
                case GroupTestPattern.ColourBar: return (int)TestPattern1.ColorBarHorz;
                case GroupTestPattern.GreyHorizontal: return (int)TestPattern1.GrayScaleHorz;
                case GroupTestPattern.GreyVertical: return (int)TestPattern1.GrayScaleVert;
                case GroupTestPattern.White: return (int)TestPattern1.White;
                case GroupTestPattern.Off: return (int)TestPattern1.Off;
                case GroupTestPattern.AlignmentGrid: return (int)TestPattern1.AlignmentGrid;
                default: return -1;
            }
        }
        /// <summary>
        /// Only five group inputs have a case; any other value leaves Input unchanged without
        /// signalling.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: Input = InputTitan.HDMI1; break;
                case GroupInput.HDMI2: Input = InputTitan.HDMI2; break;
                case GroupInput.HDBaseT: Input = InputTitan.HDBaseT; break;
                // The group's SDI3G choice maps to this model's ThreeGSDI input.
                case GroupInput.SDI3G: Input = InputTitan.ThreeGSDI; break;
                case GroupInput.DisplayPort1: Input = InputTitan.DP_1; break;
            }
        }
        /// <summary>
        /// Like the other getters, this returns a fixed mapping and never reads Input.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: return (int)InputTitan.HDMI1;
                case GroupInput.HDMI2: return (int)InputTitan.HDMI2;
                case GroupInput.HDBaseT: return (int)InputTitan.HDBaseT;
                case GroupInput.SDI3G: return (int)InputTitan.ThreeGSDI;
                case GroupInput.DisplayPort1: return (int)InputTitan.DP_1;
                default: return -1;
            }
        }
        /// <summary>
        /// Desktop maps to the table-top values and ceiling to the ceiling values; FrontAuto can
        /// never be chosen through this path.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: Orientation = Orientation.FrontTableTop; break;
                case GroupOrientation.DesktopRear: Orientation = Orientation.RearTableTop; break;
                case GroupOrientation.CeilingFront: Orientation = Orientation.FrontCeiling; break;
                case GroupOrientation.CeilingRear: Orientation = Orientation.RearCeiling; break;
            }
        }
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: return (int)Orientation.FrontTableTop;
                case GroupOrientation.DesktopRear: return (int)Orientation.RearTableTop;
                case GroupOrientation.CeilingFront: return (int)Orientation.FrontCeiling;
                case GroupOrientation.CeilingRear: return (int)Orientation.RearCeiling;
                default: return -1;
            }
        }
        /// <summary>
        /// Six group gamma choices map to the six Gamma2 values named the same way; other values
        /// leave Gamma unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: Gamma = Gamma2.Gamma1_0; break;
                case GroupGamma.G18: Gamma = Gamma2.Gamma1_8; break;
                case GroupGamma.G20: Gamma = Gamma2.Gamma2_0; break;
                case GroupGamma.G22: Gamma = Gamma2.Gamma2_2; break;
                case GroupGamma.G235: Gamma = Gamma2.Gamma2_35; break;
                case GroupGamma.G25: Gamma = Gamma2.Gamma2_5; break;
            }
        }
        /// <summary>
        /// Returns the Gamma2 value that the matching setter would write, as an int, or -1 for an
        /// unknown choice.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: return (int)Gamma2.Gamma1_0;
                case GroupGamma.G18: return (int)Gamma2.Gamma1_8;
                case GroupGamma.G20: return (int)Gamma2.Gamma2_0;
                case GroupGamma.G22: return (int)Gamma2.Gamma2_2;
                case GroupGamma.G235: return (int)Gamma2.Gamma2_35;
                case GroupGamma.G25: return (int)Gamma2.Gamma2_5;
                default: return -1;
            }
        }

        /// <summary>
        /// Every group colour temperature also forces BrightMaxMode, because the colour temperature
        /// is set within that mode.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                // Native is represented on this model by ColorTemp.DCI, so setting Native and then
                // reading back gives the DCI value.
                case GroupColorTemp.Native: ColorMode = ColorMode.BrightMaxMode; ColorTemp = ColorTemp.DCI; break;
                case GroupColorTemp.C3200K: ColorMode = ColorMode.BrightMaxMode; ColorTemp = ColorTemp.C3200K; break;
                case GroupColorTemp.C5400K: ColorMode = ColorMode.BrightMaxMode; ColorTemp = ColorTemp.C5400K; break;
                case GroupColorTemp.C6500K: ColorMode = ColorMode.BrightMaxMode; ColorTemp = ColorTemp.C6500K; break;
                case GroupColorTemp.C7500K: ColorMode = ColorMode.BrightMaxMode; ColorTemp = ColorTemp.C7500K; break;
                case GroupColorTemp.C9300K: ColorMode = ColorMode.BrightMaxMode; ColorTemp = ColorTemp.C9300K; break;
            }
        }
        /// <summary>
        /// Mirrors the setter's ColorTemp choices but returns only the ColorTemp value, not the
        /// ColorMode that the setter also forces.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native: return (int)ColorTemp.DCI;
                case GroupColorTemp.C3200K: return (int)ColorTemp.C3200K;
                case GroupColorTemp.C5400K: return (int)ColorTemp.C5400K;
                case GroupColorTemp.C6500K: return (int)ColorTemp.C6500K;
                case GroupColorTemp.C7500K: return (int)ColorTemp.C7500K;
                case GroupColorTemp.C9300K: return (int)ColorTemp.C9300K;
                default: return -1;
            }
        }
        /// <summary>
        /// Temperature presets switch to BrightMaxMode, and gamut presets switch to Colorful plus a
        /// ColorMax. Auto changes only ColorSpace.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                // Auto is the only choice that touches ColorSpace and the only one that leaves
                // ColorMode alone.
                case GroupGamut.Auto: ColorSpace = ColorSpace.Auto; break;
                // Native here writes exactly what GroupColorTemp.Native writes, so both group
                // paths end in the same state.
                case GroupGamut.Native: ColorMode = ColorMode.BrightMaxMode; ColorTemp = ColorTemp.DCI; break;
                // Peak, User1 and User2 pick CINEMA, BT2020 and P3D65; the others pick the
                // ColorMax with the matching name.
                case GroupGamut.Peak: ColorMode = ColorMode.Colorful; ColorMax = ColorMax1.CINEMA; break;
                // Gamut cases write ColorMax but not ColorTemp, so the temperature chosen earlier
                // stays stored while Colorful is active.
                case GroupGamut.User1: ColorMode = ColorMode.Colorful; ColorMax = ColorMax1.BT2020; break;
                case GroupGamut.User2: ColorMode = ColorMode.Colorful; ColorMax = ColorMax1.P3D65; break;
                case GroupGamut.REC709: ColorMode = ColorMode.Colorful; ColorMax = ColorMax1.REC709; break;
                case GroupGamut.EBU: ColorMode = ColorMode.Colorful; ColorMax = ColorMax1.EBU; break;
                case GroupGamut.SMPTE_C: ColorMode = ColorMode.Colorful; ColorMax = ColorMax1.SMPTE_C; break;
                case GroupGamut.C3200K: ColorMode = ColorMode.BrightMaxMode; ColorTemp = ColorTemp.C3200K; break;
                case GroupGamut.C5400K: ColorMode = ColorMode.BrightMaxMode; ColorTemp = ColorTemp.C5400K; break;
                case GroupGamut.C6500K: ColorMode = ColorMode.BrightMaxMode; ColorTemp = ColorTemp.C6500K; break;
                case GroupGamut.C7500K: ColorMode = ColorMode.BrightMaxMode; ColorTemp = ColorTemp.C7500K; break;
                case GroupGamut.C9300K: ColorMode = ColorMode.BrightMaxMode; ColorTemp = ColorTemp.C9300K; break;
            }
        }
        /// <summary>
        /// Only the temperature entries and Native map back; the gamut entries and the unsupported
        /// temperatures give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            // For example, SetGroupParameter(GroupGamut.REC709) followed by
            // GetGroupParameter(GroupGamut.REC709) gives -1, because only temperature entries are
            // mapped back.
            switch (parameter)
            {
                case GroupGamut.C3200K: return (int)ColorTemp.C3200K;
                case GroupGamut.C5400K: return (int)ColorTemp.C5400K;
                case GroupGamut.C6500K: return (int)ColorTemp.C6500K;
                case GroupGamut.C7500K: return (int)ColorTemp.C7500K;
                case GroupGamut.C9300K: return (int)ColorTemp.C9300K;
                case GroupGamut.Native: return (int)ColorTemp.DCI;
                // C5500K, C8000K and C9000K fall through to the default case and give -1; the
                // setter has no cases for them either.
                case GroupGamut.C5500K:
                case GroupGamut.C8000K:
                case GroupGamut.C9000K:
                default: return -1;
            }
        }

        /// <summary>
        /// Only DualPipe and Sequential are handled; None is reachable only through
        /// SetGroup3DEnable(false) or a ThreeD_Format_Type reply.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.DualPipe: Format3D = Format3D4K.DualPipe; break;
                case GroupFormat3D.Sequential: Format3D = Format3D4K.Sequential; break;
            }
        }
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.DualPipe: return (int)Format3D4K.DualPipe;
                case GroupFormat3D.Sequential: return (int)Format3D4K.Sequential;
                default: return -1;
            }
        }
        /// <summary>
        /// Frame-rate requests are accepted and ignored, so no state changes.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            
        }
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            // Always -1, the same value the other getters use for a choice this model does not
            // map.
            return -1;
        }

        /// <summary>
        /// The three group dark-time steps map to the three DarkTime3D values with matching times.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs: DarkTime3D = DarkTime3D.t650us; break;
                case GroupDarkTime3D.t1300µs: DarkTime3D = DarkTime3D.t1300us; break;
                case GroupDarkTime3D.t1950µs: DarkTime3D = DarkTime3D.t1950us; break;
            }
        }
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t650µs: return (int)DarkTime3D.t650us;
                case GroupDarkTime3D.t1300µs: return (int)DarkTime3D.t1300us;
                case GroupDarkTime3D.t1950µs: return (int)DarkTime3D.t1950us;
                default: return -1;
            }
        }

        /// <summary>
        /// Left and right map directly; any other value leaves Dominance3D unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: Dominance3D = Dominance3D.Left; break;
                case GroupDominance3D.Right: Dominance3D = Dominance3D.Right; break;
            }
        }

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
        #region IEdgeBlendData interface implementation ************************************************************
        /// <summary>
        /// A new table is built on every read. Only edge-blend commands known to this model are
        /// kept, keyed by command. If the parameter lookup throws, the table comes back partly
        /// filled or empty instead of throwing.
        /// </summary>
        public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
        {
            get
            {
                // Built fresh on each get, so callers may modify the returned dictionary without
                // affecting later reads.
                Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>();
                try
                {
                    // Only the EdgeBlend category is fetched; the switch below then picks out the
                    // twenty commands this model handles.
                    ParameterInfo[] paraInfos = ProjectorParameters.GetParameterInfo(CommandCategory.EdgeBlend);
                    // Both command and checkLen are overwritten in every branch of the switch, so
                    // no value carries over from the previous entry.
                    ProjectorCommand command = ProjectorCommand.Action_NULL;
                    bool checkLen = false;
                    // If GetParameterInfo returns null, the foreach throws and the catch below
                    // yields an empty table.
                    foreach (ParameterInfo info in paraInfos)
                    {
                        switch (info.Command)
                        {
                            case ProjectorCommand.EdgeBlendStatus:
                                command = ProjectorCommand.EdgeBlendStatus;
                                checkLen = true;
                                break;
                            case ProjectorCommand.EDGE_BLEND_ALIGNMENT_PATTERN:
                                command = ProjectorCommand.EDGE_BLEND_ALIGNMENT_PATTERN;
                                checkLen = true;
                                break;
                            case ProjectorCommand.EdgeBlendLeft:
                                command = ProjectorCommand.EdgeBlendLeft;
                                checkLen = true;
                                break;
                            case ProjectorCommand.EdgeBlendTop:
                                command = ProjectorCommand.EdgeBlendTop;
                                checkLen = true;
                                break;
                            case ProjectorCommand.EdgeBlendRight:
                                command = ProjectorCommand.EdgeBlendRight;
                                checkLen = true;
                                break;
                            case ProjectorCommand.EdgeBlendBottom:
                                command = ProjectorCommand.EdgeBlendBottom;
                                checkLen = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUTop:
                                command = ProjectorCommand.EdgeBlendBLUTop;
                                checkLen = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUBottom:
                                command = ProjectorCommand.EdgeBlendBLUBottom;
                                checkLen = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLULeft:
                                command = ProjectorCommand.EdgeBlendBLULeft;
                                checkLen = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLURight:
                                command = ProjectorCommand.EdgeBlendBLURight;
                                checkLen = true;
                                break;
                            case ProjectorCommand.EdgeBlendBluRed :
                                command = ProjectorCommand.EdgeBlendBluRed;
                                checkLen = true;
                                break;
                            case ProjectorCommand.EdgeBlendBluBlue :
                                command = ProjectorCommand.EdgeBlendBluBlue;
                                checkLen = true;
                                break;
                            case ProjectorCommand.EdgeBlendBluGreen :
                                command = ProjectorCommand.EdgeBlendBluGreen;
                                checkLen = true;
                                break;
                            case ProjectorCommand.EdgeBlendBluAll:
                                command = ProjectorCommand.EdgeBlendBluAll;
                                checkLen = true;
                                break;
                            case ProjectorCommand.EdgeBlendLeftStart:
                                command = ProjectorCommand.EdgeBlendLeftStart;
                                checkLen = true;
                                break;
                            case ProjectorCommand.EdgeBlendRightStart:
                                command = ProjectorCommand.EdgeBlendRightStart;
                                checkLen = true;
                                break;
                            case ProjectorCommand.EdgeBlendTopStart:
                                command = ProjectorCommand.EdgeBlendTopStart;
                                checkLen = true;
                                break;
                            case ProjectorCommand.EdgeBlendBottomStart:
                                command = ProjectorCommand.EdgeBlendBottomStart;
                                checkLen = true;
                                break;
                            case ProjectorCommand.EdgeBlendGammaAdjust:
                                command = ProjectorCommand.EdgeBlendGammaAdjust;
                                checkLen = true;
                                break;
                            case ProjectorCommand.EdgeBlendBLUGammaAdjust:
                                command = ProjectorCommand.EdgeBlendBLUGammaAdjust;
                                checkLen = true;
                                break;
                            // Entries for commands outside the twenty listed are dropped, even
                            // though they came from the EdgeBlend category.
                            default:
                                command = ProjectorCommand.Action_NULL;
                                checkLen = false;
                                break;
                        }
                        if (checkLen)
                        {
                            // The indexer overwrites, so a command listed twice keeps its last
                            // ParameterInfo.
                            table[command] = info;
                        }
                    }
                }
                catch (Exception) { }

                return table;
            }
        }
        #endregion
        #region WarpProjector interface implementation *******************************
        /// <summary>
        /// Warp goes over TCP/IP to the unit's LAN IP on WARP_IP_PORTNO. The COM port is only
        /// stored.
        /// </summary>
        bool IWarpProjector.WarpEnabled { get => _warpEnabled; set => _warpEnabled = value; }
        /// <summary>
        /// Matches the two TCGD tables, Tcgd1Data and Tcgd2Data.
        /// </summary>
        public int TcgdCount { get => 2; }
        /// <summary>
        /// These warp members are constants for this model: processor CR260, TCP/IP, no overlay
        /// support.
        /// </summary>
        WarpProcessor IWarpProjector.Processor { get => WarpProcessor.CR260; }
        WarpConnectionType IWarpProjector.ConnectionType { get => WarpConnectionType.TcpIP; }
        bool IWarpProjector.SupportsOverlay { get => false; }
        /// <summary>
        /// Read live from LanIP on each get, so a LanIP reply immediately changes the warp
        /// endpoint.
        /// </summary>
        string IWarpProjector.ConnectionIP { get => LanIP; }
        int IWarpProjector.ConnectionPort { get => WARP_IP_PORTNO; }
        /// <summary>
        /// Stored for callers only; with ConnectionType fixed to TcpIP this class never uses it.
        /// </summary>
        string IWarpProjector.ComPort { get => _warpComPort; set => _warpComPort = value; }
        #endregion
        #region Base Members Overrides
        /// <summary>
        /// Sets Values from DataPacket command and value to Types
        /// </summary>
        /// <param name="dat"></param>
        /// <returns>true parsed, false error</returns>
        public override bool SetCommandValue(DataPacket dat)
        {
            // A null packet is refused before ResetParseError, so no state is touched.
            if (dat == null)
                return false;

            // Parse errors from an earlier use of this packet are cleared so the getters below
            // report only this parse.
            dat.ResetParseError();
            // Stays true for every mapped case; only the default branch for non-action commands
            // sets it false.
            bool valueParsed = true;

            switch (dat.Command)
            {
                //input ****************
                case ProjectorCommand.RequestInput1: Input = (InputTitan)dat.GetEnum(typeof(InputTitan)); break;

                //testPattern ****************
                case ProjectorCommand.Operation_TestPattern: TestPattern = (TestPattern1)dat.GetEnum(typeof(TestPattern1)); break;
                // Boolean settings read through GetBoolValue and are sent back with SetValue01 in
                // GetCommandValue.
                case ProjectorCommand.Operation_AutoTestPattern: AutoTestPattern = dat.GetBoolValue(); break;

                //lens ****************
                case ProjectorCommand.Operation_LensLock: LensLock = dat.GetBoolValue(); break;
                case ProjectorCommand.Operation_LensType: LensType = (LensType1)dat.GetEnum(typeof(LensType1)); break;
                // LensThrow is the only lens-throw value stored from replies; the keystone and
                // pin-barrel throw properties have no case here.
                case ProjectorCommand.Operation_LensThrow: LensThrow = dat.GetIntegerValue(); break;

                //picture ****************
                case ProjectorCommand.Picture_ColorSpace: ColorSpace = (ColorSpace)dat.GetEnum(typeof(ColorSpace)); break;
                case ProjectorCommand.Picture_ColorTemperatue: ColorTemp = (ColorTemp)dat.GetEnum(typeof(ColorTemp)); break;
                case ProjectorCommand.Picture_ColorMode: ColorMode = (ColorMode)dat.GetEnum(typeof(ColorMode)); break;
                case ProjectorCommand.Picture_ColorMax: ColorMax = (ColorMax1)dat.GetEnum(typeof(ColorMax1)); break;
                
                // Picture Red/Green/Blue gain ****************
                case ProjectorCommand.Picture_RedGain: RedGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.Picture_GreenGain: GreenGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.Picture_BlueGain: BlueGain = dat.GetIntegerValue(); break;
                // Picture Red/Green/Blue lift ****************
                case ProjectorCommand.Picture_RedLift: RedLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.Picture_GreenLift: GreenLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.Picture_BlueLift: BlueLift = dat.GetIntegerValue(); break;
                // Picture Red/Green/Blue Multi Chroma ****************
                case ProjectorCommand.MCGD_CusDataR: McgdData[0] = dat.GetValueP7();  break;
                case ProjectorCommand.MCGD_CusDataG: McgdData[1] = dat.GetValueP7(); break;
                case ProjectorCommand.MCGD_OriDataR: McgdData[2] = dat.GetValueP7(); break;
                case ProjectorCommand.MCGD_OriDataG: McgdData[3] = dat.GetValueP7(); break;
                case ProjectorCommand.MCGD_eX1archU: McgdData[4] = dat.GetValueP7(); break;
                case ProjectorCommand.MCGD_eY1archU: McgdData[5] = dat.GetValueP7(); break;
                case ProjectorCommand.MCGD_eX2spanU: McgdData[6] = dat.GetValueP7(); break;
                case ProjectorCommand.MCGD_eY2spanU: McgdData[7] = dat.GetValueP7(); break;
                // Picture Table Color Gamut Data for S1 DMD ****************
                case ProjectorCommand.TCGids_RedVectorX: Tcgd1Data[0] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGids_RedVectorY: Tcgd1Data[1] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGids_GreenVectorX: Tcgd1Data[2] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGids_GreenVectorY: Tcgd1Data[3] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGids_BlueVectorX: Tcgd1Data[4] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGids_BlueVectorY: Tcgd1Data[5] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGids_CyanVectorX: Tcgd1Data[6] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGids_CyanVectorY: Tcgd1Data[7] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGids_MagentaVectorX: Tcgd1Data[8] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGids_MagentaVectorY: Tcgd1Data[9] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGids_YellowVectorX: Tcgd1Data[10] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGids_YellowVectorY: Tcgd1Data[11] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGids_RedGreenLvl: Tcgd1Data[12] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGids_BlueCyanLvl: Tcgd1Data[13] = dat.GetValueP7(); break;
                // Picture Table Color Gamut Data for S2 DMD ****************
                case ProjectorCommand.TCGsls_RedVectorX: Tcgd2Data[0] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGsls_RedVectorY: Tcgd2Data[1] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGsls_GreenVectorX: Tcgd2Data[2] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGsls_GreenVectorY: Tcgd2Data[3] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGsls_BlueVectorX: Tcgd2Data[4] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGsls_BlueVectorY: Tcgd2Data[5] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGsls_CyanVectorX: Tcgd2Data[6] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGsls_CyanVectorY: Tcgd2Data[7] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGsls_MagentaVectorX: Tcgd2Data[8] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGsls_MagentaVectorY: Tcgd2Data[9] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGsls_YellowVectorX: Tcgd2Data[10] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGsls_YellowVectorY: Tcgd2Data[11] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGsls_RedGreenLvl: Tcgd2Data[12] = dat.GetValueP7(); break;
                case ProjectorCommand.TCGsls_BlueCyanLvl: Tcgd2Data[13] = dat.GetValueP7(); break;
                
                //HSG  ****************
                case ProjectorCommand.HSGHueRed: HSGHueRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueGreen: HSGHueGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueBlue: HSGHueBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueCyan: HSGHueCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueMagenta: HSGHueMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueYellow: HSGHueYellow = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationRed: HSGSaturationRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationGreen: HSGSaturationGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationBlue: HSGSaturationBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationCyan: HSGSaturationCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationMagenta: HSGSaturationMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationYellow: HSGSaturationYellow = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainRed: HSGGainRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainGreen: HSGGainGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainBlue: HSGGainBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainCyan: HSGGainCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainMagenta: HSGGainMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainYellow: HSGGainYellow = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGWhiteBalanceRed: HSGWhiteBalanceRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGWhiteBalanceGreen: HSGWhiteBalanceGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGWhiteBalanceBlue: HSGWhiteBalanceBlue = dat.GetIntegerValue(); break;

                // Content Match ****************
                case ProjectorCommand.ContentMatch_Brightness: _brightness = dat.GetIntegerValue(); break;
                case ProjectorCommand.ContentMatch_Contrast: _contrast = dat.GetIntegerValue(); break;
                case ProjectorCommand.ContentMatch_Gamma: Gamma = (Gamma2)dat.GetEnum(typeof(Gamma2)); break;
                case ProjectorCommand.Operation_Hdr: Hdr = (Hdr)dat.GetEnum(typeof(Hdr)); break;
                case ProjectorCommand.ContentMatch_Hue: _hue = dat.GetIntegerValue(); break;
                case ProjectorCommand.ContentMatch_Saturation: _saturation = dat.GetIntegerValue(); break;
                case ProjectorCommand.Operation_Freeze: Freeze = dat.GetBoolValue(); break;
                // Both dynamic-black commands update the one DynamicBlack property, and
                // GetCommandValue answers both from it.
                case ProjectorCommand.Operation_DynamicBlack:
                case ProjectorCommand.Operation_DynamicBlack_Admin: DynamicBlack = dat.GetBoolValue(); break;
                case ProjectorCommand.ContentMatch_Brightness_Correction: BrightnessCorrection = (BrightnessCorrection)dat.GetEnum(typeof(BrightnessCorrection)); break;
                case ProjectorCommand.Operation_SmoothPicture_Admin: SmoothPicture = (SmoothPicture)dat.GetEnum(typeof(SmoothPicture)); break;
                case ProjectorCommand.Operation_LightOffTimer_Admin: LightOffTimer = (LightOffTimer)dat.GetEnum(typeof(LightOffTimer)); break;
                
                //Laser ****************
                case ProjectorCommand.LaserMode: LaserMode = (LaserMode)dat.GetEnum(typeof(LaserMode)); break;
                case ProjectorCommand.LaserPower: _laserPower = dat.GetIntegerValue(); break;
                case ProjectorCommand.Laser_Hours_LaserToSourceC_100: _laserHours = dat.GetStringValue(); break;
                case ProjectorCommand.Laser_Failstatus: _laserStatus = dat.GetIntegerValue(); break;
                //Laser Constant Brightness ****************
                case ProjectorCommand.Laser_ConstantBrightness_Control: ConstantBrightness = dat.GetIntegerValue(); break;
                case ProjectorCommand.Laser_ConstantBrightness_Status: ConstantBrightnessState = dat.GetIntegerValue(); break;
                case ProjectorCommand.Laser_ConstantBrightness_CNT: _constantBrightnessTarget = dat.GetIntegerValue(); break;
                case ProjectorCommand.Laser_ConstantBrightness_MUBC_Status: MubcEnable = (MubcEnable)dat.GetEnum(typeof(MubcEnable)); break;
                // The MUBC group and refresh time go into fields that also back the MubcGroup and
                // MubcRefreshTime properties.
                case ProjectorCommand.Laser_ConstantBrightness_MUBC_Group: _mubcGroup = dat.GetIntegerValue(); break;
                case ProjectorCommand.Laser_ConstantBrightness_MUBC_CLP_Refresh_Time: _mubcRefreshTime = dat.GetIntegerValue(); break;

                //Operation Standby ****************
                case ProjectorCommand.Operation_InstantStartup: InstantStartup = dat.GetBoolValue(); break;

                //image ****************
                case ProjectorCommand.ImageOverscan: OverScan = (Overscan)dat.GetEnum(typeof(Overscan)); break;
                case ProjectorCommand.ImageAspectRatio: AspectRatio = (AspectRatio)dat.GetEnum(typeof(AspectRatio)); break;
                case ProjectorCommand.Image_DigitalZoom: _digitalZoom = dat.GetIntegerValue(); break;
                case ProjectorCommand.Image_DigitalZoomPan: _digitalZoomPan = dat.GetIntegerValue(); break;
                case ProjectorCommand.Image_DigitalZoomScan: _digitalZoomScan = dat.GetIntegerValue(); break;

                //vga ****************
                case ProjectorCommand.Image_VGATracking: _vgaTracking = dat.GetIntegerValue(); break;
                case ProjectorCommand.Image_VGASyncLevel: _vgaSyncLevel = dat.GetIntegerValue(); break;
                case ProjectorCommand.Image_VGAPhase: _vgaPhase = dat.GetIntegerValue(); break;

                //warp
                case ProjectorCommand.Warp_Mode: ActiveWarp = (WarpMode)dat.GetEnum(typeof(WarpMode)); break;
                case ProjectorCommand.Warp_Preset4CustomMode: WarpCustomModeEx = (WarpCustomMode2)dat.GetEnum(typeof(WarpCustomMode2)); break;

                // Warp Rotation/Keystone/Pin-Cushion ****************
                case ProjectorCommand.Warp_HS_HorizontalKeyStone: HorzKeystone = dat.GetIntegerValue(); break;
                case ProjectorCommand.Warp_HS_VerticalKeyStone: VertKeystone = dat.GetIntegerValue(); break;
                case ProjectorCommand.Warp_HS_HorizontalPinCushion: HorzPinBarrel = dat.GetIntegerValue(); break;
                case ProjectorCommand.Warp_HS_VerticalPinCushion: VertPinBarrel = dat.GetIntegerValue(); break;
                case ProjectorCommand.Warp_HS_Rotation: Rotation = dat.GetIntegerValue(); break;
                case ProjectorCommand.Warp_HS_KeystoneModeRotation: KeystoneRotation = dat.GetIntegerValue(); break;
                case ProjectorCommand.Warp_HS_PinCushionModeKeystoneH: PinBarrelKeystoneH = dat.GetIntegerValue(); break;
                case ProjectorCommand.Warp_HS_PinCushionModeKeystoneV: PinBarrelKeystoneV = dat.GetIntegerValue(); break;
                case ProjectorCommand.Warp_HS_PinCushionModeRotation: PinBarrelRotation = dat.GetIntegerValue(); break;
                // Point is a struct, but these assign through the field itself, so the stored
                // corner really changes. Doing the same through the Corner4 properties would only
                // change a copy.
                case ProjectorCommand.Warp_FC_4CornerUpperLeftX: _4cornerUL.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Warp_FC_4CornerUpperLeftY: _4cornerUL.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.Warp_FC_4CornerUpperRightX: _4cornerUR.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Warp_FC_4CornerUpperRightY: _4cornerUR.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.Warp_FC_4CornerLowerLeftX: _4cornerLL.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Warp_FC_4CornerLowerLeftY: _4cornerLL.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.Warp_FC_4CornerLowerRightX: _4cornerLR.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Warp_FC_4CornerLowerRightY: _4cornerLR.Y = dat.GetIntegerValue(); break;
                // Arc corrections arrive per edge and are stored in the four Arc properties.
                case ProjectorCommand.Warp_Arc_Top: ArcTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.Warp_Arc_Bottom: ArcBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.Warp_Arc_Left: ArcLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.Warp_Arc_Right: ArcRight = dat.GetIntegerValue(); break;

                //3D ****************
                case ProjectorCommand.ThreeD_Format_Type: Format3D = (Format3D4K)dat.GetEnum(typeof(Format3D4K)); break;
                case ProjectorCommand.ThreeD_D_T_In: DarkTime3D = (DarkTime3D)dat.GetEnum(typeof(DarkTime3D)); break;
                case ProjectorCommand.ThreeD_Dominance: Dominance3D = (Dominance3D)dat.GetEnum(typeof(Dominance3D)); break;
                case ProjectorCommand.ThreeD_SyncReference: SyncRef3D = (SyncRef3D)dat.GetEnum(typeof(SyncRef3D)); break;
                case ProjectorCommand.ThreeD_SyncOffset: _3dSynchOffset = dat.GetIntegerValue(); break;
                // This is the only writer of _3dSyncRefStatus apart from ResetDefaults, since
                // SyncRefStatus3D has no setter.
                case ProjectorCommand.ThreeD_RefreshStatus: _3dSyncRefStatus = dat.GetIntegerValue(); break;

                // EdgeBlend
                case ProjectorCommand.EdgeBlendStatus: EdgeBlendStatus = dat.GetBoolValue(); break;
                case ProjectorCommand.EDGE_BLEND_ALIGNMENT_PATTERN: EdgeBlendAlignPattern = dat.GetBoolValue(); break;
                case ProjectorCommand.EdgeBlendLeft: EdgeBlendLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendTop: EdgeBlendTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendRight: EdgeBlendRight = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBottom: EdgeBlendBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUTop: EdgeBlendBluTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUBottom: EdgeBlendBluBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLULeft: EdgeBlendBluLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLURight: EdgeBlendBluRight = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBluRed: EdgeBlendBluRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBluBlue : EdgeBlendBluBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBluGreen: EdgeBlendBluGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBluAll:EdgeBlendBluAll = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendLeftStart: EdgeBlendLeftStart = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendRightStart: EdgeBlendRightStart = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendTopStart: EdgeBlendTopStart = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBottomStart: EdgeBlendBottomStart = dat.GetIntegerValue(); break;

                //NR
                case ProjectorCommand.ContentMatch_Sharpness: _sharpness = dat.GetIntegerValue(); break;
                case ProjectorCommand.Operation_NoiseReduction: NoiseReductionLevel = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction)); break;

                //Blanking ****************
                case ProjectorCommand.Blanking_Top_Admin: BlankingTop = dat.GetIntegerValue(); break;
                case ProjectorCommand.Blanking_Bottom_Admin: BlankingBottom = dat.GetIntegerValue(); break;
                case ProjectorCommand.Blanking_Left_Admin: BlankingLeft = dat.GetIntegerValue(); break;
                case ProjectorCommand.Blanking_Right_Admin: BlankingRight = dat.GetIntegerValue(); break;

                //setting ****************
                case ProjectorCommand.Operation_Preset_Recall: RecallPreset = (MemoryPreset)dat.GetEnum(typeof(MemoryPreset)); break;                
                case ProjectorCommand.Operation_LanguageSelect: OSDLanguage = (OSDLanguage)dat.GetEnum(typeof(OSDLanguage)); break;
                case ProjectorCommand.OSDMenuPos: OSDMenuPos = (OSDMenuPosition)dat.GetEnum(typeof(OSDMenuPosition)); break;
                case ProjectorCommand.Operation_MenuTransparency: OSDTransparency = (OSDTransparency)dat.GetEnum(typeof(OSDTransparency));  break;
                case ProjectorCommand.Operation_MenuTimer: OSDTimer = (OSDTimer)dat.GetEnum(typeof(OSDTimer)); break;
                case ProjectorCommand.Operation_OSDMessageBox: OSDMessageBox = dat.GetBoolValue(); break;
                case ProjectorCommand.Operation_MenuRotation: OSDRotation = (OSDRotation)dat.GetEnum(typeof(OSDRotation)); break;
                
                //setting ****************
                case ProjectorCommand.Operation_Orientation: Orientation = (Orientation)dat.GetEnum(typeof(Orientation)); break;
                case ProjectorCommand.Operation_StartupLogo: StartupLogo = (StartupLogo)dat.GetEnum(typeof(StartupLogo)); break;
                case ProjectorCommand.Operation_BlankScreen: BlankScreen = (BlankScreen1)dat.GetEnum(typeof(BlankScreen1)); break;

                //setting ****************                
                case ProjectorCommand.Operation_Trigger1: Trigger1 = (Trigger)dat.GetEnum(typeof(Trigger)); break;
                case ProjectorCommand.Operation_Trigger2: Trigger2 = (Trigger)dat.GetEnum(typeof(Trigger)); break;
                case ProjectorCommand.Operation_AutoSourceSelect: AutoSource = dat.GetBoolValue(); break;
                case ProjectorCommand.Operation_ScreenSetting: ScreenSetting = (ScreenSetting1)dat.GetEnum(typeof(ScreenSetting1)); break;
                
                //Altitude ****************
                case ProjectorCommand.FanControl_Mode: HighAltitude = (Altitude2)dat.GetEnum(typeof(Altitude2)); break;

                //standby ****************
                case ProjectorCommand.Operation_StandbyPower: StandbyPower = (StandbyPower)dat.GetEnum(typeof(StandbyPower)); break;
                case ProjectorCommand.Operation_StandBy: StandbyPeriod = (StandbyPeriod)dat.GetEnum(typeof(StandbyPeriod)); break;

                //keypad ****************
                case ProjectorCommand.Operation_KeyLog: KeyBacklight = dat.GetBoolValue(); break;
                case ProjectorCommand.Operation_SmearReduction: SmearReduction = (SmearReduction)dat.GetEnum(typeof(SmearReduction)); break;
                case ProjectorCommand.Operation_OutputFramerate: OutputFramerate = (OutputFramerate)dat.GetEnum(typeof(OutputFramerate)); break;

                // Network ****************
                case ProjectorCommand.LanIP: LanIP = dat.GetStringValue(); break;
                case ProjectorCommand.LanSubnet: LanSubnet = dat.GetStringValue(); break;
                case ProjectorCommand.Network_GatewayIP: LanGateway = dat.GetStringValue(); break;
                case ProjectorCommand.NetworkDns: LanDNS = dat.GetStringValue(); break;
                case ProjectorCommand.NetworkDhcp: LanDHCP = dat.GetBoolValue(); break;
                case ProjectorCommand.Network_LAN_AMX_control_Admin: LanAmxControl = dat.GetBoolValue(); break;
                case ProjectorCommand.Network_MAcAdress: _lanMac = dat.GetStringValue(); break;

                //PicMute ****************
                case ProjectorCommand.Operation_PictureMute_Admin_WO_1: case ProjectorCommand.Operation_PictureMute_Admin_WO_2: PictureMute = dat.GetBoolValue(); break;
                // Power replies set the base Power flag that GetPowerStatus and
                // GetCategoryParameters read.
                case ProjectorCommand.PowerOnOff: Power = dat.GetBoolValue(); break;
                
                //version ****************
                case ProjectorCommand.Sysinfo_SoftVersion1:case ProjectorCommand.Sysinfo_SoftVersion2: _softVersion = dat.GetStringValue(); break;
                case ProjectorCommand.Sysinfo_ActiveSource: _activeSource = dat.GetStringValue(); break;
                case ProjectorCommand.Sysinfo_VideoInfo_And_ProductName: _signal = dat.GetStringValue(); break;
                case ProjectorCommand.Sysinfo_Hrequency: _hRefresh = dat.GetStringValue(); break;
                case ProjectorCommand.Sysinfo_Vrequency: _vRefresh = dat.GetStringValue(); break;
                case ProjectorCommand.Sysinfo_DotClock: _pixelClock = dat.GetStringValue(); break;
                // Total hours is parsed as an integer here, while the laser hours reply above
                // stays a string.
                case ProjectorCommand.Sysinfo_Time_Used: _totalHours = dat.GetIntegerValue(); break;
                case ProjectorCommand.Sysinfo_AC_Voltage: _acVoltage = dat.GetStringValue(); break;
                // Sysinfo_Atmos_Pressure fills the altitude field and Sysinfo_Mmhg fills the
                // pressure field, so the names do not line up one to one.
                case ProjectorCommand.Sysinfo_Atmos_Pressure: _atmosAltitude = dat.GetStringValue(); break;
                case ProjectorCommand.Sysinfo_Mmhg: _atmosPressure = dat.GetStringValue(); break;
                case ProjectorCommand.Fan_AltitudeMode: AltitudeInfo = (AltitudeInfo)dat.GetEnum(typeof(AltitudeInfo)); break;
                // Fan_Power is stored as the laser power reading, separate from the LaserPower
                // setting.
                case ProjectorCommand.Fan_Power: _laserPowerInfo = dat.GetIntegerValue(); break;
                case ProjectorCommand.Fan_DMD_Power_Temp: _powerInTemp = dat.GetIntegerValue(); break;
                case ProjectorCommand.Fan_Radiator_Input_Temp: _radiatorInTemp = dat.GetIntegerValue(); break;
                case ProjectorCommand.Fan_DMD_Temp: _dmdTemp = dat.GetIntegerValue(); break;
                // The yellow-chip temperature goes to bank 1 and the blue-chip temperature to bank
                // 2.
                case ProjectorCommand.Fan_Laser_ChipY_Temp: _laserBank1Temp = dat.GetIntegerValue(); break;
                case ProjectorCommand.Fan_Laser_ChipB_Temp: _laserBank2Temp = dat.GetIntegerValue(); break;
                case ProjectorCommand.Fan_LiquidPump_Feedback: _waterPumpSpeed = dat.GetIntegerValue(); break;
                // The fan speed reply is kept as one raw string.
                case ProjectorCommand.Sysinfo_FanSpeed: FanSpeedInfo = dat.GetStringValue(); break;
                // errorstatus ****************
                case ProjectorCommand.Sysinfo_PJStatus:
					ErrorStatus = (ErrorStatus)dat.GetEnum(typeof(ErrorStatus));
                    // A lamp-failure status keeps the code from Sysinfo_LampFaultStatus; any other
                    // status clears it, so a stale fault code never shows next to a healthy
                    // status.
                    if (ErrorStatus != ErrorStatus.LampFailure) ErrorCode = 0; 
                    break;
                // Order matters: if a fault code arrives and a later status reply is anything but
                // LampFailure, the code is reset to 0; a status of LampFailure keeps it.
                case ProjectorCommand.Sysinfo_LampFaultStatus: ErrorCode = dat.GetIntegerValue(); break;
                // IR ****************
                case ProjectorCommand.Operation_IR: IREnable = dat.GetBoolValue(); break;
                case ProjectorCommand.Operation_IR_Code: IRCode = dat.GetIntegerValue(); break;

                // PIP ****************
                case ProjectorCommand.Operation_PipPbp: PipMode = dat.GetBoolValue(); break;
                case ProjectorCommand.Operation_PipPbp_SubInput: PipInput = (PipInput)dat.GetEnum(typeof(PipInput)); break;
                case ProjectorCommand.Operation_PipPbp_Position: PipPosition = (PipPosition)dat.GetEnum(typeof(PipPosition));  break;

                // OperationAutoOnOff ****************
                case ProjectorCommand.Operation_AutoOn: AutoPowerOn = dat.GetBoolValue(); break;
                case ProjectorCommand.Operation_AutoOff: AutoPowerOff = dat.GetBoolValue(); break;

                // Schedule_Power ****************
                case ProjectorCommand.SchedulePower: SchedulePower = dat.GetBoolValue(); break;
                // When a schedule day or time reply gives null, the previous value is kept instead
                // of being wiped.
                case ProjectorCommand.Schedule_Power_DaySchedule: Schedule1OnDay = dat.GetDaysValue() ?? Schedule1OnDay; break;
                case ProjectorCommand.Schedule_Power_On_Time: Schedule1OnTime = dat.GetTimeValue() ?? Schedule1OnTime; break;
                case ProjectorCommand.Schedule_Power_Off_Day: Schedule1OffDay = dat.GetDaysValue() ?? Schedule1OffDay; break;
                case ProjectorCommand.Schedule_Power_Off_Time: Schedule1OffTime = dat.GetTimeValue() ?? Schedule1OffTime; break;
                case ProjectorCommand.Schedule_Power_DaySchedule2: Schedule2OnDay = dat.GetDaysValue() ?? Schedule2OnDay; break;
                case ProjectorCommand.Schedule_Power_On_Time_2: Schedule2OnTime = dat.GetTimeValue() ?? Schedule2OnTime; break;
                case ProjectorCommand.Schedule_Power_Off_Day_2: Schedule2OffDay = dat.GetDaysValue() ?? Schedule2OffDay; break;
                case ProjectorCommand.Schedule_Power_Off_Time_2: Schedule2OffTime = dat.GetTimeValue() ?? Schedule2OffTime; break;

                // Admin Clock command ****************
                case ProjectorCommand.ClockDate: Date = dat.GetDateValue() ?? Date; break;
                case ProjectorCommand.ClockTime: Time = dat.GetTimeValue() ?? Time; break;
                case ProjectorCommand.Clock_TimeZoneLocation: TimeZone = dat.GetIntegerValue(); break;

                //Operation Hotkey \\
                case ProjectorCommand.Operation_HotKeyf1: Hotkey1 = (HotKey1)dat.GetEnum(typeof(HotKey1)); break;
                case ProjectorCommand.Operation_HotKeyf2: Hotkey2 = (HotKey1)dat.GetEnum(typeof(HotKey1)); break;
                case ProjectorCommand.Operation_HotKeyf3: Hotkey3 = (HotKey1)dat.GetEnum(typeof(HotKey1)); break;

                //Picture Mute Mode
                case ProjectorCommand.Operation_PictureMuteConfig: PicMuteConfig = (PicMuteConfig)dat.GetEnum(typeof(PicMuteConfig)); break;
                case ProjectorCommand.Operation_PictureMuteFadeIn: PicMuteFadeIn = (PicMuteFade)dat.GetEnum(typeof(PicMuteFade)); break;
                case ProjectorCommand.Operation_PictureMuteFadeOut: PicMuteFadeOut = (PicMuteFade)dat.GetEnum(typeof(PicMuteFade)); break;

                // EDID ****************
                case ProjectorCommand.Operation_EdidReassignmentHdmi1: EdidModeHdmi1 = (EdidModeHdmi)dat.GetEnum(typeof(EdidModeHdmi)); break;
                case ProjectorCommand.Operation_EdidReassignmentHdmi2: EdidModeHdmi2 = (EdidModeHdmi)dat.GetEnum(typeof(EdidModeHdmi)); break;
                case ProjectorCommand.Operation_EdidReassignmentHdmi3: EdidModeHdmi3 = (EdidModeHdmi3D)dat.GetEnum(typeof(EdidModeHdmi3D)); break;
                case ProjectorCommand.Operation_EdidReassignmentHdmi4: EdidModeHdmi4 = (EdidModeHdmi3D)dat.GetEnum(typeof(EdidModeHdmi3D)); break;                
                case ProjectorCommand.Operation_EdidReassignmentDp: EdidModeDp = (EdidModeHdmi)dat.GetEnum(typeof(EdidModeHdmi)); break;
                case ProjectorCommand.Operation_EdidReassignmentHdbt: EdidModeHdbt = (EdidModeHdbt)dat.GetEnum(typeof(EdidModeHdbt)); break;

                default:
                    // An action command with no stored value still parses as success; any other
                    // unmapped command reports false.
                    if (ProjectorCommands.IsAction(dat.Command))
                    {
                        break;
                    }
                    valueParsed = false;
                    break;
            }

            // True for every mapped command and for action commands; false only from the default
            // branch.
            return valueParsed;
        }

        /// <summary>
        /// Puts the stored value for the packet's command into the packet. It returns false for a
        /// null packet or an unmapped non-action command.
        /// </summary>
        public override bool GetCommandValue(DataPacket packet)
        {
            // A null packet gets false without resetting any parse error.
            if (packet == null)
                return false;

            packet.ResetParseError();
            // Stays true for all mapped cases and for actions; only the non-action default path
            // sets it false.
            bool success = true;

            switch (packet.Command)
            {
                //input ****************
                case ProjectorCommand.RequestInput1: packet.SetValue((int)Input); break;

                //Test Pattern ****************
                case ProjectorCommand.Operation_TestPattern: packet.SetValue((int)TestPattern); break;
                
                //Lens ****************
                case ProjectorCommand.Operation_LensLock: packet.SetValue01(LensLock); break;
                case ProjectorCommand.Operation_LensType: packet.SetValue((int)LensType); break;
                case ProjectorCommand.Operation_LensThrow: packet.SetValue(LensThrow); break;
                
                //Content Match ****************
                case ProjectorCommand.ContentMatch_Brightness: packet.SetValue(_brightness); break;
                case ProjectorCommand.ContentMatch_Contrast: packet.SetValue(_contrast); break;
                case ProjectorCommand.ContentMatch_Gamma: packet.SetValue((int)Gamma); break;
                case ProjectorCommand.Operation_Hdr: packet.SetValue((int)Hdr); break;
                case ProjectorCommand.ContentMatch_Hue: packet.SetValue(_hue); break;
                case ProjectorCommand.ContentMatch_Saturation: packet.SetValue(_saturation); break;
                case ProjectorCommand.Operation_Freeze: packet.SetValue01(Freeze); break;
                case ProjectorCommand.Operation_DynamicBlack:
                case ProjectorCommand.Operation_DynamicBlack_Admin: packet.SetValue01(DynamicBlack); break;
                case ProjectorCommand.ContentMatch_Brightness_Correction: packet.SetValue((int)BrightnessCorrection); break;
                case ProjectorCommand.Operation_SmoothPicture_Admin: packet.SetValue((int)SmoothPicture); break;
                case ProjectorCommand.Operation_LightOffTimer_Admin: packet.SetValue((int)LightOffTimer); break;

                //Picture ****************
                case ProjectorCommand.Picture_ColorSpace: packet.SetValue((int)ColorSpace); break;
                case ProjectorCommand.Picture_ColorTemperatue: packet.SetValue((int)ColorTemp); break;
                case ProjectorCommand.Picture_ColorMode: packet.SetValue((int)ColorMode); break;
                case ProjectorCommand.Picture_ColorMax: packet.SetValue((int)ColorMax); break;

                // Picture Red/Green/Blue lift ****************
                case ProjectorCommand.Picture_RedLift: packet.SetValue(RedLift); break;
                case ProjectorCommand.Picture_GreenLift: packet.SetValue(GreenLift); break;
                case ProjectorCommand.Picture_BlueLift: packet.SetValue(BlueLift); break;
                // Picture Red/Green/Blue gain ****************
                case ProjectorCommand.Picture_RedGain: packet.SetValue(RedGain); break;
                case ProjectorCommand.Picture_GreenGain: packet.SetValue(GreenGain); break;
                case ProjectorCommand.Picture_BlueGain: packet.SetValue(BlueGain); break;

                case ProjectorCommand.Operation_AutoTestPattern: packet.SetValue01(AutoTestPattern); break;

                // Picture Red/Green/Blue Multi ****************
                case ProjectorCommand.MCGD_CusDataR: packet.SetValueP7(McgdData[0]); break;
                case ProjectorCommand.MCGD_CusDataG: packet.SetValueP7(McgdData[1]); break;
                case ProjectorCommand.MCGD_OriDataR: packet.SetValueP7(McgdData[2]); break;
                case ProjectorCommand.MCGD_OriDataG: packet.SetValueP7(McgdData[3]); break;
                case ProjectorCommand.MCGD_eX1archU: packet.SetValueP7(McgdData[4]); break;
                case ProjectorCommand.MCGD_eY1archU: packet.SetValueP7(McgdData[5]); break;
                case ProjectorCommand.MCGD_eX2spanU: packet.SetValueP7(McgdData[6]); break;
                case ProjectorCommand.MCGD_eY2spanU: packet.SetValueP7(McgdData[7]); break;
                // Picture Table Color Gamut Data for S1 DMD ****************
                case ProjectorCommand.TCGids_RedVectorX: packet.SetValueP7(Tcgd1Data[0]); break;
                case ProjectorCommand.TCGids_RedVectorY: packet.SetValueP7(Tcgd1Data[1]); break;
                case ProjectorCommand.TCGids_GreenVectorX: packet.SetValueP7(Tcgd1Data[2]); break;
                case ProjectorCommand.TCGids_GreenVectorY: packet.SetValueP7(Tcgd1Data[3]); break;
                case ProjectorCommand.TCGids_BlueVectorX: packet.SetValueP7(Tcgd1Data[4]); break;
                case ProjectorCommand.TCGids_BlueVectorY: packet.SetValueP7(Tcgd1Data[5]); break;
                case ProjectorCommand.TCGids_CyanVectorX: packet.SetValueP7(Tcgd1Data[6]); break;
                case ProjectorCommand.TCGids_CyanVectorY: packet.SetValueP7(Tcgd1Data[7]); break;
                case ProjectorCommand.TCGids_MagentaVectorX: packet.SetValueP7(Tcgd1Data[8]); break;
                case ProjectorCommand.TCGids_MagentaVectorY: packet.SetValueP7(Tcgd1Data[9]); break;
                case ProjectorCommand.TCGids_YellowVectorX: packet.SetValueP7(Tcgd1Data[10]); break;
                case ProjectorCommand.TCGids_YellowVectorY: packet.SetValueP7(Tcgd1Data[11]); break;
                case ProjectorCommand.TCGids_RedGreenLvl: packet.SetValueP7(Tcgd1Data[12]); break;
                case ProjectorCommand.TCGids_BlueCyanLvl: packet.SetValueP7(Tcgd1Data[13]); break;
                // Picture Table Color Gamut Data for S2 DMD ****************
                case ProjectorCommand.TCGsls_RedVectorX: packet.SetValueP7(Tcgd2Data[0]); break;
                case ProjectorCommand.TCGsls_RedVectorY: packet.SetValueP7(Tcgd2Data[1]); break;
                case ProjectorCommand.TCGsls_GreenVectorX: packet.SetValueP7(Tcgd2Data[2]); break;
                case ProjectorCommand.TCGsls_GreenVectorY: packet.SetValueP7(Tcgd2Data[3]); break;
                case ProjectorCommand.TCGsls_BlueVectorX: packet.SetValueP7(Tcgd2Data[4]); break;
                case ProjectorCommand.TCGsls_BlueVectorY: packet.SetValueP7(Tcgd2Data[5]); break;
                case ProjectorCommand.TCGsls_CyanVectorX: packet.SetValueP7(Tcgd2Data[6]); break;
                case ProjectorCommand.TCGsls_CyanVectorY: packet.SetValueP7(Tcgd2Data[7]); break;
                case ProjectorCommand.TCGsls_MagentaVectorX: packet.SetValueP7(Tcgd2Data[8]); break;
                case ProjectorCommand.TCGsls_MagentaVectorY: packet.SetValueP7(Tcgd2Data[9]); break;
                case ProjectorCommand.TCGsls_YellowVectorX: packet.SetValueP7(Tcgd2Data[10]); break;
                case ProjectorCommand.TCGsls_YellowVectorY: packet.SetValueP7(Tcgd2Data[11]); break;
                case ProjectorCommand.TCGsls_RedGreenLvl: packet.SetValueP7(Tcgd2Data[12]); break;
                case ProjectorCommand.TCGsls_BlueCyanLvl: packet.SetValueP7(Tcgd2Data[13]); break;

                //HSG ****************
                case ProjectorCommand.HSGHueRed: packet.SetValue(HSGHueRed); break;
                case ProjectorCommand.HSGHueGreen: packet.SetValue(HSGHueGreen); break;
                case ProjectorCommand.HSGHueBlue: packet.SetValue(HSGHueBlue); break;
                case ProjectorCommand.HSGHueCyan: packet.SetValue(HSGHueCyan); break;
                case ProjectorCommand.HSGHueMagenta: packet.SetValue(HSGHueMagenta); break;
                case ProjectorCommand.HSGHueYellow: packet.SetValue(HSGHueYellow); break;
                case ProjectorCommand.HSGSaturationRed: packet.SetValue(HSGSaturationRed); break;
                case ProjectorCommand.HSGSaturationGreen: packet.SetValue(HSGSaturationGreen); break;
                case ProjectorCommand.HSGSaturationBlue: packet.SetValue(HSGSaturationBlue); break;
                case ProjectorCommand.HSGSaturationCyan: packet.SetValue(HSGSaturationCyan); break;
                case ProjectorCommand.HSGSaturationMagenta: packet.SetValue(HSGSaturationMagenta); break;
                case ProjectorCommand.HSGSaturationYellow: packet.SetValue(HSGSaturationYellow); break;
                case ProjectorCommand.HSGGainRed: packet.SetValue(HSGGainRed); break;
                case ProjectorCommand.HSGGainGreen: packet.SetValue(HSGGainGreen); break;
                case ProjectorCommand.HSGGainBlue: packet.SetValue(HSGGainBlue); break;
                case ProjectorCommand.HSGGainCyan: packet.SetValue(HSGGainCyan); break;
                case ProjectorCommand.HSGGainMagenta: packet.SetValue(HSGGainMagenta); break;
                case ProjectorCommand.HSGGainYellow: packet.SetValue(HSGGainYellow); break;
                case ProjectorCommand.HSGWhiteBalanceRed: packet.SetValue(HSGWhiteBalanceRed); break;
                case ProjectorCommand.HSGWhiteBalanceGreen: packet.SetValue(HSGWhiteBalanceGreen); break;
                case ProjectorCommand.HSGWhiteBalanceBlue: packet.SetValue(HSGWhiteBalanceBlue); break;
                
                //image ****************
                case ProjectorCommand.ImageAspectRatio: packet.SetValue((int)AspectRatio); break;
                case ProjectorCommand.ImageOverscan: packet.SetValue((int)OverScan); break;
                case ProjectorCommand.Image_DigitalZoom: packet.SetValue(_digitalZoom); break;
                case ProjectorCommand.Image_DigitalZoomPan: packet.SetValue(_digitalZoomPan); break;
                case ProjectorCommand.Image_DigitalZoomScan: packet.SetValue(_digitalZoomScan); break;
                
                //warp ****************
                case ProjectorCommand.Warp_Mode: packet.SetValue((int)ActiveWarp); break;
                case ProjectorCommand.Warp_Preset4CustomMode: packet.SetValue((int)WarpCustomModeEx); break;

                // Warp Rotation/Keystone/Pin-Cushion ****************
                case ProjectorCommand.Warp_HS_HorizontalKeyStone: packet.SetValue(HorzKeystone); break;
                case ProjectorCommand.Warp_HS_VerticalKeyStone: packet.SetValue(VertKeystone); break;
                case ProjectorCommand.Warp_HS_HorizontalPinCushion: packet.SetValue(HorzPinBarrel); break;
                case ProjectorCommand.Warp_HS_VerticalPinCushion: packet.SetValue(VertPinBarrel); break;
                case ProjectorCommand.Warp_HS_Rotation: packet.SetValue(Rotation); break;
                case ProjectorCommand.Warp_HS_KeystoneModeRotation: packet.SetValue(KeystoneRotation); break;
                case ProjectorCommand.Warp_HS_PinCushionModeKeystoneH: packet.SetValue(PinBarrelKeystoneH); break;
                case ProjectorCommand.Warp_HS_PinCushionModeKeystoneV: packet.SetValue(PinBarrelKeystoneV); break;
                case ProjectorCommand.Warp_HS_PinCushionModeRotation: packet.SetValue(PinBarrelRotation); break;
                // These two lens-throw values are sent here but have no matching case in
                // SetCommandValue.
                case ProjectorCommand.Warp_HS_PinCushionModeLensThrow: packet.SetValue(PinBarrelLensThrow); break;
                case ProjectorCommand.Warp_HS_KeystoneModeLensThrow: packet.SetValue(KeystoneLensThrow); break;
                // Each corner axis is read from the Point field, one command per X or Y.
                case ProjectorCommand.Warp_FC_4CornerUpperLeftX: packet.SetValue(_4cornerUL.X); break;
                case ProjectorCommand.Warp_FC_4CornerUpperLeftY: packet.SetValue(_4cornerUL.Y); break;
                case ProjectorCommand.Warp_FC_4CornerUpperRightX: packet.SetValue(_4cornerUR.X); break;
                case ProjectorCommand.Warp_FC_4CornerUpperRightY: packet.SetValue(_4cornerUR.Y); break;
                case ProjectorCommand.Warp_FC_4CornerLowerLeftX: packet.SetValue(_4cornerLL.X); break;
                case ProjectorCommand.Warp_FC_4CornerLowerLeftY: packet.SetValue(_4cornerLL.Y); break;
                case ProjectorCommand.Warp_FC_4CornerLowerRightX: packet.SetValue(_4cornerLR.X); break;
                case ProjectorCommand.Warp_FC_4CornerLowerRightY: packet.SetValue(_4cornerLR.Y); break;
                case ProjectorCommand.Warp_Arc_Top: packet.SetValue(ArcTop); break;
                case ProjectorCommand.Warp_Arc_Bottom: packet.SetValue(ArcBottom); break;
                case ProjectorCommand.Warp_Arc_Left: packet.SetValue(ArcLeft); break;
                case ProjectorCommand.Warp_Arc_Right: packet.SetValue(ArcRight); break;

                //NR
                case ProjectorCommand.ContentMatch_Sharpness: packet.SetValue(_sharpness); break;
                case ProjectorCommand.Operation_NoiseReduction: packet.SetValue((int)NoiseReductionLevel); break;

                //3d ****************
                case ProjectorCommand.ThreeD_Format_Type: packet.SetValue((int)Format3D); break;
                case ProjectorCommand.ThreeD_D_T_In: packet.SetValue((int)DarkTime3D); break;
                case ProjectorCommand.ThreeD_Dominance: packet.SetValue((int)Dominance3D); break;
                case ProjectorCommand.ThreeD_SyncReference: packet.SetValue((int)SyncRef3D); break;
                case ProjectorCommand.ThreeD_SyncOffset: packet.SetValue(_3dSynchOffset); break;
                case ProjectorCommand.ThreeD_RefreshStatus: packet.SetValue(_3dSyncRefStatus); break;

                //Laser ****************
                case ProjectorCommand.LaserMode: packet.SetValue((int)LaserMode); break;
                case ProjectorCommand.LaserPower: packet.SetValue(_laserPower); break;

                //Laser Constant  Brightness ****************
                case ProjectorCommand.Laser_ConstantBrightness_Control: packet.SetValue(ConstantBrightness); break;
                case ProjectorCommand.Laser_ConstantBrightness_Status: packet.SetValue(ConstantBrightnessState); break;
                case ProjectorCommand.Laser_ConstantBrightness_CNT: packet.SetValue(_constantBrightnessTarget); break;
                case ProjectorCommand.Laser_ConstantBrightness_MUBC_Status: packet.SetValue((int)MubcEnable); break;
                case ProjectorCommand.Laser_ConstantBrightness_MUBC_Group: packet.SetValue(_mubcGroup); break;
                case ProjectorCommand.Laser_ConstantBrightness_MUBC_CLP_Refresh_Time: packet.SetValue(_mubcRefreshTime); break;

                //Operation Standby ****************
                case ProjectorCommand.Operation_InstantStartup: packet.SetValue01(InstantStartup); break;
                
                //EdgeBlend
                case ProjectorCommand.EdgeBlendStatus: packet.SetValue01(EdgeBlendStatus); break;
                case ProjectorCommand.EDGE_BLEND_ALIGNMENT_PATTERN: packet.SetValue01(EdgeBlendAlignPattern); break;
                case ProjectorCommand.EdgeBlendLeft: packet.SetValue(EdgeBlendLeft); break;
                case ProjectorCommand.EdgeBlendTop: packet.SetValue(EdgeBlendTop); break;
                case ProjectorCommand.EdgeBlendRight: packet.SetValue(EdgeBlendRight); break;
                case ProjectorCommand.EdgeBlendBottom: packet.SetValue(EdgeBlendBottom); break;
                case ProjectorCommand.EdgeBlendBLUTop: packet.SetValue(EdgeBlendBluTop); break;
                case ProjectorCommand.EdgeBlendBLUBottom: packet.SetValue(EdgeBlendBluBottom); break;
                case ProjectorCommand.EdgeBlendBLULeft : packet.SetValue(EdgeBlendBluLeft); break;
                case ProjectorCommand.EdgeBlendBLURight: packet.SetValue(EdgeBlendBluRight); break;
                case ProjectorCommand.EdgeBlendBluRed : packet.SetValue(EdgeBlendBluRed); break;
                case ProjectorCommand.EdgeBlendBluBlue : packet.SetValue(EdgeBlendBluBlue); break;
                case ProjectorCommand.EdgeBlendBluGreen: packet.SetValue(EdgeBlendBluGreen); break;
                case ProjectorCommand.EdgeBlendBluAll: packet.SetValue(EdgeBlendBluAll); break;
                case ProjectorCommand.EdgeBlendLeftStart: packet.SetValue(EdgeBlendLeftStart); break;
                case ProjectorCommand.EdgeBlendRightStart: packet.SetValue(EdgeBlendRightStart); break;
                case ProjectorCommand.EdgeBlendTopStart: packet.SetValue(EdgeBlendTopStart); break;
                case ProjectorCommand.EdgeBlendBottomStart: packet.SetValue(EdgeBlendBottomStart); break;
                

                //pic mute ****************
                case ProjectorCommand.Operation_PictureMute_Admin_WO_1: case ProjectorCommand.Operation_PictureMute_Admin_WO_2: packet.SetValue01(PictureMute); break;
                // Power is sent as a 0 or 1 value from the base flag.
                case ProjectorCommand.PowerOnOff: packet.SetValue01(Power); break;

                //vga
                case ProjectorCommand.Image_VGATracking: packet.SetValue(_vgaTracking); break;
                case ProjectorCommand.Image_VGASyncLevel: packet.SetValue(_vgaSyncLevel); break;
                case ProjectorCommand.Image_VGAPhase: packet.SetValue(_vgaPhase); break;

                //Blanking ****************
                case ProjectorCommand.Blanking_Top_Admin: packet.SetValue(BlankingTop); break;
                case ProjectorCommand.Blanking_Bottom_Admin: packet.SetValue(BlankingBottom); break;
                case ProjectorCommand.Blanking_Left_Admin: packet.SetValue(BlankingLeft); break;
                case ProjectorCommand.Blanking_Right_Admin: packet.SetValue(BlankingRight); break;
                
                //setting ****************
                case ProjectorCommand.Operation_Orientation: packet.SetValue((int)Orientation); break;
                case ProjectorCommand.Operation_StartupLogo: packet.SetValue((int)StartupLogo); break;
                case ProjectorCommand.Operation_BlankScreen: packet.SetValue((int)BlankScreen); break;
                
                //setting ****************
                case ProjectorCommand.Operation_Trigger1: packet.SetValue((int)Trigger1); break;
                case ProjectorCommand.Operation_Trigger2: packet.SetValue((int)Trigger2); break;
                case ProjectorCommand.Operation_AutoSourceSelect: packet.SetValue01(AutoSource); break;
                case ProjectorCommand.Operation_ScreenSetting: packet.SetValue((int)ScreenSetting); break;

                //Altitude ****************
                case ProjectorCommand.FanControl_Mode: packet.SetValue((int)HighAltitude); break;

                //standby ****************
                case ProjectorCommand.Operation_StandbyPower: packet.SetValue((int)StandbyPower); break;
                case ProjectorCommand.Operation_StandBy: packet.SetValue((int)StandbyPeriod); break;
                
                //keypad ****************
                case ProjectorCommand.Operation_KeyLog: packet.SetValue01(KeyBacklight); break;
                case ProjectorCommand.Operation_SmearReduction:packet.SetValue((int)SmearReduction); break;
                case ProjectorCommand.Operation_OutputFramerate: packet.SetValue((int)OutputFramerate); break;

                //setting ****************
                case ProjectorCommand.Operation_Preset_Recall: packet.SetValue((int)RecallPreset); break;
                
                // Saving a preset has no value to send; the packet goes out with an empty payload
                // and counts as success.
                case ProjectorCommand.Operation_Preset_Save: break;
                // OSD settings are enum integers, except the message box flag sent through
                // SetValue01.
                case ProjectorCommand.Operation_LanguageSelect: packet.SetValue((int)OSDLanguage); break;
                case ProjectorCommand.OSDMenuPos: packet.SetValue((int)OSDMenuPos); break;
                case ProjectorCommand.Operation_MenuTransparency: packet.SetValue((int)OSDTransparency); break;
                case ProjectorCommand.Operation_MenuTimer: packet.SetValue((int)OSDTimer); break;
                case ProjectorCommand.Operation_OSDMessageBox: packet.SetValue01(OSDMessageBox); break;
                case ProjectorCommand.Operation_MenuRotation: packet.SetValue((int)OSDRotation); break;

                // Network ****************
                case ProjectorCommand.NetworkDhcp: packet.SetValue(Convert.ToInt32(LanDHCP)); break;
                // Network strings come from the base-class properties.
                case ProjectorCommand.LanIP: packet.SetValue(LanIP); break;
                case ProjectorCommand.LanSubnet: packet.SetValue(LanSubnet); break;
                case ProjectorCommand.Network_GatewayIP: packet.SetValue(LanGateway); break;
                case ProjectorCommand.NetworkDns: packet.SetValue(LanDNS); break;
                case ProjectorCommand.Network_LAN_AMX_control_Admin: packet.SetValue01(LanAmxControl); break;
                // _lanMac is not among the strings ResetDefaults empties, so until a reply or
                // setter fills it, the value passed here is null.
                case ProjectorCommand.Network_MAcAdress: packet.SetValue(_lanMac); break;

                // IR ****************
                case ProjectorCommand.Operation_IR: packet.SetValue01(IREnable); break;
                case ProjectorCommand.Operation_IR_Code: packet.SetValue(IRCode); break;

                // PIP ****************
                case ProjectorCommand.Operation_PipPbp: packet.SetValue01(PipMode); break;
                case ProjectorCommand.Operation_PipPbp_SubInput: packet.SetValue((int)PipInput); break;
                case ProjectorCommand.Operation_PipPbp_Position: packet.SetValue((int)PipPosition); break;
                // OperationAutoOnOff ****************
                case ProjectorCommand.Operation_AutoOn: packet.SetValue01(AutoPowerOn); break;
                case ProjectorCommand.Operation_AutoOff: packet.SetValue01(AutoPowerOff);break;

                // Schedule_Power ****************
                case ProjectorCommand.SchedulePower: packet.SetValue01(SchedulePower); break;
                case ProjectorCommand.Schedule_Power_DaySchedule: packet.SetDaysValue(Schedule1OnDay); break;
                case ProjectorCommand.Schedule_Power_On_Time: packet.SetTimeValue(Schedule1OnTime); break;
                case ProjectorCommand.Schedule_Power_Off_Day: packet.SetDaysValue(Schedule1OffDay); break;
                case ProjectorCommand.Schedule_Power_Off_Time: packet.SetTimeValue(Schedule1OffTime); break;
                case ProjectorCommand.Schedule_Power_DaySchedule2: packet.SetDaysValue(Schedule2OnDay); break;
                case ProjectorCommand.Schedule_Power_On_Time_2: packet.SetTimeValue(Schedule2OnTime); break;
                case ProjectorCommand.Schedule_Power_Off_Day_2: packet.SetDaysValue(Schedule2OffDay); break;
                case ProjectorCommand.Schedule_Power_Off_Time_2: packet.SetTimeValue(Schedule2OffTime); break;

                // Admin Clock command ****************
                case ProjectorCommand.ClockDate: packet.SetDateValue(Date); break;
                case ProjectorCommand.ClockTime: packet.SetTimeValue(Time); break;
                case ProjectorCommand.Clock_TimeZoneLocation: packet.SetValue(TimeZone); break;
                
                //Operation Hotkey \\
                case ProjectorCommand.Operation_HotKeyf1: packet.SetValue((int)Hotkey1); break;
                case ProjectorCommand.Operation_HotKeyf2: packet.SetValue((int)Hotkey2); break;
                case ProjectorCommand.Operation_HotKeyf3: packet.SetValue((int)Hotkey3); break;

                //Picture Mute Mode
                case ProjectorCommand.Operation_PictureMuteConfig: packet.SetValue((int)PicMuteConfig); break;
                case ProjectorCommand.Operation_PictureMuteFadeIn: packet.SetValue((int)PicMuteFadeIn); break;
                case ProjectorCommand.Operation_PictureMuteFadeOut: packet.SetValue((int)PicMuteFadeOut); break;

                // EDID ************************
                case ProjectorCommand.Operation_EdidReassignmentHdmi1: packet.SetValue((int)EdidModeHdmi1); break;
                case ProjectorCommand.Operation_EdidReassignmentHdmi2: packet.SetValue((int)EdidModeHdmi2); break;
                case ProjectorCommand.Operation_EdidReassignmentHdmi3: packet.SetValue((int)EdidModeHdmi3); break;
                case ProjectorCommand.Operation_EdidReassignmentHdmi4: packet.SetValue((int)EdidModeHdmi4); break;
                case ProjectorCommand.Operation_EdidReassignmentHdbt: packet.SetValue((int)EdidModeHdbt); break;
                case ProjectorCommand.Operation_EdidReassignmentDp: packet.SetValue((int)EdidModeDp); break;
                
                // ErrorStatus and ErrorCode are sent as stored, so a cleared code is sent as 0.
                case ProjectorCommand.Sysinfo_PJStatus: packet.SetValue((int)ErrorStatus); break;                
                // Product name and serial number are sent from the base class and the
                // ProjectorInformation, not from fields kept here.
                case ProjectorCommand.Sysinfo_ProductName: packet.SetValue(ProjectorName); break;
                case ProjectorCommand.Sysinfo_SerialNo: packet.SetValue(Information.SerialNo); break;
                case ProjectorCommand.Sysinfo_LampFaultStatus: packet.SetValue(ErrorCode); break;
                //version ****************
                case ProjectorCommand.Sysinfo_VideoInfo_And_ProductName: packet.SetValue(Signal); break;
                case ProjectorCommand.Sysinfo_Hrequency: packet.SetValue(HRefresh); break;
                case ProjectorCommand.Sysinfo_Vrequency: packet.SetValue(VRefresh); break;
                case ProjectorCommand.Sysinfo_DotClock: packet.SetValue(PixelClock); break;
                // TotalHours is sent as an integer.
                case ProjectorCommand.Sysinfo_Time_Used: packet.SetValue(TotalHours); break;
                //others ****************
                case ProjectorCommand.Sysinfo_SoftVersion1: packet.SetValue(SoftVersion); break;                
                case ProjectorCommand.Sysinfo_ActiveSource: packet.SetValue(ActiveSource); break;

                default:
                    // Action commands carry no stored value, so finding no case for them still
                    // counts as success.
                    if (ProjectorCommands.IsAction(packet.Command))
                    {
                        break;
                    }

                    // A virtual unit can be asked for commands this switch does not cover, so it
                    // fails quietly without asserting.
                    if (!IsVirtualProjector)
                    {
                        // Only a real unit asserts on an unmapped command. The command is then set
                        // to Action_NULL, which CreateWritePackets checks so that the packet is
                        // dropped instead of being sent.
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                        // Rewriting the command marks the packet as unfillable for
                        // CreateWritePackets; a virtual unit skips this step and keeps its
                        // command.
                        packet.Command = ProjectorCommand.Action_NULL;
                    }
                    // Reached by every unmapped non-action command, on virtual and real units
                    // alike.
                    success = false;
                    break;
            }

            return success;
        }

        /// <summary>
        /// Plain actions on this model only change the simulated state: power on sets the simulated
        /// status and signal, and power off clears them. Every packet is answered with an empty
        /// string value and success.
        /// </summary>
        public override bool ExeCommandOnly(DataPacket packet)
        {
            // Returns false for a null packet before any state changes.
            if (packet == null) return false;

            // Clears earlier parse errors on the packet, as the other packet handlers do.
            packet.ResetParseError();
            bool success = true;

            // Only PowerOn and PowerOff change state; every other command passes through
            // untouched.
            switch (packet.Command)
            {
                // Power on restores the same status and signal text that InitVirtualProjector
                // uses.
                case ProjectorCommand.PowerOn:
                    ErrorStatus = ErrorStatus.OutOfTemperature;
                    _signal = "1920x1200@60Hz RB";
                    break;
                // Power off sets Standby and clears the signal text to empty rather than null.
                case ProjectorCommand.PowerOff:
                    ErrorStatus = ErrorStatus.Standby;                    
                    _signal = string.Empty;
                    break;
            }

            // Every action reply carries an empty string, whatever the command was.
            packet.SetValue(string.Empty);
            // Always true once the packet is non-null.
            return success;
        }

        /// <summary>
        /// Runs for each reply to a sent command, so this is where incoming values reach the local
        /// state.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Only replies that carry data and are not errors update local state. The base handler
            // still runs for every reply.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                // The result is ignored, so a reply for an unmapped command leaves state unchanged
                // and raises nothing.
                SetCommandValue(e.Response);
            }

            // Local state is updated before the base handler runs, for data replies and others
            // alike.
            base.OnCommandSent(sender, e);
        }

        #endregion

        #region Virtual Base for Projector *****************************************
        /// <summary>
        /// Reset control to defaults
        /// </summary>
        public void ResetDefaults()
        {
            // The laser fail status starts at 0 rather than from the parameter table.
            _laserStatus = 0;
            // Most cached values start from the parameter table defaults, so table changes move
            // these start values too.
            _3dSyncRefStatus = ProjectorParameters.Parameters[ProjectorCommand.StereoscopicSyncRefGr3].Default;
            _3dSynchOffset = ProjectorParameters.Parameters[ProjectorCommand.StereoscopicSyncOffset].Default;
            _brightness = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
            _contrast = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
            _hue = ProjectorParameters.Parameters[ProjectorCommand.Hue].Default;
            _saturation = ProjectorParameters.Parameters[ProjectorCommand.Saturation].Default;
            _sharpness = ProjectorParameters.Parameters[ProjectorCommand.Sharpness].Default;
            _vgaPhase = ProjectorParameters.Parameters[ProjectorCommand.VGAPhase].Default;
            _laserPower = ProjectorParameters.Parameters[ProjectorCommand.LaserPower].Default;
            _vgaTracking = ProjectorParameters.Parameters[ProjectorCommand.PCTracking].Default;
            _vgaSyncLevel = ProjectorParameters.Parameters[ProjectorCommand.PCSyncLevel].Default;
            _digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
            _digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
            _digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.Digital_shift].Default;

            // The status readings are also seeded from the table, so they show table defaults
            // until the first replies arrive.
            _totalHours = ProjectorParameters.Parameters[ProjectorCommand.TotalHours].Default;
            _laserPowerInfo = ProjectorParameters.Parameters[ProjectorCommand.LampPower].Default;
            _powerInTemp = ProjectorParameters.Parameters[ProjectorCommand.TempPowerIn].Default;
            _radiatorInTemp = ProjectorParameters.Parameters[ProjectorCommand.TempRadiatorIn].Default;
            _dmdTemp = ProjectorParameters.Parameters[ProjectorCommand.TempDMD].Default;
            _laserBank1Temp = ProjectorParameters.Parameters[ProjectorCommand.TempLaserBank1].Default;
            _laserBank2Temp = ProjectorParameters.Parameters[ProjectorCommand.TempLaserBank2].Default;
            _waterPumpSpeed = ProjectorParameters.Parameters[ProjectorCommand.WaterPumpSpeed].Default;

            // _mubcGroup takes the ConstantBrightnessOnOff default, and _mubcRefreshTime the
            // MubcRefreshTime default.
            _mubcGroup = ProjectorParameters.Parameters[ProjectorCommand.ConstantBrightnessOnOff].Default;
            _mubcRefreshTime = ProjectorParameters.Parameters[ProjectorCommand.MubcRefreshTime].Default;
            
            // These strings start as null, and the null checks here make them empty. That keeps
            // the getters and SetValue from handing out null, and leaves any value already
            // received untouched.
            if (_signal == null) _signal = string.Empty;
            if (_hRefresh == null) _hRefresh = string.Empty;
            if (_vRefresh == null) _vRefresh = string.Empty;
            if (_pixelClock == null) _pixelClock = string.Empty;            
            if (_softVersion == null) _softVersion = string.Empty;
            if (_laserHours == null) _laserHours = string.Empty;            
            if (_atmosAltitude == null) _atmosAltitude = string.Empty;
            if (_atmosPressure == null) _atmosPressure = string.Empty;
            if (_acVoltage == null) _acVoltage = string.Empty;
            if (_activeSource == null) _activeSource = string.Empty;
        }

        /// <summary>
        /// Returns the model's shared parameter table itself, not a copy.
        /// </summary>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            return ProjectorParameters.Parameters;
        }

        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // Stays null only for Operation with power off; every other branch assigns a list.
            List<ProjectorCommand> commands = null;

            // Operation offers a short set of commands only while power is on. While off it
            // returns null, so callers must handle null.
            if (category == CommandCategory.Operation)
            {
                // GetPowerStatus reads the base Power flag, which PowerOnOff replies and status
                // polls set.
                if (GetPowerStatus())
                {
                    // Four commands are polled for Operation: input, edge-blend status, picture
                    // mute and lens type.
                    commands = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.RequestInput1, ProjectorCommand.EdgeBlendStatus,  
                        ProjectorCommand.Operation_PictureMute_Admin_WO_2, ProjectorCommand.Operation_LensType }); 
                }
            }
            else if (category == CommandCategory.Picture)
            {
                // GetParameters appears to return a list this method may change. The AddRange and
                // Remove calls below depend on that.
                commands = ProjectorParameters.GetParameters(CommandCategory.Picture);
            }
            else if (category == CommandCategory.PictureImageSetting)
            {
                // Builds Picture first, then appends PictureImageSetting, so the picture commands
                // come first in the order.
                commands = ProjectorParameters.GetParameters(CommandCategory.Picture);
                commands.AddRange(ProjectorParameters.GetParameters(CommandCategory.PictureImageSetting));
            }
            else if (category == CommandCategory.EdgeBlend)
            {
                commands = ProjectorParameters.GetParameters(CommandCategory.EdgeBlend);
            }
            else if (category == CommandCategory.Image)
            {
                commands = ProjectorParameters.GetParameters(CommandCategory.Image);
                // The lamp fault status is taken out of the Image set, so it is not polled there.
                commands.Remove(ProjectorCommand.Sysinfo_LampFaultStatus);
            }
            else if (category == CommandCategory.Lens)
            {
                // Lens uses a fixed list of three commands: lock, type and throw.
                commands = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Operation_LensLock, ProjectorCommand.Operation_LensType, ProjectorCommand.Operation_LensThrow });
            }
            else if (category == CommandCategory.TCGD)
            {
                // TCGD also pulls in the EdgeBlend and Menu parameters, so one refresh covers all
                // three.
                commands = ProjectorParameters.GetParameters(CommandCategory.TCGD);
                commands.AddRange(ProjectorParameters.GetParameters(CommandCategory.EdgeBlend));
                commands.AddRange(ProjectorParameters.GetParameters(CommandCategory.Menu));
            } 
            else if (category == CommandCategory.Setting)
            {
                // Starts from the Setting category and then appends one command.
                commands = ProjectorParameters.GetParameters(CommandCategory.Setting);
                // StandbyPower is added to the Setting parameters here.
                commands.Add(ProjectorCommand.Operation_StandbyPower);                
            }
            else
                commands = ProjectorParameters.GetParameters(category);

            return commands;
        }

        /// <summary>
        /// Filtering by flags is passed directly to the parameter table.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(DRATEREX.Tools.ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Builds one query per readable parameter and skips write-only ones.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            // An empty parameters array gives an empty packet array.
            List<DataPacket> list = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // The indexer throws if a command is missing from ProjectorParameters.Parameters.
                // Every requested command must therefore be registered there.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];

                // Write-only parameters cannot be queried, so no read packet is built for them.
                if (!info.WriteOnly)
                {
                    // Each query packet carries only the command and the base MAC value; no value
                    // is set.
                    list.Add(new DataPacket(info.Command, MAC));
                }
            }

            return list.ToArray();
        }

        /// <summary>
        /// Builds one write per writable parameter, filled from current state.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            // An empty parameters array gives an empty packet array.
            List<DataPacket> list = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // Like the read path, a command missing from the table throws here.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];

                // Read-only parameters are never written back; only writable ones are filled from
                // the current state and queued.
                if (!info.ReadOnly)
                {
                    DataPacket packet = new DataPacket(info.Command, MAC);
                    // Its return value is not checked; only the command afterwards decides whether
                    // the packet is kept, so on a virtual unit an unmapped command is added with
                    // no value set.
                    GetCommandValue(packet);
                    // GetCommandValue sets Action_NULL when it has no value for a command; such
                    // packets are left out of the write batch.
                    if (packet.Command != ProjectorCommand.Action_NULL)
                        list.Add(packet);
                }
            }

            // The packets keep the order of the requested parameters, minus read-only and dropped
            // ones.
            return list.ToArray();
        }

        #endregion
        
        #region Virtual Members *****************************************

        /// <summary>
        /// Saving and restoring are both handled by ProjectorBackupFile for this instance.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            // A new ProjectorBackupFile is created for each save and given this instance.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        public override void RestoreSettings(string fileName)
        {
            // Restore uses a new ProjectorBackupFile the same way, with this instance as the
            // target.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }

        #endregion

       #region Targa Private Overrides ***************************

        /// <summary>
        /// Only power and shutter are taken from a status poll; everything else comes from
        /// parameter replies.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Power and Shutter are base-class state; because PictureMute reads Shutter, a status
            // poll also updates the mute state.
            Power = status.Power;
            Shutter = status.Shutter;
        }
        #endregion

        #region Gemini Public members for Group *****************************************************

        /// <summary>
        /// Picture mute and Shutter share one state, so changing either changes both.
        /// </summary>
        public bool PictureMute
        {
            // No local field exists; both directions use the base Shutter property.
            get { return Shutter; }
            set { Shutter = value; }
        }

        /// <summary>
        /// Just the base Power flag; used by GetCategoryParameters to decide whether Operation
        /// commands are offered.
        /// </summary>
        public bool GetPowerStatus()
        {
            return Power;
        }

        #endregion

        #region Indidual Fields **********************************************
        //Laser
        public override int LampCount
        {
            // The count comes from the last status held in Information, not from a field in this
            // class.
            get { return Information.Status.LampCount; }
        }

        /// <summary>
        /// Read-only; only Laser_Failstatus replies and ResetDefaults set it.
        /// </summary>
        public int LaserStatus { get { return _laserStatus; } }

        /// <summary>
        /// Exposes the same field used by the LaserPower command in both switches.
        /// </summary>
        public int LaserPower { get => _laserPower; set => _laserPower = value; }

        public string LaserHours { get => _laserHours; }

        /// <summary>
        /// SynchOffset3D can be set directly as well as from ThreeD_SyncOffset replies.
        /// </summary>
        public int SynchOffset3D { get => _3dSynchOffset; set => _3dSynchOffset = value; }

        public int SyncRefStatus3D { get => _3dSyncRefStatus; }

        /// <summary>
        /// Point is a struct, so each get returns a copy; callers change a corner by assigning a
        /// whole Point.
        /// </summary>
        public System.Drawing.Point Corner4UL { get => _4cornerUL; set => _4cornerUL = value; }

        public System.Drawing.Point Corner4UR { get => _4cornerUR; set => _4cornerUR = value; }

        public System.Drawing.Point Corner4LL { get => _4cornerLL; set => _4cornerLL = value; }

        public System.Drawing.Point Corner4LR { get => _4cornerLR; set => _4cornerLR = value; }

        /// <summary>
        /// Brightness, contrast, hue, saturation and sharpness share their fields with the
        /// content-match commands.
        /// </summary>
        public int Brightness { get => _brightness; set => _brightness = value; }

        public int Contrast { get => _contrast; set => _contrast = value; }

        public int Hue { get => _hue; set => _hue = value; }

        public int Saturation { get => _saturation; set => _saturation = value; }

        public int Sharpness { get => _sharpness; set => _sharpness = value; }

        /// <summary>
        /// Read-only; either software-version reply sets it.
        /// </summary>
        public string SoftVersion { get => _softVersion; }

        /// <summary>
        /// The VGA properties read and write the fields used by the VGA commands.
        /// </summary>
        public int VGAPhase { get => _vgaPhase; set => _vgaPhase = value; }

        public int VGATracking { get => _vgaTracking; set => _vgaTracking = value; }

        public int VGASyncLevel { get => _vgaSyncLevel; set => _vgaSyncLevel = value; }
        
        /// <summary>
        /// The information strings below are read-only; replies, InitVirtualProjector and
        /// ExeCommandOnly are their only writers.
        /// </summary>
        public string ActiveSource { get { return _activeSource; } }

        public string Signal { get { return _signal; } }

        public string HRefresh { get { return _hRefresh; } }

        public string VRefresh { get { return _vRefresh; } }

        public string PixelClock { get { return _pixelClock; } }

        /// <summary>
        /// The zoom properties use the fields filled by the digital zoom commands.
        /// </summary>
        public int DigitalZoom { get => _digitalZoom; set => _digitalZoom = value; }

        public int DigitalZoomPan { get => _digitalZoomPan; set => _digitalZoomPan = value; }

        public int DigitalZoomScan { get => _digitalZoomScan; set => _digitalZoomScan = value; }

        /// <summary>
        /// A method form of ActiveWarp.
        /// </summary>
        public WarpMode GetWarpMode()
        {
            return ActiveWarp;
        }
        /// <summary>
        /// The warp slot number is the integer value of the current custom warp mode.
        /// </summary>
        public override int WarpSlotID { get => (int)WarpCustomModeEx; }
        
        /// <summary>
        /// LanMac can be set here as well as by the MAC address reply.
        /// </summary>
        public string LanMac { get => _lanMac; set => _lanMac = value; }
        /// <summary>
        /// The service LAN properties are plain storage; no command reads or writes them.
        /// </summary>
        public string ServiceLanIP { get => _serviceLanIP; set => _serviceLanIP = value; }
        public string ServiceLanSubnet { get => _serviceLanSubnet; set => _serviceLanSubnet = value; }
        public string ServiceLanGateway { get => _serviceLanGateway; set => _serviceLanGateway = value; }
        public string ServiceLanDNS { get => _serviceLanDNS; set => _serviceLanDNS = value; }
        public string ServiceLanMac { get => _serviceLanMac; set => _serviceLanMac = value; }

        /// <summary>
        /// Voltage, altitude and pressure are strings; InitVirtualProjector sets all three through
        /// these setters.
        /// </summary>
        public string ACVoltage { get => _acVoltage; set => _acVoltage = value; }
        public string AtmosAltitude { get => _atmosAltitude; set => _atmosAltitude = value; }
        public string AtmosPressure { get => _atmosPressure; set => _atmosPressure = value; }
        /// <summary>
        /// TotalHours and LaserPowerInfo are settable; the temperature and pump readings below are
        /// read-only.
        /// </summary>
        public int TotalHours { get => _totalHours; set => _totalHours = value; }
        public int LaserPowerInfo { get => _laserPowerInfo; set => _laserPowerInfo = value; }
        /// <summary>
        /// These readings change only through Fan replies or ResetDefaults.
        /// </summary>
        public int PowerInTemp { get => _powerInTemp; }
        public int RadiatorInTemp { get => _radiatorInTemp; }
        public int DMDTemp { get => _dmdTemp; }
        public int LaserBank1Temp { get => _laserBank1Temp; }
        public int LaserBank2Temp { get => _laserBank2Temp; }
        public int WaterPumpSpeed { get => _waterPumpSpeed; }
        #endregion

        #region Gemini_DPWarpType ********************************
        /// <summary>
        /// A fixed warp type for this model.
        /// </summary>
        public ResFormat DPWarpType => ResFormat.IPHS;
        #endregion
        #region ConstantBrightness ********************************
        /// <summary>
        /// The constant-brightness target and MUBC values share their fields with the matching
        /// command cases.
        /// </summary>
        public int ConstantBrightnessTarget { get => _constantBrightnessTarget; set => _constantBrightnessTarget = value; }
        
        public int MubcGroup { get => _mubcGroup; set => _mubcGroup = value; }
        public int MubcRefreshTime { get => _mubcRefreshTime; set => _mubcRefreshTime = value; }
        #endregion
        #region Gemini Override members ************************************
        /// <summary>
        /// A fixed answer for this model; nothing here depends on state.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            get { return true; }
        }

        #endregion
    }
}
