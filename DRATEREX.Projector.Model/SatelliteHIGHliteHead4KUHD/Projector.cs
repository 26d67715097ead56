namespace DRATEREX.Projector.Model.SatelliteHIGHliteHead4KUHD
{
    using DRATEREX.Projector.Groups;
    using DRATEREX.Tools;
    using DRATEREX.Tools.Comms;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    /// <summary>
    /// Represents a single projector.
    /// </summary>
    public class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector, IMLSHead, IPicMuteProjector
    {
        // Private Constant Fields
        private const int CSC_TABLE_SIZE = 12;
        /// <summary>
        /// MCGD holds four x/y pairs in the order red, green, blue, white. That gives 8 floats,
        /// indexed 0 to 7 by the COLTGT commands.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// TCGD holds three primary x/y pairs (6 entries), six component values for R, G, B, C, M,
        /// Y (6 entries) and a white x/y pair (2 entries). That makes 14.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;

        // public Constant Fields
        public const int COLTGT_TABLE_SIZE = 6;
        public const int COLSEN_TABLE_SIZE = 3;

        /// <summary>
        /// Gets the number of TCGD parameter sets.
        /// </summary>
        public int TcgdCount => 1;

        public new bool Power
        {
            get { return base.Power; }
            // Every Power assignment also refreshes the status. This includes assignments from
            // device replies and from GetStatusSettings, not only user changes.
            set { base.Power = value; UpdateStatus(null); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the projector's picture is muted (shutter).
        /// </summary>
        public bool PictureMute { get { return Shutter; } set { Shutter = value; } }

        /// <summary>
        /// Gets or sets the input source.
        /// </summary>
        public InputMLS4K Input { get; set; } = InputMLS4K.HDMI;

        /// <summary>
        /// Gets or sets the test pattern.
        /// </summary>
        public TestPatternMLS4K TestPattern { get; set; } = TestPatternMLS4K.Off;

        /// <summary>
        /// Gets or sets a value indicating whether auto source detection is enabled, default false.
        /// </summary>
        /// <remarks>When there is no signal, the projector detects another input signal automatically.</remarks>
        public bool AutoSource { get; set; } = false;

        /// <summary>
        /// Gets or sets the HD-EDID mode assignment 1 - 5, default 1.
        /// </summary>
        public EdidModeHdmi EdidModeHdmi { get; set; } = EdidModeHdmi.Auto;

        /// <summary>
        /// Gets or sets the DRATEREX-EDID mode assignment 1 - 5, default 1.
        /// </summary>
        public EdidModeHdmi EdidModeDp { get; set; } = EdidModeHdmi.Auto;

        /// <summary>
        /// Gets or sets the HBT(HDBase-T)-EDID mode assignment 1 - 5, default 1.
        /// </summary>
        public EdidModeHdbt EdidModeHdbt { get; set; } = EdidModeHdbt.Auto;

        /// <summary>
        /// Gets or sets a value indicating whether the Lens lock feature is enabled, default false.
        /// </summary>
        public bool LensLock { get; set; } = false;

        /// <summary>
        /// Gets or sets the gamma setting.
        /// </summary>
        public Gamma2 Gamma { get; set; } = Gamma2.Standard;

        /// <summary>
        /// Gets or sets the HDR setting.
        /// </summary>
        public Hdr Hdr { get; set; } = Hdr.Auto;

        /// <summary>
        /// Gets or sets the brightness (-31~31).
        /// </summary>
        public int Brightness { get; set; } = 0;

        /// <summary>
        /// Gets or sets the contrast (-31~31).
        /// </summary>
        public int Contrast { get; set; } = 0;

        /// <summary>
        /// Gets or sets the saturation (-31~31).
        /// </summary>
        public int Saturation { get; set; } = 0;

        /// <summary>
        /// Gets or sets the hue (-31~31).
        /// </summary>
        public int Hue { get; set; } = 0;

        /// <summary>
        /// Gets or sets the sharpness (-31~31).
        /// </summary>
        public int Sharpness { get; set; } = 0;

        /// <summary>
        /// Gets or sets the noise reduction level.
        /// </summary>
        public NoiseReduction NoiseReductionLevel { get; set; } = NoiseReduction.NR_0;

        /// <summary>
        /// Gets or sets a value indicating whether the projector's picture is frozen.
        /// </summary>
        public bool Freeze { get; set; } = false;

        /// <summary>
        /// Gets or sets the smooth picture level (MLS Only)
        /// </summary>
        public SmoothPicture SmoothPicture { get; set; } = SmoothPicture.Off;

        /// <summary>
        /// Gets or sets the brightness correction level.
        /// </summary>
        public BrightnessCorrection BrightCorrection { get; set; } = BrightnessCorrection.Off;

        /// <summary>
        /// Gets or sets a value indicating whether the Dynamic Black feature is enabled.
        /// </summary>
        public bool DynamicBlack { get; set; } = false;

        /// <summary>
        /// Gets or sets the light off timer delay.
        /// </summary>
        public LightOffTimer LightOffTimer { get; set; } = LightOffTimer.DISABLE;

        /// <summary>
        /// Gets or sets the color space.
        /// </summary>
        public ColorSpace ColorSpace { get; set; } = ColorSpace.Auto;

        /// <summary>
        /// Gets or sets the color mode.
        /// </summary>
        public ColorMode ColorMode { get; set; } = ColorMode.Normal;

        /// <summary>
        /// Gets or sets the color max.
        /// </summary>
        public ColorMax2 ColorMax { get; set; } = ColorMax2.Peak;

        /// <summary>
        /// Gets or sets the color temperature.
        /// </summary>
        public ColorTemp ColorTemp { get; set; } = ColorTemp.C6500K;

        /// <summary>
        /// Gets or sets the HSG Hue Red setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGHueRed { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG Hue Green setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGHueGreen { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG Hue Blue setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGHueBlue { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG Hue Cyan setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGHueCyan { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG Hue Magenta setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGHueMagenta { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG Hue Yellow setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGHueYellow { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG Saturation Red setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGSaturationRed { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG Saturation Green setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGSaturationGreen { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG Saturation Blue setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGSaturationBlue { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG Saturation Cyan setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGSaturationCyan { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG Saturation Magenta setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGSaturationMagenta { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG Saturation Yellow setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGSaturationYellow { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG Gain Red setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGGainRed { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG Gain Green setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGGainGreen { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG Gain Blue setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGGainBlue { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG Gain Cyan setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGGainCyan { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG Gain Magenta setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGGainMagenta { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG Gain Yellow setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGGainYellow { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG White Balance Red setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGWhiteBalanceRed { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG White Balance Green setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGWhiteBalanceGreen { get; set; } = 500;

        /// <summary>
        /// Gets or sets the HSG White Balance Blue setting (MLS Only) (0-1000)
        /// </summary>
        public int HSGWhiteBalanceBlue { get; set; } = 500;

        /// <summary>
        /// Gets or sets the MCGD data (MLS only)
        /// </summary>
        public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];

        /// <summary>
        /// Gets or sets the 1st TCGD data (MLS only)
        /// </summary>
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        /// <summary>
        /// Gets or sets the 2nd TCGD data (MLS only)
        /// </summary>
        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        /// <summary>
        /// Gets or sets the red lift value (-200~200).
        /// </summary>
        public int RedLift { get; set; } = 0;

        /// <summary>
        /// Gets or sets the green lift value (-200~200).
        /// </summary>
        public int GreenLift { get; set; } = 0;

        /// <summary>
        /// Gets or sets the blue lift value (-200~200).
        /// </summary>
        public int BlueLift { get; set; } = 0;

        /// <summary>
        /// Gets or sets the red gain value (-999~999).
        /// </summary>
        public int RedGain { get; set; } = 0;

        /// <summary>
        /// Gets or sets the green gain value (-999~999).
        /// </summary>
        public int GreenGain { get; set; } = 0;

        /// <summary>
        /// Gets or sets the blue gain value (-999~999).
        /// </summary>
        public int BlueGain { get; set; } = 0;

        /// <summary>
        /// Gets or sets the Gamut setting (SatField,MLS,Digital Cinema only)
        /// </summary>
        public GamutMLS GamutTable { get; set; } = GamutMLS.Native;

        /// <summary>
        /// Gets or sets the Color Multiplier values		(Float values supported, Refer sec. 4.7.1)
        /// Use [Color Gamut Data Off] to set the color balance settings to defaults
        /// </summary>
        public float[] CSCMatrix { get; set; } = new float[CSC_TABLE_SIZE];

        /// <summary>
        /// Gets or sets the CSC preset setting (MLS only)
        /// </summary>
        public CSCPresetMLS CSCPreset { get; set; } = CSCPresetMLS.Off;

        /// <summary>
        /// Gets or sets the aspect ratio.
        /// </summary>
        public AspectRatio AspectRatio { get; set; } = AspectRatio.Native;

        /// <summary>
        /// Gets or sets the overscan value.
        /// </summary>
        public Overscan Overscan { get; set; } = Overscan.Off;

        /// <summary>
        /// Gets or sets the digital zoom value.
        /// </summary>
        public int DigitalZoom { get; set; } = 0;

        /// <summary>
        /// Gets or sets the digital zoom pan value.
        /// </summary>
        public int DigitalZoomPan { get; set; } = 0;

        /// <summary>
        /// Gets or sets the digital zoom scan value.
        /// </summary>
        public int DigitalZoomScan { get; set; } = 0;

        /// <summary>
        /// Gets or sets the vertical blanking top value.
        /// </summary>
        public int BlankingT { get; set; } = 0;

        /// <summary>
        /// Gets or sets the vertical blanking bottom value.
        /// </summary>
        public int BlankingB { get; set; } = 0;

        /// <summary>
        /// Gets or sets the horizontal blanking left value.
        /// </summary>
        public int BlankingL { get; set; } = 0;

        /// <summary>
        /// Gets or sets the horizontal blanking right value.
        /// </summary>
        public int BlankingR { get; set; } = 0;

        /// <summary>
        /// Gets or sets the projection method.
        /// </summary>
        public Orientation Orientation { get; set; } = Orientation.FrontAuto;

        /// <summary>
        /// Gets or sets the air pressure setting.
        /// </summary>
        public Altitude3 Altitude { get; set; } = Altitude3.On;

        /// <summary>
        /// Gets or sets the start-up screen setting.
        /// </summary>
        public StartupLogo StartupLogo { get; set; } = StartupLogo.Original;

        /// <summary>
        /// Gets or sets the blank screen setting.
        /// </summary>
        public BlankScreen1 BlankScreen { get; set; } = BlankScreen1.Black;

        /// <summary>
        /// Gets or sets the motion picture playback setting.
        /// </summary>
        public SmearReduction SmearReduction { get; set; } = SmearReduction.Off;

        /// <summary>
        /// Gets or sets the output framerate setting.
        /// </summary>
        public OutputFramerate OutputFramerate { get; set; } = OutputFramerate.None;

        /// <summary>
        /// Gets or sets the short/preserve cable setting.
        /// </summary>
        public HdmiEQ HdmiEQ { get; set; } = HdmiEQ.Auto;

        /// <summary>
        /// Gets or sets the Pic Mute Config (MLS Only)
        /// </summary>
        public PicMuteConfig PicMuteConfig { get; set; } = PicMuteConfig.BlackOnly;

        /// <summary>
        /// Gets or sets the screen setting.
        /// </summary>
        public ScreenSetting ScreenSetting { get; set; } = ScreenSetting.A169;

        /// <summary>
        /// Gets or sets the standby period.
        /// </summary>
        public StandbyPeriod StandbyPeriod { get; set; } = StandbyPeriod.Mins90;

        /// <summary>
        /// Gets or sets a value indicating whether an instant start-up setting.
        /// </summary>
        public bool InstantStartup { get; set; } = false;

        /// <summary>
        /// Gets or sets a value indicating whether the navigation keypad should have background light.
        /// </summary>
        public bool KeyBacklight { get; set; } = true;

        /// <summary>
        /// Gets or sets the OSD background color.
        /// </summary>
        public ProjectorColor ProjectorColor { get; set; } = ProjectorColor.Blue;

        /// <summary>
        /// Gets or sets the resolution of X
        /// </summary>
        /// <remarks>
        /// This will be available only when digital input signal, unstable signal, no signal or test pattern is input.
        /// In either one of above other than above stated situation, "****" will be sent as response.
        /// When image processor is not available, "----" will be sent as response.
        /// </remarks>
        public string ResolutionX { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the resolution of Y
        /// </summary>
        /// <remarks>
        /// This will be available only when digital input signal, unstable signal, no signal or test pattern is input.
        /// In either one of above other than above stated situation, "****" will be sent as response.
        /// When image processor is not available, "----" will be sent as response.
        /// </remarks>
        public string ResolutionY { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the no signal auto power off.
        /// </summary>
        public AutoPowerOff AutoPowerOff { get; set; } = AutoPowerOff.Mins20;

        /// <summary>
        /// Gets or sets a value indicating whether the auto power on is enabled.
        /// </summary>
        public bool AutoPowerOn { get; set; } = false;

        /// <summary>
        /// Gets or sets a value indicating whether the schedule power is enabled.
        /// </summary>
        /// <remarks>Schedule [1] or Schedule [2] comes on/off regardless of Schedule Power On from this setting.</remarks>
        public bool SchedulePower { get; set; } = false;

        /// <summary>
        /// Gets or sets the Schedule [1] on day.
        /// </summary>
        /// <remarks>M = Monday, T = Tuesday, W = Wednesday, R = Thursday, F = Friday, S = Saturday, U = Sunday, - = Not selected</remarks>
        public string Schedule1OnDay { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Schedule [1] on hour.
        /// </summary>
        public string Schedule1OnTime { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Schedule [1] off day.
        /// </summary>
        /// <remarks>M = Monday, T = Tuesday, W = Wednesday, R = Thursday, F = Friday, S = Saturday, U = Sunday, - = Not selected</remarks>
        public string Schedule1OffDay { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Schedule [1] off hour.
        /// </summary>
        public string Schedule1OffTime { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Schedule [2] on day.
        /// </summary>
        /// <remarks>M = Monday, T = Tuesday, W = Wednesday, R = Thursday, F = Friday, S = Saturday, U = Sunday, - = Not selected</remarks>
        public string Schedule2OnDay { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Schedule [2] on hour.
        /// </summary>
        public string Schedule2OnTime { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Schedule [2] off day.
        /// </summary>
        /// <remarks>M = Monday, T = Tuesday, W = Wednesday, R = Thursday, F = Friday, S = Saturday, U = Sunday, - = Not selected</remarks>
        public string Schedule2OffDay { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Schedule [2] off hour.
        /// </summary>
        public string Schedule2OffTime { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        public string Date { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Present time.
        /// </summary>
        public string Time { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the time zone setting.
        /// </summary>
        /// <remarks>GMT: -12~+14</remarks>
        public int TimeZone { get; set; } = 0;

        /// <summary>
        /// Gets or sets a value indicating whether the remote control IR receiver is enabled.
        /// </summary>
        public bool IREnable { get; set; } = false;

        /// <summary>
        /// Gets or sets the remote control IR code.
        /// </summary>
        /// <remarks>0~16, 0 = Code A. 2 to 16 = Code B1 to Code B15</remarks>
        public int IRCode { get; set; } = 0;

        /// <summary>
        /// Gets or sets the Hot Key 1 setting
        /// </summary>
        public HotKey HotKey1 { get; set; } = HotKey.Info;

        /// <summary>
        /// Gets or sets the Hot Key 2 setting
        /// </summary>
        public HotKey HotKey2 { get; set; } = HotKey.Info;

        /// <summary>
        /// Gets or sets the Hot Key 3 setting
        /// </summary>
        public HotKey HotKey3 { get; set; } = HotKey.Info;

        /// <summary>
        /// Gets or sets the OSD language.
        /// </summary>
        public OSDLanguageUFT OSDLanguageUFT { get; set; } = OSDLanguageUFT.English;

        /// <summary>
        /// Gets or sets the OSD screen position.
        /// </summary>
        public OSDMenuPosition OSDMenuPosition { get; set; } = OSDMenuPosition.Center;

        /// <summary>
        /// Gets or sets the OSD screen disappearance time.
        /// </summary>
        public OSDTimer OSDTimer { get; set; } = OSDTimer.T30;

        /// <summary>
        /// Gets or sets the OSD rotation setting.
        /// </summary>
        public OSDRotation OSDRotation { get; set; } = OSDRotation.Off;

        /// <summary>
        /// Gets or sets the read setting data.
        /// </summary>
        /// <remarks>PRESET recall once on the selected preset adjustment values. 1~10 4</remarks>
        public MemoryPreset RecallPreset { get; set; } = MemoryPreset.PresetA;

        /// <summary>
        /// Gets or sets the save setting data.
        /// </summary>
        /// <remarks>Only in the case of administrator password restriction off. Save setings to the selected memory</remarks>
        public MemoryPreset SavePreset { get; set; } = MemoryPreset.PresetA;

        /// <summary>
        /// Gets or sets a value indicating whether all setting items will be recalled from factory protection. ON factory settings You can not recall
        /// </summary>
        public bool FactoryProtect { get; set; } = true;

        /// <summary>
        /// Gets or sets the software version.
        /// </summary>
        public string SoftwareVer { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets 1st software version.
        /// </summary>
        public string SoftwareVer1 { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets 2nd software version.
        /// </summary>
        public string SoftwareVer2 { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets 3rd software version.
        /// </summary>
        public string SoftwareVer3 { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the source name.
        /// </summary>
        /// <remarks>DIGITAL1 for "HDMI1 input" source / DISPLAY PORT1 for "DISPLAY PORT1 input" source / HDBASE-T for "HDBASET input" source / ANALOG D-SUB for "D-Sub RGB input" source / TEST PATTERN for "Test pattern input" source</remarks>
        public string ActiveSource { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets signal name.
        /// </summary>
        public string Signal { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the horizontal scanning frequency.
        /// </summary>
        public string HRefresh { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the vertical scanning frequency.
        /// </summary>
        public string VRefresh { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the dot clock signal frequency.
        /// </summary>
        /// <remarks>Input with this setting disable: Analog, HDBase-T and Test Pattern but it will be available if "TEST patterns" is input.</remarks>
        public string PixelClock { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the color format that the image is being digitally transferred.
        /// </summary>
        /// <remarks>
        /// Input with this setting disable: Analog and Test Pattern.
        /// MLS 4K/UHD will return "----" if this item cannot be retrieved because outside input has failed or other reason.
        /// </remarks>
        public string ColorFormat { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the HDR format that the image is being digitally transferred.
        /// </summary>
        /// <remarks>
        /// Input with this setting disable: Analog and Test Pattern.
        /// MLS 4K/UHD will return "----" if this item cannot be retrieved because outside input has failed or other reason.
        /// </remarks>
        public string HdrFormat { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the atmospheric pressure:Displays a value about every 5 minutes.
        /// </summary>
        public string AtmosAltitude { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the atmospheric pressure (hPa) of when the power was turned on.
        /// </summary>
        public string AtmosPressure { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the atmospheric pressure:Displays a value about every 5 minutes.
        /// </summary>
        public AltitudeInfo AltitudeInfo { get; set; } = AltitudeInfo.Normal;

        /// <summary>
        /// Gets or sets information of distortion of cooling ducts or dust getting jammed.
        /// </summary>
        /// <remarks>
        /// VALUE1: Fans in light source side (Range :0-8150)
        /// VALUE2: Fans in power source side (Range :0-8150)
        /// VALUE3: Fans in DMD side (Range :0-8150)
        /// VALUE4: Fan lock flag （0/1/2) 0: not lock 1: locked
        /// 2: not lock over 5 minutes
        /// VALUE5: Red laser diode unit 1 ND Filter Position0: Not detected 1: Detected
        /// VALUE6: Red laser diode unit 2 ND Filter Position0: Not detected 1: Detected
        /// VALUE7: Red laser diode unit ND Filter Position Error0: No errors 1: ND filter slot error 1 2: ND filter slot error 23: ND filter slot errors 1 and 2
        /// VALUE8: Blue Laser diode unit 1 ND Filter Position0: Not detected 1: Detected
        /// VALUE9: Blue Laser diode unit 2 ND Filter Position0: Not detected 1: Detected
        /// VALUE10: Blue Laser diode unit ND Filter Position Error0: No errors 1: ND filter slot error 1 2: ND filter slot error 23: ND filter slot errors 1 and 2
        /// </remarks>
        public string LaserPowerInfo { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the error diagnosis.
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; } = ErrorStatus.None;

        /// <summary>
        /// Gets or sets the error code.
        /// </summary>
        public int ErrorCode { get; set; } = 0;

        /// <summary>
        /// Gets or sets the power input temperature.
        /// </summary>
        public string PowerInTemp { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the DMD temperature (℃).
        /// </summary>
        public string DmdTemp { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the pump 1 rotational speed.
        /// </summary>
        public string Pump1Speed { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the pump 2 rotational speed.
        /// </summary>
        public string Pump2Speed { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the pump 3 rotational speed.
        /// </summary>
        public string Pump3Speed { get; set; } = string.Empty;

        /// <summary>
        /// Both constructors register this class as the SatelliteHIGHlite UHD4K model.
        /// </summary>
        public Projector() : base() => this.InitModel(ModelType.SatelliteHIGHliteHead4KUHD);

        /// <summary>
        /// The information object goes to the base class before the model type is set.
        /// </summary>
        public Projector(ProjectorInformation information) : base(information) => this.InitModel(ModelType.SatelliteHIGHliteHead4KUHD);

        /// <summary>
        /// The readout fields and LAN settings get fixed values, so a virtual projector shows
        /// filled fields without any device to read from.
        /// </summary>
        public override void InitVirtualProjector()
        {
            this.SoftwareVer = "Version 49.43 sp6";
            this.SoftwareVer1 = "Sw1";
            this.SoftwareVer2 = "Sw2";
            this.SoftwareVer3 = "Sw3";
            this.ActiveSource = "active source ..";
            this.Signal = "signale..";
            this.HRefresh = "20";
            this.VRefresh = "30";
            this.PixelClock = "0.01(5120)";
            this.ColorFormat = "color format ..";
            this.HdrFormat = "hdr format ..";
            this.ResolutionX = "1920";
            this.ResolutionY = "1080";
            this.AltitudeInfo = AltitudeInfo.Altitude1;
            this.AtmosAltitude = "altitude..";
            this.AtmosPressure = "pressure..";
            this.LaserPowerInfo = "laser power..";
            this.PowerInTemp = "60";
            this.DmdTemp = "43";
            this.Pump1Speed = "12";
            this.Pump2Speed = "24";
            this.Pump3Speed = "36";
            // DHCP is set to true even though an IP and subnet are also set. Both kinds of LAN
            // field therefore show values.
            this.LanDHCP = true;
            this.LanIP = "0.0.0.1";
            this.LanSubnet = "255.255.255.0";
        }

        /// <summary>
        /// This sets all 21 HSG values back to 500, the same default as the property initialisers
        /// and the midpoint of 0 to 1000.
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
        /// Zero is the neutral default for lift and gain, matching the property initialisers.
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
        /// Zoom, pan and scan all return to their initial value of 0.
        /// </summary>
        private void ResetDigiZoom()
        {
            this.DigitalZoom = 0;
            this.DigitalZoomPan = 0;
            this.DigitalZoomScan = 0;
        }

        /// <summary>
        /// All four blanking edges return to 0, their initial value.
        /// </summary>
        private void ResetBlanking()
        {
            this.BlankingT = 0;
            this.BlankingB = 0;
            this.BlankingL = 0;
            this.BlankingR = 0;
        }

        /// <summary>
        /// IR reception is turned off and the code is set to 0, which is documented as Code A.
        /// </summary>
        private void ResetIR()
        {
            this.IREnable = false;
            this.IRCode = 0;
        }

        #region IGroupProjector

        /// <inheritdoc />
        void IGroupProjector.SetGroup3DEnable(bool b)
        {
        }

        /// <inheritdoc />
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
        }

        /// <inheritdoc />
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter) => -1;

        /// <inheritdoc />
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
        }

        /// <inheritdoc />
        int IGroupProjector.GetGroupParameter(GroupInput parameter) => -1;

        /// <inheritdoc />
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            // An orientation not listed here leaves Orientation as it was.
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: this.Orientation = Orientation.FrontTableTop; break;
                case GroupOrientation.DesktopRear: this.Orientation = Orientation.RearTableTop; break;
                case GroupOrientation.CeilingFront: this.Orientation = Orientation.FrontCeiling; break;
                case GroupOrientation.CeilingRear: this.Orientation = Orientation.RearCeiling; break;
            }
        } // IGroupProjector.SetGroupParameter(GroupOrientation parameter)

        /// <inheritdoc />
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter) => parameter switch
        {
            GroupOrientation.DesktopFront => (int)Orientation.FrontTableTop,
            GroupOrientation.DesktopRear => (int)Orientation.RearTableTop,
            GroupOrientation.CeilingFront => (int)Orientation.FrontCeiling,
            GroupOrientation.CeilingRear => (int)Orientation.RearCeiling,
            _ => -1
        }; // IGroupProjector.GetGroupParameter(GroupOrientation parameter)

        /// <inheritdoc />
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
        }

        /// <inheritdoc />
        int IGroupProjector.GetGroupParameter(GroupGamma parameter) => -1;

        /// <inheritdoc />
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            // Group colour temperature is applied to GamutTable on this head, not to ColorTemp. A
            // value outside the five listed leaves GamutTable unchanged.
            switch (parameter)
            {
                case GroupColorTemp.C3200K: this.GamutTable = GamutMLS.C3200K; break;
                case GroupColorTemp.C5400K: this.GamutTable = GamutMLS.C5400K; break;
                case GroupColorTemp.C6500K: this.GamutTable = GamutMLS.C6500K; break;
                case GroupColorTemp.C8000K: this.GamutTable = GamutMLS.C8000K; break;
                case GroupColorTemp.C9000K: this.GamutTable = GamutMLS.C9000K; break;
            }
        } // IGroupProjector.SetGroupParameter(GroupColorTemp parameter)

        /// <inheritdoc />
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter) => parameter switch
        {
            GroupColorTemp.C3200K => (int)GamutMLS.C3200K,
            GroupColorTemp.C5400K => (int)GamutMLS.C5400K,
            GroupColorTemp.C6500K => (int)GamutMLS.C6500K,
            GroupColorTemp.C8000K => (int)GamutMLS.C8000K,
            GroupColorTemp.C9000K => (int)GamutMLS.C9000K,
            _ => -1
        }; // IGroupProjector.GetGroupParameter(GroupColorTemp parameter)

        /// <inheritdoc />
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            // Group gamut and group colour temperature both write GamutTable, so the later call
            // wins. A value outside the eight listed leaves GamutTable unchanged.
            switch (parameter)
            {
                case GroupGamut.Peak: this.GamutTable = GamutMLS.Peak; break;
                case GroupGamut.C3200K: this.GamutTable = GamutMLS.C3200K; break;
                case GroupGamut.C5400K: this.GamutTable = GamutMLS.C5400K; break;
                case GroupGamut.C6500K: this.GamutTable = GamutMLS.C6500K; break;
                case GroupGamut.C8000K: this.GamutTable = GamutMLS.C8000K; break;
                case GroupGamut.C9000K: this.GamutTable = GamutMLS.C9000K; break;
                case GroupGamut.REC601: this.GamutTable = GamutMLS.Rec601; break;
                case GroupGamut.REC709: this.GamutTable = GamutMLS.Rec709; break;
            }
        } // IGroupProjector.SetGroupParameter(GroupGamut parameter)

        /// <inheritdoc />
        int IGroupProjector.GetGroupParameter(GroupGamut parameter) => parameter switch
        {
            GroupGamut.Peak => (int)GamutMLS.Peak,
            GroupGamut.C3200K => (int)GamutMLS.C3200K,
            GroupGamut.C5400K => (int)GamutMLS.C5400K,
            GroupGamut.C6500K => (int)GamutMLS.C6500K,
            GroupGamut.C8000K => (int)GamutMLS.C8000K,
            GroupGamut.C9000K => (int)GamutMLS.C9000K,
            GroupGamut.REC601 => (int)GamutMLS.Rec601,
            GroupGamut.REC709 => (int)GamutMLS.Rec709,
            _ => -1
        }; // IGroupProjector.GetGroupParameter(GroupGamut parameter)

        /// <inheritdoc />
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
        }

        /// <inheritdoc />
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter) => -1;

        /// <inheritdoc />
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
        }

        /// <inheritdoc />
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter) => -1;

        /// <inheritdoc />
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
        }

        /// <inheritdoc />
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter) => -1;

        /// <inheritdoc />
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
        }

        /// <inheritdoc />
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter) => -1;

        #endregion IGroupProjector

        #region Communication

        /// <inheritdoc />
        /// <remarks>
        /// The various values need to be sent to the projector has been split to into lots of various commands, out order
        /// is also important in all cases. It's not really appropriate to set parameters in the order that the enumeration
        /// list them, except in cases where this will do.
        ///
        /// In the case of this projector, it's also important to be aware that commands aren't simply set and forget
        /// however, some commands change multiple parameters. So this may mean that this method may be called more than
        /// once for a single projector.
        ///
        /// The ParameterSheet is the best way of identifying what commands *should* exist and that will support all of the
        /// commands.
        /// </remarks>
        public override bool SetCommandValue(DataPacket dat)
        {
            // A null packet gives false with no change to the model.
            if (dat == null)
                return false;

            // The parse error is cleared before any Get*Value call. A failure left over from an
            // earlier use of this packet then cannot be taken for a failure of this command.
            dat.ResetParseError();

            bool isok = true;
            switch (dat.Command)
            {
                // Input
                case ProjectorCommand.Input: this.Input = (InputMLS4K)dat.GetEnumValue(typeof(InputMLS4K), false); break;
                case ProjectorCommand.TestPattern: this.TestPattern = (TestPatternMLS4K)dat.GetEnumValue(typeof(TestPatternMLS4K), false); break;
                case ProjectorCommand.AutoSource: this.AutoSource = dat.GetBoolValue(); break;
                case ProjectorCommand.EdidModeHdmi: this.EdidModeHdmi = (EdidModeHdmi)dat.GetEnumValue(typeof(EdidModeHdmi), false); break;
                case ProjectorCommand.EdidModeDp: this.EdidModeDp = (EdidModeHdmi)dat.GetEnumValue(typeof(EdidModeHdmi), false); break;
                case ProjectorCommand.EdidModeHdbt: this.EdidModeHdbt = (EdidModeHdbt)dat.GetEnumValue(typeof(EdidModeHdbt), false); break;
                case ProjectorCommand.LensLock: this.LensLock = dat.GetBoolValue(); break;

                // Image
                case ProjectorCommand.GAMMA: this.Gamma = (Gamma2)dat.GetEnumValue(typeof(Gamma2), false); break;
                case ProjectorCommand.Hdr: this.Hdr = (Hdr)dat.GetEnumValue(typeof(Hdr), false); break;
                // Integer settings are stored exactly as parsed. The ranges given in the property
                // comments are not applied here.
                case ProjectorCommand.Brightness: this.Brightness = dat.GetIntegerValue(); break;
                case ProjectorCommand.Contrast: this.Contrast = dat.GetIntegerValue(); break;
                case ProjectorCommand.Saturation: this.Saturation = dat.GetIntegerValue(); break;
                case ProjectorCommand.Hue: this.Hue = dat.GetIntegerValue(); break;
                case ProjectorCommand.Sharpness: this.Sharpness = dat.GetIntegerValue(); break;
                case ProjectorCommand.NoiseReductionLevel: this.NoiseReductionLevel = (NoiseReduction)dat.GetEnumValue(typeof(NoiseReduction), false); break;
                case ProjectorCommand.Freeze: this.Freeze = dat.GetBoolValue(); break;
                case ProjectorCommand.DynamicBlack: this.DynamicBlack = dat.GetBoolValue(); break;
                case ProjectorCommand.SmoothPicture: this.SmoothPicture = (SmoothPicture)dat.GetEnumValue(typeof(SmoothPicture), false); break;
                case ProjectorCommand.BrightnessCorrection: this.BrightCorrection = (BrightnessCorrection)dat.GetEnumValue(typeof(BrightnessCorrection), false); break;
                case ProjectorCommand.LightOffTimer: this.LightOffTimer = (LightOffTimer)dat.GetEnumValue(typeof(LightOffTimer), false); break;
                case ProjectorCommand.ColorSpace: this.ColorSpace = (ColorSpace)dat.GetEnumValue(typeof(ColorSpace), false); break;
                case ProjectorCommand.ColorMode: this.ColorMode = (ColorMode)dat.GetEnumValue(typeof(ColorMode), false); break;
                case ProjectorCommand.ColorMax: this.ColorMax = (ColorMax2)dat.GetEnumValue(typeof(ColorMax2), false); break;
                case ProjectorCommand.ColorTemp: this.ColorTemp = (ColorTemp)dat.GetEnumValue(typeof(ColorTemp), false); break;
                case ProjectorCommand.HSGHueRed: this.HSGHueRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueGreen: this.HSGHueGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueBlue: this.HSGHueBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueCyan: this.HSGHueCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueMagenta: this.HSGHueMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGHueYellow: this.HSGHueYellow = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationRed: this.HSGSaturationRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationGreen: this.HSGSaturationGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationBlue: this.HSGSaturationBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationCyan: this.HSGSaturationCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationMagenta: this.HSGSaturationMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGSaturationYellow: this.HSGSaturationYellow = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainRed: this.HSGGainRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainGreen: this.HSGGainGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainBlue: this.HSGGainBlue = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainCyan: this.HSGGainCyan = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainMagenta: this.HSGGainMagenta = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGGainYellow: this.HSGGainYellow = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGWhiteBalanceRed: this.HSGWhiteBalanceRed = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGWhiteBalanceGreen: this.HSGWhiteBalanceGreen = dat.GetIntegerValue(); break;
                case ProjectorCommand.HSGWhiteBalanceBlue: this.HSGWhiteBalanceBlue = dat.GetIntegerValue(); break;
                // Lift and gain are stored as received. The documented ranges are -200 to 200 for
                // lift and -999 to 999 for gain.
                case ProjectorCommand.RedLift: this.RedLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.GreenLift: this.GreenLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlueLift: this.BlueLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.RedGain: this.RedGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.GreenGain: this.GreenGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlueGain: this.BlueGain = dat.GetIntegerValue(); break;

                // MCGD Values
                case ProjectorCommand.McgdData1: this.McgdData[0] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdData2: this.McgdData[1] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdData3: this.McgdData[2] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdData4: this.McgdData[3] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdData5: this.McgdData[4] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdData6: this.McgdData[5] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdData7: this.McgdData[6] = dat.GetValueP7(); break;
                case ProjectorCommand.McgdData8: this.McgdData[7] = dat.GetValueP7(); break;

                // TCGD Values
                case ProjectorCommand.Tcgd1Data1: this.Tcgd1Data[0] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd1Data2: this.Tcgd1Data[1] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd1Data3: this.Tcgd1Data[2] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd1Data4: this.Tcgd1Data[3] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd1Data5: this.Tcgd1Data[4] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd1Data6: this.Tcgd1Data[5] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd1Data7: this.Tcgd1Data[6] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd1Data8: this.Tcgd1Data[7] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd1Data9: this.Tcgd1Data[8] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd1Data10: this.Tcgd1Data[9] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd1Data11: this.Tcgd1Data[10] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd1Data12: this.Tcgd1Data[11] = dat.GetValueP7(); break;
                // CSC_TABLE_SIZE is used as an offset into the 14-entry TCGD table. Entries 0 to
                // 11 hold the primaries and components, and the white point goes at 12 (X) and 13
                // (Y), the last two slots.
                case ProjectorCommand.Tcgd1Data13: this.Tcgd1Data[CSC_TABLE_SIZE + 0] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd1Data14: this.Tcgd1Data[CSC_TABLE_SIZE + 1] = dat.GetValueP7(); break;

                // TCGD Values
                case ProjectorCommand.Tcgd2Data1: this.Tcgd2Data[0] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd2Data2: this.Tcgd2Data[1] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd2Data3: this.Tcgd2Data[2] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd2Data4: this.Tcgd2Data[3] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd2Data5: this.Tcgd2Data[4] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd2Data6: this.Tcgd2Data[5] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd2Data7: this.Tcgd2Data[6] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd2Data8: this.Tcgd2Data[7] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd2Data9: this.Tcgd2Data[8] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd2Data10: this.Tcgd2Data[9] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd2Data11: this.Tcgd2Data[10] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd2Data12: this.Tcgd2Data[11] = dat.GetValueP7(); break;
                // The second table uses the same layout as the first: white X at 12 and white Y at
                // 13.
                case ProjectorCommand.Tcgd2Data13: this.Tcgd2Data[CSC_TABLE_SIZE + 0] = dat.GetValueP7(); break;
                case ProjectorCommand.Tcgd2Data14: this.Tcgd2Data[CSC_TABLE_SIZE + 1] = dat.GetValueP7(); break;

                // Config
                case ProjectorCommand.AspectRatio: this.AspectRatio = (AspectRatio)dat.GetEnumValue(typeof(AspectRatio), false); break;
                case ProjectorCommand.Overscan: this.Overscan = (Overscan)dat.GetEnumValue(typeof(Overscan), false); break;
                case ProjectorCommand.DigitalZoom: this.DigitalZoom = dat.GetIntegerValue(); break;
                case ProjectorCommand.DigitalZoomPan: this.DigitalZoomPan = dat.GetIntegerValue(); break;
                case ProjectorCommand.DigitalZoomScan: this.DigitalZoomScan = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingT: this.BlankingT = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingB: this.BlankingB = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingL: this.BlankingL = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingR: this.BlankingR = dat.GetIntegerValue(); break;
                case ProjectorCommand.Orientation: this.Orientation = (Orientation)dat.GetEnumValue(typeof(Orientation), false); break;
                case ProjectorCommand.AltitudeSetting: this.Altitude = (Altitude3)dat.GetEnumValue(typeof(Altitude3), false); break;
                case ProjectorCommand.StartupLogo: this.StartupLogo = (StartupLogo)dat.GetEnumValue(typeof(StartupLogo), false); break;
                case ProjectorCommand.BlankScreen: this.BlankScreen = (BlankScreen1)dat.GetEnumValue(typeof(BlankScreen1), false); break;
                case ProjectorCommand.SmearReduction: this.SmearReduction = (SmearReduction)dat.GetEnumValue(typeof(SmearReduction), false); break;
                case ProjectorCommand.OutputFramerate: this.OutputFramerate = (OutputFramerate)dat.GetEnumValue(typeof(OutputFramerate), false); break;
                case ProjectorCommand.HdmiEQ: this.HdmiEQ = (HdmiEQ)dat.GetEnumValue(typeof(HdmiEQ), false); break;
                case ProjectorCommand.SET_SCREEN_SETTING: this.ScreenSetting = (ScreenSetting)dat.GetEnumValue(typeof(ScreenSetting), false); break;
                case ProjectorCommand.StandbyPeriod: this.StandbyPeriod = (StandbyPeriod)dat.GetEnumValue(typeof(StandbyPeriod), false); break;
                case ProjectorCommand.InstantStartup: this.InstantStartup = dat.GetBoolValue(); break;
                case ProjectorCommand.KeyBacklight: this.KeyBacklight = dat.GetBoolValue(); break;
                case ProjectorCommand.ProjectorColor: this.ProjectorColor = (ProjectorColor)dat.GetEnumValue(typeof(ProjectorColor), false); break;

                // Power
                case ProjectorCommand.POWER: this.Power = dat.GetBoolValue(); break;
                // This assigns Shutter through PictureMute.
                case ProjectorCommand.PictureMute: this.PictureMute = dat.GetBoolValue(); break;
                case ProjectorCommand.PicMuteConfig: this.PicMuteConfig = (PicMuteConfig)dat.GetEnumValue(typeof(PicMuteConfig), false); break;
                case ProjectorCommand.AutoPowerOn: this.AutoPowerOn = dat.GetBoolValue(); break;
                case ProjectorCommand.AutoPowerOff: this.AutoPowerOff = (AutoPowerOff)dat.GetEnumValue(typeof(AutoPowerOff), false); break;
                case ProjectorCommand.SchedulePower: this.SchedulePower = dat.GetBoolValue(); break;
                // Each schedule, date and time setter keeps the value it already has when the
                // parser returns null. A reply that cannot be parsed therefore never blanks a
                // stored schedule.
                case ProjectorCommand.Schedule1OnDay: this.Schedule1OnDay = dat.GetDaysValue() ?? Schedule1OnDay; break;
                case ProjectorCommand.Schedule1OnTime: this.Schedule1OnTime = dat.GetTimeValue() ?? Schedule1OnTime; break;
                case ProjectorCommand.Schedule1OffDay: this.Schedule1OffDay = dat.GetDaysValue() ?? Schedule1OffDay; break;
                case ProjectorCommand.Schedule1OffTime: this.Schedule1OffTime = dat.GetTimeValue() ?? Schedule1OffTime; break;
                case ProjectorCommand.Schedule2OnDay: this.Schedule2OnDay = dat.GetDaysValue() ?? Schedule2OnDay; break;
                case ProjectorCommand.Schedule2OnTime: this.Schedule2OnTime = dat.GetTimeValue() ?? Schedule2OnTime; break;
                case ProjectorCommand.Schedule2OffDay: this.Schedule2OffDay = dat.GetDaysValue() ?? Schedule2OffDay; break;
                case ProjectorCommand.Schedule2OffTime: this.Schedule2OffTime = dat.GetTimeValue() ?? Schedule2OffTime; break;
                // The date is handled the same way: a null parse keeps the previous Date.
                case ProjectorCommand.Date: this.Date = dat.GetDateValue() ?? Date; break;
                // Present time is parsed with the same time parser as the schedule times.
                case ProjectorCommand.Time: this.Time = dat.GetTimeValue() ?? Time; break;
                // The time zone is stored as an integer offset, documented as -12 to +14.
                case ProjectorCommand.TimeZone: this.TimeZone = dat.GetIntegerValue(); break;

                // Remote control
                case ProjectorCommand.IREnable: this.IREnable = dat.GetBoolValue(); break;
                // IRCode is stored as received. It is documented as 0 to 16.
                case ProjectorCommand.IRCode: this.IRCode = dat.GetIntegerValue(); break;

                // Operation
                case ProjectorCommand.SET_HOTKEY_1: this.HotKey1 = (HotKey)dat.GetEnumValue(typeof(HotKey), false); break;
                case ProjectorCommand.SET_HOTKEY_2: this.HotKey2 = (HotKey)dat.GetEnumValue(typeof(HotKey), false); break;
                case ProjectorCommand.SET_HOTKEY_3: this.HotKey3 = (HotKey)dat.GetEnumValue(typeof(HotKey), false); break;
                case ProjectorCommand.OSDLanguage: this.OSDLanguageUFT = (OSDLanguageUFT)dat.GetEnumValue(typeof(OSDLanguageUFT), false); break;
                case ProjectorCommand.OSDMenuPos: this.OSDMenuPosition = (OSDMenuPosition)dat.GetEnumValue(typeof(OSDMenuPosition), false); break;
                case ProjectorCommand.OSDTimer: this.OSDTimer = (OSDTimer)dat.GetEnumValue(typeof(OSDTimer), false); break;
                case ProjectorCommand.OSDRotation: this.OSDRotation = (OSDRotation)dat.GetEnumValue(typeof(OSDRotation), false); break;
                // This stores only the number of the chosen preset. The recall itself does not
                // change any other property here.
                case ProjectorCommand.RecallPreset: this.RecallPreset = (MemoryPreset)dat.GetEnumValue(typeof(MemoryPreset), false); break;
                // This stores only the number of the chosen save slot.
                case ProjectorCommand.SavePreset: this.SavePreset = (MemoryPreset)dat.GetEnumValue(typeof(MemoryPreset), false); break;

                // LAN
                case ProjectorCommand.LanDHCP: this.LanDHCP = dat.GetBoolValue(); break;
                case ProjectorCommand.LanIP: this.LanIP = dat.GetStringValue(); break;
                case ProjectorCommand.LanSubnet: this.LanSubnet = dat.GetStringValue(); break;
                case ProjectorCommand.LanGateway: this.LanGateway = dat.GetStringValue(); break;
                case ProjectorCommand.LanDNS: this.LanDNS = dat.GetStringValue(); break;

                // Information
                case ProjectorCommand.SoftwareVersion: this.SoftwareVer = dat.GetStringValue(); break;
                case ProjectorCommand.SoftwareVersion1: this.SoftwareVer1 = dat.GetStringValue(); break;
                case ProjectorCommand.SoftwareVersion2: this.SoftwareVer2 = dat.GetStringValue(); break;
                case ProjectorCommand.SoftwareVersion3: this.SoftwareVer3 = dat.GetStringValue(); break;
                case ProjectorCommand.ActiveSource: this.ActiveSource = dat.GetStringValue(); break;
                case ProjectorCommand.InputResolution: this.Signal = dat.GetStringValue(); break;
                case ProjectorCommand.HRefresh: this.HRefresh = dat.GetStringValue(); break;
                case ProjectorCommand.VRefresh: this.VRefresh = dat.GetStringValue(); break;
                case ProjectorCommand.PixelClock: this.PixelClock = dat.GetStringValue(); break;
                case ProjectorCommand.ColorFormat: this.ColorFormat = dat.GetStringValue(); break;
                case ProjectorCommand.HdrFormat: this.HdrFormat = dat.GetStringValue(); break;
                case ProjectorCommand.AtmosphereAltitude: this.AtmosAltitude = dat.GetStringValue(); break;
                case ProjectorCommand.AtmospherePressure: this.AtmosPressure = dat.GetStringValue(); break;
                case ProjectorCommand.AltitudeInfo: this.AltitudeInfo = (AltitudeInfo)dat.GetEnumValue(typeof(AltitudeInfo), false); break;
                case ProjectorCommand.LaserPowerInfo: this.LaserPowerInfo = dat.GetStringValue(); break;
                case ProjectorCommand.ResolutionX: this.ResolutionX = dat.GetStringValue(); break;
                case ProjectorCommand.ResolutionY: this.ResolutionY = dat.GetStringValue(); break;
                case ProjectorCommand.PowerInTemperature: this.PowerInTemp = dat.GetStringValue(); break;
                case ProjectorCommand.DMDTemp: this.DmdTemp = dat.GetStringValue(); break;
                case ProjectorCommand.WaterPumpSpeed: this.Pump1Speed = dat.GetStringValue(); break;
                case ProjectorCommand.WaterPumpSpeed2: this.Pump2Speed = dat.GetStringValue(); break;
                case ProjectorCommand.WaterPumpSpeed3: this.Pump3Speed = dat.GetStringValue(); break;
                case ProjectorCommand.ErrorStatus: this.ErrorStatus = (ErrorStatus)dat.GetEnumValue(typeof(ErrorStatus), false); break;
                case ProjectorCommand.ErrorCode: this.ErrorCode = dat.GetIntegerValue(); break;

                // MLS Colour and Lens
                case ProjectorCommand.Gamut: this.GamutTable = (GamutMLS)dat.GetEnum(typeof(GamutMLS)); break;
                case ProjectorCommand.ColorspacePresets: this.CSCPreset = (CSCPresetMLS)dat.GetEnumValue(typeof(CSCPresetMLS), false); break;
                // CSC_IN carries the whole colour-space matrix in one comma-separated reply.
                // At most CSC_TABLE_SIZE (12) values are copied: a shorter reply fills the leading
                // entries and leaves the rest, and values after the twelfth are ignored. The array
                // is copied into, not replaced, so references to CSCMatrix held elsewhere stay
                // valid.
                case ProjectorCommand.CSCMatrix: float[] ft = dat.GetFloatValues(','); Array.Copy(ft, this.CSCMatrix, Math.Min(ft.Length, CSC_TABLE_SIZE)); break;

                // Action commands carry no stored value. They are accepted and the method returns
                // true without changing any property.
                default:
                    if (ProjectorCommands.IsAction(dat.Command))
                    {
                        break;// Ignore actions
                    }
                    else
                    {
                        // Any other command has no property on this model, so the method returns
                        // false. A command sent to the wrong head type shows up here.
                        isok = false;
                        break;
                    }
            }

            return isok;
        } // SetCommandValue(DataPacket dat)

        /// <inheritdoc />
        public override bool GetCommandValue(DataPacket packet)
        {
            // A null packet gives false and nothing is written.
            if (packet == null)
                return false;

            packet.ResetParseError();

            bool isok = true;

            switch (packet.Command)
            {
                // Input
                case ProjectorCommand.Input: packet.SetValue((int)this.Input); break;
                case ProjectorCommand.TestPattern: packet.SetValue((int)this.TestPattern); break;
                // Booleans for these commands go out as 0 or 1.
                case ProjectorCommand.AutoSource: packet.SetValue01(this.AutoSource); break;
                case ProjectorCommand.EdidModeHdmi: packet.SetValue((int)this.EdidModeHdmi); break;
                case ProjectorCommand.EdidModeDp: packet.SetValue((int)this.EdidModeDp); break;
                case ProjectorCommand.EdidModeHdbt: packet.SetValue((int)this.EdidModeHdbt); break;
                case ProjectorCommand.LensLock: packet.SetValue01(this.LensLock); break;

                // Image
                case ProjectorCommand.GAMMA: packet.SetValue((int)this.Gamma); break;
                case ProjectorCommand.Hdr: packet.SetValue((int)this.Hdr); break;
                case ProjectorCommand.Brightness: packet.SetValue(this.Brightness); break;
                case ProjectorCommand.Contrast: packet.SetValue(this.Contrast); break;
                case ProjectorCommand.Saturation: packet.SetValue(this.Saturation); break;
                case ProjectorCommand.Hue: packet.SetValue(this.Hue); break;
                case ProjectorCommand.Sharpness: packet.SetValue(this.Sharpness); break;
                case ProjectorCommand.NoiseReductionLevel: packet.SetValue((int)this.NoiseReductionLevel); break;
                case ProjectorCommand.Freeze: packet.SetValue(this.Freeze); break;
                case ProjectorCommand.SmoothPicture: packet.SetValue((int)this.SmoothPicture); break;
                case ProjectorCommand.BrightnessCorrection: packet.SetValue((int)this.BrightCorrection); break;
                case ProjectorCommand.DynamicBlack: packet.SetValue(this.DynamicBlack); break;
                case ProjectorCommand.LightOffTimer: packet.SetValue((int)this.LightOffTimer); break;
                case ProjectorCommand.ColorSpace: packet.SetValue((int)this.ColorSpace); break;
                case ProjectorCommand.ColorMode: packet.SetValue((int)this.ColorMode); break;
                case ProjectorCommand.ColorMax: packet.SetValue((int)this.ColorMax); break;
                case ProjectorCommand.ColorTemp: packet.SetValue((int)this.ColorTemp); break;
                case ProjectorCommand.HSGHueRed: packet.SetValue(this.HSGHueRed); break;
                case ProjectorCommand.HSGHueGreen: packet.SetValue(this.HSGHueGreen); break;
                case ProjectorCommand.HSGHueBlue: packet.SetValue(this.HSGHueBlue); break;
                case ProjectorCommand.HSGHueCyan: packet.SetValue(this.HSGHueCyan); break;
                case ProjectorCommand.HSGHueMagenta: packet.SetValue(this.HSGHueMagenta); break;
                case ProjectorCommand.HSGHueYellow: packet.SetValue(this.HSGHueYellow); break;
                case ProjectorCommand.HSGSaturationRed: packet.SetValue(this.HSGSaturationRed); break;
                case ProjectorCommand.HSGSaturationGreen: packet.SetValue(this.HSGSaturationGreen); break;
                case ProjectorCommand.HSGSaturationBlue: packet.SetValue(this.HSGSaturationBlue); break;
                case ProjectorCommand.HSGSaturationCyan: packet.SetValue(this.HSGSaturationCyan); break;
                case ProjectorCommand.HSGSaturationMagenta: packet.SetValue(this.HSGSaturationMagenta); break;
                case ProjectorCommand.HSGSaturationYellow: packet.SetValue(this.HSGSaturationYellow); break;
                case ProjectorCommand.HSGGainRed: packet.SetValue(this.HSGGainRed); break;
                case ProjectorCommand.HSGGainGreen: packet.SetValue(this.HSGGainGreen); break;
                case ProjectorCommand.HSGGainBlue: packet.SetValue(this.HSGGainBlue); break;
                case ProjectorCommand.HSGGainCyan: packet.SetValue(this.HSGGainCyan); break;
                case ProjectorCommand.HSGGainMagenta: packet.SetValue(this.HSGGainMagenta); break;
                case ProjectorCommand.HSGGainYellow: packet.SetValue(this.HSGGainYellow); break;
                case ProjectorCommand.HSGWhiteBalanceRed: packet.SetValue(this.HSGWhiteBalanceRed); break;
                case ProjectorCommand.HSGWhiteBalanceGreen: packet.SetValue(this.HSGWhiteBalanceGreen); break;
                case ProjectorCommand.HSGWhiteBalanceBlue: packet.SetValue(this.HSGWhiteBalanceBlue); break;
                case ProjectorCommand.RedLift: packet.SetValue(this.RedLift); break;
                case ProjectorCommand.GreenLift: packet.SetValue(this.GreenLift); break;
                case ProjectorCommand.BlueLift: packet.SetValue(this.BlueLift); break;
                case ProjectorCommand.RedGain: packet.SetValue(this.RedGain); break;
                case ProjectorCommand.GreenGain: packet.SetValue(this.GreenGain); break;
                case ProjectorCommand.BlueGain: packet.SetValue(this.BlueGain); break;

                // MCGD Values
                case ProjectorCommand.McgdData1: packet.SetValueP7(this.McgdData[0]); break;
                case ProjectorCommand.McgdData2: packet.SetValueP7(this.McgdData[1]); break;
                case ProjectorCommand.McgdData3: packet.SetValueP7(this.McgdData[2]); break;
                case ProjectorCommand.McgdData4: packet.SetValueP7(this.McgdData[3]); break;
                case ProjectorCommand.McgdData5: packet.SetValueP7(this.McgdData[4]); break;
                case ProjectorCommand.McgdData6: packet.SetValueP7(this.McgdData[5]); break;
                case ProjectorCommand.McgdData7: packet.SetValueP7(this.McgdData[6]); break;
                case ProjectorCommand.McgdData8: packet.SetValueP7(this.McgdData[7]); break;

                // TCGD Values
                case ProjectorCommand.Tcgd1Data1: packet.SetValueP7(this.Tcgd1Data[0]); break;
                case ProjectorCommand.Tcgd1Data2: packet.SetValueP7(this.Tcgd1Data[1]); break;
                case ProjectorCommand.Tcgd1Data3: packet.SetValueP7(this.Tcgd1Data[2]); break;
                case ProjectorCommand.Tcgd1Data4: packet.SetValueP7(this.Tcgd1Data[3]); break;
                case ProjectorCommand.Tcgd1Data5: packet.SetValueP7(this.Tcgd1Data[4]); break;
                case ProjectorCommand.Tcgd1Data6: packet.SetValueP7(this.Tcgd1Data[5]); break;
                case ProjectorCommand.Tcgd1Data7: packet.SetValueP7(this.Tcgd1Data[6]); break;
                case ProjectorCommand.Tcgd1Data8: packet.SetValueP7(this.Tcgd1Data[7]); break;
                case ProjectorCommand.Tcgd1Data9: packet.SetValueP7(this.Tcgd1Data[8]); break;
                case ProjectorCommand.Tcgd1Data10: packet.SetValueP7(this.Tcgd1Data[9]); break;
                case ProjectorCommand.Tcgd1Data11: packet.SetValueP7(this.Tcgd1Data[10]); break;
                case ProjectorCommand.Tcgd1Data12: packet.SetValueP7(this.Tcgd1Data[11]); break;
                // This mirrors the SetCommandValue indices: 12 + 0 and 12 + 1 address white X and
                // white Y.
                case ProjectorCommand.Tcgd1Data13: packet.SetValueP7(this.Tcgd1Data[CSC_TABLE_SIZE + 0]); break;
                case ProjectorCommand.Tcgd1Data14: packet.SetValueP7(this.Tcgd1Data[CSC_TABLE_SIZE + 1]); break;

                // TCGD Values
                case ProjectorCommand.Tcgd2Data1: packet.SetValueP7(this.Tcgd2Data[0]); break;
                case ProjectorCommand.Tcgd2Data2: packet.SetValueP7(this.Tcgd2Data[1]); break;
                case ProjectorCommand.Tcgd2Data3: packet.SetValueP7(this.Tcgd2Data[2]); break;
                case ProjectorCommand.Tcgd2Data4: packet.SetValueP7(this.Tcgd2Data[3]); break;
                case ProjectorCommand.Tcgd2Data5: packet.SetValueP7(this.Tcgd2Data[4]); break;
                case ProjectorCommand.Tcgd2Data6: packet.SetValueP7(this.Tcgd2Data[5]); break;
                case ProjectorCommand.Tcgd2Data7: packet.SetValueP7(this.Tcgd2Data[6]); break;
                case ProjectorCommand.Tcgd2Data8: packet.SetValueP7(this.Tcgd2Data[7]); break;
                case ProjectorCommand.Tcgd2Data9: packet.SetValueP7(this.Tcgd2Data[8]); break;
                case ProjectorCommand.Tcgd2Data10: packet.SetValueP7(this.Tcgd2Data[9]); break;
                case ProjectorCommand.Tcgd2Data11: packet.SetValueP7(this.Tcgd2Data[10]); break;
                case ProjectorCommand.Tcgd2Data12: packet.SetValueP7(this.Tcgd2Data[11]); break;
                // Same white-point slots, 12 and 13, for table 2.
                case ProjectorCommand.Tcgd2Data13: packet.SetValueP7(this.Tcgd2Data[CSC_TABLE_SIZE + 0]); break;
                case ProjectorCommand.Tcgd2Data14: packet.SetValueP7(this.Tcgd2Data[CSC_TABLE_SIZE + 1]); break;

                // Config
                case ProjectorCommand.AspectRatio: packet.SetValue((int)this.AspectRatio); break;
                case ProjectorCommand.Overscan: packet.SetValue((int)this.Overscan); break;
                case ProjectorCommand.DigitalZoom: packet.SetValue(this.DigitalZoom); break;
                case ProjectorCommand.DigitalZoomPan: packet.SetValue(this.DigitalZoomPan); break;
                case ProjectorCommand.DigitalZoomScan: packet.SetValue(this.DigitalZoomScan); break;
                case ProjectorCommand.BlankingT: packet.SetValue(this.BlankingT); break;
                case ProjectorCommand.BlankingB: packet.SetValue(this.BlankingB); break;
                case ProjectorCommand.BlankingL: packet.SetValue(this.BlankingL); break;
                case ProjectorCommand.BlankingR: packet.SetValue(this.BlankingR); break;
                case ProjectorCommand.Orientation: packet.SetValue((int)this.Orientation); break;
                case ProjectorCommand.AltitudeSetting: packet.SetValue((int)this.Altitude); break;
                case ProjectorCommand.StartupLogo: packet.SetValue((int)this.StartupLogo); break;
                case ProjectorCommand.BlankScreen: packet.SetValue((int)this.BlankScreen); break;
                case ProjectorCommand.SmearReduction: packet.SetValue((int)this.SmearReduction); break;
                case ProjectorCommand.OutputFramerate: packet.SetValue((int)this.OutputFramerate); break;
                case ProjectorCommand.HdmiEQ: packet.SetValue((int)this.HdmiEQ); break;
                case ProjectorCommand.SET_SCREEN_SETTING: packet.SetValue((int)this.ScreenSetting); break;
                case ProjectorCommand.StandbyPeriod: packet.SetValue((int)this.StandbyPeriod); break;
                case ProjectorCommand.InstantStartup: packet.SetValue01(this.InstantStartup); break;
                case ProjectorCommand.KeyBacklight: packet.SetValue01(this.KeyBacklight); break;
                case ProjectorCommand.ProjectorColor: packet.SetValue((int)this.ProjectorColor); break;
                case ProjectorCommand.AutoPowerOn: packet.SetValue01(this.AutoPowerOn); break;
                case ProjectorCommand.AutoPowerOff: packet.SetValue((int)this.AutoPowerOff); break;
                case ProjectorCommand.SchedulePower: packet.SetValue01(this.SchedulePower); break;
                // Schedule day strings use the letters M, T, W, R, F, S and U, with "-" for a day
                // that is not selected.
                case ProjectorCommand.Schedule1OnDay: packet.SetDaysValue(this.Schedule1OnDay); break;
                case ProjectorCommand.Schedule1OnTime: packet.SetTimeValue(this.Schedule1OnTime); break;
                case ProjectorCommand.Schedule1OffDay: packet.SetDaysValue(this.Schedule1OffDay); break;
                case ProjectorCommand.Schedule1OffTime: packet.SetTimeValue(this.Schedule1OffTime); break;
                case ProjectorCommand.Schedule2OnDay: packet.SetDaysValue(this.Schedule2OnDay); break;
                case ProjectorCommand.Schedule2OnTime: packet.SetTimeValue(this.Schedule2OnTime); break;
                case ProjectorCommand.Schedule2OffDay: packet.SetDaysValue(this.Schedule2OffDay); break;
                case ProjectorCommand.Schedule2OffTime: packet.SetTimeValue(this.Schedule2OffTime); break;
                case ProjectorCommand.Date:             packet.SetDateValue(this.Date); break;
                case ProjectorCommand.Time:     packet.SetTimeValue(this.Time); break;
                case ProjectorCommand.TimeZone:         packet.SetValue(this.TimeZone); break;
                case ProjectorCommand.IREnable: packet.SetValue(this.IREnable); break;
                case ProjectorCommand.IRCode: packet.SetValue(this.IRCode); break;

                case ProjectorCommand.SET_HOTKEY_1: packet.SetValue((int)this.HotKey1); break;
                case ProjectorCommand.SET_HOTKEY_2: packet.SetValue((int)this.HotKey2); break;
                case ProjectorCommand.SET_HOTKEY_3: packet.SetValue((int)this.HotKey3); break;
                case ProjectorCommand.OSDLanguage: packet.SetValue((int)this.OSDLanguageUFT); break;
                case ProjectorCommand.OSDMenuPos: packet.SetValue((int)this.OSDMenuPosition); break;
                case ProjectorCommand.OSDTimer: packet.SetValue((int)this.OSDTimer); break;
                case ProjectorCommand.OSDRotation: packet.SetValue((int)this.OSDRotation); break;
                case ProjectorCommand.RecallPreset: packet.SetValue((int)this.RecallPreset); break;
                case ProjectorCommand.SavePreset: packet.SetValue((int)this.SavePreset); break;
                case ProjectorCommand.LanDHCP: packet.SetValue(this.LanDHCP); break;
                case ProjectorCommand.LanIP: packet.SetValue(this.LanIP); break;
                case ProjectorCommand.LanSubnet: packet.SetValue(this.LanSubnet); break;
                case ProjectorCommand.LanGateway: packet.SetValue(this.LanGateway); break;
                case ProjectorCommand.LanDNS: packet.SetValue(this.LanDNS); break;
                case ProjectorCommand.MacAddress: packet.SetValue(this.MAC); break;
                case ProjectorCommand.ModelType:         packet.SetValue(this.ModelName); break;
                case ProjectorCommand.SerialNo:            packet.SetValue(this.SerialNo); break;
                case ProjectorCommand.SoftwareVersion:       packet.SetValue(this.SoftwareVer); break;
                case ProjectorCommand.SoftwareVersion1:      packet.SetValue(this.SoftwareVer1); break;
                case ProjectorCommand.SoftwareVersion2:      packet.SetValue(this.SoftwareVer2); break;
                case ProjectorCommand.SoftwareVersion3:      packet.SetValue(this.SoftwareVer3); break;
                case ProjectorCommand.InputResolution:         packet.SetValue(this.Signal); break;
                case ProjectorCommand.ActiveSource:             packet.SetValue(this.ActiveSource); break;
                case ProjectorCommand.HRefresh:           packet.SetValue(this.HRefresh); break;
                case ProjectorCommand.VRefresh:           packet.SetValue(this.VRefresh); break;
                case ProjectorCommand.PixelClock:          packet.SetValue(this.PixelClock); break;
                case ProjectorCommand.ColorFormat:             packet.SetValue(this.ColorFormat); break;
                case ProjectorCommand.HdrFormat:             packet.SetValue(this.HdrFormat); break;
                case ProjectorCommand.AtmosphereAltitude:             packet.SetValue(this.AtmosAltitude); break;
                case ProjectorCommand.AtmospherePressure:             packet.SetValue(this.AtmosPressure); break;
                case ProjectorCommand.AltitudeInfo:     packet.SetValue((int)this.AltitudeInfo); break;
                case ProjectorCommand.LaserPowerInfo:   packet.SetValue(this.LaserPowerInfo); break;
                case ProjectorCommand.ResolutionX:         packet.SetValue(this.ResolutionX); break;
                case ProjectorCommand.ResolutionY:         packet.SetValue(this.ResolutionY); break;
                case ProjectorCommand.POWER: packet.SetValue01(this.Power); break;
                case ProjectorCommand.PictureMute: packet.SetValue01(this.PictureMute); break;
                case ProjectorCommand.PicMuteConfig: packet.SetValue((int)this.PicMuteConfig); break;
                case ProjectorCommand.FactoryProtect: packet.SetValueTF(this.FactoryProtect); break;
                case ProjectorCommand.Gamut: packet.SetValue((int)this.GamutTable); break;
                // The CSC preset is sent as its enum name, not as its number.
                case ProjectorCommand.ColorspacePresets: packet.SetValue(this.CSCPreset.ToString()); break;
                case ProjectorCommand.CSCMatrix:
                    // This builds the write form of the matrix the same way the read side splits
                    // it: twelve comma-separated values in index order. The first nine are written
                    // with four decimals, so 1.23456 becomes "1.2346". The last three go through
                    // Convert.ToInt32, which rounds half to even, so 2.5 becomes "2", 3.5 becomes
                    // "4" and 7.8 becomes "8". Changing the count or the order here also means
                    // changing the CSC_IN parse in SetCommandValue.
                    string str = FormattableString.Invariant($"{CSCMatrix[0]:F4},{CSCMatrix[1]:F4},{CSCMatrix[2]:F4},{CSCMatrix[3]:F4},{CSCMatrix[4]:F4},{CSCMatrix[5]:F4},{CSCMatrix[6]:F4},{CSCMatrix[7]:F4},{CSCMatrix[8]:F4},{Convert.ToInt32(CSCMatrix[9])},{Convert.ToInt32(CSCMatrix[10])},{Convert.ToInt32(CSCMatrix[11])}");
                    packet.SetValue(str);
                    break;
                case ProjectorCommand.PowerInTemperature:    packet.SetValue(this.PowerInTemp); break;
                case ProjectorCommand.DMDTemp:        packet.SetValue(this.DmdTemp); break;
                case ProjectorCommand.WaterPumpSpeed:      packet.SetValue(this.Pump1Speed); break;
                case ProjectorCommand.WaterPumpSpeed2:      packet.SetValue(this.Pump2Speed); break;
                case ProjectorCommand.WaterPumpSpeed3:      packet.SetValue(this.Pump3Speed); break;
                case ProjectorCommand.ErrorStatus:     packet.SetValue((int)this.ErrorStatus); break;
                case ProjectorCommand.ErrorCode:       packet.SetValue(this.ErrorCode); break;

                case ProjectorCommand.LiftGainReset: ResetGainsLifts(); break;
                case ProjectorCommand.HSGReset:                    ResetHSG(); break;
                case ProjectorCommand.DigitalZoomReset:   ResetDigiZoom(); break;
                case ProjectorCommand.BlankingReset:           ResetBlanking(); break;
                case ProjectorCommand.ResetIRCode:  ResetIR(); break;

                // Actions return true with the packet left as it is, because there is nothing to
                // read back for them.
                default:
                    if (ProjectorCommands.IsAction(packet.Command))
                    {
                        break; // Ignore actions as we can't get a value here
                    }
                    else
                    {
                        if (!this.IsVirtualProjector)
                        {
                            Debug.Assert(false, $"Assert: No match parameter command for : {packet.Command.ToString()}");
                            // Clearing the command to NONE tells CreateWritePackets to drop this
                            // packet. On a virtual projector the command is kept and only the
                            // false return marks the miss, so a caller that ignores the return
                            // still gets the packet back.
                            packet.Command = ProjectorCommand.NONE;
                        }
                        isok = false;
                        break;
                    }
            }

            return isok;
        } // GetCommandValue(DataPacket packet)

        /// <summary>
        /// Replies that carry data and are not errors are written into the model before the base
        /// handler runs. Code in the base class and its listeners therefore already sees the new
        /// value. Error replies and replies without data leave the model as it was.
        /// </summary>
        protected override void OnCommandSent(object? sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                // The bool result is not checked. A reply for a command this model does not map is
                // still passed on to the base handler below.
                this.SetCommandValue(e.Response);
            }

            base.OnCommandSent(sender, e);
        }

        #endregion Communication

        #region Model Lists

        /// <inheritdoc />
        public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary() => ProjectorParameters.Parameters;

        /// <inheritdoc />
        public override List<ProjectorCommand>? GetCategoryParameters(CommandCategory category)
        {
            // A category may not exist for this model. The result can be null, and callers must
            // check it.
            List<ProjectorCommand>? parameters = ProjectorParameters.GetParameters(category);

            return parameters;
        }

        /// <summary>
        /// The flag filter is taken from this model's parameter table only.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags) => ProjectorParameters.GetParameters(flags);

        /// <inheritdoc />
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // The dictionary indexer throws KeyNotFoundException for a command missing from
                // ProjectorParameters. Every command passed in must therefore be listed there.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                // Write-only parameters are left out because the head has nothing to report for
                // them. An input made only of write-only parameters gives back an empty array.
                if (!info.WriteOnly)
                {
                    // Read packets carry only the command and the MAC. The value is filled in
                    // later by the reply through OnCommandSent.
                    packets.Add(new DataPacket(info.Command, MAC));
                }
            }

            return packets.ToArray();
        } // Projector.CreateReadPackets(ProjectorCommand[] parameters)

        /// <inheritdoc />
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // The same lookup rule applies as in CreateReadPackets: an unlisted command
                // throws.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                // Read-only parameters are never sent. The assert only fires in debug builds. In
                // release builds they are skipped without notice.
                if (info.ReadOnly)
                {
                    Debug.Assert(false, $"Assert: Can't write to read-only parameter for :{info.Command.ToString()}");
                }
                else
                {
                    // GetCommandValue will resolve and check the parameter
                    DataPacket packet = new DataPacket(info.Command, MAC);
                    // Current model values are copied into the outgoing packet here, so the write
                    // sends what the model holds at this moment.
                    GetCommandValue(packet);
                    // This check relies on GetCommandValue setting Command to NONE for a parameter
                    // it cannot fill. The return value of GetCommandValue is not used here. On a
                    // virtual projector an unmatched command keeps its name and is still added to
                    // the list.
                    if (packet.Command != ProjectorCommand.NONE)
                    {
                        packets.Add(packet);
                    }
                }
            }

            return packets.ToArray();
        } // Projector.CreateWritePackets(ProjectorCommand[] parameters)

        #endregion Model Lists

        #region Auto Backup

        /// <inheritdoc />
        public override void SaveSettings(string fileName)
        {
            // The backup file does the saving. This model only supplies itself as the source.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.SaveSettings(this);
        }

        /// <inheritdoc />
        public override void RestoreSettings(string fileName)
        {
            // Restoring writes the stored values back into this object's properties.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);
        }

        /// <inheritdoc />
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // This goes through the Power setter, so restoring status also calls
            // UpdateStatus(null).
            this.Power = status.Power;
            // Shutter is the same state that PictureMute exposes, so the restored value is seen
            // through both.
            this.Shutter = status.Shutter;
        }

        #endregion Auto Backup

        /// <summary>
        /// The head status character depends only on Power.
        /// </summary>
        public char GetStatus() => ProjectorStatusMLS.GetHeadStatus(this.Power);

        public override bool IsMLSHeadProjector => true;

        /// <summary>
        /// The light source is laser, so no lamps are reported.
        /// </summary>
        public override int LampCount => 0;

        public override bool HasRouterInstalled => true;
    }
}
