/*
 * Keeps an in-memory model of one projector's settings and status and converts values between that
 * model and command packets. Replies reach OnCommandSent, which passes them to SetCommandValue;
 * that method picks a property or backing field by the packet's command and decodes the value into
 * it. GetCommandValue works the other way, writing stored values into outgoing packets.
 * CreateWritePackets relies on it both to fill packets and to drop commands it cannot serve. The
 * group, warp and edge-blend members translate between shared interfaces and this model's own
 * enums, while construction runs InitModel and then ResetDefaults to load numeric defaults from
 * ProjectorParameters. Defining DEBUG at the top of the file keeps the Debug.Assert in
 * GetCommandValue compiled in for this file in every build configuration.
 */
#define DEBUG

using System;
using System.Collections.Generic;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Titan47000WU // Titan 4K47 Titan 4K40
{
    /// <summary>
    /// Implements the group, gamut, warp, picture-mute and edge-blend interfaces on top of the base
    /// projector class. Many interface members are implemented explicitly, so they are reached only
    /// through a reference of the interface type and not through a Projector reference. The same
    /// property can be written from several paths: device replies, group calls,
    /// InitVirtualProjector and ExeCommandOnly.
    /// </summary>
    public class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGamutData, IDPOmnitekWarpProjector, IWarpProjector, IPicMuteProjector, IEdgeBlendData
    {
        /// <summary>
        /// These sizes fix the valid index ranges of the gamut arrays: McgdData uses indices 0 to 7
        /// and each Tcgd array 0 to 13. These are exactly the highest indices written in
        /// SetCommandValue and read in GetCommandValue, so growing a table means changing the
        /// constant and both switches together.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;

        /// <summary>
        /// Filled one slot per reply in SetCommandValue in this fixed order: red, green, yellow,
        /// cyan, blue, white, magenta, gray. GetCommandValue reads the same slots, so moving a
        /// colour to another index must be done in both switches. The setter is protected, but the
        /// array is handed out by reference, so a caller holding it can still change single
        /// elements.
        /// </summary>
        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];
        /// <summary>
        /// Fourteen slots hold pairs of a colour and its Middle value for red, green, blue, cyan,
        /// yellow and magenta at indices 0 to 11, followed by white at 12 and black at 13. For
        /// example, RequestHsg1DCyanMiddle is stored at index 7.
        /// </summary>
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
        /// <summary>
        /// Uses the same fourteen-slot layout as Tcgd1Data, filled by the Hsg2D commands instead of
        /// the Hsg1D ones. TcgdCount reports two tables to match Tcgd1Data and this array.
        /// </summary>
        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        #region IProjector Members

        /// <summary>
        /// Every initial value in this region is what GetCommandValue reports until a device reply
        /// passes through SetCommandValue and replaces it. ResetDefaults does not touch these
        /// auto-properties, so after construction they keep the values written here.
        /// </summary>
        public LaserMode LaserMode { get; set; } = LaserMode.Eco;
        public Format3D4K Format3D { get; set; } = Format3D4K.Off;
        public DarkTime3D DarkTime3D { get; set; } = DarkTime3D.t650us;
        public Dominance3D Dominance3D { get; set; } = Dominance3D.Left;
        public SyncRef3D SyncRef3D { get; set; } = SyncRef3D.Signal;
        /// <summary>
        /// Set by RequestInput1 replies and by SetGroupParameter(GroupInput). The group setter maps
        /// only five group inputs, so any other group value leaves Input as it was.
        /// </summary>
        public InputTitan Input { get; set; } = InputTitan.HDMI1;
        /// <summary>
        /// Exposed read-only as SyncRefStatus3D. It changes only on RequestSyncRefStatus replies
        /// and in ResetDefaults, which loads the default of the D3Sync_ref table entry.
        /// </summary>
        private int _3dSyncRefStatus = 0;
        /// <summary>
        /// Backs the explicit IWarpProjector.WarpEnabled property. Setting it does not change
        /// ActiveWarp or send any command.
        /// </summary>
        private bool _warpEnabled = false;

        /// <summary>
        /// Reset to 0 by ResetDefaults. Otherwise it changes only when a RequestLightStatusInfo
        /// reply arrives, and LaserStatus exposes it without a setter.
        /// </summary>
        private int _laserStatus = 0; // Off=0, Warming=1, OK=2
        /// <summary>
        /// Exposed read/write as SynchOffset3D and exchanged with the device under
        /// Request3DSyncOffset. ResetDefaults loads it from the Vsync_offset table default.
        /// </summary>
        private int _3dSynchOffset;

        /// <summary>
        /// System.Drawing.Point is a struct, so SetCommandValue updates X or Y directly on these
        /// fields. The Corner4 properties return copies of the structs, and changing X on a
        /// returned copy does not reach the stored corner.
        /// </summary>
        private System.Drawing.Point _4cornerUL = System.Drawing.Point.Empty;
        private System.Drawing.Point _4cornerUR = System.Drawing.Point.Empty;
        private System.Drawing.Point _4cornerLL = System.Drawing.Point.Empty;
        private System.Drawing.Point _4cornerLR = System.Drawing.Point.Empty;
        /// <summary>
        /// These status strings start as null. ResetDefaults turns most of them into empty strings,
        /// but _lanMac, _warpComPort and the service-LAN strings are not handled there and stay
        /// null until something assigns them.
        /// </summary>
        private string _softVersion;
        private string _laserHours;
        private string _lanMac;
        private string _signal;
        private string _hRefresh;
        private string _vRefresh;
        private string _pixelClock;
        private string _warpComPort;
        /// <summary>
        /// Picture and VGA values are kept in fields rather than auto-properties, and ResetDefaults
        /// gives each one the Default of a ProjectorParameters entry. The key used for the default
        /// is not always the command used on the wire. For example, _vgaTracking is reset from
        /// Tracking but exchanged through RequestVerticalTotal, and _saturation is reset from
        /// Satutation but exchanged through RequestImageSat.
        /// </summary>
        private int _brightness;
        private int _contrast;
        private int _hue;
        private int _saturation;
        private int _sharpness;
        private int _vgaPhase;
        /// <summary>
        /// Reset from the LaserPower table default and exchanged under RequestLaserPowerLevel. The
        /// public LaserPower property reads and writes this same field.
        /// </summary>
        private int _laserPower;
        private int _vgaTracking;
        private int _vgaSyncLevel;
        private int _digitalZoom;
        private int _digitalZoomPan;
        private int _digitalZoomScan;
        /// <summary>
        /// Reachable only through the ServiceLan properties at the end of the class. No command
        /// case in SetCommandValue or GetCommandValue reads or writes these fields.
        /// </summary>
        private string _serviceLanIP;
        private string _serviceLanSubnet;
        private string _serviceLanGateway;
        private string _serviceLanDNS;
        private string _serviceLanMac;
        /// <summary>
        /// Loaded from the TotalUsageHours default, then replaced by TotalHours replies.
        /// InitVirtualProjector sets it through the TotalHours property.
        /// </summary>
        private int _totalHours;
        private string _atmosAltitude;
        private string _atmosPressure;
        /// <summary>
        /// These sensor values can only be changed by replies and by ResetDefaults, which loads
        /// them from their read-only table entries. Their public properties have getters only, with
        /// the single exception of LaserPowerInfo.
        /// </summary>
        private int _laserPowerInfo;
        private int _powerInTemp;
        private int _radiatorInTemp;
        private int _dmdTemp;
        private int _laserBank1Temp;
        private int _laserBank2Temp;
        private int _waterPumpSpeed;
        private string _acVoltage;
        private string _activeSource;
        /// <summary>
        /// ResetDefaults loads _mubcGroup from MubcGroup and _mubcRefreshTime from MubcTime but
        /// gives _constantBrightnessTarget no table default. That field stays 0 until a
        /// ConstantBrightnessTarget reply arrives or a caller sets ConstantBrightnessTarget.
        /// </summary>
        private int _constantBrightnessTarget;
        private int _mubcGroup;
        private int _mubcRefreshTime;

        /// <summary>
        /// Written both by RequestPattern1 replies and by SetGroupParameter(GroupTestPattern). The
        /// group setter maps the eight group patterns onto this model's pattern names.
        /// </summary>
        public TestPattern1 TestPattern { get; set; } = TestPattern1.Off;
        public ColorTemp ColorTemp { get; set; } = ColorTemp.Native;
        /// <summary>
        /// Group setters change ColorMode together with either ColorTemp or ColorMax, so these
        /// three properties describe one combined colour state. A reader should check ColorMode
        /// before deciding whether ColorTemp or ColorMax applies.
        /// </summary>
        public ColorMode ColorMode { get; set; } = ColorMode.HSG;
        public ColorMax1 ColorMax { get; set; } = ColorMax1.REC709;
        public AspectRatio AspectRatio { get; set; } = AspectRatio.vHighResZoom;
        public Orientation Orientation { get; set; } = Orientation.FrontAuto;
        public Gamma2 Gamma { get; set; } = Gamma2.G22;
        public Hdr Hdr { get; set; } = Hdr.Off;

        /// <summary>
        /// Each channel's lift and gain start at 100 and are replaced by the RequestColorTemp lift
        /// and gain replies. They are read and written as plain integers, with no range check in
        /// this class.
        /// </summary>
        public int RedLift { get; set; } = 100;
        public int GreenLift { get; set; } = 100;
        public int BlueLift { get; set; } = 100;

        public int RedGain { get; set; } = 100;
        public int GreenGain { get; set; } = 100;
        public int BlueGain { get; set; } = 100;

        /// <summary>
        /// Keystone and pin-barrel values are exchanged with the keystone and pin-keystone percent
        /// commands through GetIntegerValue and SetValue, with no scaling or clamping in either
        /// direction.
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
        /// The white edge widths map one-to-one to the Left, Top, Right and Bottom White commands.
        /// The Blu side fields are paired with the blue commands differently:
        /// RequestEdgeBlendLeftBlue fills EdgeBlendBluTop, RightBlue fills BluBottom, TopBlue fills
        /// BluLeft and BottomBlue fills BluRight. GetCommandValue uses the same pairs, so any new
        /// mapping has to change both switches together.
        /// </summary>
        public int EdgeBlendTop { get; set; } = 0;
        public int EdgeBlendBottom { get; set; } = 0;
        public int EdgeBlendLeft { get; set; } = 0;
        public int EdgeBlendRight { get; set; } = 0;
        public int EdgeBlendBluTop { get; set; } = 0;
        public int EdgeBlendBluBottom { get; set; } = 0;
        public int EdgeBlendBluLeft { get; set; } = 0;
        public int EdgeBlendBluRight { get; set; } = 0;
        /// <summary>
        /// Filled by RequestEdgeBlendLeftBlueRed, RightBlueGreen and TopBlueBlue respectively.
        /// RequestEdgeBlendBottomBlueAll fills EdgeBlendBluAll.
        /// </summary>
        public int EdgeBlendBluRed { get; set; } = 0;
        public int EdgeBlendBluBlue { get; set; } = 0;
        public int EdgeBlendBluGreen { get; set; } = 0;
        /// <summary>
        /// Each start position is exchanged under the EdgeBlend Start command of the same side.
        /// These commands are also among those kept by EdgeBlendProjectorParameterInfoTable.
        /// </summary>
        public int EdgeBlendTopStart { get; set; } = 0;
        public int EdgeBlendBottomStart { get; set; } = 0;
        public int EdgeBlendLeftStart { get; set; } = 0;
        public int EdgeBlendRightStart { get; set; } = 0;
        public int EdgeBlendBluAll { get; set; } = 0;
        public int EdgeBlendGammaAdjust { get; set; } = 0;
        public int EdgeBlendBluGammaAdjust { get; set; } = 0;

        /// <summary>
        /// Set by RequestOverScan3 replies. The blanking sides below are exchanged under the
        /// BlankingTop, BlankingBottom, BlankingLeft and BlankingRight commands.
        /// </summary>
        public Overscan OverScan { get; set; } = Overscan.Off;
        public int BlankingTop { get; set; } = 0;
        public int BlankingBottom { get; set; } = 0;
        public int BlankingLeft { get; set; } = 0;
        public int BlankingRight { get; set; } = 0;
        /// <summary>
        /// Besides RequestColorSpace2 replies, ColorSpace is set only by
        /// SetGroupParameter(GroupGamut) for Auto, the one gamut case that touches it.
        /// </summary>
        public ColorSpace ColorSpace { get; set; } = ColorSpace.Auto;
        /// <summary>
        /// Both flags travel on the wire as 0 or 1 through SetValue01 and are read back with
        /// GetBoolValue.
        /// </summary>
        public bool EdgeBlendStatus { get; set; } = false;
        public bool EdgeBlendAlignPattern { get; set; } = false;

        /// <summary>
        /// HighAltitude is the altitude setting exchanged under RequestAutoAltitude. AltitudeInfo
        /// further down is a separate value filled from RequestAutoAltitudeValue replies, and it
        /// has no case in GetCommandValue.
        /// </summary>
        public Altitude2 HighAltitude { get; set; } = Altitude2.High;
        public ScreenSetting1 ScreenSetting { get; set; } = ScreenSetting1.SCREENceiling;

        public bool AutoPowerOn { get; set; } = false;
        public bool AutoPowerOff { get; set; } = false;
        public StartupLogo StartupLogo { get; set; } = StartupLogo.Orange;
        public BlankScreen1 BlankScreen { get; set; } = BlankScreen1.Black;
        /// <summary>
        /// Both trigger outputs share one enum and are told apart only by the RequestPC1TriggerMode
        /// and RequestPC2TriggerMode commands.
        /// </summary>
        public Trigger Trigger1 { get; set; } = Trigger.Off;
        public Trigger Trigger2 { get; set; } = Trigger.Off;
        public bool AutoSource { get; set; } = false;
        /// <summary>
        /// IR reception starts enabled. IRCode is exchanged under IrFunctionCode as a plain
        /// integer.
        /// </summary>
        public bool IREnable { get; set; } = true;
        public int IRCode { get; set; } = 0;
        public OSDLanguage OSDLanguage { get; set; } = OSDLanguage.English;
        public OSDMenuPosition OSDMenuPos { get; set; } = OSDMenuPosition.Center;
        public OSDTransparency OSDTransparency { get; set; } = OSDTransparency.P00;
        public OSDTimer OSDTimer { get; set; } = OSDTimer.sec15;
        public OSDRotation OSDRotation { get; set; } = OSDRotation.Off;

        public bool OSDMessageBox { get; set; } = true;
        public MemoryPreset RecallPreset { get; set; } = MemoryPreset.PresetOff;

        public bool LensLock { get; set; } = false; // Lens Memory 0 - [LEFT] off, 1- [RIGHT] on 
        public bool Freeze { get; set; } = false;
        public bool AutoTestPattern { get; set; } = false;
        /// <summary>
        /// ActiveWarp is what GetWarpMode returns. The integer code of WarpCustomModeEx is what
        /// WarpSlotID returns.
        /// </summary>
        public WarpMode ActiveWarp { get; set; } = WarpMode.Off;
        public WarpCustomMode2 WarpCustomModeEx { get; set; } = WarpCustomMode2.Custom1;

        /// <summary>
        /// LensType is filled from RequestLensMemoryNum_31 and LensThrow from RequestLensThrow_37.
        /// KeystoneLensThrow and PinBarrelLensThrow are written to packets under the
        /// DistanceSeparation commands, and SetCommandValue has no case for those commands.
        /// </summary>
        public LensType1 LensType { get; set; } = LensType1.Standard;
        public int LensThrow { get; set; } = 0;
        public int KeystoneLensThrow { get; set; } = 0;
        public int PinBarrelLensThrow { get; set; } = 0;

        /// <summary>
        /// Replies under either DynamicBlack or DynamicBlack1 set this flag. GetCommandValue
        /// answers for DynamicBlack and SetDynamicBlack1.
        /// </summary>
        public bool DynamicBlack { get; set; } = false;
        public NoiseReduction NoiseReductionLevel { get; set; } = NoiseReduction.NR_0;

        /// <summary>
        /// PIP state is exchanged under RequestPIPSwitch, RequestPIPSelect and RequestPIPLocation.
        /// </summary>
        public bool PipMode { get; set; } = false;
        public PipInput PipInput { get; set; } = PipInput.HDMI1;
        public PipPosition PipPosition { get; set; } = PipPosition.BottomLeft;

        public bool LanAmxControl { get; set; } = true;
        /// <summary>
        /// Any ErrorStatus reply other than Error clears ErrorCode. For example, a reply of OK that
        /// follows an ErrorCode reply of 5 leaves ErrorCode at 0, while a status reply of Error
        /// keeps the 5.
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; } = ErrorStatus.OK;
        public int ErrorCode { get; set; } = 0;

        public AltitudeInfo AltitudeInfo { get; set; } = AltitudeInfo.Normal;
        /// <summary>
        /// The private setter means only FanSpeed replies and InitVirtualProjector change this
        /// string. GetCommandValue has no case that sends it.
        /// </summary>
        public string FanSpeedInfo { get; private set; } = string.Empty;

        #region HSG Colour management settings

        //HSG Colour Management 250 Default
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
        /// <summary>
        /// White balance follows the same path as hue, saturation and gain. It is read in with
        /// GetIntegerValue and sent out with SetValue under commands that carry the property's
        /// name.
        /// </summary>
        public int HSGWhiteBalanceRed { get; set; } = 250;
        public int HSGWhiteBalanceGreen { get; set; } = 250;
        public int HSGWhiteBalanceBlue { get; set; } = 250;

        #endregion

        /// <summary>
        /// Stored as the strings produced by GetDateValue and GetTimeValue. If those return null,
        /// SetCommandValue keeps the previous text, so both start and may remain as empty strings.
        /// </summary>
        public string Date { get; set; } = string.Empty;
        public string Time { get; set; } = string.Empty;
        public int TimeZone { get; set; } = 0;
        public bool SchedulePower { get; set; } = false;

        /// <summary>
        /// Holds two on/off schedules, each as a day string and a time string. SchedulePower,
        /// exchanged under RequestScheduleSwitch, turns scheduling on or off as a whole.
        /// </summary>
        public string Schedule1OnDay { get; set; } = string.Empty;
        public string Schedule1OnTime { get; set; } = string.Empty;
        public string Schedule1OffDay { get; set; } = string.Empty;
        public string Schedule1OffTime { get; set; } = string.Empty;
        public string Schedule2OnDay { get; set; } = string.Empty;
        public string Schedule2OnTime { get; set; } = string.Empty;
        public string Schedule2OffDay { get; set; } = string.Empty;
        public string Schedule2OffTime { get; set; } = string.Empty;

        //Arc correction setting
        public int ArcTop { get; set; } = 0;
        public int ArcBottom { get; set; } = 0;
        public int ArcLeft { get; set; } = 0;
        public int ArcRight { get; set; } = 0;

        /// <summary>
        /// SmoothPicture also decides DPWarpType, so a SmoothPicture reply changes the warp
        /// resolution that property reports.
        /// </summary>
        public BrightnessCorrection BrightnessCorrection { get; set; } = BrightnessCorrection.Off;
        public SmoothPicture SmoothPicture { get; set; } = SmoothPicture.Off;
        public LightOffTimer LightOffTimer { get; set; } = LightOffTimer.DISABLE;
        /// <summary>
        /// ConstantBrightness and ConstantBrightnessState are separate flags with their own
        /// commands. Both travel as 0 or 1.
        /// </summary>
        public bool ConstantBrightness { get; set; } = false;
        public bool ConstantBrightnessState { get; set; } = false;
        public MubcEnable MubcEnable { get; set; } = MubcEnable.Off;
        public bool InstantStartup { get; set; } = false;
        public StandbyPower StandbyPower { get; set; } = StandbyPower.Off;
        public StandbyPeriod StandbyPeriod { get; set; } = StandbyPeriod.Mins60;
        /// <summary>
        /// The three hotkeys share the HotKey1 enum and are told apart only by the Hotkey1, Hotkey2
        /// and Hotkey3 commands.
        /// </summary>
        public HotKey1 Hotkey1 { get; set; } = HotKey1.Default;
        public HotKey1 Hotkey2 { get; set; } = HotKey1.Default;
        public HotKey1 Hotkey3 { get; set; } = HotKey1.Default;
        public bool KeyBacklight { get; set; } = true;
        public SmearReduction SmearReduction { get; set; } = SmearReduction.Off;
        public OutputFramerate OutputFramerate { get; set; } = OutputFramerate.Hz60;

        /// <summary>
        /// The fade-in and fade-out settings share the PicMuteFade enum and are distinguished only
        /// by the PicMuteFadeIn and PicMuteFadeOut commands.
        /// </summary>
        public PicMuteConfig PicMuteConfig { get; set; } = PicMuteConfig.PictureMute;
        public PicMuteFade PicMuteFadeIn { get; set; } = PicMuteFade.Off;
        public PicMuteFade PicMuteFadeOut { get; set; } = PicMuteFade.Off;

        /// <summary>
        /// HDMI1, HDMI2 and DisplayPort use EdidModeHdmi, HDMI3 and HDMI4 use EdidModeHdmi3D, and
        /// HDBaseT uses its own enum. The typeof and cast in each SetCommandValue case must name
        /// the enum of the property being assigned.
        /// </summary>
        public EdidModeHdmi EdidModeHdmi1 { get; set; } = EdidModeHdmi.v1_4;
        public EdidModeHdmi EdidModeHdmi2 { get; set; } = EdidModeHdmi.v1_4;
        public EdidModeHdmi3D EdidModeHdmi3 { get; set; } = EdidModeHdmi3D.v2_0_4K;
        public EdidModeHdmi3D EdidModeHdmi4 { get; set; } = EdidModeHdmi3D.v2_0_4K;
        public EdidModeHdmi EdidModeDp { get; set; } = EdidModeHdmi.v1_4;
        public EdidModeHdbt EdidModeHdbt { get; set; } = EdidModeHdbt.Auto;

        #endregion

        /// <summary>
        /// Both constructors finish by calling Init, so every instance has its model type set and
        /// its field defaults loaded before any packet is handled.
        /// </summary>
        public Projector()
        {
            this.Init();
        }
        /// <summary>
        /// Hands information to the base constructor before Init runs. The base class handles
        /// whatever it needs from it before the model and defaults are set here.
        /// </summary>
        public Projector(ProjectorInformation information)
        : base(information)
        {
            this.Init();
        }

        /// <summary>
        /// InitModel runs before ResetDefaults. ResetDefaults then reads a default from
        /// ProjectorParameters for each numeric field.
        /// </summary>
        private void Init()
        {
            InitModel(ModelType.Titan47000WU);

            ResetDefaults();
        }

        /// <summary>
        /// Fills network, hardware, signal and error fields with fixed values so that a virtual
        /// projector has status to report, and sets ErrorStatus to DemoMode. _signal is assigned
        /// directly because the Signal property has no setter.
        /// </summary>
        public override void InitVirtualProjector()
        {
            AtmosAltitude = "30";
            AtmosPressure = "0.01(5120)";
            _signal = "3840x2160@60Hz";
            ACVoltage = "50";
            FanSpeedInfo = "fs1;info";
            LanIP = "1.2.3.4";
            LanSubnet = "1.0.0.0";
            LanGateway = "4.3.2.1";
            LanDNS = "1.1.1.1";
            TotalHours = 12345;
            ErrorStatus = ErrorStatus.DemoMode;
        }

        #region IGroupProjector Members

        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            if (enabled)
            {
                // Enabling 3D keeps a format that is already chosen and picks DualPipe only when
                // 3D is Off. For example, Sequential stays Sequential, while Off becomes DualPipe.
                // Disabling always sets Off.
                if (Format3D == Format3D4K.Off)
                    Format3D = Format3D4K.DualPipe;
            }
            else
            {
                Format3D = Format3D4K.Off;
            }
        }

        /// <summary>
        /// Any group pattern without a case leaves TestPattern unchanged. AlignmentGrid maps to
        /// Crosshatch and CheckerBoard to ANSICheckBoard.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black: TestPattern = TestPattern1.Black; break;
                case GroupTestPattern.CheckerBoard: TestPattern = TestPattern1.ANSICheckBoard; break;
                case GroupTestPattern.ColourBar: TestPattern = TestPattern1.ColorBar; break;
                case GroupTestPattern.GreyHorizontal: TestPattern = TestPattern1.GrayFullHorizontal; break;
                case GroupTestPattern.GreyVertical: TestPattern = TestPattern1.GrayFullVertical; break;
                case GroupTestPattern.White: TestPattern = TestPattern1.White; break;
                case GroupTestPattern.Off: TestPattern = TestPattern1.Off; break;
                case GroupTestPattern.AlignmentGrid: TestPattern = TestPattern1.Crosshatch; break;
            }
        }

        /// <summary>
        /// Translates a group pattern into this model's numeric pattern code and does not read the
        /// current TestPattern. For example, GroupTestPattern.White gives (int)TestPattern1.White
        /// whatever is currently shown. The other GetGroupParameter overloads follow the same rule.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black: return (int)TestPattern1.Black;
                case GroupTestPattern.CheckerBoard: return (int)TestPattern1.ANSICheckBoard;
                case GroupTestPattern.ColourBar: return (int)TestPattern1.ColorBar;
                case GroupTestPattern.GreyHorizontal: return (int)TestPattern1.GrayFullHorizontal;
                case GroupTestPattern.GreyVertical: return (int)TestPattern1.GrayFullVertical;
                case GroupTestPattern.White: return (int)TestPattern1.White;
                case GroupTestPattern.Off: return (int)TestPattern1.Off;
                case GroupTestPattern.AlignmentGrid: return (int)TestPattern1.Crosshatch;
            }

            // -1 marks a group value that has no code on this model.
            return -1;
        }


        /// <summary>
        /// SDI3G maps to ThreeGSDI and DisplayPort1 to DisplayPort. Any other group input is
        /// ignored.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: Input = InputTitan.HDMI1; break;
                case GroupInput.HDMI2: Input = InputTitan.HDMI2; break;
                case GroupInput.HDBaseT: Input = InputTitan.HDBaseT; break;
                case GroupInput.SDI3G: Input = InputTitan.ThreeGSDI; break;
                case GroupInput.DisplayPort1: Input = InputTitan.DisplayPort; break;
            }
        }

        /// <summary>
        /// Returns the InputTitan code for the five mapped group inputs and -1 for the rest,
        /// matching exactly the inputs the setter accepts.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: return (int)InputTitan.HDMI1;
                case GroupInput.HDMI2: return (int)InputTitan.HDMI2;
                case GroupInput.HDBaseT: return (int)InputTitan.HDBaseT;
                case GroupInput.SDI3G: return (int)InputTitan.ThreeGSDI;
                case GroupInput.DisplayPort1: return (int)InputTitan.DisplayPort;
            }
            return -1;
        }

        /// <summary>
        /// Only the four fixed mountings are mapped. FrontAuto, the default Orientation, has no
        /// group value, so a group call with one of these four replaces it with a fixed mounting.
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
            }
            return -1;
        }

        /// <summary>
        /// G235 maps to G2_35. The other gamma values map by matching name, and a group value
        /// without a case leaves Gamma unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: Gamma = Gamma2.G10; break;
                case GroupGamma.G18: Gamma = Gamma2.G18; break;
                case GroupGamma.G20: Gamma = Gamma2.G20; break;
                case GroupGamma.G22: Gamma = Gamma2.G22; break;
                case GroupGamma.G235: Gamma = Gamma2.G2_35; break;
                case GroupGamma.G25: Gamma = Gamma2.G25; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: return (int)Gamma2.G10;
                case GroupGamma.G18: return (int)Gamma2.G18;
                case GroupGamma.G20: return (int)Gamma2.G20;
                case GroupGamma.G22: return (int)Gamma2.G22;
                case GroupGamma.G235: return (int)Gamma2.G2_35;
                case GroupGamma.G25: return (int)Gamma2.G25;
            }

            return -1;
        }

        /// <summary>
        /// Every case also forces ColorMode to Native. Choosing a colour temperature from a group
        /// therefore also takes the projector out of HSG mode.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native: ColorMode = ColorMode.Native; ColorTemp = ColorTemp.Native; break;
                case GroupColorTemp.C3200K: ColorMode = ColorMode.Native; ColorTemp = ColorTemp.C3200K; break;
                case GroupColorTemp.C5400K: ColorMode = ColorMode.Native; ColorTemp = ColorTemp.C5400K; break;
                case GroupColorTemp.C6500K: ColorMode = ColorMode.Native; ColorTemp = ColorTemp.C6500K; break;
                case GroupColorTemp.C7500K: ColorMode = ColorMode.Native; ColorTemp = ColorTemp.C7500K; break;
                case GroupColorTemp.C9300K: ColorMode = ColorMode.Native; ColorTemp = ColorTemp.C9300K; break;
            }
        }

        /// <summary>
        /// Returns the ColorTemp code for the group temperature, or -1. It does not report
        /// ColorMode, even though the setter changes it.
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
        /// Handles three kinds of gamut in one switch. Auto only sets ColorSpace to Auto. Native
        /// and the Kelvin values switch to Native mode and set ColorTemp. Peak, User1, User2,
        /// REC709, EBU and SMPTE_C switch to HSG mode and set ColorMax. A value such as C5500K has
        /// no case and changes nothing.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Auto: ColorSpace = ColorSpace.Auto; break;
                // Native here sets ColorTemp, not ColorSpace, so it behaves like
                // GroupColorTemp.Native and not like Auto.
                case GroupGamut.Native: ColorMode = ColorMode.Native; ColorTemp = ColorTemp.Native; break;
                case GroupGamut.Peak: ColorMode = ColorMode.HSG; ColorMax = ColorMax1.Peak; break;
                case GroupGamut.User1: ColorMode = ColorMode.HSG; ColorMax = ColorMax1.User1; break;
                case GroupGamut.User2: ColorMode = ColorMode.HSG; ColorMax = ColorMax1.User2; break;
                case GroupGamut.REC709: ColorMode = ColorMode.HSG; ColorMax = ColorMax1.REC709; break;
                case GroupGamut.EBU: ColorMode = ColorMode.HSG; ColorMax = ColorMax1.EBU; break;
                case GroupGamut.SMPTE_C: ColorMode = ColorMode.HSG; ColorMax = ColorMax1.SMPTE_C; break;
                case GroupGamut.C3200K: ColorMode = ColorMode.Native; ColorTemp = ColorTemp.C3200K; break;
                case GroupGamut.C5400K: ColorMode = ColorMode.Native; ColorTemp = ColorTemp.C5400K; break;
                case GroupGamut.C6500K: ColorMode = ColorMode.Native; ColorTemp = ColorTemp.C6500K; break;
                case GroupGamut.C7500K: ColorMode = ColorMode.Native; ColorTemp = ColorTemp.C7500K; break;
                case GroupGamut.C9300K: ColorMode = ColorMode.Native; ColorTemp = ColorTemp.C9300K; break;
            }
        }

        /// <summary>
        /// Only the Kelvin values and Native return a code, and every code returned is a ColorTemp
        /// value. C5500K, C8000K and C9000K break out of the switch explicitly, and the
        /// ColorMax-based gamuts have no case, so all of them return -1.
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
                case GroupGamut.C5500K:
                case GroupGamut.C8000K:
                case GroupGamut.C9000K:
                    break;
            }
            return -1;
        }

        /// <summary>
        /// Only DualPipe and Sequential are mapped. Turning 3D off goes through SetGroup3DEnable,
        /// not through this overload.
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
            }
            return -1;
        }

        /// <summary>
        /// This model takes no 3D frame rate from groups. The setter does nothing and the getter
        /// below always returns -1.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            return -1;
        }

        /// <summary>
        /// Maps the three group dark times one-to-one onto this model's values of the same length.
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
            }
            return -1;
        }

        /// <summary>
        /// Left and Right map to the same-named Dominance3D values. Any other value leaves the
        /// setting unchanged.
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
            }

            return -1;
        }

        #endregion

        #region IEdgeBlendData Members


        /// <summary>
        /// Builds a new dictionary on every read. It takes all AdjustmentsTCGD parameter infos and
        /// keeps only the edge-blend commands listed, keyed by command. Assigning through the
        /// indexer lets a later info with the same command replace an earlier one instead of
        /// throwing.
        /// </summary>
        public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
        {
            get
            {
                Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>();

                try
                {
                    // If this lookup or the loop throws, the empty catch below swallows the
                    // exception and the method returns whatever entries were collected so far,
                    // possibly none.
                    ParameterInfo[] infos = ProjectorParameters.GetParameterInfo(CommandCategory.AdjustmentsTCGD);

                    foreach (ParameterInfo info in infos)
                    {
                        switch (info.Command)
                        {
                            case ProjectorCommand.RequestEdgeBlendSwitch:
                            case ProjectorCommand.RequestEdgeBlendPattern:
                            case ProjectorCommand.RequestEdgeBlendTopWhite:
                            case ProjectorCommand.RequestEdgeBlendBottomWhite:
                            case ProjectorCommand.RequestEdgeBlendLeftWhite:
                            case ProjectorCommand.RequestEdgeBlendRightWhite:
                            case ProjectorCommand.RequestEdgeBlendLeftBlue:
                            case ProjectorCommand.RequestEdgeBlendRightBlue:
                            case ProjectorCommand.RequestEdgeBlendTopBlue:
                            case ProjectorCommand.RequestEdgeBlendBottomBlue:
                            case ProjectorCommand.RequestEdgeBlendLeftBlueRed:
                            case ProjectorCommand.RequestEdgeBlendRightBlueGreen:
                            case ProjectorCommand.RequestEdgeBlendTopBlueBlue:
                            case ProjectorCommand.RequestEdgeBlendBottomBlueAll:
                            case ProjectorCommand.EdgeBlendLeftStart:
                            case ProjectorCommand.EdgeBlendRightStart:
                            case ProjectorCommand.EdgeBlendTopStart:
                            case ProjectorCommand.EdgeBlendBottomStart:
                            case ProjectorCommand.EdgeBlendGammaAdjust:
                            case ProjectorCommand.EdgeBlendBLUGammaAdjust:
                                table[info.Command] = info;
                                break;
                        }
                    }
                }
                catch (Exception)
                {
                }

                return table;
            }
        }

        #endregion

        /// <summary>
        /// Two, matching the two arrays Tcgd1Data and Tcgd2Data.
        /// </summary>
        public int TcgdCount => 2;

        #region WARP Support

        /// <summary>
        /// An explicit interface property backed only by _warpEnabled. Changing it does not touch
        /// ActiveWarp or WarpCustomModeEx.
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            get { return _warpEnabled; }
            set { _warpEnabled = value; }
        }

        /// <summary>
        /// Both the warp processor and the connection type report PJLink. The connection uses LanIP
        /// together with the fixed port below.
        /// </summary>
        WarpProcessor IWarpProjector.Processor => WarpProcessor.PJLink;

        WarpConnectionType IWarpProjector.ConnectionType => WarpConnectionType.PJLink;

        bool IWarpProjector.SupportsOverlay => false;

        /// <summary>
        /// Reads LanIP at the moment it is called, so a later LanIP reply or InitVirtualProjector
        /// changes the warp target address.
        /// </summary>
        string IWarpProjector.ConnectionIP => LanIP;

        /// <summary>
        /// Always 8000, from WARP_IP_PORTNO, regardless of any setting in this class.
        /// </summary>
        int IWarpProjector.ConnectionPort => WARP_IP_PORTNO;

        const int WARP_IP_PORTNO = 8000;

        /// <summary>
        /// Stored in _warpComPort, which ResetDefaults does not clear, so a port set here survives
        /// a defaults reset.
        /// </summary>
        string IWarpProjector.ComPort
        {
            get { return _warpComPort; }
            set { _warpComPort = value; }
        }

        #endregion

        #region Data Handling

        /// <summary>
        /// Decodes a reply packet into the model. The packet's command selects a property or field,
        /// and the matching decoder on the packet (GetIntegerValue, GetBoolValue, GetStringValue,
        /// GetEnum, GetValueP7 or a date, day or time reader) supplies the value. Returns false for
        /// a null packet or for a command that is neither listed nor an action command. Action
        /// commands return true without changing any state.
        /// </summary>
        public override bool SetCommandValue(DataPacket dat)
        {
            if (dat == null)
                return false;

            // The packet's parse error state is reset before any value is read from it.
            dat.ResetParseError();
            bool isCommand = true;

            switch (dat.Command)
            {
                case ProjectorCommand.RequestInput1:
                    Input = (InputTitan)dat.GetEnum(typeof(InputTitan));
                    break;

                case ProjectorCommand.RequestPattern1:
                    TestPattern = (TestPattern1)dat.GetEnum(typeof(TestPattern1));
                    break;

                case ProjectorCommand.AutoTestPattern1:
                    AutoTestPattern = dat.GetBoolValue();
                    break;

                case ProjectorCommand.LensMemoryStatus1_30:
                    LensLock = dat.GetBoolValue();
                    break;

                case ProjectorCommand.RequestLensMemoryNum_31:
                    LensType = (LensType1)dat.GetEnum(typeof(LensType1));
                    break;

                case ProjectorCommand.RequestLensThrow_37:
                    LensThrow = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.RequestColorSpace2:
                    ColorSpace = (ColorSpace)dat.GetEnum(typeof(ColorSpace));
                    break;

                case ProjectorCommand.RequestColorTemp2:
                    ColorTemp = (ColorTemp)dat.GetEnum(typeof(ColorTemp));
                    break;

                case ProjectorCommand.RequestColorMode2:
                    ColorMode = (ColorMode)dat.GetEnum(typeof(ColorMode));
                    break;

                case ProjectorCommand.RequestColorMax1:
                    ColorMax = (ColorMax1)dat.GetEnum(typeof(ColorMax1));
                    break;

                case ProjectorCommand.RequestColorTempRGain:
                    RedGain = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.RequestColorTempGGain:
                    GreenGain = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.RequestColorTempBGain:
                    BlueGain = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.RequestColorTempRLift:
                    RedLift = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.RequestColorTempGLift:
                    GreenLift = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.RequestColorTempBLift:
                    BlueLift = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.RequestHSGBWRed:
                    // The gamut tables receive float values through GetValueP7 and send them back
                    // through SetValueP7. These are the only members of this class that use that
                    // pair.
                    McgdData[0] = dat.GetValueP7();
                    break;

                case ProjectorCommand.RequestHSGBWGreen:
                    McgdData[1] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsgBWYellow:
                    McgdData[2] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHSGBWCyan:
                    McgdData[3] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsgBwBlue:
                    McgdData[4] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsgBwWhite:
                    McgdData[5] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHSGBWMagenta:
                    McgdData[6] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHSGBWGray:
                    McgdData[7] = dat.GetValueP7();
                    break;

                // Main colour values take even indices and their Middle values take the next odd
                // index, up to 11. White then takes 12 and Black 13.
                case ProjectorCommand.RequestHsg1DRed:
                    Tcgd1Data[0] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg1DRedMiddle:
                    Tcgd1Data[1] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg1DGreen:
                    Tcgd1Data[2] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg1DGreenMiddle:
                    Tcgd1Data[3] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg1DBlue:
                    Tcgd1Data[4] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg1DBlueMiddle:
                    Tcgd1Data[5] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg1DCyan:
                    Tcgd1Data[6] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg1DCyanMiddle:
                    Tcgd1Data[7] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg1DYellow:
                    Tcgd1Data[8] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg1DYellowMiddle:
                    Tcgd1Data[9] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg1DMagenta:
                    Tcgd1Data[10] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg1DMagentaMiddle:
                    Tcgd1Data[11] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHSG1DWhite:
                    Tcgd1Data[12] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHSG1DBlack:
                    Tcgd1Data[13] = dat.GetValueP7();
                    break;

                // Same index layout as the Tcgd1Data cases above, written to the second table.
                case ProjectorCommand.RequestHsg2DRed:
                    Tcgd2Data[0] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg2DRedMiddle:
                    Tcgd2Data[1] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg2DGreen:
                    Tcgd2Data[2] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg2DGreenMiddle:
                    Tcgd2Data[3] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg2DBlue:
                    Tcgd2Data[4] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg2DBlueMiddle:
                    Tcgd2Data[5] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg2DCyan:
                    Tcgd2Data[6] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg2DCyanMiddle:
                    Tcgd2Data[7] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg2DYellow:
                    Tcgd2Data[8] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg2DYellowMiddle:
                    Tcgd2Data[9] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg2DMagenta:
                    Tcgd2Data[10] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHsg2DMagentaMiddle:
                    Tcgd2Data[11] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHSG2DWhite:
                    Tcgd2Data[12] = dat.GetValueP7();
                    break;
                case ProjectorCommand.RequestHSG2DBlack:
                    Tcgd2Data[13] = dat.GetValueP7();
                    break;

                // All HSG colour adjustments are whole integers with a default of 250, and there
                // is no range check in this class.
                case ProjectorCommand.HSGHueRed:
                    HSGHueRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueGreen:
                    HSGHueGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueBlue:
                    HSGHueBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueCyan:
                    HSGHueCyan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueMagenta:
                    HSGHueMagenta = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGHueYellow:
                    HSGHueYellow = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationRed:
                    HSGSaturationRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationGreen:
                    HSGSaturationGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationBlue:
                    HSGSaturationBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationCyan:
                    HSGSaturationCyan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationMagenta:
                    HSGSaturationMagenta = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGSaturationYellow:
                    HSGSaturationYellow = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainRed:
                    HSGGainRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainGreen:
                    HSGGainGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainBlue:
                    HSGGainBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainCyan:
                    HSGGainCyan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainMagenta:
                    HSGGainMagenta = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGGainYellow:
                    HSGGainYellow = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGWhiteBalanceRed:
                    HSGWhiteBalanceRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGWhiteBalanceGreen:
                    HSGWhiteBalanceGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HSGWhiteBalanceBlue:
                    HSGWhiteBalanceBlue = dat.GetIntegerValue();
                    break;

                // Picture values without public setters in this switch are written directly to
                // their fields. The public properties at the end of the class expose the same
                // fields.
                case ProjectorCommand.RequestImageBrightness:
                    _brightness = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.RequestImageContrast:
                    _contrast = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.RequestGamma2:
                    Gamma = (Gamma2)dat.GetEnum(typeof(Gamma2));
                    break;

                case ProjectorCommand.RequestImageHue:
                    _hue = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.RequestHDRMode:
                    Hdr = (Hdr)dat.GetEnum(typeof(Hdr));
                    break;

                case ProjectorCommand.RequestImageSat:
                    _saturation = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.FreezeScreenStatus1:
                    Freeze = dat.GetBoolValue();
                    break;

                // Two commands share this case and both set the same flag.
                case ProjectorCommand.DynamicBlack:
                case ProjectorCommand.DynamicBlack1:
                    DynamicBlack = dat.GetBoolValue();
                    break;

                case ProjectorCommand.BrightnessCorrection:
                    BrightnessCorrection = (BrightnessCorrection)dat.GetEnum(typeof(BrightnessCorrection));
                    break;

                case ProjectorCommand.SmoothPicture:
                    SmoothPicture = (SmoothPicture)dat.GetEnum(typeof(SmoothPicture));
                    break;
                case ProjectorCommand.LightOffTimer:
                    LightOffTimer = (LightOffTimer)dat.GetEnum(typeof(LightOffTimer));
                    break;
                case ProjectorCommand.LaserMode:
                    LaserMode = (LaserMode)dat.GetEnum(typeof(LaserMode));
                    break;
                case ProjectorCommand.RequestLaserPowerLevel:
                    _laserPower = dat.GetIntegerValue();
                    break;
                // The light power info reply is kept as text in _laserHours and exposed through
                // LaserHours. No case in GetCommandValue sends it back.
                case ProjectorCommand.RequestLightPowerInfo:
                    _laserHours = dat.GetStringValue();
                    break;
                // The reply value is stored as an integer with no check that it is one of the
                // states named on the field.
                case ProjectorCommand.RequestLightStatusInfo:
                    _laserStatus = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ConstantBrightness:
                    ConstantBrightness = dat.GetBoolValue();
                    break;
                case ProjectorCommand.ConstantBrightnessState:
                    ConstantBrightnessState = dat.GetBoolValue();
                    break;
                case ProjectorCommand.ConstantBrightnessTarget:
                    _constantBrightnessTarget = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.MubcEnable:
                    MubcEnable = (MubcEnable)dat.GetEnum(typeof(MubcEnable));
                    break;
                case ProjectorCommand.MubcGroup:
                    _mubcGroup = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.MubcRefreshTime:
                    _mubcRefreshTime = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.InstantStartup:
                    InstantStartup = dat.GetBoolValue();
                    break;

                case ProjectorCommand.AspectRatio:
                    AspectRatio = (AspectRatio)dat.GetEnum(typeof(AspectRatio));
                    break;
                case ProjectorCommand.RequestOverScan3:
                    OverScan = (Overscan)dat.GetEnum(typeof(Overscan));
                    break;
                case ProjectorCommand.RequestDisplayModePCZoom:
                    _digitalZoom = dat.GetIntegerValue();
                    break;
                // VGA tracking, sync level and clock phase replies fill the VGA fields, which
                // GetCommandValue reports under the same three commands.
                case ProjectorCommand.RequestVerticalTotal:
                    _vgaTracking = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Sync_Level:
                    _vgaSyncLevel = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestImageClockPhase:
                    _vgaPhase = dat.GetIntegerValue();
                    break;

                #region WARP Support

                case ProjectorCommand.RequestWarpModeX:
                    ActiveWarp = (WarpMode)dat.GetEnum(typeof(WarpMode));
                    break;

                case ProjectorCommand.RequestWarpCustomSlotX:
                    WarpCustomModeEx = (WarpCustomMode2)dat.GetEnum(typeof(WarpCustomMode2));
                    break;

                #endregion

                // Non standard PJLink Keystone and 4 Corner implementation
                case ProjectorCommand.RequestKeystoneHorzPercent:
                    HorzKeystone = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestKeystoneVertPercent:
                    VertKeystone = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestPinKeystoneHorzPercent:
                    HorzPinBarrel = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestPinKeystoneVertPercent:
                    VertPinBarrel = dat.GetIntegerValue();
                    break;
                // RequestPinKeystoneRotationK feeds Rotation and RequestKeystoneRotationP feeds
                // KeystoneRotation. GetCommandValue uses the same pairs.
                case ProjectorCommand.RequestPinKeystoneRotationK:
                    Rotation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestKeystoneRotationP:
                    KeystoneRotation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestPinKeystoneH:
                    PinBarrelKeystoneH = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestPinKeystoneV:
                    PinBarrelKeystoneV = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestPinKeystoneRotation:
                    PinBarrelRotation = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.RequestCorner4KeyULHorz:
                    // Writes X or Y of the Point field in place. One corner's horizontal and
                    // vertical values arrive as two separate packets, so between them the corner
                    // holds the new X with the old Y.
                    _4cornerUL.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestCorner4KeyULVert:
                    _4cornerUL.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestCorner4KeyURHorz:
                    _4cornerUR.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestCorner4KeyURVert:
                    _4cornerUR.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestCorner4KeyLLHorz:
                    _4cornerLL.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestCorner4KeyLLVert:
                    _4cornerLL.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestCorner4KeyLRHorz:
                    _4cornerLR.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestCorner4KeyLRVert:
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

                // 3D commands
                case ProjectorCommand.RequestMode3dTop:
                    // RequestMode3dTop carries the 3D format. The dark time, dominance and sync
                    // reference cases below each read their own enum.
                    Format3D = (Format3D4K)dat.GetEnum(typeof(Format3D4K));
                    break;
                case ProjectorCommand.Request3dDarkTime:
                    DarkTime3D = (DarkTime3D)dat.GetEnum(typeof(DarkTime3D));
                    break;
                case ProjectorCommand.RequestDominanceEye3d:
                    Dominance3D = (Dominance3D)dat.GetEnum(typeof(Dominance3D));
                    break;
                case ProjectorCommand.RequestSyncRef3D2:
                    SyncRef3D = (SyncRef3D)dat.GetEnum(typeof(SyncRef3D));
                    break;
                case ProjectorCommand.Request3DSyncOffset:
                    _3dSynchOffset = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestSyncRefStatus:
                    // This is the only command that changes the sync reference status, and the
                    // value is kept as a plain integer.
                    _3dSyncRefStatus = dat.GetIntegerValue();
                    break;

                // Edge Blend
                case ProjectorCommand.RequestEdgeBlendSwitch:
                    // The switch and the alignment pattern are booleans. The widths below are
                    // integers.
                    EdgeBlendStatus = dat.GetBoolValue();
                    break;
                case ProjectorCommand.RequestEdgeBlendPattern:
                    EdgeBlendAlignPattern = dat.GetBoolValue();
                    break;

                case ProjectorCommand.RequestEdgeBlendLeftWhite:
                    EdgeBlendLeft = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestEdgeBlendTopWhite:
                    EdgeBlendTop = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestEdgeBlendRightWhite:
                    EdgeBlendRight = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestEdgeBlendBottomWhite:
                    EdgeBlendBottom = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestEdgeBlendLeftBlue:
                    // These four cases use the crossed pairing described on the Blu fields.
                    // GetCommandValue sends each value back under the same command it arrived
                    // with.
                    EdgeBlendBluTop = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestEdgeBlendRightBlue:
                    EdgeBlendBluBottom = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestEdgeBlendTopBlue:
                    EdgeBlendBluLeft = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestEdgeBlendBottomBlue:
                    EdgeBlendBluRight = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.RequestEdgeBlendLeftBlueRed:
                    EdgeBlendBluRed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestEdgeBlendRightBlueGreen:
                    EdgeBlendBluGreen = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestEdgeBlendTopBlueBlue:
                    EdgeBlendBluBlue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestEdgeBlendBottomBlueAll:
                    EdgeBlendBluAll = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendLeftStart:
                    // Each start position pairs with the EdgeBlend Start command of the same side,
                    // in both directions.
                    EdgeBlendLeftStart = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendRightStart:
                    EdgeBlendRightStart = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendTopStart:
                    EdgeBlendTopStart = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBottomStart:
                    EdgeBlendBottomStart = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.RequestImageSharpness:
                    _sharpness = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.RequestNoiseReduction2:
                    NoiseReductionLevel = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction));
                    break;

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
                case ProjectorCommand.RequestDisplayModePCZoomPAN:
                    _digitalZoomPan = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestDisplayModePCZoomSCAN:
                    _digitalZoomScan = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.RequestMemRecall:
                    // RequestMemRecall sets RecallPreset, whose default is PresetOff.
                    RecallPreset = (MemoryPreset)dat.GetEnum(typeof(MemoryPreset));
                    break;

                case ProjectorCommand.RequestLanguage1:
                    OSDLanguage = (OSDLanguage)dat.GetEnum(typeof(OSDLanguage));
                    break;
                case ProjectorCommand.RequestOsdPosition1:
                    OSDMenuPos = (OSDMenuPosition)dat.GetEnum(typeof(OSDMenuPosition));
                    break;
                case ProjectorCommand.RequestOsdTransparency1:
                    OSDTransparency = (OSDTransparency)dat.GetEnum(typeof(OSDTransparency));
                    break;
                case ProjectorCommand.RequestOsdTimer1:
                    OSDTimer = (OSDTimer)dat.GetEnum(typeof(OSDTimer));
                    break;
                case ProjectorCommand.RequestMessageStatus1:
                    OSDMessageBox = dat.GetBoolValue();
                    break;
                case ProjectorCommand.RequestOsdRotation2:
                    OSDRotation = (OSDRotation)dat.GetEnum(typeof(OSDRotation));
                    break;

                case ProjectorCommand.RequestRearFront:
                    Orientation = (Orientation)dat.GetEnum(typeof(Orientation));
                    break;

                case ProjectorCommand.RequestStartupLogo2:
                    StartupLogo = (StartupLogo)dat.GetEnum(typeof(StartupLogo));
                    break;

                case ProjectorCommand.RequestBlankScreen1:
                    BlankScreen = (BlankScreen1)dat.GetEnum(typeof(BlankScreen1));
                    break;
                case ProjectorCommand.RequestPC1TriggerMode:
                    Trigger1 = (Trigger)dat.GetEnum(typeof(Trigger));
                    break;
                case ProjectorCommand.RequestPC2TriggerMode:
                    Trigger2 = (Trigger)dat.GetEnum(typeof(Trigger));
                    break;
                case ProjectorCommand.AutoSource:
                    AutoSource = dat.GetBoolValue();
                    break;

                case ProjectorCommand.RequestScreenType:
                    ScreenSetting = (ScreenSetting1)dat.GetEnum(typeof(ScreenSetting1));
                    break;

                case ProjectorCommand.RequestAutoAltitude:
                    HighAltitude = (Altitude2)dat.GetEnum(typeof(Altitude2));
                    break;

                // StandbyMode sets StandbyPower and RequestEcoTimer sets StandbyPeriod. Both are
                // enums read with GetEnum.
                case ProjectorCommand.StandbyMode:
                    StandbyPower = (StandbyPower)dat.GetEnum(typeof(StandbyPower));
                    break;
                case ProjectorCommand.RequestEcoTimer:
                    StandbyPeriod = (StandbyPeriod)dat.GetEnum(typeof(StandbyPeriod));
                    break;
                case ProjectorCommand.RequestBackilight:
                    KeyBacklight = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SmearReduction:
                    SmearReduction = (SmearReduction)dat.GetEnum(typeof(SmearReduction));
                    break;

                case ProjectorCommand.OutputFramerate:
                    OutputFramerate = (OutputFramerate)dat.GetEnum(typeof(OutputFramerate));
                    break;

                case ProjectorCommand.LanIP:
                    // The LAN address, subnet, gateway and DNS replies are stored as plain strings
                    // in the inherited LAN properties. LanIP is also the address returned by
                    // IWarpProjector.ConnectionIP.
                    LanIP = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanSubnet:
                    LanSubnet = dat.GetStringValue();
                    break;
                case ProjectorCommand.GateWayAddress:
                    LanGateway = dat.GetStringValue();
                    break;
                case ProjectorCommand.DnsAddress:
                    LanDNS = dat.GetStringValue();
                    break;
                case ProjectorCommand.DhcpMode:
                    // DhcpMode and AmxDdd are stored as booleans and sent back with SetValue01.
                    LanDHCP = dat.GetBoolValue();
                    break;
                case ProjectorCommand.AmxDdd:
                    LanAmxControl = dat.GetBoolValue();
                    break;
                case ProjectorCommand.MacAddress:
                    _lanMac = dat.GetStringValue();
                    break;

                case ProjectorCommand.RequestShutter1:
                case ProjectorCommand.RequestPictureMute1:
                    // Shutter and picture-mute replies both land in PictureMute, which writes the
                    // inherited Shutter property.
                    PictureMute = dat.GetBoolValue();
                    break;
                case ProjectorCommand.RequestPowerStatus1:
                    Power = dat.GetBoolValue();
                    break;

                case ProjectorCommand.SoftwareVersion3:
                case ProjectorCommand.RequestSoftwareVersion4:
                    // Either software version command updates _softVersion. GetCommandValue
                    // answers only for SoftwareVersion3.
                    _softVersion = dat.GetStringValue();
                    break;

                case ProjectorCommand.Source1:
                    _activeSource = dat.GetStringValue();
                    break;
                case ProjectorCommand.RequestExiInputInformation:
                    // The input information reply becomes Signal. GetCommandValue reports Signal
                    // under RequestSignalAv1, not under this command.
                    _signal = dat.GetStringValue();
                    break;
                case ProjectorCommand.RequestHorizontalSyncFreq:
                    _hRefresh = dat.GetStringValue();
                    break;
                case ProjectorCommand.RequestVerticlaSyncFreq:
                    _vRefresh = dat.GetStringValue();
                    break;
                case ProjectorCommand.PixelClock:
                    _pixelClock = dat.GetStringValue();
                    break;
                case ProjectorCommand.TotalHours:
                    _totalHours = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestInputVoltage:
                    _acVoltage = dat.GetStringValue();
                    break;
                case ProjectorCommand.RequestAltitude:
                    _atmosAltitude = dat.GetStringValue();
                    break;
                case ProjectorCommand.RequestAtmosphericPressure:
                    _atmosPressure = dat.GetStringValue();
                    break;
                case ProjectorCommand.RequestAutoAltitudeValue:
                    // RequestAutoAltitudeValue fills AltitudeInfo, which is separate from the
                    // HighAltitude setting above.
                    AltitudeInfo = (AltitudeInfo)dat.GetEnum(typeof(AltitudeInfo));
                    break;
                case ProjectorCommand.RequestLaserDimmingInformation:
                    _laserPowerInfo = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestPowerInTemp:
                    _powerInTemp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestRadiatorInTemp:
                    _radiatorInTemp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DMDTemp:
                    _dmdTemp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestLaserBank1Temp:
                    _laserBank1Temp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RequestLaserBank2Temp:
                    _laserBank2Temp = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.WaterPumpSpeed:
                    _waterPumpSpeed = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.FanSpeed:
                    // FanSpeed replies are the only command that sets FanSpeedInfo.
                    FanSpeedInfo = dat.GetStringValue();
                    break;
                case ProjectorCommand.ErrorStatus:
                    // ErrorCode is reset in the same case, so a status reply and an ErrorCode
                    // reply can arrive in either order. Only a status of Error keeps an earlier
                    // code.
                    ErrorStatus = (ErrorStatus)dat.GetEnum(typeof(ErrorStatus));
                    if (ErrorStatus != ErrorStatus.Error)
                        ErrorCode = 0;
                    break;
                case ProjectorCommand.ErrorCode:
                    ErrorCode = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.IREnable:
                    IREnable = dat.GetBoolValue();
                    break;
                case ProjectorCommand.IrFunctionCode:
                    IRCode = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.RequestPIPSwitch:
                    PipMode = dat.GetBoolValue();
                    break;

                case ProjectorCommand.RequestPIPSelect:
                    PipInput = (PipInput)dat.GetEnum(typeof(PipInput));
                    break;

                case ProjectorCommand.RequestPIPLocation:
                    PipPosition = (PipPosition)dat.GetEnum(typeof(PipPosition));
                    break;

                case ProjectorCommand.AutoOn1:
                    AutoPowerOn = dat.GetBoolValue();
                    break;
                case ProjectorCommand.AutoOff1:
                    AutoPowerOff = dat.GetBoolValue();
                    break;
                case ProjectorCommand.RequestScheduleSwitch:
                    SchedulePower = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Schedule1OnDay:
                    // The ?? keeps the previous text whenever GetDaysValue returns null. The time
                    // and date cases below do the same with GetTimeValue and GetDateValue.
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
                case ProjectorCommand.RequestCurrentDate:
                    // Same fallback as the schedule cases: a null from GetDateValue leaves Date
                    // unchanged.
                    Date = dat.GetDateValue() ?? Date;
                    break;
                case ProjectorCommand.RequestCurrentTime:
                    Time = dat.GetTimeValue() ?? Time;
                    break;
                case ProjectorCommand.TimeZone:
                    TimeZone = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Hotkey1:
                    Hotkey1 = (HotKey1)dat.GetEnum(typeof(HotKey1));
                    break;
                case ProjectorCommand.Hotkey2:
                    Hotkey2 = (HotKey1)dat.GetEnum(typeof(HotKey1));
                    break;
                case ProjectorCommand.Hotkey3:
                    Hotkey3 = (HotKey1)dat.GetEnum(typeof(HotKey1));
                    break;

                case ProjectorCommand.PicMuteConfig:
                    PicMuteConfig = (PicMuteConfig)dat.GetEnum(typeof(PicMuteConfig));
                    break;
                case ProjectorCommand.PicMuteFadeIn:
                    PicMuteFadeIn = (PicMuteFade)dat.GetEnum(typeof(PicMuteFade));
                    break;
                case ProjectorCommand.PicMuteFadeOut:
                    PicMuteFadeOut = (PicMuteFade)dat.GetEnum(typeof(PicMuteFade));
                    break;

                case ProjectorCommand.RequestHdmi1EdidMode:
                    EdidModeHdmi1 = (EdidModeHdmi)dat.GetEnum(typeof(EdidModeHdmi));
                    break;
                case ProjectorCommand.RequestHdmi2EdidMode:
                    EdidModeHdmi2 = (EdidModeHdmi)dat.GetEnum(typeof(EdidModeHdmi));
                    break;
                case ProjectorCommand.RequestHdmi3EdidMode:
                    EdidModeHdmi3 = (EdidModeHdmi3D)dat.GetEnum(typeof(EdidModeHdmi3D));
                    break;
                case ProjectorCommand.RequestHdmi4EdidMode:
                    EdidModeHdmi4 = (EdidModeHdmi3D)dat.GetEnum(typeof(EdidModeHdmi3D));
                    break;
                case ProjectorCommand.DP_EDID_MODE:
                    EdidModeDp = (EdidModeHdmi)dat.GetEnum(typeof(EdidModeHdmi));
                    break;

                case ProjectorCommand.HDBT_EDID_MODE:
                    EdidModeHdbt = (EdidModeHdbt)dat.GetEnum(typeof(EdidModeHdbt));
                    break;

                default:
                    // Action commands count as handled even though they carry no state. Any other
                    // unknown command returns false so the caller can tell the packet was not
                    // understood.
                    if (ProjectorCommands.IsAction(dat.Command))
                        break;

                    isCommand = false;
                    break;
            }

            return isCommand;
        }

        /// <summary>
        /// Fills an outgoing packet with the stored value for its command. Integers and enum codes
        /// use SetValue, booleans use SetValue01 as 0 or 1, and gamut entries use SetValueP7.
        /// Schedule and clock strings go through the day, time and date setters. Returns true when
        /// the command is listed or is an action. Otherwise it returns false and, on a real
        /// projector, also asserts and sets the packet's command to None.
        /// </summary>
        public override bool GetCommandValue(DataPacket packet)
        {
            if (packet == null)
                return false;

            // The parse error state is reset here as well, before any value is placed in the
            // packet.
            packet.ResetParseError();
            bool isCommand = true;

            switch (packet.Command)
            {
                case ProjectorCommand.RequestInput1:
                    // Enums are sent as their integer codes, so the numeric values of InputTitan
                    // and the other enums are what the device receives.
                    packet.SetValue((int)Input);
                    break;

                case ProjectorCommand.RequestPattern1:
                    packet.SetValue((int)TestPattern);
                    break;

                case ProjectorCommand.LensMemoryStatus1_30:
                    // Booleans such as LensLock are sent as 0 or 1 through SetValue01.
                    packet.SetValue01(LensLock);
                    break;

                case ProjectorCommand.RequestLensMemoryNum_31:
                    packet.SetValue((int)LensType);
                    break;

                case ProjectorCommand.RequestLensThrow_37:
                    packet.SetValue(LensThrow);
                    break;

                case ProjectorCommand.RequestImageBrightness:
                    packet.SetValue(_brightness);
                    break;

                case ProjectorCommand.RequestImageContrast:
                    packet.SetValue(_contrast);
                    break;

                case ProjectorCommand.RequestGamma2:
                    packet.SetValue((int)Gamma);
                    break;

                case ProjectorCommand.RequestHDRMode:
                    packet.SetValue((int)Hdr);
                    break;

                case ProjectorCommand.RequestImageHue:
                    packet.SetValue(_hue);
                    break;

                case ProjectorCommand.RequestImageSat:
                    packet.SetValue(_saturation);
                    break;

                case ProjectorCommand.FreezeScreenStatus1:
                    packet.SetValue01(Freeze);
                    break;

                // DynamicBlack and SetDynamicBlack1 both report the same flag.
                case ProjectorCommand.DynamicBlack:
                case ProjectorCommand.SetDynamicBlack1:
                    packet.SetValue01(DynamicBlack);
                    break;

                case ProjectorCommand.BrightnessCorrection:
                    packet.SetValue((int)BrightnessCorrection);
                    break;

                case ProjectorCommand.SmoothPicture:
                    packet.SetValue((int)SmoothPicture);
                    break;

                case ProjectorCommand.LightOffTimer:
                    packet.SetValue((int)LightOffTimer);
                    break;

                case ProjectorCommand.RequestColorSpace2:
                    packet.SetValue((int)ColorSpace);
                    break;
                case ProjectorCommand.RequestColorTemp2:
                    packet.SetValue((int)ColorTemp);
                    break;
                case ProjectorCommand.RequestColorMode2:
                    packet.SetValue((int)ColorMode);
                    break;
                case ProjectorCommand.RequestColorMax1:
                    packet.SetValue((int)ColorMax);
                    break;

                case ProjectorCommand.RequestColorTempRLift:
                    packet.SetValue(RedLift);
                    break;
                case ProjectorCommand.RequestColorTempGLift:
                    packet.SetValue(GreenLift);
                    break;
                case ProjectorCommand.RequestColorTempBLift:
                    packet.SetValue(BlueLift);
                    break;

                case ProjectorCommand.RequestColorTempRGain:
                    packet.SetValue(RedGain);
                    break;
                case ProjectorCommand.RequestColorTempGGain:
                    packet.SetValue(GreenGain);
                    break;
                case ProjectorCommand.RequestColorTempBGain:
                    packet.SetValue(BlueGain);
                    break;

                case ProjectorCommand.AutoTestPattern1:
                    packet.SetValue01(AutoTestPattern);
                    break;

                case ProjectorCommand.RequestHSGBWRed:
                    // The indices here must match the SetCommandValue cases for the same commands,
                    // or a value read from the device would be sent back under another colour.
                    packet.SetValueP7(McgdData[0]);
                    break;
                case ProjectorCommand.RequestHSGBWGreen:
                    packet.SetValueP7(McgdData[1]);
                    break;
                case ProjectorCommand.RequestHsgBWYellow:
                    packet.SetValueP7(McgdData[2]);
                    break;
                case ProjectorCommand.RequestHSGBWCyan:
                    packet.SetValueP7(McgdData[3]);
                    break;
                case ProjectorCommand.RequestHsgBwBlue:
                    packet.SetValueP7(McgdData[4]);
                    break;
                case ProjectorCommand.RequestHsgBwWhite:
                    packet.SetValueP7(McgdData[5]);
                    break;
                case ProjectorCommand.RequestHSGBWMagenta:
                    packet.SetValueP7(McgdData[6]);
                    break;
                case ProjectorCommand.RequestHSGBWGray:
                    packet.SetValueP7(McgdData[7]);
                    break;

                case ProjectorCommand.RequestHsg1DRed:
                    // Same index layout as in SetCommandValue: even indices hold a colour, odd
                    // indices its Middle, then White at 12 and Black at 13.
                    packet.SetValueP7(Tcgd1Data[0]);
                    break;
                case ProjectorCommand.RequestHsg1DRedMiddle:
                    packet.SetValueP7(Tcgd1Data[1]);
                    break;
                case ProjectorCommand.RequestHsg1DGreen:
                    packet.SetValueP7(Tcgd1Data[2]);
                    break;
                case ProjectorCommand.RequestHsg1DGreenMiddle:
                    packet.SetValueP7(Tcgd1Data[3]);
                    break;
                case ProjectorCommand.RequestHsg1DBlue:
                    packet.SetValueP7(Tcgd1Data[4]);
                    break;
                case ProjectorCommand.RequestHsg1DBlueMiddle:
                    packet.SetValueP7(Tcgd1Data[5]);
                    break;
                case ProjectorCommand.RequestHsg1DCyan:
                    packet.SetValueP7(Tcgd1Data[6]);
                    break;
                case ProjectorCommand.RequestHsg1DCyanMiddle:
                    packet.SetValueP7(Tcgd1Data[7]);
                    break;
                case ProjectorCommand.RequestHsg1DYellow:
                    packet.SetValueP7(Tcgd1Data[8]);
                    break;
                case ProjectorCommand.RequestHsg1DYellowMiddle:
                    packet.SetValueP7(Tcgd1Data[9]);
                    break;
                case ProjectorCommand.RequestHsg1DMagenta:
                    packet.SetValueP7(Tcgd1Data[10]);
                    break;
                case ProjectorCommand.RequestHsg1DMagentaMiddle:
                    packet.SetValueP7(Tcgd1Data[11]);
                    break;
                case ProjectorCommand.RequestHSG1DWhite:
                    packet.SetValueP7(Tcgd1Data[12]);
                    break;
                case ProjectorCommand.RequestHSG1DBlack:
                    packet.SetValueP7(Tcgd1Data[13]);
                    break;

                case ProjectorCommand.RequestHsg2DRed:
                    packet.SetValueP7(Tcgd2Data[0]);
                    break;
                case ProjectorCommand.RequestHsg2DRedMiddle:
                    packet.SetValueP7(Tcgd2Data[1]);
                    break;
                case ProjectorCommand.RequestHsg2DGreen:
                    packet.SetValueP7(Tcgd2Data[2]);
                    break;
                case ProjectorCommand.RequestHsg2DGreenMiddle:
                    packet.SetValueP7(Tcgd2Data[3]);
                    break;
                case ProjectorCommand.RequestHsg2DBlue:
                    packet.SetValueP7(Tcgd2Data[4]);
                    break;
                case ProjectorCommand.RequestHsg2DBlueMiddle:
                    packet.SetValueP7(Tcgd2Data[5]);
                    break;
                case ProjectorCommand.RequestHsg2DCyan:
                    packet.SetValueP7(Tcgd2Data[6]);
                    break;
                case ProjectorCommand.RequestHsg2DCyanMiddle:
                    packet.SetValueP7(Tcgd2Data[7]);
                    break;
                case ProjectorCommand.RequestHsg2DYellow:
                    packet.SetValueP7(Tcgd2Data[8]);
                    break;
                case ProjectorCommand.RequestHsg2DYellowMiddle:
                    packet.SetValueP7(Tcgd2Data[9]);
                    break;
                case ProjectorCommand.RequestHsg2DMagenta:
                    packet.SetValueP7(Tcgd2Data[10]);
                    break;
                case ProjectorCommand.RequestHsg2DMagentaMiddle:
                    packet.SetValueP7(Tcgd2Data[11]);
                    break;
                case ProjectorCommand.RequestHSG2DWhite:
                    packet.SetValueP7(Tcgd2Data[12]);
                    break;
                case ProjectorCommand.RequestHSG2DBlack:
                    packet.SetValueP7(Tcgd2Data[13]);
                    break;

                case ProjectorCommand.HSGHueRed:
                    packet.SetValue(HSGHueRed);
                    break;
                case ProjectorCommand.HSGHueGreen:
                    packet.SetValue(HSGHueGreen);
                    break;
                case ProjectorCommand.HSGHueBlue:
                    packet.SetValue(HSGHueBlue);
                    break;
                case ProjectorCommand.HSGHueCyan:
                    packet.SetValue(HSGHueCyan);
                    break;
                case ProjectorCommand.HSGHueMagenta:
                    packet.SetValue(HSGHueMagenta);
                    break;
                case ProjectorCommand.HSGHueYellow:
                    packet.SetValue(HSGHueYellow);
                    break;
                case ProjectorCommand.HSGSaturationRed:
                    packet.SetValue(HSGSaturationRed);
                    break;
                case ProjectorCommand.HSGSaturationGreen:
                    packet.SetValue(HSGSaturationGreen);
                    break;
                case ProjectorCommand.HSGSaturationBlue:
                    packet.SetValue(HSGSaturationBlue);
                    break;
                case ProjectorCommand.HSGSaturationCyan:
                    packet.SetValue(HSGSaturationCyan);
                    break;
                case ProjectorCommand.HSGSaturationMagenta:
                    packet.SetValue(HSGSaturationMagenta);
                    break;
                case ProjectorCommand.HSGSaturationYellow:
                    packet.SetValue(HSGSaturationYellow);
                    break;
                case ProjectorCommand.HSGGainRed:
                    packet.SetValue(HSGGainRed);
                    break;
                case ProjectorCommand.HSGGainGreen:
                    packet.SetValue(HSGGainGreen);
                    break;
                case ProjectorCommand.HSGGainBlue:
                    packet.SetValue(HSGGainBlue);
                    break;
                case ProjectorCommand.HSGGainCyan:
                    packet.SetValue(HSGGainCyan);
                    break;
                case ProjectorCommand.HSGGainMagenta:
                    packet.SetValue(HSGGainMagenta);
                    break;
                case ProjectorCommand.HSGGainYellow:
                    packet.SetValue(HSGGainYellow);
                    break;
                case ProjectorCommand.HSGWhiteBalanceRed:
                    packet.SetValue(HSGWhiteBalanceRed);
                    break;
                case ProjectorCommand.HSGWhiteBalanceGreen:
                    packet.SetValue(HSGWhiteBalanceGreen);
                    break;
                case ProjectorCommand.HSGWhiteBalanceBlue:
                    packet.SetValue(HSGWhiteBalanceBlue);
                    break;

                case ProjectorCommand.AspectRatio:
                    packet.SetValue((int)AspectRatio);
                    break;
                case ProjectorCommand.RequestOverScan3:
                    packet.SetValue((int)OverScan);
                    break;
                case ProjectorCommand.RequestDisplayModePCZoom:
                    packet.SetValue(_digitalZoom);
                    break;
                case ProjectorCommand.RequestDisplayModePCZoomPAN:
                    packet.SetValue(_digitalZoomPan);
                    break;
                case ProjectorCommand.RequestDisplayModePCZoomSCAN:
                    packet.SetValue(_digitalZoomScan);
                    break;

                #region WARP Support

                case ProjectorCommand.RequestWarpModeX:
                    packet.SetValue((int)ActiveWarp);
                    break;

                case ProjectorCommand.RequestWarpCustomSlotX:
                    packet.SetValue((int)WarpCustomModeEx);
                    break;

                #endregion

                case ProjectorCommand.RequestKeystoneHorzPercent:
                    packet.SetValue(HorzKeystone);
                    break;
                case ProjectorCommand.RequestKeystoneVertPercent:
                    packet.SetValue(VertKeystone);
                    break;
                case ProjectorCommand.RequestPinKeystoneHorzPercent:
                    packet.SetValue(HorzPinBarrel);
                    break;
                case ProjectorCommand.RequestPinKeystoneVertPercent:
                    packet.SetValue(VertPinBarrel);
                    break;
                case ProjectorCommand.RequestPinKeystoneRotationK:
                    packet.SetValue(Rotation);
                    break;
                case ProjectorCommand.RequestKeystoneRotationP:
                    packet.SetValue(KeystoneRotation);
                    break;
                case ProjectorCommand.RequestPinKeystoneH:
                    packet.SetValue(PinBarrelKeystoneH);
                    break;
                case ProjectorCommand.RequestPinKeystoneV:
                    packet.SetValue(PinBarrelKeystoneV);
                    break;
                case ProjectorCommand.RequestPinKeystoneRotation:
                    packet.SetValue(PinBarrelRotation);
                    break;
                // These two lens-throw values are only sent from here. SetCommandValue has no case
                // for the DistanceSeparation commands.
                case ProjectorCommand.DistanceSeparationPinKH:
                    packet.SetValue(PinBarrelLensThrow);
                    break;
                case ProjectorCommand.DistanceSeparationKeystoneH:
                    packet.SetValue(KeystoneLensThrow);
                    break;

                case ProjectorCommand.RequestCorner4KeyULHorz:
                    packet.SetValue(_4cornerUL.X);
                    break;
                case ProjectorCommand.RequestCorner4KeyULVert:
                    packet.SetValue(_4cornerUL.Y);
                    break;
                case ProjectorCommand.RequestCorner4KeyURHorz:
                    packet.SetValue(_4cornerUR.X);
                    break;
                case ProjectorCommand.RequestCorner4KeyURVert:
                    packet.SetValue(_4cornerUR.Y);
                    break;
                case ProjectorCommand.RequestCorner4KeyLLHorz:
                    packet.SetValue(_4cornerLL.X);
                    break;
                case ProjectorCommand.RequestCorner4KeyLLVert:
                    packet.SetValue(_4cornerLL.Y);
                    break;
                case ProjectorCommand.RequestCorner4KeyLRHorz:
                    packet.SetValue(_4cornerLR.X);
                    break;
                case ProjectorCommand.RequestCorner4KeyLRVert:
                    packet.SetValue(_4cornerLR.Y);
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

                case ProjectorCommand.RequestImageSharpness:
                    packet.SetValue(_sharpness);
                    break;
                case ProjectorCommand.RequestNoiseReduction2:
                    packet.SetValue((int)NoiseReductionLevel);
                    break;

                case ProjectorCommand.RequestMode3dTop:
                    packet.SetValue((int)Format3D);
                    break;
                case ProjectorCommand.Request3dDarkTime:
                    packet.SetValue((int)DarkTime3D);
                    break;
                case ProjectorCommand.RequestDominanceEye3d:
                    packet.SetValue((int)Dominance3D);
                    break;
                case ProjectorCommand.RequestSyncRef3D2:
                    packet.SetValue((int)SyncRef3D);
                    break;
                case ProjectorCommand.Request3DSyncOffset:
                    packet.SetValue(_3dSynchOffset);
                    break;
                case ProjectorCommand.RequestSyncRefStatus:
                    packet.SetValue(_3dSyncRefStatus);
                    break;

                case ProjectorCommand.LaserMode:
                    packet.SetValue((int)LaserMode);
                    break;
                case ProjectorCommand.RequestLaserPowerLevel:
                    packet.SetValue(_laserPower);
                    break;

                case ProjectorCommand.ConstantBrightness:
                    packet.SetValue01(ConstantBrightness);
                    break;
                case ProjectorCommand.ConstantBrightnessState:
                    packet.SetValue01(ConstantBrightnessState);
                    break;
                case ProjectorCommand.ConstantBrightnessTarget:
                    packet.SetValue(_constantBrightnessTarget);
                    break;
                case ProjectorCommand.MubcEnable:
                    packet.SetValue((int)MubcEnable);
                    break;
                case ProjectorCommand.MubcGroup:
                    packet.SetValue(_mubcGroup);
                    break;
                case ProjectorCommand.MubcRefreshTime:
                    packet.SetValue(_mubcRefreshTime);
                    break;
                case ProjectorCommand.InstantStartup:
                    packet.SetValue01(InstantStartup);
                    break;

                case ProjectorCommand.RequestEdgeBlendSwitch:
                    packet.SetValue01(EdgeBlendStatus);
                    break;

                case ProjectorCommand.RequestEdgeBlendPattern:
                    packet.SetValue01(EdgeBlendAlignPattern);
                    break;

                case ProjectorCommand.RequestEdgeBlendLeftWhite:
                    packet.SetValue(EdgeBlendLeft);
                    break;
                case ProjectorCommand.RequestEdgeBlendTopWhite:
                    packet.SetValue(EdgeBlendTop);
                    break;
                case ProjectorCommand.RequestEdgeBlendRightWhite:
                    packet.SetValue(EdgeBlendRight);
                    break;
                case ProjectorCommand.RequestEdgeBlendBottomWhite:
                    packet.SetValue(EdgeBlendBottom);
                    break;

                case ProjectorCommand.RequestEdgeBlendLeftBlue:
                    packet.SetValue(EdgeBlendBluTop);
                    break;
                case ProjectorCommand.RequestEdgeBlendRightBlue:
                    packet.SetValue(EdgeBlendBluBottom);
                    break;
                case ProjectorCommand.RequestEdgeBlendTopBlue:
                    packet.SetValue(EdgeBlendBluLeft);
                    break;
                case ProjectorCommand.RequestEdgeBlendBottomBlue:
                    packet.SetValue(EdgeBlendBluRight);
                    break;
                case ProjectorCommand.RequestEdgeBlendLeftBlueRed:
                    packet.SetValue(EdgeBlendBluRed);
                    break;
                case ProjectorCommand.RequestEdgeBlendRightBlueGreen:
                    packet.SetValue(EdgeBlendBluGreen);
                    break;
                case ProjectorCommand.RequestEdgeBlendTopBlueBlue:
                    packet.SetValue(EdgeBlendBluBlue);
                    break;
                case ProjectorCommand.RequestEdgeBlendBottomBlueAll:
                    packet.SetValue(EdgeBlendBluAll);
                    break;

                case ProjectorCommand.EdgeBlendLeftStart:
                    packet.SetValue(EdgeBlendLeftStart);
                    break;
                case ProjectorCommand.EdgeBlendRightStart:
                    packet.SetValue(EdgeBlendRightStart);
                    break;
                case ProjectorCommand.EdgeBlendTopStart:
                    packet.SetValue(EdgeBlendTopStart);
                    break;
                case ProjectorCommand.EdgeBlendBottomStart:
                    packet.SetValue(EdgeBlendBottomStart);
                    break;

                case ProjectorCommand.RequestShutter1:
                case ProjectorCommand.RequestPictureMute1:
                    // Both commands report PictureMute, which is the inherited Shutter value.
                    packet.SetValue01(PictureMute);
                    break;
                case ProjectorCommand.RequestPowerStatus1:
                    packet.SetValue01(Power);
                    break;

                case ProjectorCommand.RequestVerticalTotal:
                    packet.SetValue(_vgaTracking);
                    break;
                case ProjectorCommand.Sync_Level:
                    packet.SetValue(_vgaSyncLevel);
                    break;
                case ProjectorCommand.RequestImageClockPhase:
                    packet.SetValue(_vgaPhase);
                    break;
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

                case ProjectorCommand.RequestRearFront:
                    packet.SetValue((int)Orientation);
                    break;

                case ProjectorCommand.RequestStartupLogo2:
                    packet.SetValue((int)StartupLogo);
                    break;

                case ProjectorCommand.RequestBlankScreen1:
                    packet.SetValue((int)BlankScreen);
                    break;
                case ProjectorCommand.RequestPC1TriggerMode:
                    packet.SetValue((int)Trigger1);
                    break;
                case ProjectorCommand.RequestPC2TriggerMode:
                    packet.SetValue((int)Trigger2);
                    break;
                case ProjectorCommand.AutoSource:
                    packet.SetValue01(AutoSource);
                    break;

                case ProjectorCommand.RequestScreenType:
                    packet.SetValue((int)ScreenSetting);
                    break;

                case ProjectorCommand.RequestAutoAltitude:
                    packet.SetValue((int)HighAltitude);
                    break;

                case ProjectorCommand.StandbyMode:
                    packet.SetValue((int)StandbyPower);
                    break;
                case ProjectorCommand.RequestEcoTimer:
                    packet.SetValue((int)StandbyPeriod);
                    break;
                case ProjectorCommand.RequestBackilight:
                    packet.SetValue01(KeyBacklight);
                    break;
                case ProjectorCommand.SmearReduction:
                    packet.SetValue((int)SmearReduction);
                    break;
                case ProjectorCommand.OutputFramerate:
                    packet.SetValue((int)OutputFramerate);
                    break;

                case ProjectorCommand.RequestMemRecall:
                    packet.SetValue((int)RecallPreset);
                    break;
                // Listed without setting a value. The packet keeps whatever it already held, and
                // the method still counts the command as handled.
                case ProjectorCommand.RequestLampTimer:
                    break;

                case ProjectorCommand.RequestLanguage1:
                    packet.SetValue((int)OSDLanguage);
                    break;
                case ProjectorCommand.RequestOsdPosition1:
                    packet.SetValue((int)OSDMenuPos);
                    break;
                case ProjectorCommand.RequestOsdTransparency1:
                    packet.SetValue((int)OSDTransparency);
                    break;
                case ProjectorCommand.RequestOsdTimer1:
                    packet.SetValue((int)OSDTimer);
                    break;
                case ProjectorCommand.RequestMessageStatus1:
                    packet.SetValue01(OSDMessageBox);
                    break;
                case ProjectorCommand.RequestOsdRotation2:
                    packet.SetValue((int)OSDRotation);
                    break;

                case ProjectorCommand.DhcpMode:
                    packet.SetValue01(LanDHCP);
                    break;
                case ProjectorCommand.LanIP:
                    packet.SetValue(LanIP);
                    break;
                case ProjectorCommand.LanSubnet:
                    packet.SetValue(LanSubnet);
                    break;
                case ProjectorCommand.GateWayAddress:
                    packet.SetValue(LanGateway);
                    break;
                case ProjectorCommand.DnsAddress:
                    packet.SetValue(LanDNS);
                    break;
                case ProjectorCommand.AmxDdd:
                    packet.SetValue01(LanAmxControl);
                    break;
                case ProjectorCommand.MacAddress:
                    packet.SetValue(_lanMac);
                    break;

                case ProjectorCommand.IREnable:
                    packet.SetValue01(IREnable);
                    break;
                case ProjectorCommand.IrFunctionCode:
                    packet.SetValue(IRCode);
                    break;

                case ProjectorCommand.RequestPIPSwitch:
                    packet.SetValue01(PipMode);
                    break;
                case ProjectorCommand.RequestPIPSelect:
                    packet.SetValue((int)PipInput);
                    break;
                case ProjectorCommand.RequestPIPLocation:
                    packet.SetValue((int)PipPosition);
                    break;

                case ProjectorCommand.AutoOn1:
                    packet.SetValue01(AutoPowerOn);
                    break;
                case ProjectorCommand.AutoOff1:
                    packet.SetValue01(AutoPowerOff);
                    break;
                case ProjectorCommand.RequestScheduleSwitch:
                    packet.SetValue01(SchedulePower);
                    break;
                case ProjectorCommand.Schedule1OnDay:
                    // Schedule strings go out through SetDaysValue and SetTimeValue, the
                    // counterparts of the readers used in SetCommandValue.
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
                case ProjectorCommand.RequestCurrentDate:
                    packet.SetDateValue(Date);
                    break;
                case ProjectorCommand.RequestCurrentTime:
                    // The current time goes through the time formatter, as the date goes through
                    // the date formatter.
                    packet.SetTimeValue(Time);
                    break;
                case ProjectorCommand.TimeZone:
                    packet.SetValue(TimeZone);
                    break;
                case ProjectorCommand.Hotkey1:
                    packet.SetValue((int)Hotkey1);
                    break;
                case ProjectorCommand.Hotkey2:
                    packet.SetValue((int)Hotkey2);
                    break;
                case ProjectorCommand.Hotkey3:
                    packet.SetValue((int)Hotkey3);
                    break;

                case ProjectorCommand.PicMuteConfig:
                    packet.SetValue((int)PicMuteConfig);
                    break;
                case ProjectorCommand.PicMuteFadeIn:
                    packet.SetValue((int)PicMuteFadeIn);
                    break;
                case ProjectorCommand.PicMuteFadeOut:
                    packet.SetValue((int)PicMuteFadeOut);
                    break;

                case ProjectorCommand.RequestHdmi1EdidMode:
                    packet.SetValue((int)EdidModeHdmi1);
                    break;
                case ProjectorCommand.RequestHdmi2EdidMode:
                    packet.SetValue((int)EdidModeHdmi2);
                    break;
                case ProjectorCommand.RequestHdmi3EdidMode:
                    packet.SetValue((int)EdidModeHdmi3);
                    break;
                case ProjectorCommand.RequestHdmi4EdidMode:
                    packet.SetValue((int)EdidModeHdmi4);
                    break;
                case ProjectorCommand.HDBT_EDID_MODE:
                    packet.SetValue((int)EdidModeHdbt);
                    break;
                case ProjectorCommand.DP_EDID_MODE:
                    packet.SetValue((int)EdidModeDp);
                    break;

                case ProjectorCommand.InquiryPrjName:
                    // The name and serial number are taken from ProjectorName and
                    // Information.SerialNo. SetCommandValue has no case for either command.
                    packet.SetValue(ProjectorName);
                    break;
                case ProjectorCommand.SerialNumber:
                    packet.SetValue(Information.SerialNo);
                    break;
                case ProjectorCommand.ErrorCode:
                    packet.SetValue(ErrorCode);
                    break;
                case ProjectorCommand.RequestSignalAv1:
                    // Signal is filled from RequestExiInputInformation replies, by
                    // InitVirtualProjector or by ExeCommandOnly, and is reported here under
                    // RequestSignalAv1.
                    packet.SetValue(Signal);
                    break;
                case ProjectorCommand.ErrorStatus:
                    packet.SetValue((int)ErrorStatus);
                    break;
                case ProjectorCommand.RequestHorizontalSyncFreq:
                    packet.SetValue(HRefresh);
                    break;
                case ProjectorCommand.RequestVerticlaSyncFreq:
                    packet.SetValue(VRefresh);
                    break;
                case ProjectorCommand.PixelClock:
                    packet.SetValue(PixelClock);
                    break;
                case ProjectorCommand.TotalHours:
                    packet.SetValue(TotalHours);
                    break;
                case ProjectorCommand.SoftwareVersion3:
                    packet.SetValue(SoftVersion);
                    break;
                case ProjectorCommand.Source1:
                    packet.SetValue(ActiveSource);
                    break;

                default:
                    // Action commands are accepted without a value, and their packets keep their
                    // command.
                    if (ProjectorCommands.IsAction(packet.Command))
                        break;

                    // A real projector treats any unlisted, non-action command as unexpected. With
                    // DEBUG defined at the top of the file, Debug.Assert reports it in every
                    // build.
                    if (!IsVirtualProjector)
                    {
                        System.Diagnostics.Debug.Assert(false,
                            "Assert: No match parameter command for : " + packet.Command.ToString());

                        // Setting the command to None is the signal CreateWritePackets checks
                        // before keeping a packet. A virtual projector skips this step, so its
                        // unlisted commands still pass that check.
                        packet.Command = ProjectorCommand.None;
                    }

                    isCommand = false;
                    break;
            }

            return isCommand;
        }

        /// <summary>
        /// Handles action-only commands locally. Only NoSignalOn1 and NoSignalOff1 change state:
        /// the first sets ErrorStatus to DemoMode and a signal string, and the second sets OK and
        /// clears _signal. Every non-null packet, whatever its command, gets an empty string as its
        /// value, and the method returns true.
        /// </summary>
        public override bool ExeCommandOnly(DataPacket packet)
        {
            if (packet == null)
                return false;

            packet.ResetParseError();
            bool isValid = true;

            switch (packet.Command)
            {
                case ProjectorCommand.NoSignalOn1:
                    ErrorStatus = ErrorStatus.DemoMode;
                    _signal = "3840x2160@60Hz";
                    break;
                case ProjectorCommand.NoSignalOff1:
                    ErrorStatus = ErrorStatus.OK;
                    _signal = string.Empty;
                    break;
            }
            // This runs after the switch for every packet, including commands the switch does not
            // list.
            packet.SetValue(string.Empty);

            return isValid;
        }

        /// <summary>
        /// Only replies that are data packets and are not errors update the model. The update
        /// happens before base.OnCommandSent runs, so the base handler already sees the new values.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                SetCommandValue(e.Response);
            }
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Restores the backing fields, not the public auto-properties, which keep their current
        /// values. Numeric fields come from the Default of their ProjectorParameters.Parameters
        /// entry, and the dictionary indexer throws KeyNotFoundException if a key is missing.
        /// String fields are changed only when null, so a signal or software version received
        /// earlier survives a reset.
        /// </summary>
        public void ResetDefaults()
        {
            // Laser status has no table default and goes back to 0 directly.
            _laserStatus = 0;

            // Each of these lines depends on its command key being present in the parameter table
            // for this model.
            _3dSyncRefStatus = ProjectorParameters.Parameters[ProjectorCommand.D3Sync_ref].Default;
            _3dSynchOffset = ProjectorParameters.Parameters[ProjectorCommand.Vsync_offset].Default;
            _brightness = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
            _contrast = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
            _hue = ProjectorParameters.Parameters[ProjectorCommand.Hue].Default;
            _saturation = ProjectorParameters.Parameters[ProjectorCommand.Satutation].Default;
            _sharpness = ProjectorParameters.Parameters[ProjectorCommand.Sharpness].Default;
            _vgaPhase = ProjectorParameters.Parameters[ProjectorCommand.VGAPhase].Default;

            _laserPower = ProjectorParameters.Parameters[ProjectorCommand.LaserPower].Default;
            _vgaTracking = ProjectorParameters.Parameters[ProjectorCommand.Tracking].Default;
            _vgaSyncLevel = ProjectorParameters.Parameters[ProjectorCommand.Sync_Level].Default;
            _digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
            _digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.Digital_Pan_Movex].Default;
            _digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.Digital_shift].Default;
            _totalHours = ProjectorParameters.Parameters[ProjectorCommand.TotalUsageHours].Default;

            _laserPowerInfo = ProjectorParameters.Parameters[ProjectorCommand.LASER_CURRENT_EOS_READ].Default;
            _powerInTemp = ProjectorParameters.Parameters[ProjectorCommand.POWER_IN_TEMP_LS9000_READ].Default;
            _radiatorInTemp = ProjectorParameters.Parameters[ProjectorCommand.RADIATOR_IN_TEMP_LS9000_READ].Default;
            _dmdTemp = ProjectorParameters.Parameters[ProjectorCommand.DMD_TEMP_LS9000_READ].Default;
            _laserBank1Temp = ProjectorParameters.Parameters[ProjectorCommand.LASER1_1_TEMP_780U_READ].Default;

            _laserBank2Temp = ProjectorParameters.Parameters[ProjectorCommand.LASER1_2_TEMP_780U_READ].Default;
            _waterPumpSpeed = ProjectorParameters.Parameters[ProjectorCommand.WATERPUMP_SPEED_READ].Default;

            _mubcGroup = ProjectorParameters.Parameters[ProjectorCommand.MubcGroup].Default;
            _mubcRefreshTime = ProjectorParameters.Parameters[ProjectorCommand.MubcTime].Default;

            // Each null string becomes empty, so Signal, SoftVersion and the other status getters
            // start out returning empty text instead of null.
            if (_signal == null)
                _signal = string.Empty;
            if (_hRefresh == null)
                _hRefresh = string.Empty;
            if (_vRefresh == null)
                _vRefresh = string.Empty;
            if (_pixelClock == null)
                _pixelClock = string.Empty;
            if (_softVersion == null)
                _softVersion = string.Empty;
            if (_laserHours == null)
                _laserHours = string.Empty;
            if (_atmosAltitude == null)
                _atmosAltitude = string.Empty;
            if (_atmosPressure == null)
                _atmosPressure = string.Empty;
            if (_acVoltage == null)
                _acVoltage = string.Empty;
            if (_activeSource == null)
                _activeSource = string.Empty;
        }

        /// <summary>
        /// Returns ProjectorParameters.Parameters, the same table that ResetDefaults,
        /// CreateReadPackets and CreateWritePackets index into.
        /// </summary>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            return ProjectorParameters.Parameters;
        }

        /// <summary>
        /// Chooses the command list for a category. Several categories merge or trim lists taken
        /// from ProjectorParameters, and a few are fixed lists built here. Categories without a
        /// branch fall back to the table's own list for that category. When lists are merged, a
        /// command listed in more than one category appears once for each.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> list = null;

            if (category == CommandCategory.ActivePower)
            {
                // ActivePower returns null while Power is false and four commands while it is
                // true. Callers must handle the null.
                if (GetPowerStatus())
                {
                    list = new List<ProjectorCommand>(new[] {
                            ProjectorCommand.RequestInput1,
                            ProjectorCommand.RequestEdgeBlendSwitch,
                            ProjectorCommand.RequestPictureMute1,
                            ProjectorCommand.RequestLensMemoryNum_31,
                        }
                    );
                }
            }
            else if (category == CommandCategory.ControlUserGroups)
            {
                list = ProjectorParameters.GetParameters(CommandCategory.ControlUserGroups);
            }
            else if (category == CommandCategory.Adjustments)
            {
                // Adjustments combines the ControlUserGroups list with the Adjustments list, in
                // that order.
                list = ProjectorParameters.GetParameters(CommandCategory.ControlUserGroups);
                list.AddRange(ProjectorParameters.GetParameters(CommandCategory.Adjustments));
            }
            else if (category == CommandCategory.Status)
            {
                list = ProjectorParameters.GetParameters(CommandCategory.Status);
                // List.Remove drops only the first ErrorCode entry and does nothing if there is
                // none.
                list.Remove(ProjectorCommand.ErrorCode);
            }
            else if (category == CommandCategory.AdjustWarping)
            {
                list = new List<ProjectorCommand>(new[] { 
                    ProjectorCommand.LensMemoryStatus1_30,
                    ProjectorCommand.RequestLensMemoryNum_31,
                    ProjectorCommand.RequestLensThrow_37,
                });
            }
            else if (category == CommandCategory.AdjustTrims)
            {
                // AdjustTrims combines its own list with the TCGD and Settings lists.
                list = ProjectorParameters.GetParameters(CommandCategory.AdjustTrims);
                list.AddRange(ProjectorParameters.GetParameters(CommandCategory.AdjustmentsTCGD));
                list.AddRange(ProjectorParameters.GetParameters(CommandCategory.Settings));
            }
            else if (category == CommandCategory.AdjustSettings)
            {
                list = ProjectorParameters.GetParameters(CommandCategory.AdjustSettings);
                // StandbyMode is appended to the AdjustSettings list, after the commands that
                // category already contains.
                list.Add(ProjectorCommand.StandbyMode);
            }
            else if (category == CommandCategory.AdjustmentsTCGD)
            {
                list = ProjectorParameters.GetParameters(CommandCategory.AdjustmentsTCGD);
            }
            else if (category == CommandCategory.AdjustImage)
            {
                // AdjustImage is followed by the AdjustTrims list. Unlike the AdjustTrims branch,
                // it does not add the TCGD and Settings lists.
                list = ProjectorParameters.GetParameters(category);
                list.AddRange(ProjectorParameters.GetParameters(CommandCategory.AdjustTrims));
            }
            else
                list = ProjectorParameters.GetParameters(category);

            return list;
        }

        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Creates one read packet, addressed to this projector's MAC, for each requested command
        /// whose table entry is not WriteOnly. The packet uses info.Command from the table entry. A
        /// command missing from the table throws KeyNotFoundException.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> readPackets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];

                if (!info.WriteOnly) // skip write only e.g. lens in-progress
                {
                    readPackets.Add(new DataPacket(info.Command, this.MAC));
                }
            }

            return readPackets.ToArray();
        }

        /// <summary>
        /// For each command whose table entry is not ReadOnly, builds a packet, fills it from the
        /// model and keeps it if its command is still set. For example, RequestImageBrightness gets
        /// _brightness and is kept. On a real projector, an unlisted non-action command is set to
        /// None and dropped, while a virtual projector keeps it with no value set.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> writePackets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];

                if (!info.ReadOnly) // skip read only e.g. status
                {
                    DataPacket packet = new DataPacket(info.Command, this.MAC);

                    // The return value is ignored. The None check below is the only thing that
                    // decides whether the packet is kept.
                    GetCommandValue(packet);

                    if (packet.Command != ProjectorCommand.None)
                        writePackets.Add(packet);
                }
            }

            return writePackets.ToArray();
        }

        /// <summary>
        /// Save the current projector settings to the specified file.
        /// </summary>
        /// <param name="fileName">
        /// The filename for save.
        /// </param>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);

            file.SaveSettings(this);
        }

        /// <summary>
        /// Restore projector settings from the specified file.
        /// </summary>
        /// <param name="fileName">
        /// The filename containing the projector settings to be restored.
        /// </param>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }

        /// <summary>
        /// Copies only power and shutter from a status object. PictureMute follows automatically
        /// because it reads Shutter.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            this.Power = status.Power;
            this.Shutter = status.Shutter;
        }

        #endregion

        /// <summary>
        /// An alias over the inherited Shutter property rather than a separate value. Writing
        /// either one changes both.
        /// </summary>
        public bool PictureMute
        {
            get { return this.Shutter; }
            set { this.Shutter = value; }
        }

        /// <summary>
        /// Used by GetCategoryParameters to decide whether ActivePower returns a list or null.
        /// </summary>
        public bool GetPowerStatus()
        {
            return this.Power;
        }

        /// <summary>
        /// Reads the lamp count from the status held by Information on every call.
        /// </summary>
        public override int LampCount => this.Information.Status.LampCount;

        /// <summary>
        /// Read-only views of state that only replies and ResetDefaults change.
        /// </summary>
        public int LaserStatus { get => _laserStatus; }

        public int LaserPower { get => _laserPower; set => _laserPower = value; }

        public string LaserHours { get => _laserHours; }

        public int SynchOffset3D { get => _3dSynchOffset; set => _3dSynchOffset = value; }
        public int SyncRefStatus3D { get => _3dSyncRefStatus; }

        /// <summary>
        /// Each getter returns a copy of the Point struct. Assigning a whole Point through the
        /// setter is the way to change a corner from outside.
        /// </summary>
        public System.Drawing.Point Corner4UL { get => _4cornerUL; set => _4cornerUL = value; }
        public System.Drawing.Point Corner4UR { get => _4cornerUR; set => _4cornerUR = value; }
        public System.Drawing.Point Corner4LL { get => _4cornerLL; set => _4cornerLL = value; }
        public System.Drawing.Point Corner4LR { get => _4cornerLR; set => _4cornerLR = value; }

        /// <summary>
        /// These properties read and write the same fields that SetCommandValue fills and
        /// ResetDefaults restores.
        /// </summary>
        public int Brightness { get => _brightness; set => _brightness = value; }
        public int Contrast { get => _contrast; set => _contrast = value; }
        public int Hue { get => _hue; set => _hue = value; }
        public int Saturation { get => _saturation; set => _saturation = value; }
        public int Sharpness { get => _sharpness; set => _sharpness = value; }
        public string SoftVersion { get => _softVersion; }
        public int VGAPhase { get => _vgaPhase; set => _vgaPhase = value; }
        public int VGATracking { get => _vgaTracking; set => _vgaTracking = value; }
        public int VGASyncLevel { get => _vgaSyncLevel; set => _vgaSyncLevel = value; }

        public string ActiveSource { get => _activeSource; }
        /// <summary>
        /// Has no setter. It changes through replies, InitVirtualProjector and ExeCommandOnly.
        /// </summary>
        public string Signal { get => _signal; }
        public string HRefresh { get => _hRefresh; }
        public string VRefresh { get => _vRefresh; }
        public string PixelClock { get => _pixelClock; }

        public int DigitalZoom { get => _digitalZoom; set => _digitalZoom = value; }
        public int DigitalZoomPan { get => _digitalZoomPan; set => _digitalZoomPan = value; }
        public int DigitalZoomScan { get => _digitalZoomScan; set => _digitalZoomScan = value; }

        /// <summary>
        /// Returns ActiveWarp. The warp slot is reported separately by WarpSlotID.
        /// </summary>
        public WarpMode GetWarpMode() => ActiveWarp;

        /// <summary>
        /// The integer code of WarpCustomModeEx, which is also the value sent under
        /// RequestWarpCustomSlotX.
        /// </summary>
        public override int WarpSlotID => (int)WarpCustomModeEx;

        /// <summary>
        /// _lanMac is filled by MacAddress replies. ResetDefaults does not touch it, so it stays
        /// null until one arrives or a caller sets it.
        /// </summary>
        public string LanMac { get => _lanMac; set => _lanMac = value; }

        /// <summary>
        /// The service-LAN properties only store what callers assign. No command path in this class
        /// fills them.
        /// </summary>
        public string ServiceLanIP
        {
            get => _serviceLanIP;
            set => _serviceLanIP = value;
        }

        public string ServiceLanSubnet
        {
            get => _serviceLanSubnet;
            set => _serviceLanSubnet = value;
        }

        public string ServiceLanGateway
        {
            get => _serviceLanGateway;
            set => _serviceLanGateway = value;
        }

        public string ServiceLanDNS
        {
            get => _serviceLanDNS;
            set => _serviceLanDNS = value;
        }

        public string ServiceLanMac
        {
            get => _serviceLanMac;
            set => _serviceLanMac = value;
        }

        /// <summary>
        /// Writable so InitVirtualProjector can assign it. Replies fill the same field under
        /// RequestInputVoltage.
        /// </summary>
        public string ACVoltage { get => _acVoltage; set => _acVoltage = value; }

        public string AtmosAltitude { get => _atmosAltitude; set => _atmosAltitude = value; }
        public string AtmosPressure { get => _atmosPressure; set => _atmosPressure = value; }

        public int TotalHours { get => _totalHours; set => _totalHours = value; }

        /// <summary>
        /// The only sensor value with a setter. The temperature and pump properties below are
        /// read-only.
        /// </summary>
        public int LaserPowerInfo { get => _laserPowerInfo; set => _laserPowerInfo = value; }
        public int PowerInTemp { get => _powerInTemp; }
        public int RadiatorInTemp { get => _radiatorInTemp; }
        public int DMDTemp { get => _dmdTemp; }
        public int LaserBank1Temp { get => _laserBank1Temp; }
        public int LaserBank2Temp { get => _laserBank2Temp; }
        public int WaterPumpSpeed { get => _waterPumpSpeed; }

        /// <summary>
        /// Computed from SmoothPicture each time it is read. Off gives UHD, HQ60HzOFF gives FHD,
        /// and every other SmoothPicture value gives ResFormat.Voice. For example, after a
        /// SmoothPicture reply of HQ60HzOFF the property reads FHD.
        /// </summary>
        public ResFormat DPWarpType
        {
            get
            {
                switch (this.SmoothPicture)
                {
                    case SmoothPicture.Off: return ResFormat.UHD;
                    case SmoothPicture.HQ60HzOFF: return ResFormat.FHD;
                }
                // Reached for any SmoothPicture value other than Off and HQ60HzOFF.
                return ResFormat.Voice;
            }
        }

        /// <summary>
        /// These properties expose the fields filled by the ConstantBrightnessTarget, MubcGroup and
        /// MubcRefreshTime replies.
        /// </summary>
        public int ConstantBrightnessTarget { get => _constantBrightnessTarget; set => _constantBrightnessTarget = value; }
        public int MubcGroup { get => _mubcGroup; set => _mubcGroup = value; }
        public int MubcRefreshTime { get => _mubcRefreshTime; set => _mubcRefreshTime = value; }

        /// <summary>
        /// Always true for this model.
        /// </summary>
        public override bool CanSetIPByUDP => true;
    }
}
