using System;

namespace DRATEREX.Projector.Model.SatelliteTitanHeadWU
{
    partial class TasksControl
    {
        internal void DisplayTaskPaneParameters(DRATEREX.Tools.CommandCategory category)
        {
            if (_projector == null)
                return;

            _internalChanging = true;
            switch (category)
            {
                case DRATEREX.Tools.CommandCategory.Input:
                    paramInput.ValueEnum = (int)_projector.Input;
                    paramTestPattern.ValueEnum = (int)_projector.TestPattern;
                    paramAutoSourceInput.Value = _projector.AutoSource;
                    break;

                case DRATEREX.Tools.CommandCategory.Advanced_EDID:
                    paramEdidModeHdmi.ValueEnum = (int)_projector.EdidModeHdmi;
                    paramEdidModeDp.ValueEnum = (int)_projector.EdidModeDp;
                    paramEdidModeHdbt.ValueEnum = (int)_projector.EdidModeHdbt;
                    break;

                case DRATEREX.Tools.CommandCategory.LensLock:
                    paramLensLock.Value = _projector.LensLock;
                    LensButton();
                    break;

                case DRATEREX.Tools.CommandCategory.Picture:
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

                case DRATEREX.Tools.CommandCategory.Picture_ColorAdjustment:
                    paramColorSpace.ValueEnum = (int)_projector.ColorSpace;
                    paramColorMode.ValueEnum = (int)_projector.ColorMode;
                    paramColorTemp.ValueEnum = (int)_projector.ColorTemp;
                    paramColorTemp.Enabled = _projector.ColorMode == DRATEREX.Tools.ColorMode.ColorTemperature;
                    paramColorTemp.Refresh();
                    break;

                case DRATEREX.Tools.CommandCategory.Picture_WhiteBalance:
                    paramRedLift.Value = _projector.RedLift;
                    paramGreenLift.Value = _projector.GreenLift;
                    paramBlueLift.Value = _projector.BlueLift;
                    paramRedGain.Value = _projector.RedGain;
                    paramGreenGain.Value = _projector.GreenGain;
                    paramBlueGain.Value = _projector.BlueGain;
                    break;

                case DRATEREX.Tools.CommandCategory.Picture_ColorAdjustment_CMS:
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

                case DRATEREX.Tools.CommandCategory.Picture_ColorAdjustment_ColorMax:
                    paramColorMax.Value = (int)_projector.ColorMax;
                    break;

                case DRATEREX.Tools.CommandCategory.MCGD:
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
                    break;

                case DRATEREX.Tools.CommandCategory.TCGD_1:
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

                case DRATEREX.Tools.CommandCategory.TCGD_2:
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

                case DRATEREX.Tools.CommandCategory.Picture_AspectRatio:
                    paramAspectRatio.Value = (int)_projector.AspectRatio;
                    paramOverscan.Value = (int)_projector.Overscan;
                    paramDigitalZoom.Value = _projector.DigitalZoom;
                    paramDigitalPan.Value = _projector.DigitalZoomPan;
                    paramDigitalScan.Value = _projector.DigitalZoomScan;
                    break;

                case DRATEREX.Tools.CommandCategory.FavoriteInput1Regular:
                    paramBlankingT.Value = _projector.BlankingT;
                    paramBlankingB.Value = _projector.BlankingB;
                    paramBlankingL.Value = _projector.BlankingL;
                    paramBlankingR.Value = _projector.BlankingR;
                    break;

                case DRATEREX.Tools.CommandCategory.Blanking:
                    // Params have been managed in ShutterBlankingUniformity case
                    break;

                case DRATEREX.Tools.CommandCategory.ProjectorInfo:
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

                case DRATEREX.Tools.CommandCategory.FavoriteInput2Regular:
                    paramSetupOrientation.Value = (int)_projector.Orientation;
                    paramHighAltitude.Value = (int)_projector.Altitude;
                    paramStartupLogo.Value = (int)_projector.StartupLogo;
                    paramBlankScreen.Value = (int)_projector.BlankScreen;
                    paramSmearReduction.Value = (int)_projector.SmearReduction;
                    paramOutputFramerate.Value = (int)_projector.OutputFramerate;
                    paramScreenSetting.Value = (int)_projector.ScreenSetting;
                    UpdateScreenPositionRange();
                    paramHdmiEQ.ValueEnum = (int)_projector.HdmiEQ;
                    paramLaserCal.Value = _projector.LaserColourCal;
                    paramPicMuteConfig.Value = (int)_projector.PicMuteConfig;
                    paramPicMute.Value = _projector.Shutter;
                    paramPower.Value = _projector.Power;
                    break;

                case DRATEREX.Tools.CommandCategory.FavoriteInput3AutoPowerOn:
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

                case DRATEREX.Tools.CommandCategory.FavoriteEventScheduling:
                    paramClockDate.Value = _projector.Date;
                    paramClockTime.Value = _projector.Time;
                    paramClockTimeZone.Value = _projector.TimeZone;
                    break;

                case DRATEREX.Tools.CommandCategory.FavoriteIRSetting:
                    paramInfraredEnable.Value = _projector.IREnable;
                    paramInfraredCode.Value = _projector.IRCode;
                    break;

                case DRATEREX.Tools.CommandCategory.FavoriteMisc:
                    paramKeyBacklight.Value = _projector.KeyBacklight;
                    paramHotkey1.Value = (int)_projector.HotKey1;
                    paramHotkey2.Value = (int)_projector.HotKey2;
                    paramHotkey3.Value = (int)_projector.HotKey3;
                    break;

                case DRATEREX.Tools.CommandCategory.FavoriteOSD:
                    paramOSDLanguage.ValueEnum = (int)_projector.OSDLanguageUFT;
                    paramOSDMenuPos.Value = (int)_projector.OSDMenuPosition;
                    paramOSDTimer.Value = (int)_projector.OSDTimer;
                    paramOSDRotation.Value = (int)_projector.OSDRotation;
                    break;

                case DRATEREX.Tools.CommandCategory.Page:
                    paramMemoryPreset.Value = (int)_projector.RecallPreset;
                    ParamMemoryPreset_ValueChanged(null, null);
                    break;

                case DRATEREX.Tools.CommandCategory.FavoriteNet:
                    paramLanDHCP.Value = _projector.LanDHCP;
                    paramLanIP.Value = _projector.LanIP;
                    paramLanSubnet.Value = _projector.LanSubnet;
                    paramLanGateway.Value = _projector.LanGateway;
                    paramLanDNS.Value = _projector.LanDNS;
                    paramLanMac.Value = _projector.MAC;
                    break;

                case DRATEREX.Tools.CommandCategory.FavoriteHwWorkingTime:
                    paramAtmosAltitude.Value = _projector.AtmosAltitude;
                    paramAtmosPressure.Value = _projector.AtmosPressure;
                    paramAltitudeInfo.Value = _projector.AltitudeInfo.ToString();
                    paramResolutionX.Value = _projector.ResolutionX;
                    paramResolutionY.Value = _projector.ResolutionY;
                    paramProjectorColor.Value = (int)_projector.ProjectorColor;
                    break;

                case DRATEREX.Tools.CommandCategory.TemperatureInformation:
                    paramPowerInTemp.Value = _projector.PowerInTemp;
                    paramDmdRedTemp.Value = _projector.DmdRedTemp;
                    paramDmdGreenTemp.Value = _projector.DmdGreenTemp;
                    paramDmdBlueTemp.Value = _projector.DmdBlueTemp;
                    paramPumpSpeed1.Value = _projector.Pump1Speed;
                    break;

                case DRATEREX.Tools.CommandCategory.ErrorInformation:
                    paramErrorStatus.Value = _projector.ErrorStatus.ToString();
                    paramErrorCode.Value = _projector.ErrorCode.ToString();
                    break;
            }
            _internalChanging = false;
        }

