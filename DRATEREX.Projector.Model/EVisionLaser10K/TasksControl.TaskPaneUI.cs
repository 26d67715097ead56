/*
 * Copies the selected projector's cached settings into the task-pane controls for one command
 * category, then applies enabling rules that switch controls and links on or off based on what
 * those controls now hold. DisplayTaskPaneParameters only writes values and keeps
 * _internalChanging raised while it does. UpdateTaskPaneUI maps a category to one of the
 * Update*TaskPaneUI routines. Those routines read the controls, not the projector, so their result
 * follows the projector only after its values have been written in, and it also follows any value
 * the user has changed since.
 */
using System;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser10K
{
    public partial class TasksControl : ITasksControl
    {
        /// <summary>
        /// Writes the projector's current values into the controls of the given category only;
        /// controls of other categories keep whatever they showed. A category with no case here,
        /// such as Projector or EdgeBlend, changes no control, though the flag is still set and
        /// cleared. No enabling rule is applied here except the lens-lock rule.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // With no projector selected, the method returns before touching _internalChanging or
            // any control.
            if (_selectedProjector == null) return;
            // Raised before the first write so that it covers every control assignment in the
            // switch below.
            _internalChanging = true;
            switch (category)
            {
                case CommandCategory.Input:
                    // Enum-typed projector properties are cast to int because these controls take
                    // an integer Value.
                    paramInput.Value = (int)_selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
                case CommandCategory.Lens:
                    paramLensLock.Value = _selectedProjector.LensLock;
                    paramLensType.Value = (int)_selectedProjector.LensType;
                    // A locked lens disables every focus, zoom, save/recall and shift control and
                    // the lens-type selector. The lock parameter itself is left enabled so the
                    // lock can be released. For example, LensLock true sets Enabled to false on
                    // all nine of these controls.
                    panelLensFocus.Enabled = !_selectedProjector.LensLock;
                    panelLensSaveRecall.Enabled = !_selectedProjector.LensLock;
                    panelLensZoom.Enabled = !_selectedProjector.LensLock;
                    buttonLensCenter.Enabled = !_selectedProjector.LensLock;
                    buttonLensDown.Enabled = !_selectedProjector.LensLock;
                    buttonLensUp.Enabled = !_selectedProjector.LensLock;
                    buttonLensLeft.Enabled = !_selectedProjector.LensLock;
                    buttonLensRight.Enabled = !_selectedProjector.LensLock;
                    paramLensType.Enabled = !_selectedProjector.LensLock;
                    break;
                case CommandCategory.PictureAndColor:
                    paramColorSpace.Value = (int)_selectedProjector.ColorSpace;
                    paramColorTemp.Value = (int)_selectedProjector.ColorTemp;
                    paramColorMode.Value = (int)_selectedProjector.ColorMode;
                    break;
                case CommandCategory.ColorMax:
                    paramColorMax.Value = (int)_selectedProjector.ColorMax;
                    break;
                case CommandCategory.MCGDTable:
                    // Each value is clamped into the control's own Minimum..Maximum range before
                    // the cast to decimal, so the control never gets an out-of-range value. For
                    // example, with Minimum 0 and Maximum 1, a stored 1.2 becomes Min(1.2, 1) = 1,
                    // then Max(1, 0) = 1. McgdData is read at indices 0 to 7, as x/y pairs in G,
                    // R, B, W order, so it must hold at least eight entries.
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
                    break;
                case CommandCategory.TCGD1Table:
                    // Tcgd1Data follows the same clamping and adds M, Y and C pairs after G, R, B
                    // and W. Indices 0 to 13 are read, so the array must hold at least fourteen
                    // entries.
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], (float)nudTCGDGX1.Maximum), (float)nudTCGDGX1.Minimum);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], (float)nudTCGDGY1.Maximum), (float)nudTCGDGY1.Minimum);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], (float)nudTCGDRX1.Maximum), (float)nudTCGDRX1.Minimum);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], (float)nudTCGDRY1.Maximum), (float)nudTCGDRY1.Minimum);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], (float)nudTCGDBX1.Maximum), (float)nudTCGDBX1.Minimum);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], (float)nudTCGDBY1.Maximum), (float)nudTCGDBY1.Minimum);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], (float)nudTCGDWX1.Maximum), (float)nudTCGDWX1.Minimum);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], (float)nudTCGDWY1.Maximum), (float)nudTCGDWY1.Minimum);
                    nudTCGDMX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[8], (float)nudTCGDMX1.Maximum), (float)nudTCGDMX1.Minimum);
                    nudTCGDMY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[9], (float)nudTCGDMY1.Maximum), (float)nudTCGDMY1.Minimum);
                    nudTCGDYX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[10], (float)nudTCGDYX1.Maximum), (float)nudTCGDYX1.Minimum);
                    nudTCGDYY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[11], (float)nudTCGDYY1.Maximum), (float)nudTCGDYY1.Minimum);
                    nudTCGDCX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[12], (float)nudTCGDCX1.Maximum), (float)nudTCGDCX1.Minimum);
                    nudTCGDCY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[13], (float)nudTCGDCY1.Maximum), (float)nudTCGDCY1.Minimum);
                    break;
                case CommandCategory.TCGD2Table:
                    // Tcgd2Data uses the same fourteen-entry layout and clamping as the first TCGD
                    // table, with its own set of controls.
                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], (float)nudTCGDGX2.Maximum), (float)nudTCGDGX2.Minimum);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], (float)nudTCGDGY2.Maximum), (float)nudTCGDGY2.Minimum);
                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], (float)nudTCGDRX2.Maximum), (float)nudTCGDRX2.Minimum);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], (float)nudTCGDRY2.Maximum), (float)nudTCGDRY2.Minimum);
                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], (float)nudTCGDBX2.Maximum), (float)nudTCGDBX2.Minimum);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], (float)nudTCGDBY2.Maximum), (float)nudTCGDBY2.Minimum);
                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], (float)nudTCGDWX2.Maximum), (float)nudTCGDWX2.Minimum);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], (float)nudTCGDWY2.Maximum), (float)nudTCGDWY2.Minimum);
                    nudTCGDMX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[8], (float)nudTCGDMX2.Maximum), (float)nudTCGDMX2.Minimum);
                    nudTCGDMY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[9], (float)nudTCGDMY2.Maximum), (float)nudTCGDMY2.Minimum);
                    nudTCGDYX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[10], (float)nudTCGDYX2.Maximum), (float)nudTCGDYX2.Minimum);
                    nudTCGDYY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[11], (float)nudTCGDYY2.Maximum), (float)nudTCGDYY2.Minimum);
                    nudTCGDCX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[12], (float)nudTCGDCX2.Maximum), (float)nudTCGDCX2.Minimum);
                    nudTCGDCY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[13], (float)nudTCGDCY2.Maximum), (float)nudTCGDCY2.Minimum);
                    break;
                case CommandCategory.PictureAndColorAdvanced:
                    // Unlike the color tables, these hue, saturation, gain and white-balance
                    // values are assigned without clamping.
                    paramAutoTestPattern.Value = _selectedProjector.AutoTestPattern;
                    paramColorBlueGain.Value = _selectedProjector.HSGGainBlue;
                    paramColorBlueHue.Value = _selectedProjector.HSGHueBlue;
                    paramColorBlueSaturation.Value = _selectedProjector.HSGSaturationBlue;
                    paramColorCyanGain.Value = _selectedProjector.HSGGainCyan;
                    paramColorCyanHue.Value = _selectedProjector.HSGHueCyan;
                    paramColorCyanSaturation.Value = _selectedProjector.HSGSaturationCyan;
                    paramColorGreenGain.Value = _selectedProjector.HSGGainGreen;
                    paramColorGreenHue.Value = _selectedProjector.HSGHueGreen;
                    paramColorGreenSaturation.Value = _selectedProjector.HSGSaturationGreen;
                    paramColorMagentaGain.Value = _selectedProjector.HSGGainMagenta;
                    paramColorMagentaHue.Value = _selectedProjector.HSGHueMagenta;
                    paramColorMagentaSaturation.Value = _selectedProjector.HSGSaturationMagenta;
                    paramColorRedGain.Value = _selectedProjector.HSGGainRed;
                    paramColorRedHue.Value = _selectedProjector.HSGHueRed;
                    paramColorRedSaturation.Value = _selectedProjector.HSGSaturationRed;
                    paramColorYellowGain.Value = _selectedProjector.HSGGainYellow;
                    paramColorYellowHue.Value = _selectedProjector.HSGHueYellow;
                    paramColorYellowSaturation.Value = _selectedProjector.HSGSaturationYellow;
                    paramColorWBBlue.Value = _selectedProjector.HSGWhiteBalanceBlue;
                    paramColorWBGreen.Value = _selectedProjector.HSGWhiteBalanceGreen;
                    paramColorWBRed.Value = _selectedProjector.HSGWhiteBalanceRed;
                    break;
                case CommandCategory.PictureAndColorColorBalance:
                    paramRedGain.Value = _selectedProjector.RedGain;
                    paramGreenGain.Value = _selectedProjector.GreenGain;
                    paramBlueGain.Value = _selectedProjector.BlueGain;
                    paramRedLift.Value = _selectedProjector.RedLift;
                    paramGreenLift.Value = _selectedProjector.GreenLift;
                    paramBlueLift.Value = _selectedProjector.BlueLift;
                    break;
                case CommandCategory.PictureAndColorPicture:
                    // Brightness, contrast, hue and saturation are assigned directly. Gamma and
                    // picture mode are enums and are cast.
                    paramBrightness.Value = _selectedProjector.Brightness;
                    paramContrast.Value = _selectedProjector.Contrast;
                    paramGamma.Value = (int)_selectedProjector.Gamma;
                    paramHue.Value = _selectedProjector.Hue;
                    paramSaturation.Value = _selectedProjector.Saturation;
                    paramFreeze.Value = _selectedProjector.Freeze;
                    paramPictureMode.Value = (int)_selectedProjector.PictureMode;
                    paramDynamicBlack.Value = _selectedProjector.DynamicBlack;
                    break;
                // Laser and LaserAdd fill the same controls, and both re-run the enabling rules in
                // UpdateTaskPaneUI.
                case CommandCategory.Laser:
                case CommandCategory.LaserAdd:
                    // paramHighAltitude is also written by the OsdSetup case, so both panes show
                    // the same projector value.
                    paramLaserMode.Value = (int)_selectedProjector.LaserMode;
                    paramLaserPower.Value = _selectedProjector.LaserPower;
                    paramHighAltitude.Value = (int)_selectedProjector.HighAltitude;
                    paramLaserHours.Value = _selectedProjector.LaserHours;
                    paramConstantBrightness.Value = _selectedProjector.ConstantBrightness;
                    break;
                case CommandCategory.ImageSizingFraming:
                    // Pan and scan are first clamped into the bounds the projector reports. For
                    // example, a pan of 120 with bounds -100..100 gives Min(120, 100) = 100, then
                    // Max(100, -100) = 100.
                    int newDigitalPan = Math.Max(Math.Min(_selectedProjector.DigitalZoomPan, _selectedProjector.DigitalZoomPanBoundsHigh), _selectedProjector.DigitalZoomPanBoundsLow);
                    int newDigitalScan = Math.Max(Math.Min(_selectedProjector.DigitalZoomScan, _selectedProjector.DigitalZoomScanBoundsHigh), _selectedProjector.DigitalZoomScanBoundsLow);
                    // The limits and the clamped value are passed before the Value assignments
                    // further down. This way both controls end up with a value inside the
                    // projector's current bounds.
                    paramDigitalPan.SetUnboundLimits(_selectedProjector.DigitalZoomPanBoundsLow, _selectedProjector.DigitalZoomPanBoundsHigh, newDigitalPan);
                    paramDigitalScan.SetUnboundLimits(_selectedProjector.DigitalZoomScanBoundsLow, _selectedProjector.DigitalZoomScanBoundsHigh, newDigitalScan);
                    paramOverscan.Value = (int)_selectedProjector.OverScan;
                    paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    paramDigitalZoom.Value = _selectedProjector.DigitalZoom;
                    paramDigitalPan.Value = newDigitalPan;
                    paramDigitalScan.Value = newDigitalScan;
                    break;
                case CommandCategory.ImageSync:
                    paramVGATracking.Value = _selectedProjector.VGATracking;
                    paramVGASyncLevel.Value = _selectedProjector.VGASyncLevel;
                    paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    break;
                case CommandCategory.ImagePosition:
                    paramHPos.Value = _selectedProjector.HorzPosition;
                    paramVPos.Value = _selectedProjector.VertPosition;
                    break;
                case CommandCategory.ImageProcess:
                    // The enum's integer value is used as the list index, so the combo box items
                    // must stay in the same order as the ActiveWarp enum values.
                    cboWarpMode.SelectedIndex = (int)_selectedProjector.ActiveWarp;
                    paramCustomWarp.Value = (int)_selectedProjector.WarpCustomMode;
                    paramHKeystone.Value = _selectedProjector.HorzKeystone;
                    paramVKeystone.Value = _selectedProjector.VertKeystone;
                    paramRotation.Value = _selectedProjector.Rotation;
                    paramHorzPinBarrel.Value = _selectedProjector.HorzPinBarrel;
                    paramVertPinBarrel.Value = _selectedProjector.VertPinBarrel;
                    // Each four-corner point is split into separate X and Y controls.
                    param4CornerULX.Value = _selectedProjector.Corner4UL.X;
                    param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
                    param4CornerURX.Value = _selectedProjector.Corner4UR.X;
                    param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
                    param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
                    param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
                    param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
                    param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;
                    paramArcTop.Value = _selectedProjector.ArcTop;
                    paramArcBottom.Value = _selectedProjector.ArcBottom;
                    paramArcLeft.Value = _selectedProjector.ArcLeft;
                    paramArcRight.Value = _selectedProjector.ArcRight;
                    break;
                case CommandCategory.Threed:
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DEyeSwap.Value = (int)_selectedProjector.Dominance3D;
                    param3DSyncDelay.Value = _selectedProjector.SynchOffset3D;
                    param3DEmitterOutControl.Value = (int)_selectedProjector.SyncRef3D;
                    param3DDLPLink.Value = _selectedProjector.DLPlink3D;
                    break;
                case CommandCategory.Blanking:
                    paramEBStatus.Value = _selectedProjector.EdgeBlendStatus;
                    paramEBAlignPattern.Value = _selectedProjector.EdgeBlendAlignPattern;
                    // A width of zero is shown as EB_WIDTH_OFF instead of 0; any non-zero width is
                    // shown as is. For example, EdgeBlendTop 0 shows EB_WIDTH_OFF, and 250 shows
                    // 250.
                    paramEBWidthT.Value = _selectedProjector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendTop;
                    paramEBWidthB.Value = _selectedProjector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendBottom;
                    paramEBWidthL.Value = _selectedProjector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendLeft;
                    paramEBWidthR.Value = _selectedProjector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendRight;
                    paramEBBLUT.Value = _selectedProjector.EdgeBlendBluTop;
                    paramEBBLUB.Value = _selectedProjector.EdgeBlendBluBottom;
                    paramEBBLUL.Value = _selectedProjector.EdgeBlendBluLeft;
                    paramEBBLUR.Value = _selectedProjector.EdgeBlendBluRight;
                    paramEBBLURed.Value = _selectedProjector.EdgeBlendBluRed;
                    paramEBBLUGreen.Value = _selectedProjector.EdgeBlendBluGreen;
                    paramEBBLUBlue.Value = _selectedProjector.EdgeBlendBluBlue;
                    break;
                case CommandCategory.ImageQuality:
                    paramSharpness.Value = _selectedProjector.Sharpness;
                    paramTemporalNoiseReduction.Value = (int)_selectedProjector.TemporalNoiseReduction;
                    paramBlockNoiseReduction.Value = (int)_selectedProjector.BlockNoiseReduction;
                    paramMosquitoNoiseReduction.Value = (int)_selectedProjector.MosquitoNoiseReduction;
                    paramHorzNoiseReduction.Value = (int)_selectedProjector.HorizontalNoiseReduction;
                    paramVertNoiseReduction.Value = (int)_selectedProjector.VerticalNoiseReduction;
                    break;
                case CommandCategory.OsdBlanking:
                    // OSD blanking values go to their own controls, separate from the edge-blend
                    // width controls of the Blanking case.
                    paramBlankingT.Value = _selectedProjector.BlankingTop;
                    paramBlankingB.Value = _selectedProjector.BlankingBottom;
                    paramBlankingL.Value = _selectedProjector.BlankingLeft;
                    paramBlankingR.Value = _selectedProjector.BlankingRight;
                    break;
                case CommandCategory.OsdSetup:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramStartupLogo.Value = (int)_selectedProjector.StartupLogo;
                    paramBlankScreen.Value = (int)_selectedProjector.BlankScreen;
                    paramImageLatency.Value = (int)_selectedProjector.ImageLatency;
                    paramTrigger1.Value = (int)_selectedProjector.Trigger1;
                    paramTrigger2.Value = (int)_selectedProjector.Trigger2;
                    paramAutoSourceInput.Value = _selectedProjector.AutoSource;
                    paramCoolingCondition.Value = (int)_selectedProjector.CoolingCondition;
                    paramScreenSetting.Value = (int)_selectedProjector.ScreenSetting;
                    // Same control and value as in the Laser case.
                    paramHighAltitude.Value = (int)_selectedProjector.HighAltitude;
                    break;
                case CommandCategory.MemoryPreset:
                    // The preset held in RecallPreset is shown through its integer enum value.
                    paramMemoryPreset.Value = (int)_selectedProjector.RecallPreset;
                    break;
                case CommandCategory.NetIpSettings:
                    paramLanMode.Value = (int)_selectedProjector.NetworkMode;
                    // Network addresses and flags are assigned as the projector holds them, with
                    // no conversion.
                    paramLanIP.Value = _selectedProjector.LanIP;
                    paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    paramLanGateway.Value = _selectedProjector.LanGateway;
                    paramLanDNS.Value = _selectedProjector.LanDNS;
                    paramLanDHCP.Value = _selectedProjector.LanDHCP;
                    paramLanAmxControl.Value = _selectedProjector.LanAmxControl;
                    paramLanMac.Value = _selectedProjector.MAC;
                    paramLanPower.Value = _selectedProjector.LanPower;
                    break;
                case CommandCategory.Status:
                    paramSoftVersion.Value = _selectedProjector.SoftVersion;
                    paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    paramProjectorModel.Value = _selectedProjector.ModelName;
                    paramActiveSource.Value = _selectedProjector.ActiveSource;
                    paramSignalInfo.Value = _selectedProjector.Signal;
                    paramHRefresh.Value = _selectedProjector.HRefresh;
                    paramVRefresh.Value = _selectedProjector.VRefresh;
                    paramPixelClock.Value = _selectedProjector.PixelClock;
                    // Status fields are text. TotalHours is the only one here converted with
                    // ToString.
                    paramTotalHours.Value = _selectedProjector.TotalHours.ToString();
                    break;
                case CommandCategory.Sensor:
                    paramACVoltage.Value = _selectedProjector.ACVoltage;
                    paramAtmosAltitude.Value = _selectedProjector.AtmosAltitude;
                    paramAtmosPressure.Value = _selectedProjector.AtmosPressure;
                    // Sensor readings after the first three are turned into text with ToString
                    // before being shown.
                    paramTiltDegree.Value = _selectedProjector.TiltDegree.ToString();
                    paramPortraitDegree.Value = _selectedProjector.PortraitDegree.ToString();
                    paramTilt.Value = _selectedProjector.Tilt.ToString();
                    paramAltitudeInfo.Value = _selectedProjector.AltitudeInfo.ToString();
                    paramLaserPowerInfo.Value = _selectedProjector.LaserPowerInfo.ToString();
                    break;
                case CommandCategory.SensorTemperature:
                    // Each temperature and fan-speed reading is shown as text.
                    paramPowerInTemp.Value = _selectedProjector.PowerInTemp.ToString();
                    paramRadiatorInTemp.Value = _selectedProjector.RadiatorInTemp.ToString();
                    paramDmdTemp.Value = _selectedProjector.DMDTemp.ToString();
                    paramLaserBank1Temp.Value = _selectedProjector.LaserBank1Temp.ToString();
                    paramLaserBank2Temp.Value = _selectedProjector.LaserBank2Temp.ToString();
                    paramWaterPumpSpeed.Value = _selectedProjector.WaterPumpSpeed.ToString();
                    paramFanSpeed1_3.Value = _selectedProjector.FanSpeed1_3.ToString();
                    paramFanSpeed4_6.Value = _selectedProjector.FanSpeed4_6.ToString();
                    paramFanSpeed7_9.Value = _selectedProjector.FanSpeed7_9.ToString();
                    paramFanSpeed10_12.Value = _selectedProjector.FanSpeed10_12.ToString();
                    paramFanSpeed13_15.Value = _selectedProjector.FanSpeed13_15.ToString();
                    paramFanSpeed16_18.Value = _selectedProjector.FanSpeed16_18.ToString();
                    break;
                case CommandCategory.Error:
                    // Error status and code are both shown as text.
                    paramErrorStatus.Value = _selectedProjector.ErrorStatus.ToString();
                    paramErrorCode.Value = _selectedProjector.ErrorCode.ToString();
                    break;
                case CommandCategory.ComputeSetting:
                    // Writes into the same edge-blend status and 3D format controls that the
                    // Blanking and Threed cases fill, so those two controls are shared between
                    // panes.
                    paramEBStatus.Value = _selectedProjector.EdgeBlendStatus;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    break;
                case CommandCategory.OsdMenu:
                    // The OSD language, position, transparency and timer values are enums and are
                    // cast; the message-box setting is assigned directly.
                    paramOSDLanguage.Value = (int)_selectedProjector.OSDLanguage;
                    paramOSDMenuPos.Value = (int)_selectedProjector.OSDMenuPos;
                    paramOSDTransparency.Value = (int)_selectedProjector.OSDTransparency;
                    paramOSDTimer.Value = (int)_selectedProjector.OSDTimer;
                    paramOSDMessageBox.Value = _selectedProjector.OSDMessageBox;
                    break;
                case CommandCategory.Ir:
                    paramInfraredEnable.Value = _selectedProjector.IREnable;
                    paramInfraredCode.Value = _selectedProjector.IRCode;
                    break;
                case CommandCategory.PipPbp:
                    // PipMode is assigned directly, while input and position are enums and are
                    // cast.
                    paramPIPMode.Value = _selectedProjector.PipMode;
                    paramPIPInput.Value = (int)_selectedProjector.PipInput;
                    paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
                    break;
                case CommandCategory.PowerSchedule:
                    // Power on/off and both schedules' day and time values are assigned unchanged.
                    paramAutoPowerOn.Value = _selectedProjector.AutoPowerOn;
                    paramAutoPowerOff.Value = _selectedProjector.AutoPowerOff;
                    paramSchedulePower.Value = _selectedProjector.SchedulePower;
                    paramSchedule1OnDay.Value = _selectedProjector.Schedule1OnDay;
                    paramSchedule1OnTime.Value = _selectedProjector.Schedule1OnTime;
                    paramSchedule1OffDay.Value = _selectedProjector.Schedule1OffDay;
                    paramSchedule1OffTime.Value = _selectedProjector.Schedule1OffTime;
                    paramSchedule2OnDay.Value = _selectedProjector.Schedule2OnDay;
                    paramSchedule2OnTime.Value = _selectedProjector.Schedule2OnTime;
                    paramSchedule2OffDay.Value = _selectedProjector.Schedule2OffDay;
                    paramSchedule2OffTime.Value = _selectedProjector.Schedule2OffTime;
                    break;
                case CommandCategory.RealTimeClock:
                    // Date, time and time zone come straight from the projector's cached clock
                    // values.
                    paramClockDate.Value = _selectedProjector.Date;
                    paramClockTime.Value = _selectedProjector.Time;
                    paramClockTimeZone.Value = _selectedProjector.TimeZone;
                    break;
            }
            // Cleared after the switch whether or not a case matched.
            _internalChanging = false;
        }

        /// <summary>
        /// Maps a category to its enabling routine. Laser, Projector and LaserAdd share one
        /// routine, as do EdgeBlend and Blanking, and Settings3D and Threed. Categories not listed
        /// change nothing. The routines work only from control values, so this method has no
        /// selected-projector check.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Laser:
                case CommandCategory.Projector:
                case CommandCategory.LaserAdd:
                    UpdateLaserTaskPaneUI();
                    break;
                case CommandCategory.Input:
                    UpdateInputTaskPaneUI();
                    break;
                case CommandCategory.PictureAndColor:
                    UpdateColorTaskPaneUI();
                    break;
                case CommandCategory.ColorMax:
                    UpdateColorMaxTaskPaneUI();
                    break;
                case CommandCategory.ImageProcess:
                    UpdateWarpTaskPaneUI();
                    break;
                // OsdBlanking, unlike these two, goes to its own routine.
                case CommandCategory.EdgeBlend:
                case CommandCategory.Blanking:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.OsdBlanking:
                    UpdateBlankingTaskPaneUI();
                    break;
                case CommandCategory.Settings3D:
                case CommandCategory.Threed:
                    UpdateSettings3DTaskPaneUI();
                    break;
                case CommandCategory.ComputeSetting:
                    UpdateSystemConfigTaskPaneUI();
                    break;
                case CommandCategory.Error:
                    UpdateErrorInformationTaskPaneUI();
                    break;
                case CommandCategory.PipPbp:
                    UpdatePIPTaskPaneUI();
                    break;
                case CommandCategory.NetIpSettings:
                    UpdateNetworkPanelUI();
                    break;
            }
        }

        /// <summary>
        /// The laser power control is editable only in Eco mode with constant brightness off. The
        /// constant-brightness control is editable in Eco mode whatever its own value. For example,
        /// Eco with constant brightness on disables power and enables the toggle, while any other
        /// mode disables both.
        /// </summary>
        internal void UpdateLaserTaskPaneUI()
        {
            // Reads the controls rather than the projector, so an unsent user change to mode or
            // constant brightness takes effect at once.
            LaserMode mode = (LaserMode)paramLaserMode.Value;
            bool constBrightness = paramConstantBrightness.Value;

            paramLaserPower.Enabled = mode == LaserMode.Eco && !constBrightness;
            paramConstantBrightness.Enabled = mode == LaserMode.Eco;
        }

        internal void UpdateInputTaskPaneUI()
        {
            // The five VGA setup links and pane are all enabled when the selected input is VGA and
            // all disabled for any other input.
            InputEV input = (InputEV)paramInput.Value;

            if (input == InputEV.VGA)
            {
                linkVGASetup.Enabled = true;
                linkInputVGASetup.Enabled = true;
                linkImageVGASetup.Enabled = true;
                linkSetupVGA.Enabled = true;
                taskPaneVGASetup.Enabled = true;
            }
            else
            {
                linkVGASetup.Enabled = false;
                linkInputVGASetup.Enabled = false;
                linkImageVGASetup.Enabled = false;
                linkSetupVGA.Enabled = false;
                taskPaneVGASetup.Enabled = false;
            }
        }

        internal void UpdateColorTaskPaneUI()
        {
            // The 3D format control decides whether any color adjustment is offered, so its value
            // must already be current when this runs.
            Format3D format3D = (Format3D)param3DFormat.Value;

            // Any 3D format other than Off or Auto disables the color-mode selector and every
            // control that depends on it.
            if (format3D != Format3D.Off && format3D != Format3D.Auto)
            {
                paramColorTemp.Enabled = false;
                paramColorMode.Enabled = false;
                linkColorColorMax.Enabled = false;
                linkColorManualColorMatching.Enabled = false;
                linkColorLiftsAndGains.Enabled = false;
                paramAutoTestPattern.Enabled = false;
            }
            else
            {
                // With 3D off or automatic, the color-mode selector is enabled and the chosen mode
                // decides the rest.
                paramColorMode.Enabled = true;

                ColorMode colorMode = (ColorMode)paramColorMode.Value;

                // Each listed mode enables at most one of the color-temperature control and the
                // three links, and the auto test pattern is enabled only for ManualColorMatching.
                // A ColorMode value with no case here leaves those controls as they were.
                switch (colorMode)
                {
                    case ColorMode.ColorMax:
                        paramColorTemp.Enabled = false;
                        linkColorColorMax.Enabled = true;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = false;
                        paramAutoTestPattern.Enabled = false;
                        break;
                    case ColorMode.ColorTemperature:
                        paramColorTemp.Enabled = true;
                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = false;
                        paramAutoTestPattern.Enabled = false;
                        break;
                    case ColorMode.GainsAndLifts:
                        paramColorTemp.Enabled = false;
                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = true;
                        paramAutoTestPattern.Enabled = false;
                        break;
                    case ColorMode.ManualColorMatching:
                        paramColorTemp.Enabled = false;
                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = true;
                        linkColorLiftsAndGains.Enabled = false;
                        paramAutoTestPattern.Enabled = true;
                        break;
                }
            }
        }

        internal void UpdateColorMaxTaskPaneUI()
        {
            // The MCGD link is enabled for all four listed values. TCGD1 is enabled only for User1
            // and TCGD2 only for User2. For example, User2 enables MCGD and TCGD2 and disables
            // TCGD1. Any other value leaves the three links unchanged.
            var colorMax = (ColorMax)paramColorMax.Value;
            switch (colorMax)
            {
                case ColorMax.HDTV:
                case ColorMax.Peak:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                case ColorMax.User1:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = true;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                case ColorMax.User2:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = true;
                    break;
            }
        }
    }
}
