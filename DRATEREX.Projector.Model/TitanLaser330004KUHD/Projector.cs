/*
 * Models one TitanLaser330004KUHD projector as an in-memory mirror of its settings and readings,
 * keyed by ProjectorCommand. SetCommandValue copies the value in an incoming DataPacket into the
 * matching property, field or CGD table slot, and GetCommandValue does the reverse for outgoing
 * packets. OnCommandSent passes each error-free data reply back through SetCommandValue, so the
 * mirror follows the device. CreateReadPackets and CreateWritePackets turn command lists, chosen
 * by GetCategoryParameters from ProjectorParameters, into packets; write packets are filled by
 * GetCommandValue. The IGroupProjector members translate shared group options into this model's
 * enum values, and ResetDefaults, run from both constructors, seeds the private numeric fields
 * from ProjectorParameters defaults.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools.Warp;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;


namespace DRATEREX.Projector.Model.TitanLaser330004KUHD
{
    /// <summary>
    /// Derives from the shared DRATEREX.Projector.Projector base and implements the group, gamut,
    /// warp, picture-mute and edge-blend interfaces. The IGroupProjector and IWarpProjector members
    /// below are explicit implementations, so code can only reach them through an interface
    /// reference, not through a Projector variable.
    /// </summary>
    public class Projector : DRATEREX.Projector.Projector, DRATEREX.Projector.Groups.IGroupProjector, IGamutData, DRATEREX.Projector.Warp.IDPOmnitekWarpProjector, DRATEREX.Projector.Warp.IWarpProjector, IPicMuteProjector, IEdgeBlendData
    {
        #region ========== Variables ==========

        /// <summary>
        /// Eight values indexed 0..7 by the Cgd1 commands in the order red, green, blue gain, then
        /// red, green, blue lift, then hue and saturation; SetCommandValue and GetCommandValue use
        /// the same fixed indices.
        /// </summary>
        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];          // Range is -128 .. +128
        /// <summary>
        /// Fourteen values filled by the Cgd2 commands: index pairs 0-1, 2-3, 4-5, 6-7, 8-9 and
        /// 10-11 hold hue then saturation for R, G, B, Y, C and M, and indices 12 and 13 hold the R
        /// and G gain.
        /// </summary>
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];         // Range is -128 .. +128
        /// <summary>
        /// Same index layout as Tcgd1Data, filled by the Cgd3 commands; TcgdCount reports these two
        /// tables. The setter is protected, but any caller holding the array reference can still
        /// change its elements.
        /// </summary>
        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        /// <summary>
        /// These sizes fix the array lengths above. SetCommandValue and GetCommandValue index up to
        /// 7 and 13 as constants, so shrinking either size would throw IndexOutOfRangeException on
        /// the highest commands.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;                  // MCGD has 8 items
        private const int TCGD_TABLE_SIZE = 14;                 // TCGD1 & TCGD2 have 14 items

        /// <summary>
        /// Backing store for the explicit IWarpProjector.WarpEnabled property; no other member of
        /// this class reads it.
        /// </summary>
        private bool _warpEnabled = false;

        /// <summary>
        /// Written by the LaserStatus command, reset to 0 by ResetDefaults and exposed read-only
        /// through LaserStatus.
        /// </summary>
        private int _laserStatus = 0;                   // Laser status.
        /// <summary>
        /// Written by the SynchOffset3D command and by the SynchOffset3D property setter;
        /// ResetDefaults takes its default from the SyncPhase parameter entry.
        /// </summary>
        private int _3dSynchOffset;                     // 3d Synch Offset
        /// <summary>
        /// Read-only to callers through SyncRefStatus3D; after ResetDefaults seeds it from the
        /// SyncInvert entry, only SyncRefStatus3D replies change it.
        /// </summary>
        private int _3dSyncRefStatus;                   // 3d Synch Reference

        /// <summary>
        /// Kept as fields because SetCommandValue writes X and Y separately. Point is a struct, so
        /// the field can be changed in place, whereas the Corner4 properties return copies.
        /// </summary>
        private System.Drawing.Point _4cornerUL = System.Drawing.Point.Empty;
        private System.Drawing.Point _4cornerUR = System.Drawing.Point.Empty;
        private System.Drawing.Point _4cornerLL = System.Drawing.Point.Empty;
        private System.Drawing.Point _4cornerLR = System.Drawing.Point.Empty;

        /// <summary>
        /// Backing fields for Brightness, Contrast, Hue and Saturation. SetCommandValue stores the
        /// packet's integer as given and does not clamp it to the commented range.
        /// </summary>
        private int _brightness;            //  -50~50
        private int _contrast;              //  -50~50
        private int _hue;                   //  -50~50
        private int _saturation;            //  -50~50
        private int _sharpness;             //  Sharpness value.

        #region ==========   Information ==========
        /// <summary>
        /// Software version
        /// </summary>
        private string _softVersion;

        /// <summary>
        /// The VGA fields are seeded by ResetDefaults and then replaced by the matching VGA command
        /// or property setter.
        /// </summary>
        private int _vgaPhase;              // VGA Tracking Phase
        /// <summary>
        /// ResetDefaults seeds this from the LampPower parameter default; the LaserPower command or
        /// property then writes it.
        /// </summary>
        private int _laserPower;            // 0~100

        #region ==========   Lan Settings ==========
        /// <summary>
        /// Copied as a string from the LaserHours command; ResetDefaults turns null into an empty
        /// string.
        /// </summary>
        private string _laserHours;
        /// <summary>
        /// Filled by the LanMac command or the LanMac setter. ResetDefaults does not null-guard it,
        /// so it stays null until one of those sets it.
        /// </summary>
        private string _lanMac;
        #endregion   //  ==========   Lan Settings ==========

        #region	==========	Signal Info ==========
        /// <summary>
        /// Signal strings come from the GetSignal, GetHSync, GetVSync and GetPixelClock replies,
        /// and _signal is also set by the virtual-projector paths. Callers read them through
        /// read-only properties.
        /// </summary>
        private string _signal;
        private string _hRefresh;
        private string _vRefresh;
        private string _pixelClock;
        #endregion  //  ==========   Signal Info ==========

        private int _vgaTracking;
        private int _vgaSyncLevel;

        #region ==========   Zoom Setting ==========
        /// <summary>
        /// Zoom fields seeded from the DigitalZoom, DigitalPan and Digital_shift parameter
        /// defaults, then written by the DigitalZoom, DigitalZPan and DigitalZScan commands.
        /// </summary>
        private int _digitalZoom;           //  0~100
        private int _digitalZoomPan;        //  0~100
        private int _digitalZoomScan;       //  0~100
        #endregion   //  ==========   Zoom Setting ==========

        #region ==========  Information  ==========
        /// <summary>
        /// WarpComPort stored here.
        /// </summary>
        private string _warpComPort;

        /// Service LAN (RJ45)
        private string _serviceLanIP;
        /// <summary>
        /// Only the service LAN properties set these strings. Neither command method reads or
        /// writes them, and ResetDefaults leaves them null.
        /// </summary>
        private string _serviceLanSubnet;
        private string _serviceLanGateway;
        private string _serviceLanDNS;
        private string _serviceLanMac;

        /// <summary>
        /// Written by the AtmosphereAltitude and AtmospherePressure replies, by the properties and
        /// by InitVirtualProjector; GetCommandValue has no case for them.
        /// </summary>
        private string _atmosAltitude;   // AtmosPressure v AtmosAltitude
        private string _atmosPressure;                  //    v
        /// <summary>
        /// Diagnostic readings. Each is seeded from a Diag parameter default in ResetDefaults and
        /// then updated from its own reply; of these, only TotalHours has a GetCommandValue case.
        /// </summary>
        private int _totalHours;                      // 0 ~ 99999 hours
        private int _laserPowerInfo;                      // laser power information 0~100
        private int _powerInTemp;
        private int _radiatorInTemp;
        private int _dmdTemp;
        private int _laserBank1Temp;
        private int _laserBank2Temp;
        private int _waterPumpSpeed;
        #endregion  //  ==========  Information  ==========


        /// <summary>
        /// Strings from the ACVoltage and ActiveSource replies; ResetDefaults replaces null with
        /// empty.
        /// </summary>
        private string _acVoltage;
        private string _activeSource;

        /// <summary>
        /// ResetDefaults does not seed this field, so it reads 0 until the ConstantBrightnessTarget
        /// command or property sets it.
        /// </summary>
        private int _constantBrightnessTarget;

        /// <summary>
        /// Seeded from the MubcGroup and MubcRefreshTime parameter defaults and exposed as
        /// read/write properties.
        /// </summary>
        private int _mubcGroup;
        private int _mubcRefreshTime;
        #endregion ==========   Information ==========

        #endregion ==========   Variables ==========

        #region ================= Properties ==================

        #region ==========   Color Setting ==========
        /// <summary>
        /// Enum settings from here on start at the values shown. SetCommandValue replaces each one
        /// from its command, and GetCommandValue sends each back as its int value.
        /// </summary>
        public LaserMode LaserMode { get; set; } = LaserMode.Normal;
        /// <summary>
        /// Also changed by IGroupProjector.SetGroup3DEnable and by the GroupFormat3D setter; those
        /// only choose Off, DualPipe or Sequential.
        /// </summary>
        public DRATEREX.Tools.Format3D4K Format3D { get; set; } = (DRATEREX.Tools.Format3D4K)DRATEREX.Tools.Format3D4K.Off;
        public DarkTime3D DarkTime3D { get; set; } = (DarkTime3D)DarkTime3D.t650us;
        public Dominance3D Dominance3D { get; set; } = (Dominance3D)Dominance3D.LeftEye;
        public DRATEREX.Tools.SyncRef3D SyncRef3D { get; set; } = (DRATEREX.Tools.SyncRef3D)DRATEREX.Tools.SyncRef3D.IR;
        /// <summary>
        /// The group input setter maps five GroupInput options onto this; any other group option
        /// leaves it unchanged.
        /// </summary>
        public InputTitan Input { get; set; } = InputTitan.Hdmi;
        /// <summary>
        /// The group test-pattern setter maps eight GroupTestPattern options onto TestPattern1
        /// values as listed there.
        /// </summary>
        public TestPattern1 TestPattern { get; set; } = TestPattern1.Off;
        /// <summary>
        /// ColorTemp and ColorMax are paired with ColorMode. Whenever the group colour-temperature
        /// and gamut setters set one of them, they also switch ColorMode to ColorTemp or
        /// ColorRange.
        /// </summary>
        public ColorTemp ColorTemp { get; set; } = ColorTemp.Native;
        public ColorMode ColorMode { get; set; } = ColorMode.ColorRange;
        public DRATEREX.Tools.ColorMax1 ColorMax { get; set; } = DRATEREX.Tools.ColorMax1.REC709;

        public AspectRatio AspectRatio { get; set; } = AspectRatio.Native;
        public Orientation Orientation { get; set; } = Orientation.FrontAuto;
        public DRATEREX.Tools.Gamma2 Gamma { get; set; } = DRATEREX.Tools.Gamma2.Gamma2_2;
        public Hdr Hdr { get; set; } = (Hdr)Hdr.Off;
        /// <summary>
        /// Lift and gain values are stored exactly as received; each channel defaults to 100.
        /// </summary>
        public int RedLift { get; set; } = 100;             //	0 ~ 200
        public int GreenLift { get; set; } = 100;
        public int BlueLift { get; set; } = 100;

        public int RedGain { get; set; } = 100;             //	0 ~ 200
        public int GreenGain { get; set; } = 100;
        public int BlueGain { get; set; } = 100;

        /// <summary>
        /// Geometry values written by the keystone, pin-barrel and rotation commands of the same
        /// names; the KeyStoneRotation command maps to KeystoneRotation.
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
        /// Edge-blend widths, start points and black-level values.
        /// EdgeBlendProjectorParameterInfoTable lists the commands that drive them, and the command
        /// methods map most of those commands to one property here.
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
        public int EdgeBlendTopStart { get; set; } = 0;
        public int EdgeBlendBottomStart { get; set; } = 0;
        public int EdgeBlendLeftStart { get; set; } = 0;
        public int EdgeBlendRightStart { get; set; } = 0;
        public int EdgeBlendBluAll { get; set; } = 0;
        /// <summary>
        /// These two are listed in EdgeBlendProjectorParameterInfoTable but have no case in
        /// SetCommandValue or GetCommandValue, so only their setters change them.
        /// </summary>
        public int EdgeBlendGammaAdjust { get; set; } = 0;
        public int EdgeBlendBluGammaAdjust { get; set; } = 0;

        /// <summary>
        /// Set by the Overscan command and sent back as its int value.
        /// </summary>
        public Overscan OverScan { get; set; } = (Overscan)Overscan.Size95percent;
        public int BlankingTop { get; set; } = 0;
        public int BlankingBottom { get; set; } = 0;
        public int BlankingLeft { get; set; } = 0;
        public int BlankingRight { get; set; } = 0;

        public ColorSpace ColorSpace { get; set; } = ColorSpace.Auto;

        /// <summary>
        /// EdgeBlendStatus follows the EdgeBlendingEnable1 command and EdgeBlendAlignPattern
        /// follows EdgeBlendingEnable2; both go out through SetValue01.
        /// </summary>
        public bool EdgeBlendStatus { get; set; } = false;
        public bool EdgeBlendAlignPattern { get; set; } = false;
        public DRATEREX.Tools.Altitude2 HighAltitude { get; set; } = DRATEREX.Tools.Altitude2.Standard;
        public DRATEREX.Tools.ScreenSetting1 ScreenSetting { get; set; } = ScreenSetting1.Normal;
        /// <summary>
        /// Booleans in this class are read with GetBoolValue and written back with SetValue01.
        /// </summary>
        public bool AutoPowerOn { get; set; } = false;
        public bool AutoPowerOff { get; set; } = false;

        public StartupLogo StartupLogo { get; set; } = StartupLogo.Off;
        public DRATEREX.Tools.BlankScreen1 BlankScreen { get; set; } = BlankScreen1.Black;
        public Trigger Trigger1 { get; set; } = Trigger.Off;
        public Trigger Trigger2 { get; set; } = Trigger.Off;
        public bool AutoSource { get; set; } = false;

        public bool IREnable { get; set; } = true;
        /// <summary>
        /// IREnable and IRCode are set by commands of the same names; IRCode is a plain integer.
        /// </summary>
        public int IRCode { get; set; } = 0;

        public OSDLanguage OSDLanguage { get; set; } = OSDLanguage.English;
        public OSDMenuPosition OSDMenuPos { get; set; } = (OSDMenuPosition)OSDMenuPosition.Center;
        public OSDTransparency OSDTransparency { get; set; } = (OSDTransparency)OSDTransparency.P00;
        public OSDTimer OSDTimer { get; set; } = OSDTimer.Sec20;

        /// <summary>
        /// This OSD setting has no initialiser, so it starts at the enum's zero value until an
        /// OSDRotation reply arrives.
        /// </summary>
        public OSDRotation OSDRotation { get; set; }
        public bool OSDMessageBox { get; set; } = true;

        /// <summary>
        /// Set by the MemoryPreset command. GetCommandValue accepts MemoryPresetExecute without
        /// writing any value.
        /// </summary>
        public MemoryPreset RecallPreset { get; set; } = MemoryPreset.Preset1;
        public bool LensLock { get; set; } = false;
        public bool Freeze { get; set; } = false;

        public bool AutoTestPattern { get; set; } = false;

        /// <summary>
        /// The ActiveWarp2 and ActiveWarp3D commands both read and write this one property, and
        /// GetWarpMode returns it.
        /// </summary>
        public WarpMode ActiveWarp { get; set; } = WarpMode.CurvedScreen;
        /// <summary>
        /// Set by the Warp_Mode command; its int value is returned as WarpSlotID.
        /// </summary>
        public WarpCustomMode2 WarpCustomModeEx { get; set; } = WarpCustomMode2.Custom1;        // Custom slot.
		/// <summary>
		/// LensLock, LensType and LensThrow make up the whole ScreenFit category in
		/// GetCategoryParameters.
		/// </summary>
		public DRATEREX.Tools.LensType1 LensType  { get; set; } = DRATEREX.Tools.LensType1.LensType1;
		public int LensThrow { get; set; } = 0;
		public int KeystoneLensThrow { get; set; } = 0;
		public int PinBarrelLensThrow { get; set; } = 0;
        public bool DynamicBlack { get; set; } = false;
        public NoiseReduction NoiseReductionLevel { get; set; } = NoiseReduction.Standard;
        public bool PipMode { get; set; } = false;
        public PipInput PipInput { get; set; } = PipInput.Hdmi;
        public PipPosition PipPosition { get; set; } = PipPosition.TopLeft;

        /// <summary>
        /// Follows the LanControl command.
        /// </summary>
        public bool LanAmxControl { get; set; } = true;

        /// <summary>
        /// Set by Information replies, by ExeCommandOnly and by InitVirtualProjector. An
        /// Information reply other than LampError also clears ErrorCode.
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; } = ErrorStatus.None;
        public int ErrorCode { get; set; } = 0;

        public AltitudeInfo AltitudeInfo { get; set; } = AltitudeInfo.Altitude;        // Show level or altitude in meters on main screen. 

        /// <summary>
        /// Its setter is private, so only SetCommandValue (FanSpeedInfoNew) and
        /// InitVirtualProjector write it; GetCommandValue has no case for it.
        /// </summary>
        public string FanSpeedInfo { get; private set; } = string.Empty;    // string -> "fs1;info" -> comm err

        #region =============== Image Enhancement ===============
        // Upper right-hand corner
        public int HSGHueRed { get; set; } = 250;
        /// <summary>
        /// Every HSG value defaults to 250 and is copied as a plain integer by the HSG commands in
        /// both directions.
        /// </summary>
        public int HSGHueGreen { get; set; } = 250;
        public int HSGHueBlue { get; set; } = 250;
        public int HSGHueCyan { get; set; } = 250;
        public int HSGHueMagenta { get; set; } = 250;
        public int HSGHueYellow { get; set; } = 250;

        // Lower right-hand corner
        public int HSGSaturationRed { get; set; } = 250;
        public int HSGSaturationGreen { get; set; } = 250;
        public int HSGSaturationBlue { get; set; } = 250;
        public int HSGSaturationCyan { get; set; } = 250;
        public int HSGSaturationMagenta { get; set; } = 250;
        public int HSGSaturationYellow { get; set; } = 250;

        // Lower left-hand corner
        public int HSGGainRed { get; set; } = 250;
        public int HSGGainGreen { get; set; } = 250;
        public int HSGGainBlue { get; set; } = 250;
        public int HSGGainCyan { get; set; } = 250;
        public int HSGGainMagenta { get; set; } = 250;
        public int HSGGainYellow { get; set; } = 250;

        // Upper left-hand corner
        public int HSGWhiteBalanceRed { get; set; } = 250;
        public int HSGWhiteBalanceGreen { get; set; } = 250;
        public int HSGWhiteBalanceBlue { get; set; } = 250;
		#endregion ////	=============== Image Enhancement ===============





		/// <summary>
		/// Date, Time and the schedule strings keep their previous value when the packet's date,
		/// day or time reader returns null, because SetCommandValue falls back with ??.
		/// </summary>
		public string Date { get; set; } = string.Empty;
        public string Time { get; set; } = string.Empty;
        /// <summary>
        /// Stored as a plain integer from the TimeZone command.
        /// </summary>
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
        /// Arc corrections set by the ArcTop, ArcBottom, ArcLeft and ArcRight commands.
        /// </summary>
        public int ArcTop { get; set; } = 0;
        public int ArcBottom { get; set; } = 0;
        public int ArcLeft { get; set; } = 0;
        public int ArcRight { get; set; } = 0;

        /// <summary>
        /// The BrightnessGamma command drives BrightnessCorrection.
        /// </summary>
        public BrightnessCorrection BrightnessCorrection { get; set; } = BrightnessCorrection.Off;
        /// <summary>
        /// SmoothPicture also chooses DPWarpType: Off gives XGA_ALT, On gives WUXGA and any other
        /// value gives XGA.
        /// </summary>
        public SmoothPicture SmoothPicture { get; set; } = (SmoothPicture)SmoothPicture.Off;
        public LightOffTimer LightOffTimer { get; set; } = LightOffTimer.DISABLE;

        /// <summary>
        /// ConstantBrightness and ConstantBrightnessState are plain integers from their commands;
        /// the target value is held separately in _constantBrightnessTarget.
        /// </summary>
        public int ConstantBrightness { get; set; } = 0;
        public int ConstantBrightnessState { get; set; } = 0;
        public MubcEnable MubcEnable { get; set; } = (MubcEnable)MubcEnable.Off;
        public bool InstantStartup { get; set; } = false;
        public StandbyPower StandbyPower { get; set; } = (StandbyPower)StandbyPower.Off;
        public StandbyPeriod StandbyPeriod { get; set; } = (StandbyPeriod)StandbyPeriod.Dynamic;
        /// <summary>
        /// All three hot keys share the HotKey1 enum and default to HorzKeystone.
        /// </summary>
        public DRATEREX.Tools.HotKey1 Hotkey1 { get; set; } = DRATEREX.Tools.HotKey1.HorzKeystone;
        public DRATEREX.Tools.HotKey1 Hotkey2 { get; set; } = DRATEREX.Tools.HotKey1.HorzKeystone;
        public DRATEREX.Tools.HotKey1 Hotkey3 { get; set; } = DRATEREX.Tools.HotKey1.HorzKeystone;
        public bool KeyBacklight { get; set; } = true;
        public SmearReduction SmearReduction { get; set; } = SmearReduction.Off;
        public OutputFramerate OutputFramerate { get; set; } = OutputFramerate.Native;

        /// <summary>
        /// Picture-mute settings for IPicMuteProjector, set and read through the PicMuteConfig,
        /// PicMuteFadeIn and PicMuteFadeOut commands.
        /// </summary>
        public PicMuteConfig PicMuteConfig { get; set; } = PicMuteConfig.Freeze;
        public PicMuteFade PicMuteFadeIn { get; set; } = PicMuteFade.PicMute;
        public PicMuteFade PicMuteFadeOut { get; set; } = PicMuteFade.PicMute;

        /// <summary>
        /// HDMI1, HDMI2 and DP use EdidModeHdmi, HDMI3 and HDMI4 use EdidModeHdmi3D, and HDBT has
        /// its own enum. Each is cast from GetEnum with the matching type.
        /// </summary>
        public EdidModeHdmi EdidModeHdmi1 { get; set; } = EdidModeHdmi.Switch;
        public EdidModeHdmi EdidModeHdmi2 { get; set; } = EdidModeHdmi.Switch;
        public EdidModeHdmi3D EdidModeHdmi3 { get; set; } = (EdidModeHdmi3D)EdidModeHdmi3D.Switch;
        public EdidModeHdmi3D EdidModeHdmi4 { get; set; } = (EdidModeHdmi3D)EdidModeHdmi3D.Switch;
        public EdidModeHdmi EdidModeDp { get; set; } = EdidModeHdmi.Switch;
        public EdidModeHdbt EdidModeHdbt { get; set; } = EdidModeHdbt.Switch;
        #endregion ==========   Color Setting ==========
		#endregion ================= Properties ==================


		#region ================= Constructor ==================

		/// <summary>
		/// Both constructors call Init after the base constructor has run, so every instance has
		/// its model type and defaults before first use.
		/// </summary>
		public Projector() : base(){ Init(); }
        public Projector(ProjectorInformation information) : base(information) { Init(); }
        /// <summary>
        /// Sets the model type first, then resets the numeric fields from the ProjectorParameters
        /// defaults.
        /// </summary>
        private void Init()
        {
            InitModel(ModelType.TitanLaser330004KUHD);
            ResetDefaults();
        }
        /// <summary>
        /// Fills fixed sample values for a virtual projector: information strings through their
        /// properties or fields, the base LAN settings, TotalHours and a Warning status. Anything
        /// not set here keeps what ResetDefaults or the initialisers gave it.
        /// </summary>
        public override void InitVirtualProjector()
        {

            #region ==========   Information ==========
            AtmosAltitude = "30";         //    v
            AtmosPressure = "0.01(5120)";                 //    v

            #region	==========	Signal Info ==========
            // ExeCommandOnly sets the same signal string again on PerformProjector.
            _signal = "1920x1200@60Hz RB";
            _activeSource = "HDMI 1";
            ACVoltage = "50";
            FanSpeedInfo = "fs1;info";
            #endregion  //  ==========   Signal Info ==========

            #region ==========   Lan Settings ==========
            LanIP = "1.2.3.4";
            LanSubnet = "1.0.0.0";
            LanGateway = "4.3.2.1";
            LanDNS = "1.1.1.1";
            #endregion   //  ==========   Lan Settings ==========

            TotalHours = 12345;
            ErrorStatus = ErrorStatus.Warning;

            #endregion ==========   Information ==========
        }

        /// <summary>
        /// Enabling 3D picks DualPipe only when Format3D is Off, so a Sequential format already
        /// chosen is kept. Disabling always sets Off.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)			// Quick fix.
        {
            if (enabled)
            {
                if(Format3D == DRATEREX.Tools.Format3D4K.Off)
                    Format3D = (DRATEREX.Tools.Format3D4K)DRATEREX.Tools.Format3D4K.DualPipe;
            }
            else
            {
                Format3D = (DRATEREX.Tools.Format3D4K)DRATEREX.Tools.Format3D4K.Off;
            }
        }
        /// <summary>
        /// Each group pattern selects one TestPattern1 value; GreyVertical maps to Noise and
        /// AlignmentGrid maps to Crosshatch. A group option without a case leaves TestPattern
        /// unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black: TestPattern = TestPattern1.Black; break;
                case GroupTestPattern.CheckerBoard: TestPattern = TestPattern1.ANSICheckBoard; break;
                case GroupTestPattern.ColourBar: TestPattern = TestPattern1.ColorBand; break;
                case GroupTestPattern.GreyHorizontal: TestPattern = TestPattern1.Grey; break;
                case GroupTestPattern.GreyVertical: TestPattern = TestPattern1.Noise; break;
                case GroupTestPattern.White: TestPattern = TestPattern1.White; break;
                case GroupTestPattern.Off: TestPattern = TestPattern1.Off; break;
                case GroupTestPattern.AlignmentGrid: TestPattern = TestPattern1.Crosshatch; break;
            }
        }
        /// <summary>
        /// Returns this model's int code for the requested option, not the current TestPattern; -1
        /// means the option has no mapping. For example, GroupTestPattern.White returns
        /// (int)TestPattern1.White whatever pattern is active.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black: return (int)TestPattern1.Black;
                case GroupTestPattern.CheckerBoard: return (int)TestPattern1.ANSICheckBoard;
                case GroupTestPattern.ColourBar: return (int)TestPattern1.ColorBand;
                case GroupTestPattern.GreyHorizontal: return (int)TestPattern1.Grey;
                case GroupTestPattern.GreyVertical: return (int)TestPattern1.Noise;
                case GroupTestPattern.White: return (int)TestPattern1.White;
                case GroupTestPattern.Off: return (int)TestPattern1.Off;
                case GroupTestPattern.AlignmentGrid: return (int)TestPattern1.Crosshatch;
            }
            return -1;
        }
        /// <summary>
        /// HDMI1 maps to InputTitan.Hdmi, SDI3G to SDI and DisplayPort1 to DP. Other GroupInput
        /// values have no case and leave Input as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: Input = (DRATEREX.Tools.InputTitan)DRATEREX.Tools.InputTitan.Hdmi; break;
                case GroupInput.HDMI2: Input = (DRATEREX.Tools.InputTitan)DRATEREX.Tools.InputTitan.HDMI2; break;
                case GroupInput.HDBaseT: Input = (DRATEREX.Tools.InputTitan)DRATEREX.Tools.InputTitan.HDBaseT; break;
                case GroupInput.SDI3G: Input = (DRATEREX.Tools.InputTitan)DRATEREX.Tools.InputTitan.SDI; break;
                case GroupInput.DisplayPort1: Input = (DRATEREX.Tools.InputTitan)DRATEREX.Tools.InputTitan.DP; break;
            }
        }
        /// <summary>
        /// Returns the same mapping as the setter as an int, or -1 for a GroupInput value this
        /// model lacks.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: return (int)DRATEREX.Tools.InputTitan.Hdmi;
                case GroupInput.HDMI2: return (int)DRATEREX.Tools.InputTitan.HDMI2;
                case GroupInput.HDBaseT: return (int)DRATEREX.Tools.InputTitan.HDBaseT;
                case GroupInput.SDI3G: return (int)DRATEREX.Tools.InputTitan.SDI;
                case GroupInput.DisplayPort1: return (int)DRATEREX.Tools.InputTitan.DP;
            }
            return -1;
        }
        /// <summary>
        /// Maps the four group orientations onto the Orientation values listed, for example
        /// DesktopFront to Scanner and CeilingRear to ScannerCombo; other values are ignored.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: Orientation = Orientation.Scanner; break;
                case GroupOrientation.DesktopRear: Orientation = Orientation.ScannerMirror; break;
                case GroupOrientation.CeilingFront: Orientation = Orientation.ScannerMirrorCombo; break;
                case GroupOrientation.CeilingRear: Orientation = Orientation.ScannerCombo; break;
            }
        }
        /// <summary>
        /// Returns the int of the Orientation the setter would choose, or -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: return (int)Orientation.Scanner;
                case GroupOrientation.DesktopRear: return (int)Orientation.ScannerMirror;
                case GroupOrientation.CeilingFront: return (int)Orientation.ScannerMirrorCombo;
                case GroupOrientation.CeilingRear: return (int)Orientation.ScannerCombo;
            }
            return -1;
        }
        /// <summary>
        /// Each GroupGamma option selects the Gamma2 value with the same number; for example, G235
        /// selects Gamma2_35.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: Gamma = DRATEREX.Tools.Gamma2.Gamma1_0; break;
                case GroupGamma.G18: Gamma = DRATEREX.Tools.Gamma2.Gamma1_8; break;
                case GroupGamma.G20: Gamma = DRATEREX.Tools.Gamma2.Gamma2_0; break;
                case GroupGamma.G22: Gamma = DRATEREX.Tools.Gamma2.Gamma2_2; break;
                case GroupGamma.G235: Gamma = DRATEREX.Tools.Gamma2.Gamma2_35; break;
                case GroupGamma.G25: Gamma = DRATEREX.Tools.Gamma2.Gamma2_5; break;
            }
        }
        /// <summary>
        /// Returns that Gamma2 value as an int, or -1 for an option without a case.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: return (int)DRATEREX.Tools.Gamma2.Gamma1_0;
                case GroupGamma.G18: return (int)DRATEREX.Tools.Gamma2.Gamma1_8;
                case GroupGamma.G20: return (int)DRATEREX.Tools.Gamma2.Gamma2_0;
                case GroupGamma.G22: return (int)DRATEREX.Tools.Gamma2.Gamma2_2;
                case GroupGamma.G235: return (int)DRATEREX.Tools.Gamma2.Gamma2_35;
                case GroupGamma.G25: return (int)DRATEREX.Tools.Gamma2.Gamma2_5;
            }
            return -1;
        }
        /// <summary>
        /// Every listed option also sets ColorMode to ColorTemp, so choosing a temperature moves
        /// the colour mode away from ColorRange in the same call.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native: ColorMode = ColorMode.ColorTemp; ColorTemp = ColorTemp.Native; break;
                case GroupColorTemp.C3200K: ColorMode = ColorMode.ColorTemp; ColorTemp = ColorTemp.C3200K; break;
                case GroupColorTemp.C5400K: ColorMode = ColorMode.ColorTemp; ColorTemp = ColorTemp.C5400K; break;
                case GroupColorTemp.C6500K: ColorMode = ColorMode.ColorTemp; ColorTemp = ColorTemp.C6500K; break;
                case GroupColorTemp.C7500K: ColorMode = ColorMode.ColorTemp; ColorTemp = ColorTemp.C7500K; break;
                case GroupColorTemp.C9300K: ColorMode = ColorMode.ColorTemp; ColorTemp = ColorTemp.C9300K; break;
            }
        }
        /// <summary>
        /// Returns the ColorTemp code for the option without looking at ColorMode or the current
        /// ColorTemp.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native: return (int)ColorTemp.Native;
                case GroupColorTemp.C3200K: return (int)ColorTemp.C3200K;
                case GroupColorTemp.C5400K: return (int)ColorTemp.C5400K;
                case GroupColorTemp.C6500K: return (int)ColorTemp.C6500K;
                case GroupColorTemp.C7500K: return (int)ColorTemp.C7500K;
                case GroupColorTemp.C9300K: return (int)ColorTemp.C9300K;
            }
            return -1;
        }
        /// <summary>
        /// Auto sets only ColorSpace and leaves ColorMode alone. Native and the Kelvin options
        /// select ColorTemp mode and a temperature. Peak, User1, User2, REC709, EBU and SMPTE_C
        /// select ColorRange mode and a ColorMax value, with Peak mapped to DCI.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Auto: ColorSpace = ColorSpace.Auto; break;
                case GroupGamut.Native: ColorMode = ColorMode.ColorTemp; ColorTemp = ColorTemp.Native; break;
                case GroupGamut.Peak: ColorMode = ColorMode.ColorRange; ColorMax = DRATEREX.Tools.ColorMax1.DCI; break;
                case GroupGamut.User1: ColorMode = ColorMode.ColorRange; ColorMax = DRATEREX.Tools.ColorMax1.User1; break;
                case GroupGamut.User2: ColorMode = ColorMode.ColorRange; ColorMax = DRATEREX.Tools.ColorMax1.User2; break;
                case GroupGamut.REC709: ColorMode = ColorMode.ColorRange; ColorMax = DRATEREX.Tools.ColorMax1.REC709; break;
                case GroupGamut.EBU: ColorMode = ColorMode.ColorRange; ColorMax = DRATEREX.Tools.ColorMax1.EBU; break;
                case GroupGamut.SMPTE_C: ColorMode = ColorMode.ColorRange; ColorMax = DRATEREX.Tools.ColorMax1.SMPTE; break;
                case GroupGamut.C3200K: ColorMode = ColorMode.ColorTemp; ColorTemp = ColorTemp.C3200K; break;
                case GroupGamut.C5400K: ColorMode = ColorMode.ColorTemp; ColorTemp = ColorTemp.C5400K; break;
                case GroupGamut.C6500K: ColorMode = ColorMode.ColorTemp; ColorTemp = ColorTemp.C6500K; break;
                case GroupGamut.C7500K: ColorMode = ColorMode.ColorTemp; ColorTemp = ColorTemp.C7500K; break;
                case GroupGamut.C9300K: ColorMode = ColorMode.ColorTemp; ColorTemp = ColorTemp.C9300K; break;
            }
        }
        /// <summary>
        /// Only the Kelvin options and Native return a code. C5500K, C8000K and C9000K break out,
        /// and any option without a case, such as Auto or REC709, also ends at -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C3200K: return (int)ColorTemp.C3200K;
                case GroupGamut.C5400K: return (int)ColorTemp.C5400K;
                case GroupGamut.C6500K: return (int)ColorTemp.C6500K;
                case GroupGamut.C7500K: return (int)ColorTemp.C7500K;
                case GroupGamut.C9300K: return (int)ColorTemp.C9300K;
                case GroupGamut.Native: return (int)ColorTemp.Native;
                case GroupGamut.C5500K: break;
                case GroupGamut.C8000K: break;
                case GroupGamut.C9000K: break;
            }
            return -1;
        }

        /// <summary>
        /// Only DualPipe and Sequential are mapped; any other GroupFormat3D value leaves Format3D
        /// unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
			switch (parameter)
			{
				case GroupFormat3D.DualPipe: Format3D = (DRATEREX.Tools.Format3D4K)DRATEREX.Tools.Format3D4K.DualPipe; break;
				case GroupFormat3D.Sequential: Format3D = (DRATEREX.Tools.Format3D4K)DRATEREX.Tools.Format3D4K.Sequential; break;
			}
        }
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
				case GroupFormat3D.DualPipe: return (int)DRATEREX.Tools.Format3D4K.DualPipe;
				case GroupFormat3D.Sequential: return (int)DRATEREX.Tools.Format3D4K.Sequential;
			}
            return -1;
        }
        /// <summary>
        /// This model takes no group 3D frame-rate setting: the setter does nothing and the getter
        /// always returns -1.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
        }
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            return -1;
        }
        /// <summary>
        /// Maps the three group dark times to the DarkTime3D value of the same duration.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
			switch (parameter)
			{
				case GroupDarkTime3D.t650µs: DarkTime3D = (DarkTime3D)DarkTime3D.t650us; break;
					case GroupDarkTime3D.t1300µs: DarkTime3D = (DarkTime3D)DarkTime3D.t1300us; break;
					case GroupDarkTime3D.t1950µs: DarkTime3D = (DarkTime3D)DarkTime3D.t1950us; break;
            }
        }
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
				case GroupDarkTime3D.t650µs: return (int)DarkTime3D.t650us;
				case GroupDarkTime3D.t1300µs: return (int)DarkTime3D.t1300us;
				case GroupDarkTime3D.t1950µs: return (int)DarkTime3D.t1950us;
            }
            return -1;
        }
        /// <summary>
        /// Left and Right map to LeftEye and RightEye; other values are ignored.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
			switch (parameter)
			{
				case GroupDominance3D.Left: Dominance3D = (Dominance3D)Dominance3D.LeftEye; break;
				case GroupDominance3D.Right: Dominance3D = (Dominance3D)Dominance3D.RightEye; break;
			}
         }
        /// <summary>
        /// Returns the mapped eye as an int, or -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
				case GroupDominance3D.Left: return (int)Dominance3D.LeftEye;
				case GroupDominance3D.Right: return (int)Dominance3D.RightEye;
			}
            return -1;
        }

        /// <summary>
        /// Builds a new dictionary on every read from the EdgeBlending entries of
        /// ProjectorParameters, keeping only the commands listed in the switch. Each kept entry is
        /// stored under its own command, so a command repeated in the source array replaces the
        /// earlier entry. Any exception stops the scan, and the entries gathered so far are
        /// returned, so callers can get an empty dictionary but never null.
        /// </summary>
        public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
        {
            get
            {
			    var PIT = new Dictionary<ProjectorCommand, ParameterInfo>();
			    try
			    {
				    // Only the EdgeBlending category is asked for; the switch below then filters
				    // it down to the listed commands.
				    ParameterInfo[] PIs = ProjectorParameters.GetParameterInfo(CommandCategory.EdgeBlending);
				    // Every switch branch sets both cmdKey and AddIt, so an unlisted command never
				    // reuses the key of the entry before it.
				    ProjectorCommand cmdKey = 0;
				    bool AddIt = false;
				    foreach (ParameterInfo PI in PIs)
				    {
    				switch (PI.Command)
					    {
				    	    case ProjectorCommand.EdgeBlendingEnable1: cmdKey = ProjectorCommand.EdgeBlendingEnable1; AddIt = true; break;
				    	    case ProjectorCommand.EdgeBlendingEnable2: cmdKey = ProjectorCommand.EdgeBlendingEnable2; AddIt = true; break;

				    	    case ProjectorCommand.EdgeBlendingLeft: cmdKey = ProjectorCommand.EdgeBlendingLeft; AddIt = true; break;
				    	    case ProjectorCommand.EdgeBlendingTop: cmdKey = ProjectorCommand.EdgeBlendingTop; AddIt = true; break;
				    	    case ProjectorCommand.EdgeBlendingRight: cmdKey = ProjectorCommand.EdgeBlendingRight; AddIt = true; break;
				    	    case ProjectorCommand.EdgeBlendingBottom: cmdKey = ProjectorCommand.EdgeBlendingBottom; AddIt = true; break;

				    	    case ProjectorCommand.EdgeBlendBLUTop: cmdKey = ProjectorCommand.EdgeBlendBLUTop; AddIt = true; break;
				    	    case ProjectorCommand.EdgeBlendBLUBottom: cmdKey = ProjectorCommand.EdgeBlendBLUBottom; AddIt = true; break;
				    	    case ProjectorCommand.EdgeBlendBLULeft: cmdKey = ProjectorCommand.EdgeBlendBLULeft; AddIt = true; break;
				    	    case ProjectorCommand.EdgeBlendBLURight: cmdKey = ProjectorCommand.EdgeBlendBLURight; AddIt = true; break;

				    	    case ProjectorCommand.EdgeBlendRedBlu1: cmdKey = ProjectorCommand.EdgeBlendRedBlu1; AddIt = true; break;
				    	    case ProjectorCommand.EdgeBlendGreenBlu1: cmdKey = ProjectorCommand.EdgeBlendGreenBlu1; AddIt = true; break;
				    	    case ProjectorCommand.EdgeBlendBlueBlu1: cmdKey = ProjectorCommand.EdgeBlendBlueBlu1; AddIt = true; break;

				    	    case ProjectorCommand.EdgeBlendAllBlu1: cmdKey = ProjectorCommand.EdgeBlendAllBlu1; AddIt = true; break;

				    	    case ProjectorCommand.EdgeBlendLeftStart: cmdKey = ProjectorCommand.EdgeBlendLeftStart; AddIt = true; break;
				    	    case ProjectorCommand.EdgeBlendRightStart: cmdKey = ProjectorCommand.EdgeBlendRightStart; AddIt = true; break;
				    	    case ProjectorCommand.EdgeBlendTopStart: cmdKey = ProjectorCommand.EdgeBlendTopStart; AddIt = true; break;
				    	    case ProjectorCommand.EdgeBlendBottomStart: cmdKey = ProjectorCommand.EdgeBlendBottomStart; AddIt = true; break;
				    	    case ProjectorCommand.EdgeBlendGammaAdjust: cmdKey = ProjectorCommand.EdgeBlendGammaAdjust; AddIt = true; break;
				    	    case ProjectorCommand.EdgeBlendBLUGammaAdjust: cmdKey = ProjectorCommand.EdgeBlendBLUGammaAdjust; AddIt = true; break;
				    	    default: cmdKey = 0; AddIt = false; break;
				        }
				        if (AddIt)
				        {
					        // Assigning through the indexer instead of calling Add means a
					        // repeated command overwrites the entry rather than throwing.
					        PIT[cmdKey] = PI;
				        }
				    }
                }
		        catch (Exception) {}
                return PIT;
            }
        }

        /// <summary>
        /// Matches the two TCGD tables, Tcgd1Data and Tcgd2Data.
        /// </summary>
        public int TcgdCount
		{
			get { return 2; }
		}

        #endregion ================= Constructor ==================

		#region IWarpProjector members

		/// <summary>
		/// The processor is always DPOmnitek over LAN without overlay support; only WarpEnabled and
		/// ComPort hold state that can change.
		/// </summary>
		bool IWarpProjector.WarpEnabled
		{
			get { return _warpEnabled; }
			set { _warpEnabled = value; }
		}
		WarpProcessor IWarpProjector.Processor
		{
			get { return WarpProcessor.DPOmnitek; }
		}
		WarpConnectionType IWarpProjector.ConnectionType
		{
			get { return WarpConnectionType.LAN; }
		}
		bool IWarpProjector.SupportsOverlay
		{
			get { return false; }
		}
		/// <summary>
		/// Uses the main LanIP from the base projector; the service LAN address is not used here.
		/// </summary>
		string IWarpProjector.ConnectionIP        // Only for WarpConnectionType.LAN
		{
			get { return LanIP; }
		}
		/// <summary>
		/// Fixed port number returned as ConnectionPort together with LanIP.
		/// </summary>
		const int WARP_IP_PORTNO = 8000;

		int IWarpProjector.ConnectionPort
		{
			get { return WARP_IP_PORTNO; }
		}
		/// <summary>
		/// Stored in _warpComPort; no other member of this class reads it.
		/// </summary>
		string IWarpProjector.ComPort         // Only for WarpConnectionType.RS232
		{
			get { return _warpComPort; }
			set { _warpComPort = value; }
		}

		#endregion IWarpProjector members


		#region Send an retrieve commands and values

        /// <summary>
        /// Copies the value carried by an incoming packet into the state field for its command.
        /// Returns false for a null packet or for a command that is neither handled here nor an
        /// action command. Action commands are accepted without any state change. success only
        /// turns false in the default branch, so the return value does not reflect how the Get
        /// calls parsed the value.
        /// </summary>
        public override bool SetCommandValue(DRATEREX.Projector.DataPacket dat)
        {
            if (dat == null) return false;
            // Clears the packet's earlier parse error before the Get calls below read from it.
            dat.ResetParseError();
            bool success = true;


            switch (dat.Command)
            {
                // Enum commands ask GetEnum for the target enum type and cast the result to the
                // property's type.
                case ProjectorCommand.INPUT_SOURCE: Input = (DRATEREX.Tools.InputTitan)dat.GetEnum(typeof(DRATEREX.Tools.InputTitan)); break;
				case ProjectorCommand.TestPattern1: TestPattern = (DRATEREX.Tools.TestPattern1)dat.GetEnum(typeof(DRATEREX.Tools.TestPattern1)); break;
				case ProjectorCommand.AutoTestPattern: AutoTestPattern = dat.GetBoolValue(); break;

				case ProjectorCommand.LensLock: LensLock = dat.GetBoolValue(); break;
				case ProjectorCommand.LensType: LensType = (DRATEREX.Tools.LensType1)dat.GetEnum(typeof(DRATEREX.Tools.LensType1)); break;
				case ProjectorCommand.LensThrow: LensThrow = dat.GetIntegerValue(); break;

				case ProjectorCommand.ColorSpace: ColorSpace = (ColorSpace)dat.GetEnum(typeof(ColorSpace)); break;
                case ProjectorCommand.ColorTemperature: ColorTemp = (ColorTemp)dat.GetEnum(typeof(ColorTemp)); break;
                case ProjectorCommand.ColorMode: ColorMode = (ColorMode)dat.GetEnum(typeof(ColorMode)); break;
                case ProjectorCommand.ColorMax: ColorMax = (DRATEREX.Tools.ColorMax1)dat.GetEnum(typeof(DRATEREX.Tools.ColorMax1)); break;
                case ProjectorCommand.RedGain: RedGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.GreenGain: GreenGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlueGain: BlueGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.RedLift: RedLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.GreenLift: GreenLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlueLift: BlueLift = dat.GetIntegerValue(); break;

				// Cgd1 commands fill McgdData in a fixed order: gain for R, G, B, then lift for R,
				// G, B, then hue and saturation. GetValueP7 yields the float stored at each index.
				case ProjectorCommand.Cgd1RedGain: McgdData[0] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd1GreenGain: McgdData[1] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd1BlueGain: McgdData[2] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd1RedLift: McgdData[3] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd1GreenLift: McgdData[4] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd1BlueLift: McgdData[5] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd1Hue: McgdData[6] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd1Saturation: McgdData[7] = dat.GetValueP7(); break;

				// Cgd2 commands fill Tcgd1Data and Cgd3 commands fill Tcgd2Data with the same
				// layout, so index 12 always holds the red gain and index 13 the green gain.
				case ProjectorCommand.Cgd2RHue: Tcgd1Data[0] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd2RSaturation: Tcgd1Data[1] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd2GHue: Tcgd1Data[2] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd2GSaturation: Tcgd1Data[3] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd2BHue: Tcgd1Data[4] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd2BSaturation: Tcgd1Data[5] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd2YHue: Tcgd1Data[6] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd2YSaturation: Tcgd1Data[7] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd2CHue: Tcgd1Data[8] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd2CSaturation: Tcgd1Data[9] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd2MHue: Tcgd1Data[10] = dat.GetValueP7(); break;	// Unused though received. 
				case ProjectorCommand.Cgd2MSaturation: Tcgd1Data[11] = dat.GetValueP7(); break;	// Unused though received. 
				case ProjectorCommand.Cgd2RGain: Tcgd1Data[12] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd2GGain: Tcgd1Data[13] = dat.GetValueP7(); break;


				case ProjectorCommand.Cgd3RHue: Tcgd2Data[0] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd3RSaturation: Tcgd2Data[1] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd3GHue: Tcgd2Data[2] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd3GSaturation: Tcgd2Data[3] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd3BHue: Tcgd2Data[4] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd3BSaturation: Tcgd2Data[5] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd3YHue: Tcgd2Data[6] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd3YSaturation: Tcgd2Data[7] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd3CHue: Tcgd2Data[8] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd3CSaturation: Tcgd2Data[9] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd3MHue: Tcgd2Data[10] = dat.GetValueP7(); break;	// Unused
				case ProjectorCommand.Cgd3MSaturation: Tcgd2Data[11] = dat.GetValueP7(); break;	// Unused
				case ProjectorCommand.Cgd3RGain: Tcgd2Data[12] = dat.GetValueP7(); break;
				case ProjectorCommand.Cgd3GGain: Tcgd2Data[13] = dat.GetValueP7(); break;

				// HSG values are stored as plain integers with no conversion.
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


				// Brightness and contrast (and hue and saturation below) go straight into the
				// private fields that the public properties of the same names wrap.
				case ProjectorCommand.Brightness: _brightness = dat.GetIntegerValue(); break;
                case ProjectorCommand.Contrast: _contrast = dat.GetIntegerValue(); break;
				case ProjectorCommand.Gamma: Gamma = (DRATEREX.Tools.Gamma2)dat.GetEnum(typeof(DRATEREX.Tools.Gamma2)); break;
                case ProjectorCommand.Hdr: Hdr = (Hdr)dat.GetEnum(typeof(Hdr)); break;

				case ProjectorCommand.Hue: _hue = dat.GetIntegerValue(); break;
				case ProjectorCommand.Saturation: _saturation = dat.GetIntegerValue(); break;
				case ProjectorCommand.Freeze: Freeze = dat.GetBoolValue(); break;
				// The DynamicBlack and DynamicBlack1 command codes share one setting;
				// GetCommandValue pairs them the same way.
				case ProjectorCommand.DynamicBlack:
				case ProjectorCommand.DynamicBlack1: DynamicBlack = dat.GetBoolValue(); break;
				// The BrightnessGamma command sets the BrightnessCorrection property.
				case ProjectorCommand.BrightnessGamma: BrightnessCorrection = (BrightnessCorrection)dat.GetEnum(typeof(BrightnessCorrection)); break;
				case ProjectorCommand.SmoothPicture: SmoothPicture = (SmoothPicture)dat.GetEnum(typeof(SmoothPicture)); break;
				case ProjectorCommand.LightOffTimer: LightOffTimer = (LightOffTimer)dat.GetEnum(typeof(LightOffTimer)); break;

				// Laser values: LaserHours arrives as a string, and the power and status values
				// arrive as integers.
				case ProjectorCommand.LaserMode: LaserMode = (LaserMode)dat.GetEnum(typeof(LaserMode)); break;
				case ProjectorCommand.LaserPower: _laserPower = dat.GetIntegerValue(); break;
				case ProjectorCommand.LaserHours: _laserHours = dat.GetStringValue(); break;
				case ProjectorCommand.LaserStatus: _laserStatus = dat.GetIntegerValue(); break;

				// Constant-brightness and MUBC values; the target, group and refresh time go into
				// private fields that have properties of the same name.
				case ProjectorCommand.ConstantBrightness: ConstantBrightness = dat.GetIntegerValue(); break;
				case ProjectorCommand.ConstantBrightnessState: ConstantBrightnessState = dat.GetIntegerValue(); break;
				case ProjectorCommand.ConstantBrightnessTarget: _constantBrightnessTarget = dat.GetIntegerValue(); break;
				case ProjectorCommand.MubcEnable: MubcEnable = (MubcEnable)dat.GetEnum(typeof(MubcEnable)); break;
				case ProjectorCommand.MubcGroup: _mubcGroup = dat.GetIntegerValue(); break;
				case ProjectorCommand.MubcRefreshTime: _mubcRefreshTime = dat.GetIntegerValue(); break;

				case ProjectorCommand.InstantStartup: InstantStartup = dat.GetBoolValue(); break;
				case ProjectorCommand.AspectRatio: AspectRatio = (AspectRatio)dat.GetEnum(typeof(AspectRatio)); break;

				case ProjectorCommand.Overscan: OverScan = (Overscan)dat.GetEnum(typeof(Overscan)); break;
				case ProjectorCommand.DigitalZoom: _digitalZoom = dat.GetIntegerValue(); break;
				case ProjectorCommand.DigitalZPan: _digitalZoomPan = dat.GetIntegerValue(); break;
				case ProjectorCommand.DigitalZScan: _digitalZoomScan = dat.GetIntegerValue(); break;
				
				case ProjectorCommand.VGATracking: _vgaTracking = dat.GetIntegerValue(); break;
				case ProjectorCommand.VGASyncLevel: _vgaSyncLevel = dat.GetIntegerValue(); break;
				case ProjectorCommand.VGAPhase: _vgaPhase = dat.GetIntegerValue(); break;

				// ActiveWarp2 and ActiveWarp3D both write ActiveWarp, so the last reply of either
				// kind wins. Warp_Mode sets the custom slot behind WarpSlotID.
				case ProjectorCommand.ActiveWarp2: ActiveWarp = (WarpMode)dat.GetEnum(typeof(WarpMode)); break;
				case ProjectorCommand.Warp_Mode: WarpCustomModeEx = (WarpCustomMode2)dat.GetEnum(typeof(WarpCustomMode2)); break;
				case ProjectorCommand.ActiveWarp3D: ActiveWarp = (WarpMode)dat.GetEnum(typeof(WarpMode)); break;

				case ProjectorCommand.HorzKeystone: HorzKeystone = dat.GetIntegerValue(); break;
				case ProjectorCommand.VertKeystone: VertKeystone = dat.GetIntegerValue(); break;
				case ProjectorCommand.HorzPinBarrel: HorzPinBarrel = dat.GetIntegerValue(); break;
				case ProjectorCommand.VertPinBarrel: VertPinBarrel = dat.GetIntegerValue(); break;
				case ProjectorCommand.Rotation: Rotation = dat.GetIntegerValue(); break;
				case ProjectorCommand.KeyStoneRotation: KeystoneRotation = dat.GetIntegerValue(); break;
				case ProjectorCommand.PinBarrelKeystoneH: PinBarrelKeystoneH = dat.GetIntegerValue(); break;
				case ProjectorCommand.PinBarrelKeystoneV: PinBarrelKeystoneV = dat.GetIntegerValue(); break;
				case ProjectorCommand.PinBarrelRotation: PinBarrelRotation = dat.GetIntegerValue(); break;
				case ProjectorCommand.PinBarrelLensThrow: PinBarrelLensThrow = dat.GetIntegerValue(); break;
				case ProjectorCommand.KeystoneLensThrow: KeystoneLensThrow = dat.GetIntegerValue(); break;

				// Each corner coordinate is written on its own, so a reply for one axis leaves the
				// other axis of that corner as it was. For example, FourCornerULHorzPos carrying
				// 12 changes _4cornerUL from (0,0) to (12,0).
				case ProjectorCommand.FourCornerULHorzPos: _4cornerUL.X = dat.GetIntegerValue(); break;
				case ProjectorCommand.FourCornerULVertPos: _4cornerUL.Y = dat.GetIntegerValue(); break;
				case ProjectorCommand.FourCornerURHorzPos: _4cornerUR.X = dat.GetIntegerValue(); break;
				case ProjectorCommand.FourCornerURVertPos: _4cornerUR.Y = dat.GetIntegerValue(); break;
				case ProjectorCommand.FourCornerLLHorzPos: _4cornerLL.X = dat.GetIntegerValue(); break;
				case ProjectorCommand.FourCornerLLVertPos: _4cornerLL.Y = dat.GetIntegerValue(); break;
				case ProjectorCommand.FourCornerLRHorzPos: _4cornerLR.X = dat.GetIntegerValue(); break;
				case ProjectorCommand.FourCornerLRVertPos: _4cornerLR.Y = dat.GetIntegerValue(); break;

				case ProjectorCommand.ArcTop: ArcTop = dat.GetIntegerValue(); break;
				case ProjectorCommand.ArcBottom: ArcBottom = dat.GetIntegerValue(); break;
				case ProjectorCommand.ArcLeft: ArcLeft = dat.GetIntegerValue(); break;
				case ProjectorCommand.ArcRight: ArcRight = dat.GetIntegerValue(); break;


                #region ==================== 3D ====================
                // SynchOffset3D and SyncRefStatus3D below go into private fields; callers can only
                // read the status one.
                case ProjectorCommand.Format3D: Format3D = (DRATEREX.Tools.Format3D4K)dat.GetEnum(typeof(DRATEREX.Tools.Format3D4K)); break;
				case ProjectorCommand.Time3D: DarkTime3D = (DarkTime3D)dat.GetEnum(typeof(DarkTime3D)); break;
				case ProjectorCommand.Dominance3D: Dominance3D = (Dominance3D)dat.GetEnum(typeof(Dominance3D)); break;
				case ProjectorCommand.SynchRef3D: SyncRef3D = (DRATEREX.Tools.SyncRef3D)dat.GetEnum(typeof(DRATEREX.Tools.SyncRef3D)); break;
				
				case ProjectorCommand.SynchOffset3D: _3dSynchOffset = dat.GetIntegerValue(); break;
				case ProjectorCommand.SyncRefStatus3D: _3dSyncRefStatus = dat.GetIntegerValue(); break;
                #endregion //  ==================== 3D ====================

				// The EdgeBlendingEnable1 and EdgeBlendingEnable2 commands are read as booleans
				// into EdgeBlendStatus and EdgeBlendAlignPattern.
				case ProjectorCommand.EdgeBlendingEnable1: EdgeBlendStatus = dat.GetBoolValue(); break;
				case ProjectorCommand.EdgeBlendingEnable2: EdgeBlendAlignPattern = dat.GetBoolValue(); break;
				case ProjectorCommand.EdgeBlendingLeft: EdgeBlendLeft = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendingTop: EdgeBlendTop = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendingRight: EdgeBlendRight = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendingBottom: EdgeBlendBottom = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLUTop: EdgeBlendBluTop = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLUBottom: EdgeBlendBluBottom = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLULeft: EdgeBlendBluLeft = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLURight: EdgeBlendBluRight = dat.GetIntegerValue(); break;
				// The colour commands ending in Blu1 map to EdgeBlendBluRed, EdgeBlendBluGreen,
				// EdgeBlendBluBlue and EdgeBlendBluAll.
				case ProjectorCommand.EdgeBlendRedBlu1: EdgeBlendBluRed = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendGreenBlu1: EdgeBlendBluGreen = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBlueBlu1: EdgeBlendBluBlue = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendAllBlu1: EdgeBlendBluAll = dat.GetIntegerValue(); break;

				case ProjectorCommand.EdgeBlendLeftStart: EdgeBlendLeftStart = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendRightStart: EdgeBlendRightStart = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendTopStart: EdgeBlendTopStart = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBottomStart: EdgeBlendBottomStart = dat.GetIntegerValue(); break;

				case ProjectorCommand.Sharpness: _sharpness = dat.GetIntegerValue(); break;
				case ProjectorCommand.NoiseReduction: NoiseReductionLevel = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction)); break;
				case ProjectorCommand.BlankingTop: BlankingTop = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlankingBottom: BlankingBottom = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlankingLeft: BlankingLeft = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlankingRight: BlankingRight = dat.GetIntegerValue(); break;

				// The MemoryPreset command stores the preset number in RecallPreset.
				case ProjectorCommand.MemoryPreset: RecallPreset = (MemoryPreset)dat.GetEnum(typeof(MemoryPreset)); break;
				case ProjectorCommand.OSDLanguage: OSDLanguage = (OSDLanguage)dat.GetEnum(typeof(OSDLanguage)); break;
				case ProjectorCommand.OSDMenuPos: OSDMenuPos = (OSDMenuPosition)dat.GetEnum(typeof(OSDMenuPosition)); break;
				case ProjectorCommand.OSDTransparency: OSDTransparency = (OSDTransparency)dat.GetEnum(typeof(OSDTransparency)); break;
				case ProjectorCommand.OSDTimer: OSDTimer = (OSDTimer)dat.GetEnum(typeof(OSDTimer)); break;
				case ProjectorCommand.OSDMessageBox: OSDMessageBox = dat.GetBoolValue(); break;
				case ProjectorCommand.OSDRotation: OSDRotation = (OSDRotation)dat.GetEnum(typeof(OSDRotation)); break;
				case ProjectorCommand.Orientation: Orientation = (Orientation)dat.GetEnum(typeof(Orientation)); break;
				case ProjectorCommand.StartupLogo: StartupLogo = (StartupLogo)dat.GetEnum(typeof(StartupLogo)); break;
				case ProjectorCommand.BlankScreen: BlankScreen = (DRATEREX.Tools.BlankScreen1)dat.GetEnum(typeof(DRATEREX.Tools.BlankScreen1)); break;
				case ProjectorCommand.Trigger1: Trigger1 = (Trigger)dat.GetEnum(typeof(Trigger)); break;
				case ProjectorCommand.Trigger2: Trigger2 = (Trigger)dat.GetEnum(typeof(Trigger)); break;
				case ProjectorCommand.AutoSource: AutoSource = dat.GetBoolValue(); break;
				case ProjectorCommand.ScreenSetting: ScreenSetting = (DRATEREX.Tools.ScreenSetting1)dat.GetEnum(typeof(DRATEREX.Tools.ScreenSetting1)); break;
				// AltitudeSetting writes HighAltitude; the separate AltitudeInfo command writes
				// the display choice.
				case ProjectorCommand.AltitudeSetting: HighAltitude = (DRATEREX.Tools.Altitude2)dat.GetEnum(typeof(DRATEREX.Tools.Altitude2)); break;
				case ProjectorCommand.StandbyPower: StandbyPower = (StandbyPower)dat.GetEnum(typeof(StandbyPower)); break;
				case ProjectorCommand.StandbyPeriod: StandbyPeriod = (StandbyPeriod)dat.GetEnum(typeof(StandbyPeriod)); break;
				case ProjectorCommand.KeyBacklight: KeyBacklight = dat.GetBoolValue(); break;
				case ProjectorCommand.SmearReduction: SmearReduction = (SmearReduction)dat.GetEnum(typeof(SmearReduction)); break;
				case ProjectorCommand.Framerate: OutputFramerate = (OutputFramerate)dat.GetEnum(typeof(OutputFramerate)); break;

                #region ==================== Lan ====================
                // The LAN address properties belong to the base projector; LanControl maps to
                // LanAmxControl and LanMac to the local _lanMac field.
                case ProjectorCommand.LanIP: LanIP = dat.GetStringValue(); break;
				case ProjectorCommand.LanSubnet: LanSubnet = dat.GetStringValue(); break;
				case ProjectorCommand.LanGateway: LanGateway = dat.GetStringValue(); break;
				case ProjectorCommand.LanDnsServer: LanDNS = dat.GetStringValue(); break;
				case ProjectorCommand.LanDHCP: LanDHCP = dat.GetBoolValue(); break;
				case ProjectorCommand.LanControl: LanAmxControl = dat.GetBoolValue(); break;
				case ProjectorCommand.LanMac: _lanMac = dat.GetStringValue(); break;
                #endregion //  ==================== Lan ====================

				// Shutter and PictureMute both write PictureMute, which wraps the base Shutter
				// flag, so either command changes the same state.
				case ProjectorCommand.Shutter:
				case ProjectorCommand.PictureMute: PictureMute = dat.GetBoolValue(); break;
				// Power is the base-class flag that GetPowerStatus returns and that
				// GetCategoryParameters checks.
				case ProjectorCommand.Power: Power = dat.GetBoolValue(); break;

                case ProjectorCommand.IREnable: IREnable = dat.GetBoolValue(); break;
				case ProjectorCommand.IRCode: IRCode = dat.GetIntegerValue(); break;

				case ProjectorCommand.PipMode: PipMode = dat.GetBoolValue(); break;
				case ProjectorCommand.PipInput: PipInput = (PipInput)dat.GetEnum(typeof(PipInput)); break;
				case ProjectorCommand.PipPosition: PipPosition = (PipPosition)dat.GetEnum(typeof(PipPosition)); break;

				case ProjectorCommand.PowerOnAuto: AutoPowerOn = dat.GetBoolValue(); break;
				case ProjectorCommand.PowerOffAuto: AutoPowerOff = dat.GetBoolValue(); break;

				case ProjectorCommand.PowerSchedule: SchedulePower = dat.GetBoolValue(); break;
				// ?? keeps the previous schedule string when GetDaysValue or GetTimeValue returns
				// null, so an unreadable reply does not blank the schedule.
				case ProjectorCommand.POWER_SCHEDULE1_ON_DAY: Schedule1OnDay = dat.GetDaysValue() ?? Schedule1OnDay; break;
				case ProjectorCommand.POWER_SCHEDULE1_ON_TIME: Schedule1OnTime = dat.GetTimeValue() ?? Schedule1OnTime; break;
				case ProjectorCommand.POWER_SCHEDULE1_OFF_DAY: Schedule1OffDay = dat.GetDaysValue() ?? Schedule1OffDay; break;
				case ProjectorCommand.POWER_SCHEDULE1_OFF_TIME: Schedule1OffTime = dat.GetTimeValue() ?? Schedule1OffTime; break;
				case ProjectorCommand.POWER_SCHEDULE2_ON_DAY: Schedule2OnDay = dat.GetDaysValue() ?? Schedule2OnDay; break;
				case ProjectorCommand.POWER_SCHEDULE2_ON_TIME: Schedule2OnTime = dat.GetTimeValue() ?? Schedule2OnTime; break;
				case ProjectorCommand.POWER_SCHEDULE2_OFF_DAY: Schedule2OffDay = dat.GetDaysValue() ?? Schedule2OffDay; break;
				case ProjectorCommand.POWER_SCHEDULE2_OFF_TIME: Schedule2OffTime = dat.GetTimeValue() ?? Schedule2OffTime; break;

				// Date and Time use the same fallback to their current value.
				case ProjectorCommand.Date: Date = dat.GetDateValue() ?? Date; break;
				case ProjectorCommand.Time: Time = dat.GetTimeValue() ?? Time; break;
				case ProjectorCommand.TimeZone: TimeZone = dat.GetIntegerValue(); break;
				
				case ProjectorCommand.Hotkey1: Hotkey1 = (DRATEREX.Tools.HotKey1)dat.GetEnum(typeof(DRATEREX.Tools.HotKey1)); break;
				case ProjectorCommand.Hotkey2: Hotkey2 = (DRATEREX.Tools.HotKey1)dat.GetEnum(typeof(DRATEREX.Tools.HotKey1)); break;
				case ProjectorCommand.Hotkey3: Hotkey3 = (DRATEREX.Tools.HotKey1)dat.GetEnum(typeof(DRATEREX.Tools.HotKey1)); break;

				case ProjectorCommand.PicMuteConfig: PicMuteConfig = (PicMuteConfig)dat.GetEnum(typeof(PicMuteConfig)); break;
				case ProjectorCommand.PicMuteFadeIn: PicMuteFadeIn = (PicMuteFade)dat.GetEnum(typeof(PicMuteFade)); break;
				case ProjectorCommand.PicMuteFadeOut: PicMuteFadeOut = (PicMuteFade)dat.GetEnum(typeof(PicMuteFade)); break;

				case ProjectorCommand.EdidModeHDMI1: EdidModeHdmi1 = (EdidModeHdmi)dat.GetEnum(typeof(EdidModeHdmi)); break;
				case ProjectorCommand.EdidModeHdmi2: EdidModeHdmi2 = (EdidModeHdmi)dat.GetEnum(typeof(EdidModeHdmi)); break;
				case ProjectorCommand.EdidModeHdmi3: EdidModeHdmi3 = (EdidModeHdmi3D)dat.GetEnum(typeof(EdidModeHdmi3D)); break;
				case ProjectorCommand.EdidModeHdmi4: EdidModeHdmi4 = (EdidModeHdmi3D)dat.GetEnum(typeof(EdidModeHdmi3D)); break;
				case ProjectorCommand.EdidModeDp: EdidModeDp = (EdidModeHdmi)dat.GetEnum(typeof(EdidModeHdmi)); break;
				case ProjectorCommand.EdidModeHdbt: EdidModeHdbt = (EdidModeHdbt)dat.GetEnum(typeof(EdidModeHdbt)); break;

                // Apart from InitVirtualProjector, only this case writes FanSpeedInfo, because its
                // setter is private.
                case ProjectorCommand.FanSpeedInfoNew: FanSpeedInfo = dat.GetStringValue(); break;

                #region ==================== Information ====================
                // Any status other than LampError also sets ErrorCode to 0. After a Warning reply
                // ErrorCode reads 0, while a LampError reply keeps whatever the ErrorCode command
                // last stored.
                case ProjectorCommand.Information: ErrorStatus = (ErrorStatus)dat.GetEnum(typeof(ErrorStatus)); if (ErrorStatus != ErrorStatus.LampError) ErrorCode = 0; break;
                case ProjectorCommand.ErrorCode: ErrorCode = dat.GetIntegerValue(); break;
				case ProjectorCommand.GetSignal: _signal = dat.GetStringValue(); break;
				case ProjectorCommand.GetHSync: _hRefresh = dat.GetStringValue(); break;
				case ProjectorCommand.GetVSync: _vRefresh = dat.GetStringValue(); break;
				case ProjectorCommand.GetPixelClock: _pixelClock = dat.GetStringValue(); break;
				// The diagnostics from here to WaterPumpSpeed are stored in private fields that
				// have read-only or read/write properties.
				case ProjectorCommand.TotalHours: _totalHours = dat.GetIntegerValue(); break;
				case ProjectorCommand.ACVoltage: _acVoltage = dat.GetStringValue(); break;
				case ProjectorCommand.AtmosphereAltitude: _atmosAltitude = dat.GetStringValue(); break;
				case ProjectorCommand.AtmospherePressure: _atmosPressure = dat.GetStringValue(); break;
				case ProjectorCommand.AltitudeInfo: AltitudeInfo = (AltitudeInfo)dat.GetEnum(typeof(AltitudeInfo)); break;
				case ProjectorCommand.LaserPowerInfo: _laserPowerInfo = dat.GetIntegerValue(); break;

				case ProjectorCommand.RequestPowerInTemp: _powerInTemp = dat.GetIntegerValue(); break;
				case ProjectorCommand.RequestRadiatorInTemp: _radiatorInTemp = dat.GetIntegerValue(); break;
				case ProjectorCommand.DMDTemp: _dmdTemp = dat.GetIntegerValue(); break;

				case ProjectorCommand.RequestLaserBank1Temp: _laserBank1Temp = dat.GetIntegerValue(); break;
				case ProjectorCommand.RequestLaserBank2Temp: _laserBank2Temp = dat.GetIntegerValue(); break;

				case ProjectorCommand.WaterPumpSpeed: _waterPumpSpeed = dat.GetIntegerValue(); break;
                #endregion //  ==================== Information ====================

                // Both version command codes fill _softVersion; the later reply wins.
                case ProjectorCommand.SoftVersion:
                case ProjectorCommand.SoftVersion2: _softVersion = dat.GetStringValue(); break;
                case ProjectorCommand.ActiveSource: _activeSource = dat.GetStringValue(); break;

                // Action commands carry no value to store, so they count as success. Any other
                // unhandled command makes the method return false.
                default:
                    if (DRATEREX.Projector.ProjectorCommands.IsAction(dat.Command))
                    {
                    }
                    else
                    {
                        success = false;
                    }
                    break;
            }
            return success;
        }
        /// <summary>
        /// Fills an outgoing packet with the current value for its command, the reverse of
        /// SetCommandValue. For an unhandled non-action command on a real projector, it raises a
        /// debug assertion and sets packet.Command to None, which CreateWritePackets uses to drop
        /// the packet; a virtual projector only returns false.
        /// </summary>
        public override bool GetCommandValue(DRATEREX.Projector.DataPacket packet)
        {
            if (packet == null) return false;
            packet.ResetParseError();
            bool success = true;
            switch (packet.Command)
            {
                // Enums are sent as their int values, and booleans go through SetValue01.
                case ProjectorCommand.INPUT_SOURCE: packet.SetValue((int)Input); break;
				case ProjectorCommand.TestPattern1: packet.SetValue((int)TestPattern); break;

				case ProjectorCommand.LensLock: packet.SetValue01(LensLock); break;
 				case ProjectorCommand.LensType: packet.SetValue((int)LensType); break;
				case ProjectorCommand.LensThrow: packet.SetValue(LensThrow); break;

				case ProjectorCommand.Brightness: packet.SetValue(_brightness); break;
                case ProjectorCommand.Contrast: packet.SetValue(_contrast); break;

				case ProjectorCommand.Gamma: packet.SetValue((int)Gamma); break;
                case ProjectorCommand.Hdr: packet.SetValue((int)Hdr); break;
                case ProjectorCommand.Hue: packet.SetValue(_hue); break;
                case ProjectorCommand.Saturation: packet.SetValue(_saturation); break;
				case ProjectorCommand.Freeze: packet.SetValue01(Freeze); break;
                case ProjectorCommand.DynamicBlack1:
                case ProjectorCommand.DynamicBlack: packet.SetValue01(DynamicBlack); break;
				case ProjectorCommand.BrightnessGamma: packet.SetValue((int)BrightnessCorrection); break;
				case ProjectorCommand.SmoothPicture: packet.SetValue((int)SmoothPicture); break;
				case ProjectorCommand.LightOffTimer: packet.SetValue((int)LightOffTimer); break;

				case ProjectorCommand.ColorSpace: packet.SetValue((int)ColorSpace); break;
                case ProjectorCommand.ColorTemperature: packet.SetValue((int)ColorTemp); break;
				case ProjectorCommand.ColorMode: packet.SetValue((int)ColorMode); break;
                case ProjectorCommand.ColorMax: packet.SetValue((int)ColorMax); break;

                case ProjectorCommand.RedLift : packet.SetValue(RedLift); break;
                case ProjectorCommand.GreenLift : packet.SetValue(GreenLift); break;
                case ProjectorCommand.BlueLift : packet.SetValue(BlueLift); break;
                case ProjectorCommand.RedGain: packet.SetValue(RedGain); break;
                case ProjectorCommand.GreenGain: packet.SetValue(GreenGain); break;
                case ProjectorCommand.BlueGain: packet.SetValue(BlueGain); break;
				case ProjectorCommand.AutoTestPattern: packet.SetValue01(AutoTestPattern); break;

				// CGD floats go out through SetValueP7, the counterpart of GetValueP7, from the
				// same indices that SetCommandValue writes.
				case ProjectorCommand.Cgd1RedGain: packet.SetValueP7(McgdData[0]); break;
				case ProjectorCommand.Cgd1GreenGain: packet.SetValueP7(McgdData[1]); break;
				case ProjectorCommand.Cgd1BlueGain: packet.SetValueP7(McgdData[2]); break;
				case ProjectorCommand.Cgd1RedLift: packet.SetValueP7(McgdData[3]); break;
				case ProjectorCommand.Cgd1GreenLift: packet.SetValueP7(McgdData[4]); break;
				case ProjectorCommand.Cgd1BlueLift: packet.SetValueP7(McgdData[5]); break;
				case ProjectorCommand.Cgd1Hue: packet.SetValueP7(McgdData[6]); break;
				case ProjectorCommand.Cgd1Saturation: packet.SetValueP7(McgdData[7]); break;

				case ProjectorCommand.Cgd2RHue: packet.SetValueP7(Tcgd1Data[0]); break;
				case ProjectorCommand.Cgd2RSaturation: packet.SetValueP7(Tcgd1Data[1]); break;
				case ProjectorCommand.Cgd2GHue: packet.SetValueP7(Tcgd1Data[2]); break;
				case ProjectorCommand.Cgd2GSaturation: packet.SetValueP7(Tcgd1Data[3]); break;
				case ProjectorCommand.Cgd2BHue: packet.SetValueP7(Tcgd1Data[4]); break;
				case ProjectorCommand.Cgd2BSaturation: packet.SetValueP7(Tcgd1Data[5]); break;
				case ProjectorCommand.Cgd2YHue: packet.SetValueP7(Tcgd1Data[6]); break;
				case ProjectorCommand.Cgd2YSaturation: packet.SetValueP7(Tcgd1Data[7]); break;
				case ProjectorCommand.Cgd2CHue: packet.SetValueP7(Tcgd1Data[8]); break;
				case ProjectorCommand.Cgd2CSaturation: packet.SetValueP7(Tcgd1Data[9]); break;
				case ProjectorCommand.Cgd2MHue: packet.SetValueP7(Tcgd1Data[10]); break;
				case ProjectorCommand.Cgd2MSaturation: packet.SetValueP7(Tcgd1Data[11]); break;
				case ProjectorCommand.Cgd2RGain: packet.SetValueP7(Tcgd1Data[12]); break;
				case ProjectorCommand.Cgd2GGain: packet.SetValueP7(Tcgd1Data[13]); break;

				case ProjectorCommand.Cgd3RHue: packet.SetValueP7(Tcgd2Data[0]); break;
				case ProjectorCommand.Cgd3RSaturation: packet.SetValueP7(Tcgd2Data[1]); break;
				case ProjectorCommand.Cgd3GHue: packet.SetValueP7(Tcgd2Data[2]); break;
				case ProjectorCommand.Cgd3GSaturation: packet.SetValueP7(Tcgd2Data[3]); break;
				case ProjectorCommand.Cgd3BHue: packet.SetValueP7(Tcgd2Data[4]); break;
				case ProjectorCommand.Cgd3BSaturation: packet.SetValueP7(Tcgd2Data[5]); break;
				case ProjectorCommand.Cgd3YHue: packet.SetValueP7(Tcgd2Data[6]); break;
				case ProjectorCommand.Cgd3YSaturation: packet.SetValueP7(Tcgd2Data[7]); break;
				case ProjectorCommand.Cgd3CHue: packet.SetValueP7(Tcgd2Data[8]); break;
				case ProjectorCommand.Cgd3CSaturation: packet.SetValueP7(Tcgd2Data[9]); break;
				case ProjectorCommand.Cgd3MHue: packet.SetValueP7(Tcgd2Data[10]); break;
				case ProjectorCommand.Cgd3MSaturation: packet.SetValueP7(Tcgd2Data[11]); break;
				case ProjectorCommand.Cgd3RGain: packet.SetValueP7(Tcgd2Data[12]); break;
				case ProjectorCommand.Cgd3GGain: packet.SetValueP7(Tcgd2Data[13]); break;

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

				case ProjectorCommand.AspectRatio: packet.SetValue((int)AspectRatio); break;
                case ProjectorCommand.Overscan: packet.SetValue((int)OverScan); break;
				case ProjectorCommand.DigitalZoom: packet.SetValue(_digitalZoom); break;
				case ProjectorCommand.DigitalZPan: packet.SetValue(_digitalZoomPan); break;
				case ProjectorCommand.DigitalZScan: packet.SetValue(_digitalZoomScan); break;

				case ProjectorCommand.ActiveWarp2: packet.SetValue((int)ActiveWarp); break;
				case ProjectorCommand.Warp_Mode: packet.SetValue((int)WarpCustomModeEx); break;
				case ProjectorCommand.ActiveWarp3D: packet.SetValue((int)ActiveWarp); break;

				case ProjectorCommand.HorzKeystone: packet.SetValue(HorzKeystone); break;
				case ProjectorCommand.VertKeystone: packet.SetValue(VertKeystone); break;
				case ProjectorCommand.HorzPinBarrel: packet.SetValue(HorzPinBarrel); break;
				case ProjectorCommand.VertPinBarrel: packet.SetValue(VertPinBarrel); break;
				case ProjectorCommand.Rotation: packet.SetValue(Rotation); break;
				case ProjectorCommand.KeyStoneRotation: packet.SetValue(KeystoneRotation); break;
				case ProjectorCommand.PinBarrelKeystoneH: packet.SetValue(PinBarrelKeystoneH); break;
				case ProjectorCommand.PinBarrelKeystoneV: packet.SetValue(PinBarrelKeystoneV); break;
				case ProjectorCommand.PinBarrelRotation: packet.SetValue(PinBarrelRotation); break;
				case ProjectorCommand.PinBarrelLensThrow: packet.SetValue(PinBarrelLensThrow); break;
				case ProjectorCommand.KeystoneLensThrow: packet.SetValue(KeystoneLensThrow); break;

				case ProjectorCommand.FourCornerULHorzPos: packet.SetValue(_4cornerUL.X); break;
				case ProjectorCommand.FourCornerULVertPos: packet.SetValue(_4cornerUL.Y); break;
				case ProjectorCommand.FourCornerURHorzPos: packet.SetValue(_4cornerUR.X); break;
				case ProjectorCommand.FourCornerURVertPos: packet.SetValue(_4cornerUR.Y); break;
				case ProjectorCommand.FourCornerLLHorzPos: packet.SetValue(_4cornerLL.X); break;
				case ProjectorCommand.FourCornerLLVertPos: packet.SetValue(_4cornerLL.Y); break;
				case ProjectorCommand.FourCornerLRHorzPos: packet.SetValue(_4cornerLR.X); break;
				case ProjectorCommand.FourCornerLRVertPos: packet.SetValue(_4cornerLR.Y); break;

				case ProjectorCommand.ArcTop: packet.SetValue(ArcTop); break;
				case ProjectorCommand.ArcBottom: packet.SetValue(ArcBottom); break;
				case ProjectorCommand.ArcLeft: packet.SetValue(ArcLeft); break;
				case ProjectorCommand.ArcRight: packet.SetValue(ArcRight); break;

				case ProjectorCommand.Sharpness: packet.SetValue(_sharpness); break;
				case ProjectorCommand.NoiseReduction: packet.SetValue((int)NoiseReductionLevel); break;

                #region==================== 3D ====================
                case ProjectorCommand.Format3D: packet.SetValue((int)Format3D); break;
				case ProjectorCommand.Time3D: packet.SetValue((int)DarkTime3D); break;
				case ProjectorCommand.Dominance3D: packet.SetValue((int)Dominance3D); break;
				case ProjectorCommand.SynchRef3D: packet.SetValue((int)SyncRef3D); break;
				case ProjectorCommand.SynchOffset3D: packet.SetValue(_3dSynchOffset); break;
				case ProjectorCommand.SyncRefStatus3D: packet.SetValue(_3dSyncRefStatus); break;
                #endregion //  ==================== 3D ====================

				// LaserPower is sent from the field; LaserHours and LaserStatus have no case here.
				case ProjectorCommand.LaserMode: packet.SetValue((int)LaserMode); break;
                case ProjectorCommand.LaserPower : packet.SetValue(_laserPower); break;

				case ProjectorCommand.ConstantBrightness: packet.SetValue(ConstantBrightness); break;
				case ProjectorCommand.ConstantBrightnessState: packet.SetValue(ConstantBrightnessState); break;
				case ProjectorCommand.ConstantBrightnessTarget: packet.SetValue(_constantBrightnessTarget); break;
				case ProjectorCommand.MubcEnable: packet.SetValue((int)MubcEnable); break;
				case ProjectorCommand.MubcGroup: packet.SetValue(_mubcGroup); break;
				case ProjectorCommand.MubcRefreshTime: packet.SetValue(_mubcRefreshTime); break;

				case ProjectorCommand.InstantStartup: packet.SetValue01(InstantStartup); break;
				
				case ProjectorCommand.EdgeBlendingEnable1: packet.SetValue01(EdgeBlendStatus); break;
				case ProjectorCommand.EdgeBlendingEnable2: packet.SetValue01(EdgeBlendAlignPattern); break;
				case ProjectorCommand.EdgeBlendingLeft: packet.SetValue(EdgeBlendLeft); break;
				case ProjectorCommand.EdgeBlendingTop: packet.SetValue(EdgeBlendTop); break;
				case ProjectorCommand.EdgeBlendingRight: packet.SetValue(EdgeBlendRight); break;
				case ProjectorCommand.EdgeBlendingBottom: packet.SetValue(EdgeBlendBottom); break;
				case ProjectorCommand.EdgeBlendBLUTop: packet.SetValue(EdgeBlendBluTop); break;
				case ProjectorCommand.EdgeBlendBLUBottom: packet.SetValue(EdgeBlendBluBottom); break;
				case ProjectorCommand.EdgeBlendBLULeft: packet.SetValue(EdgeBlendBluLeft); break;
				case ProjectorCommand.EdgeBlendBLURight: packet.SetValue(EdgeBlendBluRight); break;
				case ProjectorCommand.EdgeBlendRedBlu1: packet.SetValue(EdgeBlendBluRed); break;
				case ProjectorCommand.EdgeBlendGreenBlu1: packet.SetValue(EdgeBlendBluGreen); break;
				case ProjectorCommand.EdgeBlendBlueBlu1: packet.SetValue(EdgeBlendBluBlue); break;
				case ProjectorCommand.EdgeBlendAllBlu1: packet.SetValue(EdgeBlendBluAll); break;

				case ProjectorCommand.EdgeBlendLeftStart: packet.SetValue(EdgeBlendLeftStart); break;
				case ProjectorCommand.EdgeBlendRightStart: packet.SetValue(EdgeBlendRightStart); break;
				case ProjectorCommand.EdgeBlendTopStart: packet.SetValue(EdgeBlendTopStart); break;
				case ProjectorCommand.EdgeBlendBottomStart: packet.SetValue(EdgeBlendBottomStart); break;

                case ProjectorCommand.Shutter:
				case ProjectorCommand.PictureMute: packet.SetValue01(PictureMute); break;
                case ProjectorCommand.Power: packet.SetValue01(Power); break;
				
				case ProjectorCommand.VGATracking: packet.SetValue(_vgaTracking); break;
				case ProjectorCommand.VGASyncLevel: packet.SetValue(_vgaSyncLevel); break;
				case ProjectorCommand.VGAPhase: packet.SetValue(_vgaPhase); break;
				
				case ProjectorCommand.BlankingTop: packet.SetValue(BlankingTop); break;
				case ProjectorCommand.BlankingBottom: packet.SetValue(BlankingBottom); break;
				case ProjectorCommand.BlankingLeft: packet.SetValue(BlankingLeft); break;
				case ProjectorCommand.BlankingRight: packet.SetValue(BlankingRight); break;

				case ProjectorCommand.Orientation: packet.SetValue((int)Orientation); break;
				case ProjectorCommand.StartupLogo: packet.SetValue((int)StartupLogo); break;
				case ProjectorCommand.BlankScreen: packet.SetValue((int)BlankScreen); break;
				case ProjectorCommand.Trigger1: packet.SetValue((int)Trigger1); break;
				case ProjectorCommand.Trigger2: packet.SetValue((int)Trigger2); break;
				case ProjectorCommand.AutoSource: packet.SetValue01(AutoSource); break;

				case ProjectorCommand.ScreenSetting: packet.SetValue((int)ScreenSetting); break;
				case ProjectorCommand.AltitudeSetting: packet.SetValue((int)HighAltitude); break;
				case ProjectorCommand.StandbyPower: packet.SetValue((int)StandbyPower); break;
				case ProjectorCommand.StandbyPeriod: packet.SetValue((int)StandbyPeriod); break;

				case ProjectorCommand.KeyBacklight: packet.SetValue01(KeyBacklight); break;
				case ProjectorCommand.SmearReduction: packet.SetValue((int)SmearReduction); break;
				case ProjectorCommand.Framerate: packet.SetValue((int)OutputFramerate); break;

				case ProjectorCommand.MemoryPreset: packet.SetValue((int)RecallPreset); break;
                // Counts as success, but nothing is put into the packet.
                case ProjectorCommand.MemoryPresetExecute: break;
				case ProjectorCommand.OSDLanguage: packet.SetValue((int)OSDLanguage); break;
				case ProjectorCommand.OSDMenuPos: packet.SetValue((int)OSDMenuPos); break;
				case ProjectorCommand.OSDTransparency: packet.SetValue((int)OSDTransparency); break;
				case ProjectorCommand.OSDTimer: packet.SetValue((int)OSDTimer); break;
				case ProjectorCommand.OSDMessageBox: packet.SetValue01(OSDMessageBox); break;
				case ProjectorCommand.OSDRotation: packet.SetValue((int)OSDRotation); break;

				#region ==================== Lan ====================
				case ProjectorCommand.LanDHCP: packet.SetValue01(LanDHCP); break;
				// LanIP, LanSubnet, LanGateway and LanDNS are the base-class strings;
				// IWarpProjector.ConnectionIP also reads LanIP.
				case ProjectorCommand.LanIP: packet.SetValue(LanIP); break;
				case ProjectorCommand.LanSubnet: packet.SetValue(LanSubnet); break;
				case ProjectorCommand.LanGateway: packet.SetValue(LanGateway); break;
				case ProjectorCommand.LanDnsServer: packet.SetValue(LanDNS); break;
				case ProjectorCommand.LanControl: packet.SetValue01(LanAmxControl); break;
				// _lanMac can still be null here, because ResetDefaults does not replace it.
				case ProjectorCommand.LanMac: packet.SetValue(_lanMac); break;
                #endregion //  ==================== Lan ====================

                case ProjectorCommand.IREnable: packet.SetValue01(IREnable); break;
				case ProjectorCommand.IRCode: packet.SetValue(IRCode); break;
				
				case ProjectorCommand.PipMode: packet.SetValue01(PipMode); break;
				case ProjectorCommand.PipInput: packet.SetValue((int)PipInput); break;
				case ProjectorCommand.PipPosition: packet.SetValue((int)PipPosition); break;
				
				case ProjectorCommand.PowerOnAuto: packet.SetValue01(AutoPowerOn); break;
				case ProjectorCommand.PowerOffAuto: packet.SetValue01(AutoPowerOff); break;
				
				case ProjectorCommand.PowerSchedule: packet.SetValue01(SchedulePower); break;
				case ProjectorCommand.POWER_SCHEDULE1_ON_DAY: packet.SetDaysValue(Schedule1OnDay); break;
				case ProjectorCommand.POWER_SCHEDULE1_ON_TIME: packet.SetTimeValue(Schedule1OnTime); break;
				case ProjectorCommand.POWER_SCHEDULE1_OFF_DAY: packet.SetDaysValue(Schedule1OffDay); break;
				case ProjectorCommand.POWER_SCHEDULE1_OFF_TIME: packet.SetTimeValue(Schedule1OffTime); break;
				case ProjectorCommand.POWER_SCHEDULE2_ON_DAY: packet.SetDaysValue(Schedule2OnDay); break;
				case ProjectorCommand.POWER_SCHEDULE2_ON_TIME: packet.SetTimeValue(Schedule2OnTime); break;
				case ProjectorCommand.POWER_SCHEDULE2_OFF_DAY: packet.SetDaysValue(Schedule2OffDay); break;
				case ProjectorCommand.POWER_SCHEDULE2_OFF_TIME: packet.SetTimeValue(Schedule2OffTime); break;

				case ProjectorCommand.Date: packet.SetDateValue(Date); break;
				case ProjectorCommand.Time: packet.SetTimeValue(Time); break;
				case ProjectorCommand.TimeZone: packet.SetValue(TimeZone); break;

				case ProjectorCommand.Hotkey1: packet.SetValue((int)Hotkey1); break;
				case ProjectorCommand.Hotkey2: packet.SetValue((int)Hotkey2); break;
				case ProjectorCommand.Hotkey3: packet.SetValue((int)Hotkey3); break;


				case ProjectorCommand.PicMuteConfig: packet.SetValue((int)PicMuteConfig); break;
				case ProjectorCommand.PicMuteFadeIn: packet.SetValue((int)PicMuteFadeIn); break;
				case ProjectorCommand.PicMuteFadeOut: packet.SetValue((int)PicMuteFadeOut); break;
				
                case ProjectorCommand.EdidModeHDMI1: packet.SetValue((int)EdidModeHdmi1); break;
				case ProjectorCommand.EdidModeHdmi2: packet.SetValue((int)EdidModeHdmi2); break;
                case ProjectorCommand.EdidModeHdmi3: packet.SetValue((int)EdidModeHdmi3); break;
                case ProjectorCommand.EdidModeHdmi4: packet.SetValue((int)EdidModeHdmi4); break;
                case ProjectorCommand.EdidModeHdbt: packet.SetValue((int)EdidModeHdbt); break;
                case ProjectorCommand.EdidModeDp: packet.SetValue((int)EdidModeDp); break;

                #region ==================== Information ====================
                // Information sends the ErrorStatus code. ModelName and SerialNo come from the
                // base ProjectorName and Information object and have no SetCommandValue
                // counterpart.
                case ProjectorCommand.Information: packet.SetValue((int)ErrorStatus); break;
				case ProjectorCommand.ModelName: packet.SetValue(ProjectorName); break;
				case ProjectorCommand.SerialNo: packet.SetValue(Information.SerialNo); break;
                case ProjectorCommand.ErrorCode: packet.SetValue(ErrorCode); break;
                // Signal, refresh and pixel-clock values go out through their read-only
                // properties; ResetDefaults turns null into empty for these.
                case ProjectorCommand.GetSignal: packet.SetValue(Signal); break;
				case ProjectorCommand.GetHSync: packet.SetValue(HRefresh); break;
				case ProjectorCommand.GetVSync: packet.SetValue(VRefresh); break;
				case ProjectorCommand.GetPixelClock: packet.SetValue(PixelClock); break;

				case ProjectorCommand.TotalHours: packet.SetValue(TotalHours); break;
                #endregion //  ==================== Information ====================
                
                case ProjectorCommand.SoftVersion: packet.SetValue(SoftVersion); break;
                case ProjectorCommand.ActiveSource: packet.SetValue(ActiveSource); break;
                
                default:
                    if (DRATEREX.Projector.ProjectorCommands.IsAction(packet.Command))
                    {
                    }
                    else
                    {
						// Debug.Assert fires only in debug builds. Setting Command to None marks
						// the packet for CreateWritePackets to skip, while a virtual projector
						// keeps its command.
						if (!IsVirtualProjector)
						{
							System.Diagnostics.Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
							packet.Command = ProjectorCommand.None;
						}
                        success = false;
                    }
                    break;
            }
            return success;
        }
        /// <summary>
        /// Simulates an action command locally: PerformProjector sets a Warning status and a sample
        /// signal, StandbyProjector clears both, and any other command changes nothing. Any
        /// non-null packet gets an empty string value and a true result.
        /// </summary>
        public override bool ExeCommandOnly(DRATEREX.Projector.DataPacket packet)
        {
            if (packet == null) return false;
            packet.ResetParseError();
            bool success = true;

            switch (packet.Command)
            {
                case ProjectorCommand.PerformProjector:
                    ErrorStatus = ErrorStatus.Warning;
                    _signal = "1920x1200@60Hz RB";
                    break;
				case ProjectorCommand.StandbyProjector:
					ErrorStatus = ErrorStatus.None;
					_signal = string.Empty;
					break;
			}

			// Runs for every command, including ones that have no case in the switch.
			packet.SetValue(string.Empty);
            return success;
        }
        /// <summary>
        /// Only error-free data replies are applied to the local state, and this happens before the
        /// base handler is called. An error reply or a non-data response leaves the state as it
        /// was.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if(e.Response.IsDataPacket && !e.Response.IsError)
            {
                // The return value is ignored, so a reply for an unknown command is simply not
                // stored.
                SetCommandValue(e.Response);
            }
            base.OnCommandSent(sender, e);
        }

		#endregion Send commands and get values

        #region Convert values or objects
        /// <summary>
        /// Resets the private numeric fields to the Default of their ProjectorParameters entries
        /// and replaces null information strings with empty strings. Auto-properties are not
        /// touched and keep their current values. Each lookup uses the dictionary indexer, so a
        /// missing entry throws KeyNotFoundException and stops the reset partway.
        /// </summary>
        public void ResetDefaults()
        {
            _laserStatus = 0;
			_3dSyncRefStatus = ProjectorParameters.Parameters[ProjectorCommand.SyncInvert].Default; //in case of power off. Do not show warning
            _3dSynchOffset = ProjectorParameters.Parameters[ProjectorCommand.SyncPhase].Default;
            _brightness = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
			_contrast = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
			_hue = ProjectorParameters.Parameters[ProjectorCommand.Hue].Default;
			_saturation = ProjectorParameters.Parameters[ProjectorCommand.Saturation].Default;
			_sharpness = ProjectorParameters.Parameters[ProjectorCommand.Sharpness].Default;
			_vgaPhase = ProjectorParameters.Parameters[ProjectorCommand.VGAPhase].Default;
			// The laser power field takes the default of the LampPower entry.
			_laserPower = ProjectorParameters.Parameters[ProjectorCommand.LampPower].Default;
			_vgaTracking = ProjectorParameters.Parameters[ProjectorCommand.VGATracking].Default;
			_vgaSyncLevel = ProjectorParameters.Parameters[ProjectorCommand.VGASyncLevel].Default;

			_digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
			// Pan takes the DigitalPan default, and scan takes the Digital_shift default.
			_digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
			_digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.Digital_shift].Default;

			// Diagnostics start at their Diag defaults and keep them until the first replies
			// arrive.
			_totalHours = ProjectorParameters.Parameters[ProjectorCommand.DiagTotalHours].Default;
			_laserPowerInfo = ProjectorParameters.Parameters[ProjectorCommand.DiagLampPower].Default;
			_powerInTemp = ProjectorParameters.Parameters[ProjectorCommand.DiagPowerInTemp].Default;
			_radiatorInTemp = ProjectorParameters.Parameters[ProjectorCommand.DiagRadiatorInTemp].Default;
			_dmdTemp = ProjectorParameters.Parameters[ProjectorCommand.DiagDmdTemp].Default;
			_laserBank1Temp = ProjectorParameters.Parameters[ProjectorCommand.DiagLaserBank1Temp].Default;
			_laserBank2Temp = ProjectorParameters.Parameters[ProjectorCommand.DiagLaserBank2Temp].Default;
			_waterPumpSpeed = ProjectorParameters.Parameters[ProjectorCommand.DiagWaterPumpSpeed].Default;

			// These two fields take the MubcGroup and MubcRefreshTime defaults.
			_mubcGroup = ProjectorParameters.Parameters[ProjectorCommand.MubcGroup].Default;
			_mubcRefreshTime = ProjectorParameters.Parameters[ProjectorCommand.MubcRefreshTime].Default;

            // Strings are replaced only when null, so a second ResetDefaults keeps text already
            // received while the numbers above go back to their defaults. _lanMac, the service LAN
            // strings and _warpComPort are not in this list.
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
		#endregion  //  Convert values or objects

		#region Projector parameters.

		#region IProjectorCommands implementation

		/// <summary>
		/// Returns the ProjectorParameters.Parameters table itself; no new dictionary is built
		/// here.
		/// </summary>
		public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
		{
			return ProjectorParameters.Parameters;
		}
		/// <summary>
		/// Chooses the commands to read or write for a category. PowerStatus gives a fixed
		/// four-command list while the projector is on and null while it is off. Several categories
		/// merge lists from ProjectorParameters or add or remove single commands, and any other
		/// category falls through to ProjectorParameters.GetParameters.
		/// </summary>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			List<ProjectorCommand> L = null;
			if (category == CommandCategory.PowerStatus)
			{
				// When GetPowerStatus is false, L stays null, so callers asking for PowerStatus
				// must accept a null list.
				if (this.GetPowerStatus())
				{
					L = new List<ProjectorCommand>(new ProjectorCommand[]
					{
						ProjectorCommand.INPUT_SOURCE,
						ProjectorCommand.EdgeBlendingEnable1,
						ProjectorCommand.PictureMute,
						ProjectorCommand.LensType,
					});
				}
			}
			else if (category == CommandCategory.ImageSettings)
			{
                L = ProjectorParameters.GetParameters(CommandCategory.ImageSettings);
			}
			else if (category == CommandCategory.ImageSettings4KHD)
			{
                // ImageSettings4KHD is the plain ImageSettings list followed by the 4KHD extras.
                L = ProjectorParameters.GetParameters(CommandCategory.ImageSettings);
                L.AddRange(ProjectorParameters.GetParameters(CommandCategory.ImageSettings4KHD));
            }
			else if (category == CommandCategory.EdgeBlending)
			{
				L = ProjectorParameters.GetParameters(CommandCategory.EdgeBlending);
			}
			else if (category == CommandCategory.Management)
			{
				L = ProjectorParameters.GetParameters(CommandCategory.Management);
                // ErrorCode is left out of Management, though GetCommandValue still handles it
                // when asked for directly.
                L.Remove(ProjectorCommand.ErrorCode);
			}
            else if (category == CommandCategory.ScreenFit)
			{
				// On this model, screen fit covers only the lens lock, lens type and lens throw.
				L = new List<ProjectorCommand>( new ProjectorCommand[]
				{
					ProjectorCommand.LensLock,
                    ProjectorCommand.LensType,
                    ProjectorCommand.LensThrow,
                });
            }
			else if (category == CommandCategory.ImageSettings4KHDTcgdMcgd)
			{
				// The TCGD/MCGD category also takes in the edge-blending and 3D colour-temperature
				// RGB lists, so one request covers all three.
				L = ProjectorParameters.GetParameters(CommandCategory.ImageSettings4KHDTcgdMcgd);
				L.AddRange(ProjectorParameters.GetParameters(CommandCategory.EdgeBlending));
                L.AddRange(ProjectorParameters.GetParameters(CommandCategory.Color3DColorTempRGB));

            }
			else if (category == CommandCategory.Configuration)
			{
				L = ProjectorParameters.GetParameters(CommandCategory.Configuration);
                // StandbyPower is added to the shared Configuration list.
                L.Add(ProjectorCommand.StandbyPower);
            }
			else if (category == CommandCategory.All)
			{
				// All is the shared All list plus the TCGD/MCGD commands.
				L = ProjectorParameters.GetParameters(category);
				L.AddRange(ProjectorParameters.GetParameters(CommandCategory.ImageSettings4KHDTcgdMcgd));
			}
            else
                L = ProjectorParameters.GetParameters(category);
            return L;
		}
		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		/// Builds one read request per command that is not WriteOnly, tagged with this projector's
		/// MAC; the packets carry no value. A command missing from ProjectorParameters.Parameters
		/// makes the indexer throw.
		/// </summary>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> packets = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
				if (!info.WriteOnly)
				{
					packets.Add(new DataPacket(info.Command, this.MAC));
				}
			}
			return packets.ToArray();
		}
		/// <summary>
		/// Builds one packet per command that is not ReadOnly and fills it from the current state
		/// through GetCommandValue.
		/// </summary>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> packets = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
				if (!info.ReadOnly)
				{
					DataPacket P = new DataPacket(info.Command, this.MAC);
					this.GetCommandValue(P);
					// On a real projector, GetCommandValue sets Command to None when it has no
					// value for the command, and those packets are left out. For example, ten
					// writable commands with one unhandled gives nine packets.
					if (P.Command != ProjectorCommand.None) packets.Add(P);
				}
			}
			return packets.ToArray();
		}

		#endregion ---- IProjectorCommands


		#region Set/Get settings from a ProjectorBackupFile

		/// <summary>
		/// Saving and restoring are both handed to a ProjectorBackupFile built for the given path,
		/// with this projector passed in.
		/// </summary>
		public override void SaveSettings(string fileName)
		{
			ProjectorBackupFile P = new ProjectorBackupFile(fileName);
			P.SaveSettings(this);
		}

		public override void RestoreSettings(string fileName)
		{
			ProjectorBackupFile P = new ProjectorBackupFile(fileName);
			P.RestoreSettings(this);
		}

		/// <summary>
		/// Only the power and shutter flags are taken from the status snapshot; PictureMute changes
		/// with them because it wraps Shutter.
		/// </summary>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			this.Power = status.Power;
			this.Shutter = status.Shutter;
		}

		#endregion Set/Get settings from a ProjectorBackupFile
		#endregion  //  Projector parameters.


		#region  //  ==========  IGroupProjector member implementation  ==========		
		#region  //  ==========   Color Setting  ==========

        /// <summary>
        /// PictureMute is a second name for Shutter, which is why the Shutter and PictureMute
        /// commands share one state.
        /// </summary>
        public bool PictureMute { get { return this.Shutter; } set { this.Shutter = value; } }
        /// <summary>
        /// GetCategoryParameters calls this to decide whether PowerStatus returns a list.
        /// </summary>
        public bool GetPowerStatus() { return this.Power; }
		#endregion  //  ==========   Color Setting  ==========

		#region  //  ==========   Information  ==========
		/// <summary>
		/// Reads the lamp count from the base Information status; this class keeps no field for it.
		/// </summary>
		public override int LampCount { get { return this.Information.Status.LampCount; } }
		public int LaserStatus { get { return _laserStatus; } }

		#region  //  ==========   Laser Settings  ==========
		public int LaserPower
		{
			get { return _laserPower;  }
			set { _laserPower = value; }
		}
		/// <summary>
		/// Read-only; only the LaserHours command sets the backing string.
		/// </summary>
		public string LaserHours { get { return _laserHours; } }
		#endregion  //  ==========   Laser Settings  ==========

		#region  //  ==========   3D Setting  ==========
		public int SynchOffset3D
		{
			get { return _3dSynchOffset; }
			set { _3dSynchOffset = value; }
		}
		/// <summary>
		/// No setter: this status changes only through SyncRefStatus3D replies or ResetDefaults.
		/// </summary>
		public int SyncRefStatus3D
		{
			get { return _3dSyncRefStatus; }
		}
		#endregion  //  ==========   3D Setting  ==========

		#endregion  //  ==========   4 Corner  ==========		

		#region  //  ==========   Image Adjustment  ==========

		/// <summary>
		/// Returns and replaces a whole Point. To change one axis through the property, read the
		/// copy, change it and assign it back.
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

		/// <summary>
		/// Wraps _brightness, which the Brightness command also sets.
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
        #endregion  //  ==========   Image Adjustment  ==========		
        #region  //  ==========   Information  ==========
		/// <summary>
		/// Software version
		/// </summary>
		public string SoftVersion { get { return _softVersion; } }

		/// <summary>
		/// The VGA properties wrap fields that ResetDefaults seeds and the VGA commands write.
		/// </summary>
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

		/// <summary>
		/// Read-only information strings; they change only through replies, InitVirtualProjector,
		/// or ExeCommandOnly (Signal only).
		/// </summary>
		public string ActiveSource { get { return _activeSource; } }
		public string Signal { get { return _signal; } }
		public string HRefresh { get { return _hRefresh; } }
		public string VRefresh { get { return _vRefresh; } }
		public string PixelClock { get { return _pixelClock; } }

		#region ==========   Zoom Setting  ==========
		/// <summary>
		/// The zoom properties wrap the fields that the DigitalZoom, DigitalZPan and DigitalZScan
		/// commands write.
		/// </summary>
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
		#endregion   //  ==========   Zoom Setting  ==========

		#endregion  //  ==========   Information  ==========		
		#endregion  //  ==========  Group Parameters  ==========	

		#region  //  ==========   Information  ==========

		/// <summary>
		/// Returns ActiveWarp, which both the 2D and 3D active-warp commands write.
		/// </summary>
		public WarpMode GetWarpMode()
		{
			return this.ActiveWarp;
		}

		/// <summary>
		/// Exposes the warp custom slot as the integer value of its enum.
		/// </summary>
		public override int WarpSlotID { get { return (int)WarpCustomModeEx; } }
		/// <summary>
		/// Read/write wrapper for _lanMac, which stays null until set because ResetDefaults leaves
		/// it out.
		/// </summary>
		public string LanMac
		{
			get { return _lanMac; }
			set { _lanMac = value; }
		}

		/// Service LAN (RJ45)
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

		/// <summary>
		/// Set by InitVirtualProjector and by ACVoltage replies.
		/// </summary>
		public string ACVoltage
		{
			get { return _acVoltage; }
			set { _acVoltage = value; }
		}
		/// <summary>
		/// The atmosphere strings are written by their replies or by InitVirtualProjector;
		/// ResetDefaults turns null into empty.
		/// </summary>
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

		/// <summary>
		/// Read/write; TotalHours replies and InitVirtualProjector set it, and GetCommandValue
		/// sends it.
		/// </summary>
		public int TotalHours
		{
			get { return _totalHours; }
			set { _totalHours = value; }
		}
		public int LaserPowerInfo
		{
			get { return _laserPowerInfo; }
			set { _laserPowerInfo = value; }
		}

		/// <summary>
		/// The temperature and pump readings are read-only; their values come only from the
		/// matching replies or from ResetDefaults.
		/// </summary>
		public int PowerInTemp { get { return _powerInTemp; } }

		public int RadiatorInTemp { get { return _radiatorInTemp; } }

		public int DMDTemp { get { return _dmdTemp; } }

		public int LaserBank1Temp { get { return _laserBank1Temp; } }

		public int LaserBank2Temp { get { return _laserBank2Temp; } }

		public int WaterPumpSpeed { get { return _waterPumpSpeed; } }
		#endregion  //  ==========   Information  ==========
		
		#region ==================== DPTcgdMcgd ====================
		/// <summary>
		/// Derives the warp resolution format from SmoothPicture: Off gives XGA_ALT, On gives
		/// WUXGA, and any other SmoothPicture value gives XGA.
		/// </summary>
		public ResFormat DPWarpType
		{
			get
			{
				switch (SmoothPicture)
				{
					case SmoothPicture.Off: return ResFormat.XGA_ALT;
					case SmoothPicture.On: return ResFormat.WUXGA;
					default: return ResFormat.XGA;
				}
			}
		}
		/// <summary>
		/// ResetDefaults does not seed the backing field, so it reads 0 until set.
		/// </summary>
		public int ConstantBrightnessTarget
		{
			get { return _constantBrightnessTarget; }
			set { _constantBrightnessTarget = value; }
		}
		/// <summary>
		/// The MUBC properties wrap the fields that ResetDefaults seeds from the MubcGroup and
		/// MubcRefreshTime defaults.
		/// </summary>
		public int MubcGroup
		{
			get { return _mubcGroup; }
			set { _mubcGroup = value; }
		}
		public int MubcRefreshTime
		{
			get { return _mubcRefreshTime; }
			set { _mubcRefreshTime = value; }
		}
		#endregion ////	==================== DPTcgdMcgd ====================

		/// <summary>
		/// Reports that this model's IP address can be set over UDP.
		/// </summary>
		public override bool CanSetIPByUDP
		{
			get { return true; }
		}

	}
}