        internal void SetScreenPosition(int val)
        {
            DRATEREX.Tools.MinMax screenPositionRange = _projector.GetScreenPositionRange();
            if ((val >= screenPositionRange.Min) && (val <= screenPositionRange.Max))
            {
                _projector.ScreenPosition = val;
            }
        }

        internal void UpdateScreenPositionRange()
        {
            DRATEREX.Tools.MinMax screenPositionRange = _projector.GetScreenPositionRange();
            if (screenPositionRange.Min == screenPositionRange.Max)
            {
                _projector.ScreenPosition = 0;
                paramScreenPosition.Value = 0;
                paramScreenPosition.Enabled = false;
            }
            else
            {
                int screenPosition = _projector.ScreenPosition;
                if ((screenPosition < screenPositionRange.Min) || (screenPosition > screenPositionRange.Max))
                {
                    screenPosition = 0;
                }

                _projector.ScreenPosition = screenPosition;
                paramScreenPosition.SetUnboundLimits(screenPositionRange.Min, screenPositionRange.Max, screenPosition);
                paramScreenPosition.Enabled = true;
            }
        }

        internal void UpdateTaskPaneUI(DRATEREX.Tools.CommandCategory category)
        {
            switch (category)
            {
                case DRATEREX.Tools.CommandCategory.Picture_ColorAdjustment:
                    UpdateColorTaskPaneUI();
                    break;

                case DRATEREX.Tools.CommandCategory.Picture_ColorAdjustment_ColorMax:
                    UpdateColorMaxTaskPaneUI();
                    break;

                case DRATEREX.Tools.CommandCategory.FavoriteInput3AutoPowerOn:
                    UpdateSchedulePowerDayTime();
                    break;

                case DRATEREX.Tools.CommandCategory.Picture_AspectRatio:
                    UpdateGeometryTaskPaneUI();
                    break;
            }
        }

