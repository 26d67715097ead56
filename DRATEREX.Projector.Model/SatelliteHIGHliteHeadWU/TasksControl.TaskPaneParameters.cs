/*
 * Copies the projector's current settings into this control's task-pane parameter controls, one
 * command category at a time, and then sets which of those controls are enabled based on that
 * state. DisplayTaskPaneParameters reads properties of _projector and writes them into the
 * matching controls, raising the shared _internalChanging flag for the duration of those writes.
 * UpdateTaskPaneUI is the follow-up step: for the color matrix, power management and scaler
 * categories it calls a helper that enables or disables dependent controls. Chromaticity arrays
 * are clamped into each numeric box's range before assignment. ThreadSafeCallback runs a delegate
 * on the control's UI thread through Invoke, and silently drops the call when the window handle
 * does not exist yet or the control is disposed or being disposed.
 */
using System;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHeadWU
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        // ---------------------------------------------------------------------
        #region methods

        // update the task parameters UI from the projector
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // With no projector attached the method returns before the flag is raised, so every
            // control keeps whatever value it already shows.
            if (_projector == null)
                return;

            // The flag is raised before any control is written and lowered only after the switch.
            // It is therefore true exactly while these programmatic writes happen, including any
            // value-changed events they trigger.
            _internalChanging = true;

            // Only the chosen category's controls are touched, so a refresh of one pane leaves the
            // others untouched. A category with no case here, like User below, changes nothing.
            switch (category)
            {
                case CommandCategory.Input:
                    // Enum-typed projector state is cast to its underlying integer before it is
                    // stored. Some controls take it through ValueEnum and others through Value, so
                    // keep each control on the property it already uses.
                    paramInput.ValueEnum = (int)_projector.Input;
                    paramTestPattern.ValueEnum = (int)_projector.TestPattern;
                    paramAutoSourceInput.Value = _projector.AutoSource;
                    break;
                case CommandCategory.EDID:
                    paramEdidModeHdmi.ValueEnum = (int)_projector.EdidModeHdmi;
                    paramEdidModeDp.ValueEnum = (int)_projector.EdidModeDp;
                    paramEdidModeHdbt.ValueEnum = (int)_projector.EdidModeHdbt;
                    break;
                case CommandCategory.Lens:
                    paramLensLock.Value = _projector.LensLock;
                    LensButton();
                    break;
                case CommandCategory.Picture:
                    paramGamma.ValueEnum = (int)_projector.Gamma;
                    paramHdr.ValueEnum = (int)_projector.Hdr;
                    paramBrightness.Value = _projector.Brightness;
                    paramContrast.Value = _projector.Contrast;
                    paramSaturation.Value = _projector.Saturation;
                    paramHue.Value = _projector.Hue;
                    paramSharpness.Value = _projector.Sharpness;
                    paramNoiseReduction.Value = (int)_projector.NoiseReductionLevel;
                    paramControlFreeze.Value = _projector.Freeze;
                    paramBrightnessCorrection.ValueEnum = (int)_projector.BrightCorrection;
                    paramDynamicBlack.Value = _projector.DynamicBlack;
                    paramLightOffTimer.ValueEnum = (int)_projector.LightOffTimer;
                    break;
                case CommandCategory.ColorMatrix:
                    paramColorSpace.ValueEnum = (int)_projector.ColorSpace;
                    paramColorMode.ValueEnum = (int)_projector.ColorMode;
                    paramColorTemp.ValueEnum = (int)_projector.ColorTemp;
                    // Here the colour temperature selector is enabled only when the projector's
                    // colour mode is ColorTemperature. UpdateColorTaskPaneUI sets the same Enabled
                    // flag again, but from the mode control's value. Refresh forces the control to
                    // repaint with its new enabled state.
                    paramColorTemp.Enabled = (_projector.ColorMode == ColorMode.ColorTemperature);
                    paramColorTemp.Refresh();
                    break;
                case CommandCategory.ColorCorrection:
                    paramRedLift.Value = _projector.RedLift;
                    paramGreenLift.Value = _projector.GreenLift;
                    paramBlueLift.Value = _projector.BlueLift;
                    paramRedGain.Value = _projector.RedGain;
                    paramGreenGain.Value = _projector.GreenGain;
                    paramBlueGain.Value = _projector.BlueGain;
                    break;
                case CommandCategory.EasyColorAdjustment:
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
                case CommandCategory.ColorMax:
                    paramColorMax.Value = (int)_projector.ColorMax;
                    break;
                case CommandCategory.McgdColor:
                    // Each value is clamped before assignment, because NumericUpDown.Value throws
                    // when given a number outside Minimum..Maximum. For a box with range 0..1, a
                    // reading of 1.2 becomes Min(1.2, 1) = 1 and then Max(1, 0) = 1. A reading of
                    // -0.1 becomes Min = -0.1 and then Max(-0.1, 0) = 0. McgdData must hold at
                    // least eight entries, read as x/y pairs in G, R, B, W order.
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
                    break;
                case CommandCategory.Tcgd1Color:
                    // Same clamping as the Mcgd case, over fourteen entries of Tcgd1Data. Indices
                    // 0 to 7 follow the G, R, B, W pairs. Indices 8 to 13 add the M, Y and C
                    // pairs, each with x before y.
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
                case CommandCategory.Tcgd2Color:
                    // Identical layout to the Tcgd1 case, reading Tcgd2Data into the controls
                    // suffixed 2. The array must also hold at least fourteen entries.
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
                case CommandCategory.Scaler:
                    // AspectRatio and Overscan are enums, cast to int and stored through Value.
                    // DigitalZoom is written here too, and UpdateGeometryTaskPaneUI later reads it
                    // from the projector to gate pan and scan.
                    paramAspectRatio.Value = (int)_projector.AspectRatio;
                    paramOverscan.Value = (int)_projector.Overscan;
                    paramDigitalZoom.Value = _projector.DigitalZoom;
                    paramDigitalPan.Value = _projector.DigitalZoomPan;
                    paramDigitalScan.Value = _projector.DigitalZoomScan;
                    break;
                case CommandCategory.ScalerMask:
                    paramBlankingT.Value = _projector.BlankingT;
                    paramBlankingB.Value = _projector.BlankingB;
                    paramBlankingL.Value = _projector.BlankingL;
                    paramBlankingR.Value = _projector.BlankingR;
                    break;
                // This category is listed explicitly but fills no controls.
                case CommandCategory.User:
                    break;
                case CommandCategory.Status:
                    // The status fields are read-only information from the projector: model,
                    // serial number, software versions and the current signal timing. They are
                    // copied as-is, with no casting.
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
                case CommandCategory.System:
                    paramSetupOrientation.Value = (int)_projector.Orientation;
                    paramHighAltitude.Value = (int)_projector.Altitude;
                    paramStartupLogo.Value = (int)_projector.StartupLogo;
                    paramBlankScreen.Value = (int)_projector.BlankScreen;
                    paramSmearReduction.Value = (int)_projector.SmearReduction;
                    paramOutputFramerate.Value = (int)_projector.OutputFramerate;
                    paramHdmiEQ.ValueEnum = (int)_projector.HdmiEQ;
                    paramScreenSetting.Value = (int)_projector.ScreenSetting;
                    paramStandbyPeriod.Value = (int)_projector.StandbyPeriod;
                    // Power and picture mute are refreshed as part of the System category. Any
                    // pane that shows them needs a System refresh to stay current.
                    paramInstantStartup.Value = _projector.InstantStartup;
                    paramKeyBacklight.Value = _projector.KeyBacklight;
                    paramProjectorColor.Value = (int)_projector.ProjectorColor;
                    paramPower.Value = _projector.Power;
                    paramPicMute.Value = _projector.Shutter;
                    break;
                case CommandCategory.PowerManagement:
                    paramAutoPowerOn.Value = _projector.AutoPowerOn;
                    paramAutoPowerOff.Value = (int)_projector.AutoPowerOff;
                    // SchedulePower is written before the schedule fields.
                    // UpdateSchedulePowerDayTime uses the same projector flag to decide whether
                    // those fields are editable.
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
                case CommandCategory.Time:
                    paramClockDate.Value = _projector.Date;
                    paramClockTime.Value = _projector.Time;
                    paramClockTimeZone.Value = _projector.TimeZone;
                    break;
                case CommandCategory.Infrared:
                    paramInfraredEnable.Value = _projector.IREnable;
                    paramInfraredCode.Value = _projector.IRCode;
                    break;
                case CommandCategory.Customize:
                    paramHotkey1.Value = (int)_projector.HotKey1;
                    paramHotkey2.Value = (int)_projector.HotKey2;
                    paramHotkey3.Value = (int)_projector.HotKey3;
                    break;
                case CommandCategory.MenuPosition:
                    paramOSDLanguage.ValueEnum = (int)_projector.OSDLanguageUFT;
                    paramOSDMenuPos.Value = (int)_projector.OSDMenuPosition;
                    paramOSDTimer.Value = (int)_projector.OSDTimer;
                    paramOSDRotation.Value = (int)_projector.OSDRotation;
                    break;
                case CommandCategory.Preset:
                    paramMemoryPreset.Value = (int)_projector.RecallPreset;
                    break;
                case CommandCategory.Network:
                    paramLanDHCP.Value = _projector.LanDHCP;
                    paramLanIP.Value = _projector.LanIP;
                    paramLanSubnet.Value = _projector.LanSubnet;
                    paramLanGateway.Value = _projector.LanGateway;
                    paramLanDNS.Value = _projector.LanDNS;
                    paramLanMac.Value = _projector.MAC;
                    break;

                // Most settings-info values are assigned directly. AltitudeInfo is converted with
                // ToString before it is stored.
                case CommandCategory.SettingInfo:

                    paramAtmosAltitude.Value = _projector.AtmosAltitude;
                    paramAtmosPressure.Value = _projector.AtmosPressure;
                    paramAltitudeInfo.Value = _projector.AltitudeInfo.ToString();
                    paramLaserPowerInfo.Value = _projector.LaserPowerInfo;
                    paramResolutionX.Value = _projector.ResolutionX;
                    paramResolutionY.Value = _projector.ResolutionY;
                    break;

                case CommandCategory.Temperature:
                    paramPowerInTemp.Value = _projector.PowerInTemp;
                    paramDmdTemp.Value = _projector.DmdTemp;
                    paramPumpSpeed1.Value = _projector.Pump1Speed;
                    paramPumpSpeed2.Value = _projector.Pump2Speed;
                    paramPumpSpeed3.Value = _projector.Pump3Speed;
                    break;
                case CommandCategory.ErrorInfo:
                    // Error status and error code are shown as text via ToString, whatever their
                    // underlying types.
                    paramErrorStatus.Value = _projector.ErrorStatus.ToString();
                    paramErrorCode.Value = _projector.ErrorCode.ToString();
                    break;
            }
            // The flag is lowered after the switch completes, which also covers categories that
            // wrote nothing.
            _internalChanging = false;
        }

        // update the parameter controls UI according to projector state
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            // Only these three categories have controls whose enabled state depends on other
            // values; any other category leaves enablement unchanged. The Scaler and
            // PowerManagement helpers dereference _projector without a null check, so those two
            // need a projector attached.
            switch (category)
            {
                case CommandCategory.ColorMatrix:
                    UpdateColorTaskPaneUI();
                    break;
                case CommandCategory.PowerManagement:
                    UpdateSchedulePowerDayTime();
                    break;
                case CommandCategory.Scaler:
                    UpdateGeometryTaskPaneUI();
                    break;
            }
        }

        // update color calibration task pane controls
        internal void UpdateColorTaskPaneUI()
        {
            // All four mode-dependent controls are disabled first, and at most one is then
            // re-enabled. Switching modes therefore never leaves the previous mode's control
            // active. A mode value outside 0..3 leaves all four disabled.
            paramColorTemp.Enabled = false;
            linkColorColorMax.Enabled = false;
            linkColorManualColorMatching.Enabled = false;
            linkColorLiftsAndGains.Enabled = false;
            
            // The decision reads the mode control's current value, not the projector property. The
            // enabled state follows what the user has selected in the UI even before the projector
            // reports back.
            switch (paramColorMode.Value)
            {
                case 0:
                    linkColorColorMax.Enabled = true;
                    break;
                case 2:
                    paramColorTemp.Enabled = true;
                    break;
                case 3:
                    linkColorLiftsAndGains.Enabled = true;
                    break;
                case 1:
                    linkColorManualColorMatching.Enabled = true;
                    break;
            }
        }

        // update geometry task pane controls
        internal void UpdateGeometryTaskPaneUI()
        {
            // Pan and scan are editable only while the projector reports a nonzero digital zoom.
            // For example, a zoom of 0 disables both, and any other value enables both.
            bool b = (_projector.DigitalZoom != 0);
            paramDigitalPan.Enabled = b;
            paramDigitalScan.Enabled = b;
        }

        // update schedule power days and time when schedule power mode is none = manual
        internal void UpdateSchedulePowerDayTime()
        {
            // The eight schedule day and time fields are editable only when SchedulePower is
            // false. With SchedulePower true, b is false and all eight are disabled, for both
            // schedules.
            bool b = !_projector.SchedulePower;

            paramSchedule1OnDay.Enabled = b;
            paramSchedule1OnTime.Enabled = b;
            paramSchedule1OffDay.Enabled = b;
            paramSchedule1OffTime.Enabled = b;
            paramSchedule2OnDay.Enabled = b;
            paramSchedule2OnTime.Enabled = b;
            paramSchedule2OffDay.Enabled = b;
            paramSchedule2OffTime.Enabled = b;
        }

        // digital zoom has changed
        private void ParamDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            // A change to the zoom control re-runs RefreshTaskPane for the geometry pane. Pan and
            // scan enablement in that pane depends on the zoom value through
            // UpdateGeometryTaskPaneUI.
            RefreshTaskPane(taskPaneGeometry);
        }

        // use this to invoke in a thread safe manner
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // exit if handle not created or control disposed or control disposing
            if (IsHandleCreated && !IsDisposed && !Disposing)
                Invoke(callBack, args);
        }
        #endregion
    }
}
