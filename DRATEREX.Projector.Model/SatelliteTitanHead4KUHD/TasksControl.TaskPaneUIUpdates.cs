/*
 * Copies the projector model's current settings into the task pane's parameter controls, one
 * command category at a time, and then enables or disables controls according to modes that have
 * just been shown. DisplayTaskPaneParameters reads from _projector and writes to the controls with
 * _internalChanging set to true for the duration, so other members of the class can tell that the
 * controls are being filled from the model. UpdateTaskPaneUI is a separate step for the categories
 * whose controls depend on each other: colour mode, ColorMax level, digital zoom and power
 * schedule. The screen-position helpers check values against the range the projector reports and
 * write the chosen position back to the projector. ThreadSafeCallback runs a delegate on the
 * control's UI thread, but only while the control still has a window handle.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Projector.Properties;

namespace DRATEREX.Projector.Model.SatelliteTitanHead4KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {        
        /// <summary>
        /// Fills the controls for a single category from _projector. Categories without a case
        /// leave every control unchanged. Enum settings go through ValueEnum or Value as int casts,
        /// so each control's stored integers must match the enum's numeric values.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // With no projector attached, nothing is written and _internalChanging is not touched.
            if (_projector == null) return;
            // Set before any control is written, so any handlers that run during the writes see
            // the flag raised.
            _internalChanging = true;
            // Each case reads only its own category's properties, so showing one pane does not
            // require the other categories' data to be loaded.
            switch (category)
            {
                case CommandCategory.Control:
                    paramInput.ValueEnum = (int)_projector.Input;
                    paramTestPattern.ValueEnum = (int)_projector.TestPattern;
                    paramAutoSourceInput.Value = _projector.AutoSource;
                    break;
                case CommandCategory.Edid:
                    paramEdidModeHdmi.ValueEnum = (int)_projector.EdidModeHdmi;
                    paramEdidModeDp.ValueEnum = (int)_projector.EdidModeDp;
                    paramEdidModeHdbt.ValueEnum = (int)_projector.EdidModeHdbt;
                    break;
                case CommandCategory.Video_Format:
                    paramLensLock.Value = _projector.LensLock;
                    // LensButton is called after the lock value is placed in its control, so it
                    // sees the new lock state.
                    LensButton();
                    break;
                case CommandCategory.Image:
                    paramGamma.ValueEnum = (int)_projector.Gamma;
                    paramHdr.ValueEnum = (int)_projector.Hdr;
                    paramBrightness.Value = _projector.Brightness;
                    paramContrast.Value = _projector.Contrast;
                    paramSaturation.Value = _projector.Saturation;
                    paramHue.Value = _projector.Hue;
                    paramSharpness.Value = _projector.Sharpness;
                    paramNoiseReduction.Value = (int)_projector.NoiseReductionLevel;
                    paramControlFreeze.Value = _projector.Freeze;
                    paramSmoothPicture.ValueEnum = (int)_projector.SmoothPicture;
                    paramBrightnessCorrection.ValueEnum = (int)_projector.BrightCorrection;
                    paramDynamicBlack.Value = _projector.DynamicBlack;
                    paramLightOffTimer.ValueEnum = (int)_projector.LightOffTimer;
                    break;
                case CommandCategory.Color:
                    paramColorSpace.ValueEnum = (int)_projector.ColorSpace;
                    paramColorMode.ValueEnum = (int)_projector.ColorMode;
                    paramColorTemp.ValueEnum = (int)_projector.ColorTemp;
                    // Colour temperature can only be edited in Native colour mode. This reads the
                    // mode from the projector, whereas UpdateColorTaskPaneUI reads it from
                    // paramColorMode. Refresh repaints the control so the enabled state shows at
                    // once.
                    paramColorTemp.Enabled = (_projector.ColorMode == ColorMode.Native);
                    paramColorTemp.Refresh();
                    break;
                case CommandCategory.Color_RGB_Setting:
                    paramRedLift.Value = _projector.RedLift;
                    paramGreenLift.Value = _projector.GreenLift;
                    paramBlueLift.Value = _projector.BlueLift;
                    paramRedGain.Value = _projector.RedGain;
                    paramGreenGain.Value = _projector.GreenGain;
                    paramBlueGain.Value = _projector.BlueGain;
                    break;
                case CommandCategory.CMS:
                    paramColorBlueGain.Value = _projector.HSGGainBlue;
                    paramColorBlueHue.Value = _projector.HSGHueBlue;
                    paramColorBlueSaturation.Value = _projector.HSGSaturationBlue;
                    paramColorCyanGain.Value = _projector.HSGGainCyan;
                    paramColorCyanHue.Value = _projector.HSGHueCyan;
                    paramColorCyanSaturation.Value = _projector.HSGSaturationCyan;
                    paramColorGreenGain.Value = _projector.HSGGainGreen;
                    paramColorGreenHue.Value = _projector.HSGHueGreen;
                    paramColorGreenSaturation.Value = _projector.HSGSaturationGreen;
                    paramColorMagentaGain.Value = _projector.HSGGainMagenta;
                    paramColorMagentaHue.Value = _projector.HSGHueMagenta;
                    paramColorMagentaSaturation.Value = _projector.HSGSaturationMagenta;
                    paramColorRedGain.Value = _projector.HSGGainRed;
                    paramColorRedHue.Value = _projector.HSGHueRed;
                    paramColorRedSaturation.Value = _projector.HSGSaturationRed;
                    paramColorYellowGain.Value = _projector.HSGGainYellow;
                    paramColorYellowHue.Value = _projector.HSGHueYellow;
                    paramColorYellowSaturation.Value = _projector.HSGSaturationYellow;
                    paramColorWBBlue.Value = _projector.HSGWhiteBalanceBlue;
                    paramColorWBGreen.Value = _projector.HSGWhiteBalanceGreen;
                    paramColorWBRed.Value = _projector.HSGWhiteBalanceRed;
                    break;
                case CommandCategory.Color_Advanced:
                    paramColorMax.Value = (int)_projector.ColorMax;
                    break;
                case CommandCategory.ColorMaxMCGD:
                    // Each value is first capped at the control's Maximum with Math.Min and then
                    // raised to its Minimum with Math.Max. NumericUpDown.Value throws
                    // ArgumentOutOfRangeException outside that range. For example, with limits
                    // 0..1, 1.2 becomes 1 and -0.1 becomes 0. McgdData needs at least 8 entries:
                    // indices 0..7 are read as x/y pairs in the order G, R, B, W.
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
                    break;
                case CommandCategory.ColorMaxTCGD1:
                    // Uses the same clamp as the MCGD case. Tcgd1Data needs at least 14 entries:
                    // indices 0..13 are read as seven x/y pairs in the order G, R, B, W, M, Y, C.
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[0], (float)nudTCGDGX1.Maximum), (float)nudTCGDGX1.Minimum);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[1], (float)nudTCGDGY1.Maximum), (float)nudTCGDGY1.Minimum);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[2], (float)nudTCGDRX1.Maximum), (float)nudTCGDRX1.Minimum);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[3], (float)nudTCGDRY1.Maximum), (float)nudTCGDRY1.Minimum);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[4], (float)nudTCGDBX1.Maximum), (float)nudTCGDBX1.Minimum);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[5], (float)nudTCGDBY1.Maximum), (float)nudTCGDBY1.Minimum);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[6], (float)nudTCGDWX1.Maximum), (float)nudTCGDWX1.Minimum);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[7], (float)nudTCGDWY1.Maximum), (float)nudTCGDWY1.Minimum);
                    nudTCGDMX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[8], (float)nudTCGDMX1.Maximum), (float)nudTCGDMX1.Minimum);
                    nudTCGDMY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[9], (float)nudTCGDMY1.Maximum), (float)nudTCGDMY1.Minimum);
                    nudTCGDYX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[10], (float)nudTCGDYX1.Maximum), (float)nudTCGDYX1.Minimum);
                    nudTCGDYY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[11], (float)nudTCGDYY1.Maximum), (float)nudTCGDYY1.Minimum);
                    nudTCGDCX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[12], (float)nudTCGDCX1.Maximum), (float)nudTCGDCX1.Minimum);
                    nudTCGDCY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[13], (float)nudTCGDCY1.Maximum), (float)nudTCGDCY1.Minimum);
                    break;
                case CommandCategory.ColorMaxTCGD2:
                    // Same layout and clamping as the TCGD1 case, applied to Tcgd2Data and the
                    // controls ending in 2.
                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[0], (float)nudTCGDGX2.Maximum), (float)nudTCGDGX2.Minimum);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[1], (float)nudTCGDGY2.Maximum), (float)nudTCGDGY2.Minimum);
                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[2], (float)nudTCGDRX2.Maximum), (float)nudTCGDRX2.Minimum);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[3], (float)nudTCGDRY2.Maximum), (float)nudTCGDRY2.Minimum);
                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[4], (float)nudTCGDBX2.Maximum), (float)nudTCGDBX2.Minimum);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[5], (float)nudTCGDBY2.Maximum), (float)nudTCGDBY2.Minimum);
                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[6], (float)nudTCGDWX2.Maximum), (float)nudTCGDWX2.Minimum);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[7], (float)nudTCGDWY2.Maximum), (float)nudTCGDWY2.Minimum);
                    nudTCGDMX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[8], (float)nudTCGDMX2.Maximum), (float)nudTCGDMX2.Minimum);
                    nudTCGDMY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[9], (float)nudTCGDMY2.Maximum), (float)nudTCGDMY2.Minimum);
                    nudTCGDYX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[10], (float)nudTCGDYX2.Maximum), (float)nudTCGDYX2.Minimum);
                    nudTCGDYY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[11], (float)nudTCGDYY2.Maximum), (float)nudTCGDYY2.Minimum);
                    nudTCGDCX2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[12], (float)nudTCGDCX2.Maximum), (float)nudTCGDCX2.Minimum);
                    nudTCGDCY2.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd2Data[13], (float)nudTCGDCY2.Maximum), (float)nudTCGDCY2.Minimum);
                    break;
                case CommandCategory.Display:
                    paramAspectRatio.Value = (int)_projector.AspectRatio;
                    paramOverscan.Value = (int)_projector.Overscan;
                    paramDigitalZoom.Value = _projector.DigitalZoom;
                    paramDigitalPan.Value = _projector.DigitalZoomPan;
                    paramDigitalScan.Value = _projector.DigitalZoomScan;
                    break;
                case CommandCategory.Image_Area_Adjust:
                    paramBlankingT.Value = _projector.BlankingT;
                    paramBlankingB.Value = _projector.BlankingB;
                    paramBlankingL.Value = _projector.BlankingL;
                    paramBlankingR.Value = _projector.BlankingR;
                    break;
                case CommandCategory.Information:
                    paramProjectorModel.Value = _projector.ModelName;
                    paramProjectorSerial.Value = _projector.SerialNo;
                    paramSoftwareVer.Value = _projector.SoftwareVer;
                    paramSoftwareVer1.Value = _projector.SoftwareVer1;
                    paramSoftwareVer2.Value = _projector.SoftwareVer2;
                    paramSoftwareVer3.Value = _projector.SoftwareVer3;
                    paramActiveSource.Value = _projector.ActiveSource;
                    paramSignalInfo.Value = _projector.Signal;
                    paramHRefresh.Value = _projector.HRefresh;
                    paramVRefresh.Value = _projector.VRefresh;
                    paramPixelClock.Value = _projector.PixelClock;
                    paramColorFormat.Value = _projector.ColorFormat;
                    paramHdrFormat.Value = _projector.HdrFormat;
                    break;
                case CommandCategory.Installation_Option:
                    paramSetupOrientation.Value = (int)_projector.Orientation;
                    paramHighAltitude.Value = (int)_projector.Altitude;
                    paramStartupLogo.Value = (int)_projector.StartupLogo;
                    paramBlankScreen.Value = (int)_projector.BlankScreen;
                    paramSmearReduction.Value = (int)_projector.SmearReduction;
                    paramOutputFramerate.Value = (int)_projector.OutputFramerate;
                    paramScreenSetting.Value = (int)_projector.ScreenSetting;
                    // Called right after the screen setting is shown so that paramScreenPosition
                    // gets the limits matching it. The call also writes ScreenPosition back to the
                    // projector, and it may set that position to 0.
                    UpdateScreenPositionRange();
                    paramHdmiEQ.ValueEnum = (int)_projector.HdmiEQ;
                    paramLaserCal.Value = _projector.LaserColourCal;
                    paramPicMuteConfig.Value = (int)_projector.PicMuteConfig;
                    paramPicMute.Value = _projector.Shutter;
                    paramPower.Value = _projector.Power;
                    break;
                case CommandCategory.Power:
                    paramAutoPowerOn.Value = _projector.AutoPowerOn;
                    paramAutoPowerOff.Value = (int)_projector.AutoPowerOff;
                    paramStandByMode.Value = (int)_projector.StandByMode;
                    paramStandbyPeriod.Value = (int)_projector.StandbyPeriod;
                    paramInstantStartup.Value = _projector.InstantStartup;
                    paramSchedulePower.Value = _projector.SchedulePower;
                    paramSchedule1OnDay.Value = _projector.Schedule1OnDay;
                    paramSchedule1OnTime.Value = _projector.Schedule1OnTime;
                    paramSchedule1OffDay.Value = _projector.Schedule1OffDay;
                    paramSchedule1OffTime.Value = _projector.Schedule1OffTime;
                    paramSchedule2OnDay.Value = _projector.Schedule2OnDay;
                    paramSchedule2OnTime.Value = _projector.Schedule2OnTime;
                    paramSchedule2OffDay.Value = _projector.Schedule2OffDay;
                    paramSchedule2OffTime.Value = _projector.Schedule2OffTime;
                    break;
                case CommandCategory.Date_Time:
                    paramClockDate.Value = _projector.Date;
                    paramClockTime.Value = _projector.Time;
                    paramClockTimeZone.Value = _projector.TimeZone;
                    break;
                case CommandCategory.IR_Setting:
                    paramInfraredEnable.Value = _projector.IREnable;
                    paramInfraredCode.Value = _projector.IRCode;
                    break;
                case CommandCategory.USB:
                    paramKeyBacklight.Value = _projector.KeyBacklight;
                    paramHotkey1.Value = (int)_projector.HotKey1;
                    paramHotkey2.Value = (int)_projector.HotKey2;
                    paramHotkey3.Value = (int)_projector.HotKey3;
                    break;
                case CommandCategory.User_Interface:
                    paramOSDLanguage.ValueEnum = (int)_projector.OSDLanguageUFT;
                    paramOSDMenuPos.Value = (int)_projector.OSDMenuPosition;
                    paramOSDTimer.Value = (int)_projector.OSDTimer;
                    paramOSDRotation.Value = (int)_projector.OSDRotation;
                    break;
                case CommandCategory.Memory:
                    paramMemoryPreset.Value = (int)_projector.RecallPreset;
                    // The handler is called by hand with null sender and null event args so its
                    // logic runs for the preset just shown. It must therefore not depend on either
                    // argument.
                    ParamMemoryPreset_ValueChanged(null, null);
                    break;
                case CommandCategory.Network:
                    paramLanDHCP.Value = _projector.LanDHCP;
                    paramLanIP.Value = _projector.LanIP;
                    paramLanSubnet.Value = _projector.LanSubnet;
                    paramLanGateway.Value = _projector.LanGateway;
                    paramLanDNS.Value = _projector.LanDNS;
                    paramLanMac.Value = _projector.MAC;
                    break;
                case CommandCategory.Status:
                    paramAtmosAltitude.Value = _projector.AtmosAltitude;
                    paramAtmosPressure.Value = _projector.AtmosPressure;
                    // AltitudeInfo and the error values below are shown through ToString, so their
                    // text is whatever their types produce.
                    paramAltitudeInfo.Value = _projector.AltitudeInfo.ToString();
                    paramResolutionX.Value = _projector.ResolutionX;
                    paramResolutionY.Value = _projector.ResolutionY;
                    paramProjectorColor.Value = (int)_projector.ProjectorColor;
                    break;
                case CommandCategory.Sensor:
                    paramPowerInTemp.Value = _projector.PowerInTemp;
                    paramDmdRedTemp.Value = _projector.DmdRedTemp;
                    paramDmdGreenTemp.Value = _projector.DmdGreenTemp;
                    paramDmdBlueTemp.Value = _projector.DmdBlueTemp;
                    paramPumpSpeed1.Value = _projector.Pump1Speed;
                    break;
                case CommandCategory.Error_Status:
                    paramErrorStatus.Value = _projector.ErrorStatus.ToString();
                    paramErrorCode.Value = _projector.ErrorCode.ToString();
                    break;
            }

            // Cleared only after the switch has finished, so every write in the chosen case
            // happens while the flag is raised.
            _internalChanging = false;
        }

        /// <summary>
        /// Values outside the projector's range, which includes both ends, are dropped without any
        /// message. For example, with a range of -10..10, 10 is applied and -11 is ignored. Unlike
        /// DisplayTaskPaneParameters, this method does not check _projector for null.
        /// </summary>
        internal void SetScreenPosition(int val)
        {
            var range = _projector.GetScreenPositionRange();
            if (val < range.Min || val > range.Max) return;
            _projector.ScreenPosition = val;
        }

        /// <summary>
        /// Brings paramScreenPosition and the projector's ScreenPosition into line with the range
        /// GetScreenPositionRange currently reports, so the control and the model hold the same
        /// value afterwards.
        /// </summary>
        internal void UpdateScreenPositionRange()
        {
            var range = _projector.GetScreenPositionRange();
            // A range whose minimum equals its maximum leaves nothing to choose from. The position
            // is then forced to 0 and the control is disabled, whatever value Min and Max share.
            // For example, a range of 5..5 still produces position 0.
            if (range.Min == range.Max)
            {
                _projector.ScreenPosition = 0;
                paramScreenPosition.Value = 0;
                paramScreenPosition.Enabled = false;
                return;
            }
            var curr = _projector.ScreenPosition;
            // A current value outside the range, inclusive at both ends, is replaced with zero. For
            // example, with a range of -10..10, a current value of 11 becomes 0 and 10 stays 10.
            if (curr < range.Min || curr > range.Max) curr = 0;
            // Written back even when unchanged, so an out-of-range value that has just become 0
            // also reaches the projector.
            _projector.ScreenPosition = curr;
            // Sets the control's limits and its current value in one call, using the range just
            // read and the checked value, and then enables the control again in case an earlier
            // call with a single-value range disabled it.
            paramScreenPosition.SetUnboundLimits(range.Min, range.Max, curr);
            paramScreenPosition.Enabled = true;
        }

        /// <summary>
        /// Applies the dependency rules for a category after its values are shown. Only Color,
        /// Color_Advanced, Power and Display have rules. ColorSpaceCoeff, CMS and every other
        /// category do nothing here.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;
                case CommandCategory.Color_Advanced:
                    UpdateColorMaxTaskPaneUI();
                    break;
                case CommandCategory.Power:
                    UpdateSchedulePowerDayTime();
                    break;
                case CommandCategory.Display:
                    UpdateGeometryTaskPaneUI();
                    break;
                case CommandCategory.ColorSpaceCoeff:
                    break;
                case CommandCategory.CMS:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// All four dependent controls are disabled first, then at most one is enabled for the
        /// current mode. A mode value with no case therefore leaves all four disabled. The mode is
        /// read from the paramColorMode control, so this reflects the value shown in the pane
        /// rather than a fresh read from the projector.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            paramColorTemp.Enabled = false;
            linkColorColorMax.Enabled = false;
            linkColorManualColorMatching.Enabled = false;
            linkColorLiftsAndGains.Enabled = false;
            switch (paramColorMode.Value)
            {
                case (int)(ColorMode.ColorMax):
                    linkColorColorMax.Enabled = true;
                    break;
                case (int)(ColorMode.Native):
                    paramColorTemp.Enabled = true;
                    break;
                case (int)(ColorMode.GainsAndLifts):
                    linkColorLiftsAndGains.Enabled = true;
                    break;
                case (int)(ColorMode.ManualColorMatching):
                    linkColorManualColorMatching.Enabled = true;
                    break;
                default:
                    break;
            }            
        }

        /// <summary>
        /// The MCGD link is enabled for every known ColorMax2 value. The two TCGD links are
        /// mutually exclusive: User1 enables TCGD1 and User2 enables TCGD2.
        /// </summary>
        internal void UpdateColorMaxTaskPaneUI()
        {
            // The control's integer value is cast straight to ColorMax2, so the control must store
            // the enum's numeric values.
            var colourMode = (ColorMax2)paramColorMax.Value;
            switch (colourMode)
            {
                case ColorMax2.REC709: //colour max 0
                case ColorMax2.Extended: //colour max 1
                case ColorMax2.Ultra: //colour max 2
                case ColorMax2.Peak: //colour max 3
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                case ColorMax2.User1: //colour max 4
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = true;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                case ColorMax2.User2: //colour max 5
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = true;
                    break;
                // Unlike UpdateColorTaskPaneUI, nothing is reset beforehand, so an unrecognised
                // value leaves all three links in their previous state.
                default:
                    break;
            }
        }

        /// <summary>
        /// Pan and scan are enabled only while the projector's DigitalZoom is not 0. For example, a
        /// zoom of 0 disables both and any other value enables both. The zoom is read from the
        /// model, not from paramDigitalZoom.
        /// </summary>
        internal void UpdateGeometryTaskPaneUI()
        {
            var enabled = (_projector.DigitalZoom != 0);
            paramDigitalPan.Enabled = enabled;
            paramDigitalScan.Enabled = enabled;
        }

        internal void UpdateSchedulePowerDayTime()
        {
            // All eight schedule day and time controls share one flag, which is true exactly when
            // the projector's SchedulePower is false.
            var enabled = (_projector.SchedulePower == false);
            paramSchedule1OnDay.Enabled = enabled;
            paramSchedule1OnTime.Enabled = enabled;
            paramSchedule1OffDay.Enabled = enabled;
            paramSchedule1OffTime.Enabled = enabled;
            paramSchedule2OnDay.Enabled = enabled;
            paramSchedule2OnTime.Enabled = enabled;
            paramSchedule2OffDay.Enabled = enabled;
            paramSchedule2OffTime.Enabled = enabled;
        }

        /// <summary>
        /// Control.Invoke runs the delegate on the thread that owns the control's handle and blocks
        /// the caller until it returns. Invoke throws when no handle exists, so the call is made
        /// only if a handle has been created and the control is neither disposed nor being
        /// disposed. Otherwise the callback is dropped without any signal to the caller.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing) this.Invoke(callBack, args);
        }

    }
}