        internal void UpdateColorTaskPaneUI()
        {
            paramColorTemp.Enabled = false;
            linkColorColorMax.Enabled = false;
            linkColorManualColorMatching.Enabled = false;
            linkColorLiftsAndGains.Enabled = false;
            switch (paramColorMode.Value)
            {
                case (int)DRATEREX.Tools.ColorMode.ColorMax:
                    linkColorColorMax.Enabled = true;
                    break;

                case (int)DRATEREX.Tools.ColorMode.ColorTemperature:
                    paramColorTemp.Enabled = true;
                    break;

                case (int)DRATEREX.Tools.ColorMode.GainsAndLifts:
                    linkColorLiftsAndGains.Enabled = true;
                    break;

                case (int)DRATEREX.Tools.ColorMode.ManualColorMatching:
                    linkColorManualColorMatching.Enabled = true;
                    break;
            }
        }

        internal void UpdateColorMaxTaskPaneUI()
        {
            DRATEREX.Tools.ColorMax2 colorMaxMode = (DRATEREX.Tools.ColorMax2)(int)paramColorMax.Value;
            switch (colorMaxMode)
            {
                case DRATEREX.Tools.ColorMax2.REC709:
                case DRATEREX.Tools.ColorMax2.Extended:
                case DRATEREX.Tools.ColorMax2.Ultra:
                case DRATEREX.Tools.ColorMax2.Peak:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = false;
                    break;

                case DRATEREX.Tools.ColorMax2.User1:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = true;
                    linkColorMaxTCGD2.Enabled = false;
                    break;

                case DRATEREX.Tools.ColorMax2.User2:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = true;
                    break;
            }
        }

        internal void UpdateGeometryTaskPaneUI()
        {
            bool enable = (_projector.DigitalZoom != 0);
            paramDigitalPan.Enabled = enable;
            paramDigitalScan.Enabled = enable;
        }

        internal void UpdateSchedulePowerDayTime()
        {
            bool enable = !_projector.SchedulePower;
            paramSchedule1OnDay.Enabled = enable;
            paramSchedule1OnTime.Enabled = enable;
            paramSchedule1OffDay.Enabled = enable;
            paramSchedule1OffTime.Enabled = enable;
            paramSchedule2OnDay.Enabled = enable;
            paramSchedule2OnTime.Enabled = enable;
            paramSchedule2OffDay.Enabled = enable;
            paramSchedule2OffTime.Enabled = enable;
        }

        internal void ThreadSafeCallback(System.Delegate callBack, object[] args)
        {
            if ((this.IsHandleCreated) && (!this.IsDisposed) && (!this.Disposing))
                this.Invoke(callBack, args);
        }
    }
}
