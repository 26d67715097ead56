/*
 * Mirrors the settings, readouts and colour tables of one projector head in ordinary properties,
 * and moves them to and from DataPacket objects. SetCommandValue copies a packet's value into the
 * property its Command names. GetCommandValue writes a property back into a packet, and
 * ExeCommandOnly handles the PowerOn and PowerOff actions by changing ErrorStatus and Signal.
 * OnCommandSent passes each non-error data reply through SetCommandValue, while CreateWritePackets
 * builds outgoing packets by calling GetCommandValue and drops any whose Command it cleared to
 * None. The explicit IGroupProjector members translate shared group values into Orientation and
 * GamutTable, and GetScreenPositionRange derives the allowed screen position from Input,
 * ScreenSetting and the top and bottom blanking.
 */
namespace DRATEREX.Projector.Model.SatelliteTitanHeadWU
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    using DRATEREX.Projector.Groups;
    using DRATEREX.Tools;
    using DRATEREX.Tools.Comms;

    /// <remarks>
    /// This is the MLS Head class.
    /// </remarks>
    public class Projector : global::DRATEREX.Projector.Projector, IGamutData, IGroupProjector, IMLSHead
    {
        /// <summary>
        /// Length of CSCMatrix. SetCommandValue copies at most this many parsed values into it, and
        /// GetCommandValue formats exactly twelve entries, indices 0 to 11. The format string there
        /// and this size have to change together.
        /// </summary>
        private const int CSC_TABLE_SIZE = 12;
        /// <summary>
        /// Length of McgdData. The eight Mcgd commands use indices 0 to 7 as X then Y for red,
        /// green, blue and white, in that order, in both SetCommandValue and GetCommandValue.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of Tcgd1Data and Tcgd2Data. The UserTCGD commands use indices 0 to 13 as X then Y
        /// pairs in the order R, G, B, C, M, Y, W. The commands ending in 2 address the second
        /// table with the same layout.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;

        public const int COLTGT_TABLE_SIZE = 6;
        public const int COLSEN_TABLE_SIZE = 3;

        /// <summary>
        /// Reports a fixed count of 1, whatever Tcgd1Data and Tcgd2Data hold; nothing in this class
        /// changes it.
        /// </summary>
        public int TcgdCount
        {
            get { return 1; }
        }

        #region ScreenPosition

        /// <summary>
        /// Zero-width range handed out when there is no input, or when the screen setting has no
        /// case of its own, so the allowed position collapses to 0.
        /// </summary>
        private MinMax SPDisable = new MinMax(0, 0);
        /// <summary>
        /// The 16:10 setting also gets a zero-width range, so it allows no movement, just as the
        /// disabled case does.
        /// </summary>
        private MinMax SCR1610 = new MinMax(0,  0);
        /// <summary>
        /// These ranges are symmetric about 0. Each is created once per projector instance and
        /// returned as is by GetScreenPositionRange, not rebuilt on each call.
        /// </summary>
        private MinMax SCR169 = new MinMax(-60, 60);
        private MinMax SCR43 = new MinMax(-160, 160);
        /// <summary>
        /// The widest range. It applies to the 2351 setting unless both top and bottom blanking are
        /// in use, in which case SCR2351_BlankTB narrows it to -130 to 130.
        /// </summary>
        private MinMax SCR2351 = new MinMax(-191, 191);
        private MinMax SCR2351_BlankTB = new MinMax(-130, 130);

        /// <summary>
        /// Picks the allowed ScreenPosition range in two steps. First, Input equal to InputMLS4K.No
        /// wins over everything and yields 0 to 0. Otherwise ScreenSetting selects a range: for
        /// example, any other input with A43 gives -160 to 160, while A2351 gives -191 to 191
        /// unless both blanking sides are non-zero. ScreenPosition itself is not clamped to this
        /// range here or in SetCommandValue.
        /// </summary>
        public MinMax GetScreenPositionRange()
        {
            // This check runs before the switch, so an absent input disables positioning even for
            // a screen setting that would otherwise allow it.
            if (this.Input == InputMLS4K.No)
                return this.SPDisable;

            switch (this.ScreenSetting)
            {
                // Any ScreenSetting value without a case of its own below gets the zero-width
                // range.
                default:
                    return this.SPDisable;

                case ScreenSetting.A169:
                    return this.SCR169;

                case ScreenSetting.A1610:
                    return this.SCR1610;

                case ScreenSetting.A43:
                    return this.SCR43;

                case ScreenSetting.A2351:
                    // Both blanking values must be non-zero to get the narrower range. BlankingT
                    // 20 with BlankingB 0 still yields -191 to 191, while 20 and 15 yield -130 to
                    // 130. ResetBlanking puts both back to 0 and so restores the wider range.
                    return this.BlankingT != 0 && this.BlankingB != 0 ? this.SCR2351_BlankTB : this.SCR2351;
            }

        }
        #endregion

        #region Power and Picture Mutes

        /// <remarks>
        /// If this is running on a virtual MLS head, then this applies an instant update 
        /// to the status readback.
        /// </remarks>
        public new bool Power
        {
            // Reads straight from the base property; only the setter adds behaviour.
            get
            {
                return base.Power;
            }
            set
            {
                // The base property takes the value first, so UpdateStatus runs after the new
                // power state is stored. Because this member hides the base one with new,
                // assignments made through this class (in SetCommandValue, InitVirtualProjector
                // and GetStatusSettings) all reach UpdateStatus. Code holding a reference of the
                // base type reaches only base.Power and skips the update.
                base.Power = value;
                this.UpdateStatus(null);
            }
        }

        /// <summary>
        /// Alias for the inherited Shutter property, with no state of its own. The PictureMute
        /// command and the Shutter copy in GetStatusSettings therefore read and write the same
        /// value.
        /// </summary>
        public bool PictureMute
        {
            get
            {
                return this.Shutter;
            }

            set
            {
                this.Shutter = value;
            }
        }

        #endregion

        #region Settings
        
        /// <summary>
        /// Selected input, written by the InputSelect command and read by GetScreenPositionRange,
        /// where InputMLS4K.No turns screen positioning off entirely.
        /// </summary>
        public InputMLS4K Input { get; set; }
        public TestPatternMLS4K TestPattern { get; set; }
        public bool AutoSource { get; set; }
        public EdidModeHdmi EdidModeHdmi { get; set; }
        public EdidModeHdmi EdidModeDp { get; set; }
        public EdidModeHdbt EdidModeHdbt { get; set; }
        public bool LensLock { get; set; }

        /// <summary>
        /// Defaults for picture adjustment. The integer settings are stored exactly as
        /// SetCommandValue receives them, with no range check, so a later read gives back the same
        /// number.
        /// </summary>
        public Gamma2 Gamma { get; set; } = Gamma2.Standard;
        public Hdr Hdr { get; set; }
        public int Brightness { get; set; } = 100;
        public int Contrast { get; set; } = 100;
        public int Saturation { get; set; } = 100;
        public int Hue { get; set; } = 100;
        public int Sharpness { get; set; }
        public NoiseReduction NoiseReductionLevel { get; set; }
        public bool Freeze { get; set; }
        public BrightnessCorrection BrightCorrection { get; set; }
        public bool DynamicBlack { get; set; }
        public LightOffTimer0 LightOffTimer { get; set; } = LightOffTimer0.Disabled;

        public ColorSpace ColorSpace { get; set; }
        public ColorMode ColorMode { get; set; }
        public ColorMax2 ColorMax { get; set; }

        public ColorTemp ColorTemp { get; set; } = ColorTemp.Native;

        /// <summary>
        /// Every HSG value starts at 500, the same value ResetHSG writes back, so a fresh instance
        /// and a reset one report identical HSG readings.
        /// </summary>
        public int HSGHueRed { get; set; } = 500;
        public int HSGHueGreen { get; set; } = 500;
        public int HSGHueBlue { get; set; } = 500;
        public int HSGHueCyan { get; set; } = 500;
        public int HSGHueMagenta { get; set; } = 500;
        public int HSGHueYellow { get; set; } = 500;

        public int HSGSaturationRed { get; set; } = 500;
        public int HSGSaturationGreen { get; set; } = 500;
        public int HSGSaturationBlue { get; set; } = 500;
        public int HSGSaturationCyan { get; set; } = 500;
        public int HSGSaturationMagenta { get; set; } = 500;
        public int HSGSaturationYellow { get; set; } = 500;

        public int HSGGainRed { get; set; } = 500;
        public int HSGGainGreen { get; set; } = 500;
        public int HSGGainBlue { get; set; } = 500;
        public int HSGGainCyan { get; set; } = 500;
        public int HSGGainMagenta { get; set; } = 500;
        public int HSGGainYellow { get; set; } = 500;
  
        public int HSGWhiteBalanceRed { get; set; } = 500;
        public int HSGWhiteBalanceGreen { get; set; } = 500;
        public int HSGWhiteBalanceBlue { get; set; } = 500;

        /// <summary>
        /// The three tables are allocated once at their fixed sizes, with every entry starting at
        /// 0. SetCommandValue writes single elements in place, so each command changes one
        /// coordinate and leaves the rest. The protected setter lets a subclass swap a table, and
        /// any replacement must keep the same length for the fixed indices used here.
        /// </summary>
        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        /// <summary>
        /// Lifts and gains start at 0, the same value ResetGainsLifts restores.
        /// </summary>
        public int RedLift { get; set; }
        public int GreenLift { get; set; }
        public int BlueLift { get; set; }

        public int RedGain { get; set; }
        public int GreenGain { get; set; }
        public int BlueGain { get; set; }

        #region IGamutData Compliance

        /// <summary>
        /// Shared target of the Gamut command and of both the GroupColorTemp and GroupGamut
        /// setters. A group colour temperature change therefore shows up as a gamut change and
        /// leaves ColorTemp untouched.
        /// </summary>
        public GamutMLS GamutTable { get; set; } = GamutMLS.Native;

        /// <summary>
        /// GetCommandValue reads indices 0 to 11 of whatever array is assigned here, so a
        /// replacement array needs at least CSC_TABLE_SIZE entries. SetCommandValue copies into the
        /// existing array rather than replacing it.
        /// </summary>
        public float[] CSCMatrix { get; set; } = new float[CSC_TABLE_SIZE];
        /// <summary>
        /// Written from the ColorspacePresets command and sent back by GetCommandValue as its enum
        /// member name, not its number.
        /// </summary>
        public CSCPresetMLS CSCPreset { get; set; }

        #endregion

        public AspectRatio AspectRatio { get; set; } = AspectRatio.Auto;
        public Overscan Overscan { get; set; }
        public int DigitalZoom { get; set; }
        public int DigitalZoomPan { get; set; }
        public int DigitalZoomScan { get; set; }
        /// <summary>
        /// Besides serving their own commands, BlankingT and BlankingB decide which 2351 range
        /// GetScreenPositionRange returns; BlankingL and BlankingR play no part in it.
        /// </summary>
        public int BlankingT { get; set; }
        public int BlankingB { get; set; }
        public int BlankingL { get; set; }
        public int BlankingR { get; set; }

        /// <summary>
        /// Starts at FrontAuto, which none of the four group orientations produce. Apart from
        /// direct assignment, only the Orientation command can set it back to that value.
        /// </summary>
        public Orientation Orientation { get; set; } = Orientation.FrontAuto;
        public Altitude3 Altitude { get; set; } = Altitude3.Auto;
        public StartupLogo StartupLogo { get; set; } = StartupLogo.On;
        public BlankScreen1 BlankScreen { get; set; }
        public SmearReduction SmearReduction { get; set; }
        public OutputFramerate OutputFramerate { get; set; }
        public HdmiEQ HdmiEQ { get; set; }
        public bool LaserColourCal { get; set; }
        /// <summary>
        /// Chooses the range in GetScreenPositionRange. Changing it does not adjust ScreenPosition,
        /// which keeps its last value even if that now falls outside the new range.
        /// </summary>
        public ScreenSetting ScreenSetting { get; set; }
        public int ScreenPosition { get; set; }

        #region Scheduling and System

        public bool AutoPowerOn { get; set; }
        public AutoPowerOff AutoPowerOff { get; set; }
        public StandbyModeMV StandByMode { get; set; }
        public StandbyPeriod StandbyPeriod { get; set; }
        public bool InstantStartup { get; set; }
        public bool SchedulePower { get; set; }
        /// <summary>
        /// Schedule, date and time strings start empty. SetCommandValue falls back to the current
        /// value with ??, so a string is replaced only by a non-null parse result. GetCommandValue
        /// hands them to the matching SetDaysValue, SetTimeValue or SetDateValue.
        /// </summary>
        public string Schedule1OnDay { get; set; } = string.Empty;
        public string Schedule1OnTime { get; set; } = string.Empty;
        public string Schedule1OffDay { get; set; } = string.Empty;
        public string Schedule1OffTime { get; set; } = string.Empty;
        public string Schedule2OnDay { get; set; } = string.Empty;
        public string Schedule2OnTime { get; set; } = string.Empty;
        public string Schedule2OffDay { get; set; } = string.Empty;
        public string Schedule2OffTime { get; set; } = string.Empty;
        public string Date { get; set; } = string.Empty;
        public string Time { get; set; } = string.Empty;
        public int TimeZone { get; set; }
        public bool IREnable { get; set; }
        public int IRCode { get; set; }
        public bool KeyBacklight { get; set; } = true;
        public HotKey HotKey1 { get; set; } = HotKey.Default;
        public HotKey HotKey2 { get; set; } = HotKey.Default;
        public HotKey HotKey3 { get; set; } = HotKey.Default;
        public OSDLanguageUFT OSDLanguageUFT { get; set; }
        public OSDMenuPosition OSDMenuPosition { get; set; } = OSDMenuPosition.Center;
        public OSDTimer OSDTimer { get; set; }
        public OSDRotation OSDRotation { get; set; }

        /// <summary>
        /// Load and Save only record the preset chosen by the command. In this class no settings
        /// are copied to or from any preset when these change.
        /// </summary>
        public MemoryPreset RecallPreset { get; set; } = MemoryPreset.None;
        public MemoryPreset SavePreset { get; set; } = MemoryPreset.None;

        /// <summary>
        /// Starts true and has no case in SetCommandValue, so only direct assignment changes it.
        /// GetCommandValue reports it with SetValueTF rather than the SetValue01 used for the other
        /// flags.
        /// </summary>
        public bool FactoryProtect { get; set; } = true;

        public PicMuteConfig PicMuteConfig { get; set; }
        /// <summary>
        /// The readout strings below are filled from replies or by InitVirtualProjector and are
        /// never parsed here, so ResolutionX, for example, stays as text such as "1920".
        /// </summary>
        public string SoftwareVer { get; set; } = string.Empty;
        public string SoftwareVer1 { get; set; } = string.Empty;
        public string SoftwareVer2 { get; set; } = string.Empty;
        public string SoftwareVer3 { get; set; } = string.Empty;
        public string ActiveSource { get; set; } = string.Empty;
        public string Signal { get; set; } = string.Empty;
        public string HRefresh { get; set; } = string.Empty;
        public string VRefresh { get; set; } = string.Empty;
        public string PixelClock { get; set; } = string.Empty;
        public string ColorFormat { get; set; } = string.Empty;
        public string HdrFormat { get; set; } = string.Empty;
        public string AtmosAltitude { get; set; } = string.Empty;
        public string AtmosPressure { get; set; } = string.Empty;
        public AltitudeInfo AltitudeInfo { get; set; }
        public string ResolutionX { get; set; } = string.Empty;
        public string ResolutionY { get; set; } = string.Empty;

        public ProjectorColor ProjectorColor { get; set; }

        /// <summary>
        /// Set by an ErrorStatus reply and also by ExeCommandOnly: UnknownError on PowerOn,
        /// Inactive on PowerOff. InitVirtualProjector starts it at UnknownError.
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; }

        public int ErrorCode { get; set; }
        public string PowerInTemp { get; set; } = string.Empty;
        public string DmdRedTemp { get; set; } = string.Empty;
        public string DmdGreenTemp { get; set; } = string.Empty;
        public string DmdBlueTemp  { get; set; } = string.Empty;
        public string Pump1Speed { get; set; } = string.Empty;

        #endregion

        #endregion

        #region New Style Constructors

        /// <summary>
        /// Both constructors end with InitModel for the same ModelType, so a projector built either
        /// way is set up as this head model.
        /// </summary>
        public Projector()
        {
            this.InitModel(ModelType.SatelliteTitanHeadWU);
        }

        /// <summary>
        /// The base constructor takes the supplied information first; InitModel runs only after it
        /// has finished.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            this.InitModel(ModelType.SatelliteTitanHeadWU);
        }

        #endregion     

        #region Misc 

        /// <summary>
        /// Fills the readout properties of a virtual head with fixed values: version strings,
        /// signal, refresh and clock text, resolution, altitude and temperature readings, and LAN
        /// settings. Power is then set through this class's setter, so UpdateStatus runs.
        /// ErrorStatus ends at UnknownError, the same value ExeCommandOnly sets on PowerOn.
        /// </summary>
        public override void InitVirtualProjector()
        {
            this.SoftwareVer = "Version 49.43 sp6";
            this.SoftwareVer1 = "Sw1";
            this.SoftwareVer2 = "Sw2";
            this.SoftwareVer3 = "Sw3";
            this.ActiveSource = "HDMI 1";
            // Matches the text ExeCommandOnly writes into Signal on PowerOn; PowerOff clears it to
            // an empty string.
            this.Signal = "3840x2160@60Hz";
            this.HRefresh = "20";
            this.VRefresh = "30";
            this.PixelClock = "0.01(5120)";
            this.ColorFormat = "color format ..";
            this.HdrFormat = "hdr format ..";
            this.ResolutionX = "1920";
            this.ResolutionY = "1080";
            this.AltitudeInfo = AltitudeInfo.Altitude;
            this.AtmosAltitude = "altitude..";
            this.AtmosPressure = "pressure..";
            this.Pump1Speed = "12";
            this.DmdRedTemp = "20";
            this.DmdGreenTemp = "30";
            this.DmdBlueTemp = "40";

            // These three are inherited properties; LanGateway and LanDNS are left as they were.
            this.LanDHCP = true;
            this.LanIP = "0.0.0.1";
            this.LanSubnet = "255.255.255.0";

            // Goes through the hiding Power setter, so UpdateStatus(null) is called here too.
            this.Power = true;
            this.ErrorStatus = ErrorStatus.UnknownError;
        }
        
        /// <summary>
        /// Puts all 21 HSG values (six hues, six saturations, six gains, three white balances) back
        /// to 500, matching the property initialisers. Its only caller is the HSGReset case of
        /// GetCommandValue, so the reset happens whenever a packet for that command is read from
        /// this object, including while CreateWritePackets builds one.
        /// </summary>
        private void ResetHSG()
        {
            this.HSGHueRed = 500;
            this.HSGSaturationRed = 500;
            this.HSGGainRed = 500;

            this.HSGHueGreen = 500;
            this.HSGSaturationGreen = 500;
            this.HSGGainGreen = 500;

            this.HSGHueBlue = 500;
            this.HSGSaturationBlue = 500;
            this.HSGGainBlue = 500;

            this.HSGHueCyan = 500;
            this.HSGSaturationCyan = 500;
            this.HSGGainCyan = 500;

            this.HSGHueMagenta = 500;
            this.HSGSaturationMagenta = 500;
            this.HSGGainMagenta = 500;

            this.HSGHueYellow = 500;
            this.HSGSaturationYellow = 500;
            this.HSGGainYellow = 500;

            this.HSGWhiteBalanceRed = 500;
            this.HSGWhiteBalanceGreen = 500;
            this.HSGWhiteBalanceBlue = 500;
        }
        /// <summary>
        /// Sets the three lifts and three gains to 0; called from the ColorLiftsGainsReset case of
        /// GetCommandValue.
        /// </summary>
        private void ResetGainsLifts()
        {
            this.RedLift = 0;
            this.GreenLift = 0;
            this.BlueLift = 0;
            this.RedGain = 0;
            this.GreenGain = 0;
            this.BlueGain = 0;
        }
        /// <summary>
        /// Zeroes zoom, pan and scan together; called from the DigitalZoomReset case of
        /// GetCommandValue.
        /// </summary>
        private void ResetDigiZoom()
        {
            this.DigitalZoom = 0;
            this.DigitalZoomPan  = 0;
            this.DigitalZoomScan = 0;
        }
        /// <summary>
        /// Zeroes all four blanking edges. Because BlankingT and BlankingB both become 0, a 2351
        /// screen setting afterwards gets the wider -191 to 191 range. Called from the
        /// BlankingReset case of GetCommandValue.
        /// </summary>
        private void ResetBlanking()
        {
            this.BlankingT = 0;
            this.BlankingB = 0;
            this.BlankingL = 0;
            this.BlankingR = 0; 
        }
        
        /// <summary>
        /// Disables IR and sets the code to 0; called from the IrReset case of GetCommandValue.
        /// </summary>
        private void ResetIR()
        {
            this.IREnable= false;
            this.IRCode = 0;
        }

        #endregion

        #region IGroupProjector Compliance

        /// <summary>
        /// Group 3D enable is ignored; the call returns without touching any property.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool b)
        {
        }

        /// <summary>
        /// Group test patterns and inputs are not mapped for this head. The setters ignore the
        /// value, and the getters return -1.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
        }

        /// <summary>
        /// -1 is the value these explicit members return for a group setting that has no mapping on
        /// this head.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            return -1;
        }

        /// <summary>
        /// Maps the four group orientations onto the table-top and ceiling members of Orientation.
        /// Any other GroupOrientation value falls out of the switch and leaves Orientation
        /// unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    this.Orientation = Orientation.FrontTableTop;
                    break;

                case GroupOrientation.DesktopRear:
                    this.Orientation = Orientation.RearTableTop;
                    break;

                case GroupOrientation.CeilingFront:
                    this.Orientation = Orientation.FrontCeiling;
                    break;

                case GroupOrientation.CeilingRear:
                    this.Orientation = Orientation.RearCeiling;
                    break;

            }
        }

        /// <summary>
        /// Returns the Orientation value the given group setting maps to, not the current
        /// Orientation property, which this method never reads. For example, CeilingRear gives
        /// (int)Orientation.RearCeiling even while Orientation is FrontAuto; unmapped values give
        /// -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    return (int) Orientation.FrontTableTop;

                case GroupOrientation.DesktopRear:
                    return (int) Orientation.RearTableTop;

                case GroupOrientation.CeilingFront:
                    return (int)Orientation.FrontCeiling;

                case GroupOrientation.CeilingRear:
                    return (int)Orientation.RearCeiling;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Gamma is not mapped for groups: the setter does nothing, and the getter returns -1
        /// whatever Gamma holds.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            return -1;
        }

        /// <summary>
        /// Group colour temperatures are applied through GamutTable, not ColorTemp. Each of the
        /// five listed temperatures selects the GamutMLS member of the same name, and any other
        /// value leaves GamutTable as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K:
                    this.GamutTable = GamutMLS.C3200K;
                    break;

                case GroupColorTemp.C5400K:
                    this.GamutTable = GamutMLS.C5400K;
                    break;

                case GroupColorTemp.C6500K:
                    this.GamutTable = GamutMLS.C6500K;
                    break;

                case GroupColorTemp.C8000K:
                    this.GamutTable = GamutMLS.C8000K;
                    break;

                case GroupColorTemp.C9000K:
                    this.GamutTable = GamutMLS.C9000K;
                    break;
            }

        }

        /// <summary>
        /// Like the orientation getter, this translates the argument only. C6500K gives
        /// (int)GamutMLS.C6500K whatever GamutTable holds, and values without a case give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K:
                    return (int)GamutMLS.C3200K;

                case GroupColorTemp.C5400K:
                    return (int)GamutMLS.C5400K;

                case GroupColorTemp.C6500K:
                    return (int)GamutMLS.C6500K;

                case GroupColorTemp.C8000K:
                    return (int)GamutMLS.C8000K;

                case GroupColorTemp.C9000K:
                    return (int)GamutMLS.C9000K;

                default:
                    return -1;

            }
        }

        /// <summary>
        /// Eight group gamuts change GamutTable: Peak, the five colour temperatures, REC601 and
        /// REC709. Members with an empty case, and any not listed, leave GamutTable as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Peak:
                    this.GamutTable = GamutMLS.Peak;
                    break;

                case GroupGamut.C3200K:
                    this.GamutTable = GamutMLS.C3200K;
                    break;

                case GroupGamut.C5400K:
                    this.GamutTable = GamutMLS.C5400K;
                    break;

                case GroupGamut.C6500K:
                    this.GamutTable = GamutMLS.C6500K;
                    break;

                case GroupGamut.C8000K:
                    this.GamutTable = GamutMLS.C8000K;
                    break;

                case GroupGamut.C9000K:
                    this.GamutTable = GamutMLS.C9000K;
                    break;

                case GroupGamut.REC601:
                    this.GamutTable = GamutMLS.Rec601;
                    break;

                case GroupGamut.REC709:
                    this.GamutTable = GamutMLS.Rec709;
                    break;

                // These six cases have no GamutMLS counterpart here; they break without any
                // change, the same as an unlisted value.
                case GroupGamut.SMPTE_C:
                    break;

                case GroupGamut.EBU:
                    break;

                case GroupGamut.HDTV:
                    break;

                case GroupGamut.SDTV:
                    break;

                case GroupGamut.C5500K:
                    break;

                case GroupGamut.C7500K:
                    break;
            }

        }

        /// <summary>
        /// Peak is mapped on read like the other gamuts the setter sets; the rest return -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            // Mirrors the eight mappings of the setter, reading the argument only; GamutTable
            // itself is not consulted.
            switch (parameter)
            {
                case GroupGamut.Peak:
                    return (int)GamutMLS.Peak;

                case GroupGamut.C3200K:
                    return (int)GamutMLS.C3200K;

                case GroupGamut.C5400K:
                    return (int)GamutMLS.C5400K;
                    
                case GroupGamut.C6500K:
                    return (int)GamutMLS.C6500K;

                case GroupGamut.C8000K:
                    return (int)GamutMLS.C8000K;

                case GroupGamut.C9000K:
                    return (int)GamutMLS.C9000K;

                case GroupGamut.REC601:
                    return (int)GamutMLS.Rec601;

                case GroupGamut.REC709:
                    return (int)GamutMLS.Rec709;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// 3D format, frame rate, dark time and dominance are not mapped; each setter ignores its
        /// value.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
        }

        /// <summary>
        /// The switch has no cases, so every argument reaches the -1 return; the same holds for the
        /// frame rate and dark time getters below.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
        }

        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            return -1;
        }

        #endregion

        #region IProjector Default Behaviours  - Command processing


        /// <remarks>
        /// We have a packet in hand, unpack it into the virtual projector's properties
        /// and return a boolean indicator of success or failure.  
        /// </remarks>
        public override bool SetCommandValue(DataPacket dat)
        {
            // A null packet is rejected before any parsing, with no property changed.
            if (dat == null)
                return false;

            // Clears the packet's parse-error state before any Get…Value call, so the reads made
            // in this call start from a cleared state.
            dat.ResetParseError();

            // Stays true for every command with a case below, whatever the parse returned. Only a
            // command that has no case and is not an action turns it false.
            bool success = true;

            // Each case reads the value with the accessor matching the property type. Flags use
            // GetBoolValue, plain numbers GetIntegerValue, enums GetEnumValue with a cast,
            // colour-table coordinates GetValueP7 and readout text GetStringValue.
            switch (dat.Command)
            {

                #region Main Menu

                case ProjectorCommand.InputSelect:
                    // Input decides GetScreenPositionRange, so this reply can open or close screen
                    // positioning.
                    this.Input = (InputMLS4K)dat.GetEnumValue(typeof(InputMLS4K), false);
                    break;

                case ProjectorCommand.TestPattern:
                    this.TestPattern = (TestPatternMLS4K)dat.GetEnumValue(typeof(TestPatternMLS4K), false);
                    break;



                #endregion

                #region Video Menu

                case ProjectorCommand.AutoSource:
                    this.AutoSource = dat.GetBoolValue();
                    break;

                case ProjectorCommand.EdidModeHdmi:
                    this.EdidModeHdmi = (EdidModeHdmi)dat.GetEnumValue(typeof(EdidModeHdmi), false);
                    break;


                case ProjectorCommand.EdidModeDp:
                    // The DRATEREX EDID mode uses the same enum as HDMI.
                    this.EdidModeDp = (EdidModeHdmi)dat.GetEnumValue(typeof(EdidModeHdmi), false);
                    break;

                case ProjectorCommand.EdidModeHdbt:
                    this.EdidModeHdbt = (EdidModeHdbt)dat.GetEnumValue(typeof(EdidModeHdbt), false);
                    break;

                case ProjectorCommand.LensLock:
                    this.LensLock = dat.GetBoolValue();
                    break;

                #endregion

                #region A/V

                case ProjectorCommand.Gamma:
                    this.Gamma = (Gamma2)dat.GetEnumValue(typeof(Gamma2), false);
                    break;

                case ProjectorCommand.Hdr:
                    this.Hdr = (Hdr)dat.GetEnumValue(typeof(Hdr), false);
                    break;

                // Integer settings such as this are stored without clamping, so GetCommandValue
                // later sends back exactly the received number.
                case ProjectorCommand.Brightness:
                    this.Brightness = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.Contrast:
                    this.Contrast = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.Saturation:
                    this.Saturation = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.Hue:
                    this.Hue = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.Sharpness:
                    this.Sharpness = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.NoiseReduction:
                    this.NoiseReductionLevel = (NoiseReduction)dat.GetEnumValue(typeof(NoiseReduction), false);
                    break;

                case ProjectorCommand.Freeze:
                    this.Freeze = dat.GetBoolValue();
                    break;

                case ProjectorCommand.DynamicBlack:
                    this.DynamicBlack = dat.GetBoolValue();
                    break;

                case ProjectorCommand.BrightnessCorrection:
                    this.BrightCorrection = (BrightnessCorrection)dat.GetEnumValue(typeof(BrightnessCorrection), false);
                    break;

                case ProjectorCommand.LightOffTimer:
                    this.LightOffTimer = (LightOffTimer0)dat.GetEnumValue(typeof(LightOffTimer0), false);
                    break;


                #endregion

                #region Color Adj

                case ProjectorCommand.ColorSpace:
                    this.ColorSpace = (ColorSpace)dat.GetEnumValue(typeof(ColorSpace), false);
                    break;

                case ProjectorCommand.ColorMode:
                    this.ColorMode =(ColorMode)dat.GetEnumValue(typeof(ColorMode), false);
                    break;

                case ProjectorCommand.ColorMax:
                    this.ColorMax = (ColorMax2)dat.GetEnumValue(typeof(ColorMax2), false);
                    break;

                // Sets ColorTemp only. Group colour temperature changes go to GamutTable instead,
                // so the two properties can disagree.
                case ProjectorCommand.ColorTemp:
                    this.ColorTemp =(ColorTemp)dat.GetEnumValue(typeof(ColorTemp), false);
                    break;

                // Each HSG case replaces one value and leaves the others alone; ResetHSG restores
                // all of them together.
                case ProjectorCommand.HSGHueRed:
                    this.HSGHueRed = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGHueGreen:
                    this.HSGHueGreen = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGHueBlue:
                    this.HSGHueBlue = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGHueCyan:
                    this.HSGHueCyan = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGHueMagenta:
                    this.HSGHueMagenta = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGHueYellow:
                    this.HSGHueYellow = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGSaturationRed:
                    this.HSGSaturationRed = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGSaturationGreen:
                    this.HSGSaturationGreen = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGSaturationBlue:
                    this.HSGSaturationBlue = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGSaturationCyan:
                    this.HSGSaturationCyan = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGSaturationMagenta:
                    this.HSGSaturationMagenta = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGSaturationYellow:
                    this.HSGSaturationYellow = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGGainRed:
                    this.HSGGainRed = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGGainGreen:
                    this.HSGGainGreen = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGGainBlue:
                    this.HSGGainBlue = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGGainCyan:
                    this.HSGGainCyan = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGGainMagenta:
                    this.HSGGainMagenta = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGGainYellow:
                    this.HSGGainYellow = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGWhiteBalanceRed:
                    this.HSGWhiteBalanceRed = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGWhiteBalanceGreen:
                    this.HSGWhiteBalanceGreen = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.HSGWhiteBalanceBlue:
                    this.HSGWhiteBalanceBlue = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.RedLift:
                    this.RedLift = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.GreenLift:
                    this.GreenLift = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.BlueLift:
                    this.BlueLift = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.RedGain:
                    this.RedGain = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.GreenGain:
                    this.GreenGain = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.BlueGain:
                    this.BlueGain = dat.GetIntegerValue();
                    break;

                // Each Mcgd command replaces one element of McgdData, from index 0 for red X
                // through 7 for white Y, leaving the other seven untouched.
                case ProjectorCommand.McgdRedX:
                    this.McgdData[0] = dat.GetValueP7();
                    break;

                case ProjectorCommand.McgdRedY:
                    this.McgdData[1] = dat.GetValueP7();
                    break;

                case ProjectorCommand.McgdGreenX:
                    this.McgdData[2] = dat.GetValueP7();
                    break;

                case ProjectorCommand.McgdGreenY:
                    this.McgdData[3] = dat.GetValueP7();
                    break;

                case ProjectorCommand.McgdBlueX:
                    this.McgdData[4] = dat.GetValueP7();
                    break;

                case ProjectorCommand.McgdBlueY:
                    this.McgdData[5] = dat.GetValueP7();
                    break;

                case ProjectorCommand.McgdWhiteX:
                    this.McgdData[6] = dat.GetValueP7();
                    break;

                case ProjectorCommand.McgdWhiteY:
                    this.McgdData[7] = dat.GetValueP7();
                    break;

                // First TCGD table: indices 0 to 13 in R, G, B, C, M, Y, W order, with X before Y.
                case ProjectorCommand.UserTCGDRX:
                    this.Tcgd1Data[0] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDRY:
                    this.Tcgd1Data[1] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDGX:
                    this.Tcgd1Data[2] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDGY:
                    this.Tcgd1Data[3] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDBX:
                    this.Tcgd1Data[4] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDBY:
                    this.Tcgd1Data[5] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDCX:
                    this.Tcgd1Data[6] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDCY:
                    this.Tcgd1Data[7] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDMX:
                    this.Tcgd1Data[8] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDMY:
                    this.Tcgd1Data[9] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDYX:
                    this.Tcgd1Data[10] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDYY:
                    this.Tcgd1Data[11] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDWX:
                    this.Tcgd1Data[12] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDWY:
                    this.Tcgd1Data[13] = dat.GetValueP7();
                    break;

                // Same layout as the first table, written into Tcgd2Data.
                case ProjectorCommand.UserTCGDRX2:
                    this.Tcgd2Data[0] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDRY2:
                    this.Tcgd2Data[1] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDGX2:
                    this.Tcgd2Data[2] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDGY2:
                    this.Tcgd2Data[3] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDBX2:
                    this.Tcgd2Data[4] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDBY2:
                    this.Tcgd2Data[5] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDCX2:
                    this.Tcgd2Data[6] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDCY2:
                    this.Tcgd2Data[7] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDMX2:
                    this.Tcgd2Data[8] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDMY2:
                    this.Tcgd2Data[9] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDYX2:
                    this.Tcgd2Data[10] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDYY2:
                    this.Tcgd2Data[11] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDWX2:
                    this.Tcgd2Data[12] = dat.GetValueP7();
                    break;

                case ProjectorCommand.UserTCGDWY2:
                    this.Tcgd2Data[13] = dat.GetValueP7();
                    break;

                #endregion

                #region Screen

                case ProjectorCommand.AspectRatio:
                    this.AspectRatio = (AspectRatio)dat.GetEnumValue(typeof(AspectRatio), false);
                    break;

                case ProjectorCommand.Overscan:
                    this.Overscan = (Overscan)dat.GetEnumValue(typeof(Overscan), false);
                    break;

                case ProjectorCommand.DigitalZoom:
                    this.DigitalZoom = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.DigitalZoomPan:
                    this.DigitalZoomPan = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.DigitalZoomScan:
                    this.DigitalZoomScan = dat.GetIntegerValue();
                    break;

                // Blanking top and bottom feed GetScreenPositionRange, so these two replies can
                // switch the 2351 range between ±191 and ±130.
                case ProjectorCommand.BlankingT:
                    this.BlankingT = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.BlankingB:
                    this.BlankingB = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.BlankingL:
                    this.BlankingL = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.BlankingR:
                    this.BlankingR = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.Orientation:
                    this.Orientation = (Orientation)dat.GetEnumValue(typeof(Orientation), false);
                    break;

                case ProjectorCommand.HighAltitude:
                    this.Altitude = (Altitude3)dat.GetEnumValue(typeof(Altitude3), false);
                    break;

                case ProjectorCommand.StartupLogo:
                    this.StartupLogo = (StartupLogo)dat.GetEnumValue(typeof(StartupLogo), false);
                    break;

                case ProjectorCommand.BlankScreen:
                    this.BlankScreen = (BlankScreen1)dat.GetEnumValue(typeof(BlankScreen1), false);
                    break;

                case ProjectorCommand.SmearReduction:
                    this.SmearReduction = (SmearReduction)dat.GetEnumValue(typeof(SmearReduction), false);
                    break;

                case ProjectorCommand.OutputFramerate:
                    this.OutputFramerate = (OutputFramerate)dat.GetEnumValue(typeof(OutputFramerate), false);
                    break;

                case ProjectorCommand.ScreenSetting:
                    this.ScreenSetting = (ScreenSetting)dat.GetEnumValue(typeof(ScreenSetting), false);
                    break;

                case ProjectorCommand.ScreenPosition:
                    this.ScreenPosition = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.KeyBacklight:
                    this.KeyBacklight = dat.GetBoolValue();
                    break;


                #endregion

                #region Advanced Menu

                case ProjectorCommand.HdmiEQ:
                    this.HdmiEQ = (HdmiEQ)dat.GetEnumValue(typeof(HdmiEQ), false);
                    break;

                case ProjectorCommand.LaserCalibEnable:
                    this.LaserColourCal = dat.GetBoolValue();
                    break;

                #endregion

                #region Options Menu

                // Goes through the hiding Power setter, so each Power reply also triggers
                // UpdateStatus(null).
                case ProjectorCommand.Power:
                    this.Power = dat.GetBoolValue();
                    break;

                // Writes Shutter through the PictureMute alias.
                case ProjectorCommand.PictureMute:
                    this.PictureMute = dat.GetBoolValue();
                    break;

                case ProjectorCommand.PicMuteConfig:
                    this.PicMuteConfig = (PicMuteConfig)dat.GetEnumValue(typeof(PicMuteConfig), false);
                    break;

                case ProjectorCommand.AutoPowerOn:
                    this.AutoPowerOn = dat.GetBoolValue();
                    break;

                case ProjectorCommand.AutoPowerOff:
                    this.AutoPowerOff = (AutoPowerOff)dat.GetEnumValue(typeof(AutoPowerOff), false);
                    break;

                case ProjectorCommand.StandbyMode:
                    this.StandByMode = (StandbyModeMV)dat.GetEnumValue(typeof(StandbyModeMV), false);
                    break;


                case ProjectorCommand.StandbyPeriod:
                    this.StandbyPeriod = (StandbyPeriod)dat.GetEnumValue(typeof(StandbyPeriod), false);
                    break;

                case ProjectorCommand.InstantStartup:
                    this.InstantStartup = dat.GetBoolValue();
                    break;

                case ProjectorCommand.SchedulePower:
                    this.SchedulePower = dat.GetBoolValue();
                    break;

                case ProjectorCommand.Schedule1OnDay:
                    // When GetDaysValue returns null the current string is kept, so an unparsable
                    // reply leaves this schedule entry as it was; the other schedule, date and
                    // time cases follow the same rule.
                    this.Schedule1OnDay = dat.GetDaysValue() ?? this.Schedule1OnDay;
                    break;

                case ProjectorCommand.Schedule1OnTime:
                    this.Schedule1OnTime = dat.GetTimeValue() ?? this.Schedule1OnTime;
                    break;

                case ProjectorCommand.Schedule1OffDay:
                    this.Schedule1OffDay = dat.GetDaysValue() ?? this.Schedule1OffDay;
                    break;

                case ProjectorCommand.Schedule1OffTime:
                    this.Schedule1OffTime = dat.GetTimeValue() ?? this.Schedule1OffTime;
                    break;

                case ProjectorCommand.Schedule2OnDay:
                    this.Schedule2OnDay = dat.GetDaysValue() ?? this.Schedule2OnDay;
                    break;

                case ProjectorCommand.Schedule2OnTime:
                    this.Schedule2OnTime = dat.GetTimeValue() ?? this.Schedule2OnTime;
                    break;

                case ProjectorCommand.Schedule2OffDay:
                    this.Schedule2OffDay = dat.GetDaysValue() ?? this.Schedule2OffDay;
                    break;

                case ProjectorCommand.Schedule2OffTime:
                    this.Schedule2OffTime = dat.GetTimeValue() ?? this.Schedule2OffTime;
                    break;

                case ProjectorCommand.Date:
                    // Date uses GetDateValue with the same keep-on-null fallback as the schedule
                    // entries.
                    this.Date = dat.GetDateValue() ?? this.Date;
                    break;

                case ProjectorCommand.Time:
                    this.Time = dat.GetTimeValue() ?? this.Time;
                    break;

                case ProjectorCommand.TimeZone:
                    this.TimeZone = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.IREnable:
                    this.IREnable = dat.GetBoolValue();
                    break;

                case ProjectorCommand.IRCode:
                    this.IRCode = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.Hotkey1:
                    this.HotKey1 = (HotKey)dat.GetEnumValue(typeof(HotKey), false);
                    break;

                case ProjectorCommand.Hotkey2:
                    this.HotKey2 = (HotKey)dat.GetEnumValue(typeof(HotKey), false);
                    break;

                case ProjectorCommand.Hotkey3:
                    this.HotKey3 = (HotKey)dat.GetEnumValue(typeof(HotKey), false);
                    break;

                case ProjectorCommand.MenuLanguage:
                    this.OSDLanguageUFT = (OSDLanguageUFT)dat.GetEnumValue(typeof(OSDLanguageUFT), false);
                    break;

                case ProjectorCommand.OSDMenuPos:
                    this.OSDMenuPosition = (OSDMenuPosition)dat.GetEnumValue(typeof(OSDMenuPosition), false);
                    break;

                case ProjectorCommand.OSDTimer:
                    this.OSDTimer = (OSDTimer)dat.GetEnumValue(typeof(OSDTimer), false);
                    break;

                case ProjectorCommand.OSDRotation:
                    this.OSDRotation = (OSDRotation)dat.GetEnumValue(typeof(OSDRotation), false);
                    break;

                // Load and Save only store the preset enum; no settings are recalled or saved
                // here.
                case ProjectorCommand.Load:
                    this.RecallPreset = (MemoryPreset)dat.GetEnumValue(typeof(MemoryPreset), false);
                    break;

                case ProjectorCommand.Save:
                    this.SavePreset = (MemoryPreset)dat.GetEnumValue(typeof(MemoryPreset), false);
                    break;

                #endregion

                #region Setup

                // LAN values go into inherited properties. GetCommandValue also answers LanMac
                // from MAC, which has no case here.
                case ProjectorCommand.LanDHCP:
                    this.LanDHCP = dat.GetBoolValue();
                    break;

                case ProjectorCommand.LanIP:
                    this.LanIP = dat.GetStringValue();
                    break;

                case ProjectorCommand.LanSubnet:
                    this.LanSubnet = dat.GetStringValue();
                    break;

                case ProjectorCommand.LanGateway:
                    this.LanGateway = dat.GetStringValue();
                    break;

                case ProjectorCommand.LanDNS:
                    this.LanDNS = dat.GetStringValue();
                    break;

            
                #endregion

                #region Info

                case ProjectorCommand.SoftwareVersion:
                    this.SoftwareVer = dat.GetStringValue();
                    break;

                case ProjectorCommand.SoftwareVersion1:
                    this.SoftwareVer1 = dat.GetStringValue();
                    break;

                case ProjectorCommand.SoftwareVersion2:
                    this.SoftwareVer2 = dat.GetStringValue();
                    break;

                case ProjectorCommand.SoftwareVersion3:
                    this.SoftwareVer3 = dat.GetStringValue();
                    break;

                case ProjectorCommand.ActiveSource:
                    this.ActiveSource = dat.GetStringValue();
                    break;

                case ProjectorCommand.Signal:
                    this.Signal = dat.GetStringValue();
                    break;

                case ProjectorCommand.HRefresh:
                    this.HRefresh = dat.GetStringValue();
                    break;

                case ProjectorCommand.VRefresh:
                    this.VRefresh = dat.GetStringValue();
                    break;

                case ProjectorCommand.PixelClock:
                    this.PixelClock = dat.GetStringValue();
                    break;

                case ProjectorCommand.ColorFormat:
                    this.ColorFormat = dat.GetStringValue();
                    break;

                case ProjectorCommand.HdrFormat:
                    this.HdrFormat = dat.GetStringValue();
                    break;

                case ProjectorCommand.AtmosphereAltitude:
                    this.AtmosAltitude = dat.GetStringValue();
                    break;

                case ProjectorCommand.AtmospherePressure:
                    this.AtmosPressure = dat.GetStringValue();
                    break;

                case ProjectorCommand.AltitudeInfo:
                    this.AltitudeInfo = (AltitudeInfo) dat.GetEnumValue(typeof(AltitudeInfo), false);
                    break;

                case ProjectorCommand.ResolutionX:
                    this.ResolutionX = dat.GetStringValue();
                    break;

                case ProjectorCommand.ResolutionY:
                    this.ResolutionY = dat.GetStringValue();
                    break;

                case ProjectorCommand.ProjectorColor:
                    this.ProjectorColor = (ProjectorColor)dat.GetEnumValue(typeof(ProjectorColor), false);
                    break;

                case ProjectorCommand.PowerInTemperature:
                    this.PowerInTemp = dat.GetStringValue();
                    break;

                case ProjectorCommand.DmdRedTemp:
                    this.DmdRedTemp = dat.GetStringValue();
                    break;

                case ProjectorCommand.DmdGreenTemp:
                    this.DmdGreenTemp = dat.GetStringValue();
                    break;

                case ProjectorCommand.DmdBlueTemp:
                    this.DmdBlueTemp = dat.GetStringValue();
                    break;

                case ProjectorCommand.WaterPumpSpeed:
                    this.Pump1Speed = dat.GetStringValue();
                    break;

                case ProjectorCommand.ErrorStatus:
                    this.ErrorStatus = (ErrorStatus)dat.GetEnumValue(typeof(ErrorStatus), false);
                    break;

                case ProjectorCommand.ErrorCode:
                    this.ErrorCode = dat.GetIntegerValue();
                    break;

                #endregion

                #region Gamut

                case ProjectorCommand.Gamut:
                    // Gamut replies overwrite GamutTable, the same property the GroupColorTemp and
                    // GroupGamut setters change.
                    this.GamutTable = (GamutMLS)dat.GetEnum(typeof(GamutMLS));
                    break;

                case ProjectorCommand.ColorspacePresets:
                    this.CSCPreset = (CSCPresetMLS)dat.GetEnumValue(typeof(CSCPresetMLS), false);
                    break;

                case ProjectorCommand.CSCMatrix:
                    // At most CSC_TABLE_SIZE (12) values are copied. A shorter reply fills the
                    // leading entries only, and values beyond the twelfth are ignored.
                    float[] values = dat.GetFloatValues(',');
                    // Copies min(length, 12) entries from the start. A reply of 9 values replaces
                    // entries 0 to 8 and leaves 9 to 11 at their old values; an empty reply copies
                    // nothing.
                    Array.Copy(values, this.CSCMatrix, Math.Min(values.Length, CSC_TABLE_SIZE));
                    break;

                #endregion

                default:
                    // Action commands have no property to store; they count as handled and return
                    // true.
                    if (ProjectorCommands.IsAction(dat.Command))
                    {
                        break; // just break, pass is success
                    }
                    // Any other unmatched command is reported as false, and the object is left
                    // unchanged.
                    success = false;
                    break;
            }

            return success;
        }

        /// <remarks>
        /// We have (populated) a packet in hand, examine the packet command property
        /// in order to relate it to a virtual projector's field.
        /// Once the request has be actioned, set the packet's value property, and return 
        /// the success or failure as a boolean.
        /// </remarks>
        public override bool GetCommandValue(DataPacket packet)
        {
            // A null packet gets false, and nothing is written anywhere.
            if (packet == null)
                return false;

            packet.ResetParseError();

            // Stays true for each matched case, including the reset cases, which change local
            // state instead of filling the packet.
            bool success = true;

            switch (packet.Command)
            {

                #region Main Menu

                case ProjectorCommand.InputSelect:
                    // Enum settings are sent as their underlying integer, the reverse of the
                    // GetEnumValue cast in SetCommandValue.
                    packet.SetValue((int)this.Input);
                    break;

                case ProjectorCommand.TestPattern:
                    packet.SetValue((int)this.TestPattern);
                    break;


                #endregion

                #region Video Menu

                case ProjectorCommand.AutoSource:
                    // Flags generally go out through SetValue01; FactoryProtect further down uses
                    // SetValueTF instead.
                    packet.SetValue01(this.AutoSource);
                    break;

                case ProjectorCommand.EdidModeHdmi:
                    packet.SetValue((int)this.EdidModeHdmi);
                    break;

                case ProjectorCommand.EdidModeDp:
                    packet.SetValue((int)this.EdidModeDp);
                    break;

                case ProjectorCommand.EdidModeHdbt:
                    packet.SetValue((int)this.EdidModeHdbt);
                    break;

                case ProjectorCommand.LensLock:
                    packet.SetValue01(this.LensLock);
                    break;

                #endregion

                #region A/V

                case ProjectorCommand.Gamma:
                    packet.SetValue((int) this.Gamma);
                    break;

                case ProjectorCommand.Hdr:
                    packet.SetValue((int) this.Hdr);
                    break;

                case ProjectorCommand.Brightness:
                    packet.SetValue(this.Brightness);
                    break;

                case ProjectorCommand.Contrast:
                    packet.SetValue(this.Contrast);
                    break;

                case ProjectorCommand.Saturation:
                    packet.SetValue(this.Saturation);
                    break;

                case ProjectorCommand.Hue:
                    packet.SetValue(this.Hue);
                    break;

                case ProjectorCommand.Sharpness:
                    packet.SetValue(this.Sharpness);
                    break;

                case ProjectorCommand.NoiseReduction:
                    packet.SetValue((int)this.NoiseReductionLevel);
                    break;

                case ProjectorCommand.Freeze:
                    packet.SetValue01(this.Freeze);
                    break;

                case ProjectorCommand.BrightnessCorrection:
                    packet.SetValue((int)this.BrightCorrection);
                    break;

                case ProjectorCommand.DynamicBlack:
                    packet.SetValue01(this.DynamicBlack);
                    break;

                case ProjectorCommand.LightOffTimer:
                    packet.SetValue((int)this.LightOffTimer);
                    break;
              
          
                #endregion

                #region Color Adj

                case ProjectorCommand.ColorSpace:
                    packet.SetValue((int)this.ColorSpace);
                    break;

                case ProjectorCommand.ColorMode:
                    packet.SetValue((int)this.ColorMode);
                    break;

                case ProjectorCommand.ColorMax:
                    packet.SetValue((int)this.ColorMax);
                    break;

                case ProjectorCommand.ColorTemp:
                    packet.SetValue((int) this.ColorTemp);
                    break;

                case ProjectorCommand.HSGHueRed:
                    packet.SetValue(this.HSGHueRed);
                    break;

                case ProjectorCommand.HSGHueGreen:
                    packet.SetValue(this.HSGHueGreen);
                    break;

                case ProjectorCommand.HSGHueBlue:
                    packet.SetValue(this.HSGHueBlue);
                    break;

                case ProjectorCommand.HSGHueCyan:
                    packet.SetValue(this.HSGHueCyan);
                    break;

                case ProjectorCommand.HSGHueMagenta:
                    packet.SetValue(this.HSGHueMagenta);
                    break;

                case ProjectorCommand.HSGHueYellow:
                    packet.SetValue(this.HSGHueYellow);
                    break;

                case ProjectorCommand.HSGSaturationRed:
                    packet.SetValue(this.HSGSaturationRed);
                    break;

                case ProjectorCommand.HSGSaturationGreen:
                    packet.SetValue(this.HSGSaturationGreen);
                    break;

                case ProjectorCommand.HSGSaturationBlue:
                    packet.SetValue(this.HSGSaturationBlue);
                    break;

                case ProjectorCommand.HSGSaturationCyan:
                    packet.SetValue(this.HSGSaturationCyan);
                    break;

                case ProjectorCommand.HSGSaturationMagenta:
                    packet.SetValue(this.HSGSaturationMagenta);
                    break;

                case ProjectorCommand.HSGSaturationYellow:
                    packet.SetValue(this.HSGSaturationYellow);
                    break;

                case ProjectorCommand.HSGGainRed:
                    packet.SetValue(this.HSGGainRed);
                    break;

                case ProjectorCommand.HSGGainGreen:
                    packet.SetValue(this.HSGGainGreen);
                    break;

                case ProjectorCommand.HSGGainBlue:
                    packet.SetValue(this.HSGGainBlue);
                    break;

                case ProjectorCommand.HSGGainCyan:
                    packet.SetValue(this.HSGGainCyan);
                    break;

                case ProjectorCommand.HSGGainMagenta:
                    packet.SetValue(this.HSGGainMagenta);
                    break;

                case ProjectorCommand.HSGGainYellow:
                    packet.SetValue(this.HSGGainYellow);
                    break;

                case ProjectorCommand.HSGWhiteBalanceRed:
                    packet.SetValue(this.HSGWhiteBalanceRed);
                    break;

                case ProjectorCommand.HSGWhiteBalanceGreen:
                    packet.SetValue(this.HSGWhiteBalanceGreen);
                    break;

                case ProjectorCommand.HSGWhiteBalanceBlue:
                    packet.SetValue(this.HSGWhiteBalanceBlue);
                    break;

                case ProjectorCommand.RedLift:
                    packet.SetValue(this.RedLift);
                    break;

                case ProjectorCommand.GreenLift:
                    packet.SetValue(this.GreenLift);
                    break;

                case ProjectorCommand.BlueLift:
                    packet.SetValue(this.BlueLift);
                    break;

                case ProjectorCommand.RedGain:
                    packet.SetValue(this.RedGain);
                    break;

                case ProjectorCommand.GreenGain:
                    packet.SetValue(this.GreenGain);
                    break;

                case ProjectorCommand.BlueGain:
                    packet.SetValue(this.BlueGain);
                    break;

                case ProjectorCommand.McgdRedX:
                    // Sends the same McgdData index that SetCommandValue writes for this command,
                    // so a value received and later requested comes back through SetValueP7.
                    packet.SetValueP7(this.McgdData[0]);
                    break;

                case ProjectorCommand.McgdRedY:
                    packet.SetValueP7(this.McgdData[1]);
                    break;

                case ProjectorCommand.McgdGreenX:
                    packet.SetValueP7(this.McgdData[2]);
                    break;

                case ProjectorCommand.McgdGreenY:
                    packet.SetValueP7(this.McgdData[3]);
                    break;

                case ProjectorCommand.McgdBlueX:
                    packet.SetValueP7(this.McgdData[4]);
                    break;

                case ProjectorCommand.McgdBlueY:
                    packet.SetValueP7(this.McgdData[5]);
                    break;

                case ProjectorCommand.McgdWhiteX:
                    packet.SetValueP7(this.McgdData[6]);
                    break;

                case ProjectorCommand.McgdWhiteY:
                    packet.SetValueP7(this.McgdData[7]);
                    break;

                case ProjectorCommand.UserTCGDRX:
                    // Tcgd1Data indices here match SetCommandValue entry for entry, 0 to 13.
                    packet.SetValueP7(this.Tcgd1Data[0]);
                    break;

                case ProjectorCommand.UserTCGDRY:
                    packet.SetValueP7(this.Tcgd1Data[1]);
                    break;

                case ProjectorCommand.UserTCGDGX:
                    packet.SetValueP7(this.Tcgd1Data[2]);
                    break;

                case ProjectorCommand.UserTCGDGY:
                    packet.SetValueP7(this.Tcgd1Data[3]);
                    break;

                case ProjectorCommand.UserTCGDBX:
                    packet.SetValueP7(this.Tcgd1Data[4]);
                    break;

                case ProjectorCommand.UserTCGDBY:
                    packet.SetValueP7(this.Tcgd1Data[5]);
                    break;

                case ProjectorCommand.UserTCGDCX:
                    packet.SetValueP7(this.Tcgd1Data[6]);
                    break;

                case ProjectorCommand.UserTCGDCY:
                    packet.SetValueP7(this.Tcgd1Data[7]);
                    break;

                case ProjectorCommand.UserTCGDMX:
                    packet.SetValueP7(this.Tcgd1Data[8]);
                    break;

                case ProjectorCommand.UserTCGDMY:
                    packet.SetValueP7(this.Tcgd1Data[9]);
                    break;

                case ProjectorCommand.UserTCGDYX:
                    packet.SetValueP7(this.Tcgd1Data[10]);
                    break;

                case ProjectorCommand.UserTCGDYY:
                    packet.SetValueP7(this.Tcgd1Data[11]);
                    break;

                case ProjectorCommand.UserTCGDWX:
                    packet.SetValueP7(this.Tcgd1Data[12]);
                    break;

                case ProjectorCommand.UserTCGDWY:
                    packet.SetValueP7(this.Tcgd1Data[13]);
                    break;

                case ProjectorCommand.UserTCGDRX2:
                    // Tcgd2Data indices follow the same 0 to 13 layout as the first table.
                    packet.SetValueP7(this.Tcgd2Data[0]);
                    break;

                case ProjectorCommand.UserTCGDRY2:
                    packet.SetValueP7(this.Tcgd2Data[1]);
                    break;

                case ProjectorCommand.UserTCGDGX2:
                    packet.SetValueP7(this.Tcgd2Data[2]);
                    break;

                case ProjectorCommand.UserTCGDGY2:
                    packet.SetValueP7(this.Tcgd2Data[3]);
                    break;

                case ProjectorCommand.UserTCGDBX2:
                    packet.SetValueP7(this.Tcgd2Data[4]);
                    break;

                case ProjectorCommand.UserTCGDBY2:
                    packet.SetValueP7(this.Tcgd2Data[5]);
                    break;

                case ProjectorCommand.UserTCGDCX2:
                    packet.SetValueP7(this.Tcgd2Data[6]);
                    break;

                case ProjectorCommand.UserTCGDCY2:
                    packet.SetValueP7(this.Tcgd2Data[7]);
                    break;

                case ProjectorCommand.UserTCGDMX2:
                    packet.SetValueP7(this.Tcgd2Data[8]);
                    break;

                case ProjectorCommand.UserTCGDMY2:
                    packet.SetValueP7(this.Tcgd2Data[9]);
                    break;

                case ProjectorCommand.UserTCGDYX2:
                    packet.SetValueP7(this.Tcgd2Data[10]);
                    break;

                case ProjectorCommand.UserTCGDYY2:
                    packet.SetValueP7(this.Tcgd2Data[11]);
                    break;

                case ProjectorCommand.UserTCGDWX2:
                    packet.SetValueP7(this.Tcgd2Data[12]);
                    break;

                case ProjectorCommand.UserTCGDWY2:
                    packet.SetValueP7(this.Tcgd2Data[13]);
                    break;


                #endregion

                #region Screen

                case ProjectorCommand.AspectRatio:
                    packet.SetValue((int)this.AspectRatio);
                    break;

                case ProjectorCommand.Overscan:
                    packet.SetValue((int)this.Overscan);
                    break;

                case ProjectorCommand.DigitalZoom:
                    packet.SetValue(this.DigitalZoom);
                    break;

                case ProjectorCommand.DigitalZoomPan:
                    packet.SetValue(this.DigitalZoomPan);
                    break;

                case ProjectorCommand.DigitalZoomScan:
                    packet.SetValue(this.DigitalZoomScan);
                    break;

                case ProjectorCommand.BlankingT:
                    packet.SetValue(this.BlankingT);
                    break;

                case ProjectorCommand.BlankingB:
                    packet.SetValue(this.BlankingB);
                    break;

                case ProjectorCommand.BlankingL:
                    packet.SetValue(this.BlankingL);
                    break;

                case ProjectorCommand.BlankingR:
                    packet.SetValue(this.BlankingR);
                    break;

                case ProjectorCommand.Orientation:
                    packet.SetValue((int)this.Orientation);
                    break;

                case ProjectorCommand.HighAltitude:
                    packet.SetValue((int)this.Altitude);
                    break;

                case ProjectorCommand.StartupLogo:
                    packet.SetValue((int)this.StartupLogo);
                    break;

                case ProjectorCommand.BlankScreen:
                    packet.SetValue((int)this.BlankScreen);
                    break;

                case ProjectorCommand.SmearReduction:
                    packet.SetValue((int)this.SmearReduction);
                    break;

                case ProjectorCommand.OutputFramerate:
                    packet.SetValue((int)this.OutputFramerate);
                    break;

                case ProjectorCommand.ScreenSetting:
                    packet.SetValue((int)this.ScreenSetting);
                    break;

                case ProjectorCommand.ScreenPosition:
                    packet.SetValue(this.ScreenPosition);
                    break;

                case ProjectorCommand.KeyBacklight:
                    packet.SetValue01(this.KeyBacklight);
                    break;

                #endregion

                #region Advanced Menu

                case ProjectorCommand.HdmiEQ:
                    packet.SetValue((int)this.HdmiEQ);
                    break;

                case ProjectorCommand.LaserCalibEnable:
                    packet.SetValue01(this.LaserColourCal);
                    break;

                #endregion

                #region Options Menu

                case ProjectorCommand.AutoPowerOn:
                    packet.SetValue01(this.AutoPowerOn);
                    break;

                case ProjectorCommand.AutoPowerOff:
                    packet.SetValue((int)this.AutoPowerOff);
                    break;

                case ProjectorCommand.StandbyPeriod:
                    packet.SetValue((int)this.StandbyPeriod);
                    break;

                case ProjectorCommand.StandbyMode:
                    packet.SetValue((int)this.StandByMode);
                    break;

                case ProjectorCommand.InstantStartup:
                    packet.SetValue01(this.InstantStartup);
                    break;


                case ProjectorCommand.SchedulePower:
                    packet.SetValue01(this.SchedulePower);
                    break;

                case ProjectorCommand.Schedule1OnDay:
                    packet.SetDaysValue(this.Schedule1OnDay);
                    break;

                case ProjectorCommand.Schedule1OnTime:
                    packet.SetTimeValue(this.Schedule1OnTime);
                    break;

                case ProjectorCommand.Schedule1OffDay:
                    packet.SetDaysValue(this.Schedule1OffDay);
                    break;

                case ProjectorCommand.Schedule1OffTime:
                    packet.SetTimeValue(this.Schedule1OffTime);
                    break;

                case ProjectorCommand.Schedule2OnDay:
                    packet.SetDaysValue(this.Schedule2OnDay);
                    break;

                case ProjectorCommand.Schedule2OnTime:
                    packet.SetTimeValue(this.Schedule2OnTime);
                    break;

                case ProjectorCommand.Schedule2OffDay:
                    packet.SetDaysValue(this.Schedule2OffDay);
                    break;

                case ProjectorCommand.Schedule2OffTime:
                    packet.SetTimeValue(this.Schedule2OffTime);
                    break;

                case ProjectorCommand.Date:
                    packet.SetDateValue(this.Date);
                    break;

                case ProjectorCommand.Time:
                    packet.SetTimeValue(this.Time);
                    break;

                case ProjectorCommand.TimeZone:
                    packet.SetValue(this.TimeZone);
                    break;

                case ProjectorCommand.IREnable:
                    packet.SetValue(this.IREnable);
                    break;

                case ProjectorCommand.IRCode:
                    packet.SetValue(this.IRCode);
                    break;

                case ProjectorCommand.Hotkey1:
                    packet.SetValue((int)this.HotKey1);
                    break;

                case ProjectorCommand.Hotkey2:
                    packet.SetValue((int)this.HotKey2);
                    break;

                case ProjectorCommand.Hotkey3:
                    packet.SetValue((int)this.HotKey3);
                    break;

                case ProjectorCommand.MenuLanguage:
                    packet.SetValue((int)this.OSDLanguageUFT);
                    break;

                case ProjectorCommand.OSDMenuPos:
                    packet.SetValue((int)this.OSDMenuPosition);
                    break;

                case ProjectorCommand.OSDTimer:
                    packet.SetValue((int)this.OSDTimer);
                    break;

                case ProjectorCommand.OSDRotation:
                    packet.SetValue((int)this.OSDRotation);
                    break;

                case ProjectorCommand.Load:
                    packet.SetValue((int)this.RecallPreset);
                    break;

                case ProjectorCommand.Save:
                    packet.SetValue((int)this.SavePreset);
                    break;

                #endregion

                #region Setup

                case ProjectorCommand.LanDHCP:
                    packet.SetValue(this.LanDHCP);
                    break;

                case ProjectorCommand.LanIP:
                    packet.SetValue(this.LanIP);
                    break;

                case ProjectorCommand.LanSubnet:
                    packet.SetValue(this.LanSubnet);
                    break;

                case ProjectorCommand.LanGateway:
                    packet.SetValue(this.LanGateway);
                    break;

                case ProjectorCommand.LanDNS:
                    packet.SetValue(this.LanDNS);
                    break;

                case ProjectorCommand.LanMac:
                    // MAC is also the address given to every packet built in CreateReadPackets and
                    // CreateWritePackets. LanMac, ModelName and SerialNumber can be read here but
                    // have no case in SetCommandValue.
                    packet.SetValue(this.MAC);
                    break;

                #endregion

                #region Info

                case ProjectorCommand.ModelName:
                    packet.SetValue(this.ModelName);
                    break;

                case ProjectorCommand.SerialNumber:
                    packet.SetValue(this.SerialNo);
                    break;

                case ProjectorCommand.SoftwareVersion:
                    packet.SetValue(this.SoftwareVer);
                    break;

                case ProjectorCommand.SoftwareVersion1:
                    packet.SetValue(this.SoftwareVer1);
                    break;

                case ProjectorCommand.SoftwareVersion2:
                    packet.SetValue(this.SoftwareVer2);
                    break;

                case ProjectorCommand.SoftwareVersion3:
                    packet.SetValue(this.SoftwareVer3);
                    break;

                case ProjectorCommand.Signal:
                    packet.SetValue(this.Signal);
                    break;

                case ProjectorCommand.ActiveSource:
                    packet.SetValue(this.ActiveSource);
                    break;

                case ProjectorCommand.HRefresh:
                    packet.SetValue(this.HRefresh);
                    break;

                case ProjectorCommand.VRefresh:
                    packet.SetValue(this.VRefresh);
                    break;

                case ProjectorCommand.PixelClock:
                    packet.SetValue(this.PixelClock);
                    break;

                case ProjectorCommand.ColorFormat:
                    packet.SetValue(this.ColorFormat);
                    break;

                case ProjectorCommand.HdrFormat:
                    packet.SetValue(this.HdrFormat);
                    break;

                case ProjectorCommand.AtmosphereAltitude:
                    packet.SetValue(this.AtmosAltitude);
                    break;

                case ProjectorCommand.AtmospherePressure:
                    packet.SetValue(this.AtmosPressure);
                    break;

                case ProjectorCommand.AltitudeInfo:
                    packet.SetValue((int)this.AltitudeInfo);
                    break;

                case ProjectorCommand.ResolutionX:
                    packet.SetValue(this.ResolutionX);
                    break;

                case ProjectorCommand.ResolutionY:
                    packet.SetValue(this.ResolutionY);
                    break;

                case ProjectorCommand.ProjectorColor:
                    packet.SetValue((int)this.ProjectorColor);
                    break;

                case ProjectorCommand.Power:
                    // Reads base.Power through this class's getter; PictureMute just below reads
                    // Shutter.
                    packet.SetValue01(this.Power);
                    break;

                case ProjectorCommand.PictureMute:
                    packet.SetValue01(this.PictureMute);
                    break;

                case ProjectorCommand.PicMuteConfig:
                    packet.SetValue((int)this.PicMuteConfig);
                    break;

                case ProjectorCommand.FactoryProtect:
                    // FactoryProtect is the one flag reported with SetValueTF rather than
                    // SetValue01.
                    packet.SetValueTF(this.FactoryProtect);
                    break;

                case ProjectorCommand.Gamut:
                    packet.SetValue((int)this.GamutTable);
                    break;

                case ProjectorCommand.ColorspacePresets:
                    // CSCPreset goes out as its enum member name via ToString, while
                    // SetCommandValue reads it back with GetEnumValue.
                    packet.SetValue(this.CSCPreset.ToString());
                    break;

                case ProjectorCommand.CSCMatrix:
                    // Builds one comma-separated string: the first nine entries with four
                    // decimals, the last three converted to whole numbers. Invariant culture keeps
                    // '.' as the decimal mark, so commas stay the only separators, matching the
                    // ',' that SetCommandValue splits on. For example,
                    // 1,0,0,0,1,0,0,0,1,16,128,128 becomes
                    // "1.0000,0.0000,0.0000,0.0000,1.0000,0.0000,0.0000,0.0000,1.0000,16,128,128".
                    // Convert.ToInt32 rounds half to even, so 2.5 gives 2 and 3.5 gives 4.
                    string t = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}",
                        this.CSCMatrix[0],
                        this.CSCMatrix[1],
                        this.CSCMatrix[2],
                        this.CSCMatrix[3],
                        this.CSCMatrix[4],
                        this.CSCMatrix[5],
                        this.CSCMatrix[6],
                        this.CSCMatrix[7],
                        this.CSCMatrix[8],
                        Convert.ToInt32(this.CSCMatrix[9]),
                        Convert.ToInt32(this.CSCMatrix[10]),
                        Convert.ToInt32(this.CSCMatrix[11]));
                    packet.SetValue(t);
                    break;

                
                case ProjectorCommand.PowerInTemperature:
                    packet.SetValue(this.PowerInTemp);
                    break;

                case ProjectorCommand.DmdRedTemp:
                    packet.SetValue(this.DmdRedTemp);
                    break;

                case ProjectorCommand.DmdGreenTemp:
                    packet.SetValue(this.DmdGreenTemp);
                    break;

                case ProjectorCommand.DmdBlueTemp:
                    packet.SetValue(this.DmdBlueTemp);
                    break;

                case ProjectorCommand.WaterPumpSpeed:
                    packet.SetValue(this.Pump1Speed);
                    break;

                case ProjectorCommand.ErrorStatus:
                    packet.SetValue((int)this.ErrorStatus);
                    break;

                case ProjectorCommand.ErrorCode:
                    packet.SetValue(this.ErrorCode);
                    break;

                #endregion

                #region Groups

                // The reset commands change local state instead of filling the packet; the
                // packet's value is left untouched, and the method still returns true. Because
                // CreateWritePackets calls this method, building a write packet for one of these
                // commands also performs the reset on this object.
                case ProjectorCommand.ColorLiftsGainsReset:
                    ResetGainsLifts();
                    break;

                case ProjectorCommand.HSGReset:
                    ResetHSG();
                    break;

                case ProjectorCommand.DigitalZoomReset:
                    ResetDigiZoom();
                    break;

                case ProjectorCommand.BlankingReset:
                    ResetBlanking();
                    break;

                case ProjectorCommand.IrReset:
                    ResetIR();
                    break;
                   
                #endregion

                default:
                    if (ProjectorCommands.IsAction(packet.Command)) 
                    {
                        break;  // just break, pass is success
                    }

                    // On a real head, an unmatched command trips a debug assertion and is cleared
                    // to None, which CreateWritePackets uses to drop the packet. A virtual
                    // projector keeps the command and just returns false.
                    if (!this.IsVirtualProjector)
                    {
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command);
                        packet.Command = ProjectorCommand.None;
                    }

                    success = false;
                    break;
            }

            return success;
        }

        /// <remarks>
        /// We have (populated) a packet in hand, examine the packet command property
        /// and apply its action to the virtual projector's fields.
        /// Once the request has be actioned, set the packet's value property, and return 
        /// the success or failure as a boolean.
        /// </remarks>
        public override bool ExeCommandOnly(DataPacket packet)
        {
            if (packet == null)
                return false;

            packet.ResetParseError();

            // success is never changed after this, so any non-null packet yields true.
            bool success = true;


              // Only PowerOn and PowerOff change anything, and neither touches Power. PowerOn sets
              // ErrorStatus to UnknownError and Signal to the same text InitVirtualProjector uses;
              // PowerOff sets Inactive and clears Signal. None and every other command pass
              // through without effect.
              switch (packet.Command)
              {
                  case ProjectorCommand.None:
                      break;

                  case ProjectorCommand.PowerOn:
                      this.ErrorStatus = ErrorStatus.UnknownError;
                      this.Signal = "3840x2160@60Hz";
                      break;

                  case ProjectorCommand.PowerOff:
                      this.ErrorStatus = ErrorStatus.Inactive;
                      this.Signal = string.Empty;
                      break;


                  default:

                      break;


              }

            // Every non-null packet, recognised or not, leaves with an empty string as its value.
            packet.SetValue(string.Empty);

            return success;
        }

        #endregion

        #region Events

        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Sanity check - is this a data packet and does it contain a response that is an ACTUAL response
            // on its Valid property? 
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                // The reply is applied before base.OnCommandSent runs, so this object already
                // holds the returned value when the base handler is reached. Error replies and
                // non-data replies skip the update but still go to the base handler. A false
                // return from SetCommandValue for an unmatched command is not acted on here.
                this.SetCommandValue(e.Response);
            }

            base.OnCommandSent(sender, e);
        }

        #endregion

        #region Commands and Parameters 


        /// <summary>
        /// Returns the master parameter list defined for this model.
        /// </summary>
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            // Returns whatever ProjectorParameters.Parameters holds; CreateReadPackets and
            // CreateWritePackets index the same table.
            return ProjectorParameters.Parameters;
        }


        /// <summary>
        /// Returns the parameters related to the given category.
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = null;
            // The switch has only a default, so every category is passed on to
            // ProjectorParameters.GetParameters unchanged.
            switch (category)
            {
                default:
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }

            return parameters;
        }
        
        /// <summary>
        /// Gets the general access parameters, based on flags.
        /// </summary>
        /// <param name="flags">Filter Flags, helps us refine the parameters based on requirements</param>
        /// <returns></returns>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Filtering by flags is left entirely to ProjectorParameters.
            return ProjectorParameters.GetParameters(flags);
        }

        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();
            // For each requested command, in input order, looks up its ParameterInfo and adds an
            // empty packet addressed with MAC unless the parameter is write-only. For example,
            // Brightness and Contrast, both readable, give two packets in that order. Duplicates
            // in the input produce duplicate packets, and a command missing from the dictionary
            // makes the indexer throw KeyNotFoundException.
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo pinfo = ProjectorParameters.Parameters[parameters[i]];
                if (!pinfo.WriteOnly)
                {
                    packets.Add(new DataPacket(pinfo.Command, this.MAC));                    
                }
            }

            return packets.ToArray();
        }

        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {        
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                // Read-only parameters trip a debug assertion and are skipped. Debug.Assert is
                // compiled out of release builds, so there they are just left out of the result.
                ParameterInfo pinfo = ProjectorParameters.Parameters[parameters[i]];
                if (pinfo.ReadOnly) 
                {
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + pinfo.Command);
                }
                else
                {
                    DataPacket current = new DataPacket(pinfo.Command, this.MAC);
                    // GetCommandValue fills the packet from the current property. A command it
                    // cannot match on a real head comes back as None and is dropped by the next
                    // check. For the reset commands, this call also resets the local values.
                    this.GetCommandValue(current);
                    if (current.Command != ProjectorCommand.None)
                        packets.Add(current);
                }
            }

            return packets.ToArray();
        }

        #endregion

        #region Backup & Restore

        /// <summary>
        /// Overides the base class. This is the same (almost) as the base class
        /// for the Save action. However, we need to create a new ProjectorBackupFile 
        /// with this class's overrides (so it knows what type of ProjectorBackupFile is being persisted.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            // Save and restore both hand this object to a ProjectorBackupFile opened on the given
            // name; what gets written or read is decided by that class.
            ProjectorBackupFile bf = new ProjectorBackupFile(fileName);
            bf.SaveSettings(this);
        }

        /// <summary>
        /// Overides the base class. This is the same (almost) as the base class
        /// for the Restore action. However, we need to create a new ProjectorBackupFile 
        /// with this class's overrides (so it knows what type of ProjectorBackupFile is being persisted.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile bf = new ProjectorBackupFile(fileName);
            bf.RestoreSettings(this); 
        }
        
        /// <summary>
        /// Takes the power and shutter settings from the status.
        /// </summary>
        /// <param name="status"></param>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Power is assigned through this class's setter, so reading a status also calls
            // UpdateStatus(null). Shutter is the same state that PictureMute reports.
            this.Power = status.Power;
            this.Shutter = status.Shutter;
        }

        #endregion

        #region IMlsHead Compliance

        public char GetStatus()
        {
            // The head status character depends on Power alone; shutter, error status and input
            // are not passed in.
            return ProjectorStatusMLS.GetHeadStatus(this.Power);
        }

        #endregion

        #region IProjector Compliance (Interface Members)

        /// <summary>
        /// Fixed answers: this class always reports itself as an MLS head, with no lamps and a
        /// router installed.
        /// </summary>
        public override bool IsMLSHeadProjector
        {
            get
            {
                return true;
            }
        }
        
        /// <summary>
        /// Always zero, whatever the state of the object.
        /// </summary>
        public override int LampCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Always true; no setting in this class changes it.
        /// </summary>
        public override bool HasRouterInstalled
        {
            get
            {
                return true;
            }
        }
    
        #endregion
    }
}
