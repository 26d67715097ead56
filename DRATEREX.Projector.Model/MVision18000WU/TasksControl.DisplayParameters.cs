/*
 * Copies the selected projector's current settings into the task-pane controls of the TasksControl
 * panel for one command category at a time, then adjusts which of those controls are enabled.
 * DisplayTaskPaneParameters reads properties of _selectedProjector and writes them into the
 * matching controls. Along the way it casts enum properties to int, clamps floating colour-gamut
 * values to each box's range, clamps digital pan and scan to the projector's reported bounds, and
 * shows zero edge-blend widths as EB_WIDTH_OFF. It does all of this with _internalChanging raised.
 * UpdateTaskPaneUI passes a category to a per-category updater. The laser and input updaters shown
 * here read only values already held in the controls, so they match the projector only once
 * DisplayTaskPaneParameters has filled those controls.
 */
namespace DRATEREX.Projector.Model.MVision18000WU
{
    using DRATEREX.Tools;
    using System;
    using System.Windows.Forms;

    [System.ComponentModel.ToolboxItem(false)]
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// Fills the controls of one category from _selectedProjector. Each case only reads
        /// projector properties and assigns control values or enabled states; nothing is sent back
        /// through the projector object here. A category with no case, or with an empty case such
        /// as EdgeBlendMode, leaves every control as it was.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // With no projector selected there is nothing to read, so the method returns before
            // the flag is raised and before any control is touched.
            if (_selectedProjector == null)
            {
                return;
            }

            // Raised before the first control write and lowered only after the switch, so every
            // assignment in every case runs while _internalChanging is true.
            _internalChanging = true;

            switch (category)
            {
                case CommandCategory.Input:
                    // The projector exposes these settings as enums, while the controls take an
                    // int Value, so each enum is cast to its underlying number.
                    this.paramInput.Value = (int)_selectedProjector.Input;
                    this.paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
                case CommandCategory.Lens:
                    // The lens lock state is shown and also decides which lens controls can be
                    // used, so it is read once per control below.
                    this.paramLensLock.Value = _selectedProjector.LensLock;
                    this.paramLensType.Value = (int)_selectedProjector.LensType;
                    // When LensLock is true, the focus, save/recall and zoom panels and the five
                    // movement buttons are all disabled; when it is false, all eight are enabled.
                    // For example, LensLock = true gives Enabled = false on each of them.
                    this.panelLensFocus.Enabled = !_selectedProjector.LensLock;
                    this.panelLensSaveRecall.Enabled = !_selectedProjector.LensLock;
                    this.panelLensZoom.Enabled = !_selectedProjector.LensLock;
                    this.buttonLensCenter.Enabled = !_selectedProjector.LensLock;
                    this.buttonLensDown.Enabled = !_selectedProjector.LensLock;
                    this.buttonLensUp.Enabled = !_selectedProjector.LensLock;
                    this.buttonLensLeft.Enabled = !_selectedProjector.LensLock;
                    this.buttonLensRight.Enabled = !_selectedProjector.LensLock;
                    break;
                case CommandCategory.Color:
                    this.paramColorSpace.Value = (int)_selectedProjector.ColorSpace;
                    this.paramColorTemp.Value = (int)_selectedProjector.ColorTemp;
                    this.paramColorMode.Value = (int)_selectedProjector.ColorMode;
                    break;
                case CommandCategory.ColorMax:
                    this.paramColorMax.Value = (int)_selectedProjector.ColorMax;
                    break;
                case CommandCategory.ManualColorMatchingMcgdConfig:
                    // Each gamut value is clamped to its box's range before the float is converted
                    // to decimal: Math.Min caps it at Maximum, then Math.Max raises it to Minimum.
                    // With a range of 0 to 1, a value of 1.2 becomes 1 and a value of -0.1 becomes
                    // 0, while 0.31 passes through unchanged. McgdData must hold at least eight
                    // elements, indexes 0 to 7.
                    this.nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                    this.nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
                    this.nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                    this.nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
                    this.nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                    this.nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
                    this.nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                    this.nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
                    break;
                case CommandCategory.ManualColorMatchingTcgd1Config:
                    // The same clamp is applied to fourteen values, so Tcgd1Data must hold at
                    // least fourteen elements. Consecutive index pairs feed the X and Y boxes of
                    // one point, in the order G, R, B, W, M, Y, C shown by the control names.
                    this.nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], (float)nudTCGDGX1.Maximum), (float)nudTCGDGX1.Minimum);
                    this.nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], (float)nudTCGDGY1.Maximum), (float)nudTCGDGY1.Minimum);
                    this.nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], (float)nudTCGDRX1.Maximum), (float)nudTCGDRX1.Minimum);
                    this.nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], (float)nudTCGDRY1.Maximum), (float)nudTCGDRY1.Minimum);
                    this.nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], (float)nudTCGDBX1.Maximum), (float)nudTCGDBX1.Minimum);
                    this.nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], (float)nudTCGDBY1.Maximum), (float)nudTCGDBY1.Minimum);
                    this.nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], (float)nudTCGDWX1.Maximum), (float)nudTCGDWX1.Minimum);
                    this.nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], (float)nudTCGDWY1.Maximum), (float)nudTCGDWY1.Minimum);
                    this.nudTCGDMX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[8], (float)nudTCGDMX1.Maximum), (float)nudTCGDMX1.Minimum);
                    this.nudTCGDMY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[9], (float)nudTCGDMY1.Maximum), (float)nudTCGDMY1.Minimum);
                    this.nudTCGDYX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[10], (float)nudTCGDYX1.Maximum), (float)nudTCGDYX1.Minimum);
                    this.nudTCGDYY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[11], (float)nudTCGDYY1.Maximum), (float)nudTCGDYY1.Minimum);
                    this.nudTCGDCX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[12], (float)nudTCGDCX1.Maximum), (float)nudTCGDCX1.Minimum);
                    this.nudTCGDCY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[13], (float)nudTCGDCY1.Maximum), (float)nudTCGDCY1.Minimum);
                    break;
                case CommandCategory.ManualColorMatchingTcgd2Config:
                    // Mirrors the Tcgd1 case index for index on the second data set. Any change to
                    // the pairing order has to be made in both cases, and Tcgd2Data also needs at
                    // least fourteen elements.
                    this.nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], (float)nudTCGDGX2.Maximum), (float)nudTCGDGX2.Minimum);
                    this.nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], (float)nudTCGDGY2.Maximum), (float)nudTCGDGY2.Minimum);
                    this.nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], (float)nudTCGDRX2.Maximum), (float)nudTCGDRX2.Minimum);
                    this.nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], (float)nudTCGDRY2.Maximum), (float)nudTCGDRY2.Minimum);
                    this.nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], (float)nudTCGDBX2.Maximum), (float)nudTCGDBX2.Minimum);
                    this.nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], (float)nudTCGDBY2.Maximum), (float)nudTCGDBY2.Minimum);
                    this.nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], (float)nudTCGDWX2.Maximum), (float)nudTCGDWX2.Minimum);
                    this.nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], (float)nudTCGDWY2.Maximum), (float)nudTCGDWY2.Minimum);
                    this.nudTCGDMX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[8], (float)nudTCGDMX2.Maximum), (float)nudTCGDMX2.Minimum);
                    this.nudTCGDMY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[9], (float)nudTCGDMY2.Maximum), (float)nudTCGDMY2.Minimum);
                    this.nudTCGDYX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[10], (float)nudTCGDYX2.Maximum), (float)nudTCGDYX2.Minimum);
                    this.nudTCGDYY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[11], (float)nudTCGDYY2.Maximum), (float)nudTCGDYY2.Minimum);
                    this.nudTCGDCX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[12], (float)nudTCGDCX2.Maximum), (float)nudTCGDCX2.Minimum);
                    this.nudTCGDCY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[13], (float)nudTCGDCY2.Maximum), (float)nudTCGDCY2.Minimum);
                    break;
                case CommandCategory.ManualColorMatching:
                    // Unlike the gamut boxes, these hue, saturation, gain and white-balance values
                    // are assigned as they are, with no clamping.
                    this.paramAutoTestPattern.Value = _selectedProjector.AutoTestPattern;

                    this.paramColorBlueGain.Value = _selectedProjector.HSGGainBlue;
                    this.paramColorBlueHue.Value = _selectedProjector.HSGHueBlue;
                    this.paramColorBlueSaturation.Value = _selectedProjector.HSGSaturationBlue;
                    this.paramColorCyanGain.Value = _selectedProjector.HSGGainCyan;
                    this.paramColorCyanHue.Value = _selectedProjector.HSGHueCyan;
                    this.paramColorCyanSaturation.Value = _selectedProjector.HSGSaturationCyan;
                    this.paramColorGreenGain.Value = _selectedProjector.HSGGainGreen;
                    this.paramColorGreenHue.Value = _selectedProjector.HSGHueGreen;
                    this.paramColorGreenSaturation.Value = _selectedProjector.HSGSaturationGreen;
                    this.paramColorMagentaGain.Value = _selectedProjector.HSGGainMagenta;
                    this.paramColorMagentaHue.Value = _selectedProjector.HSGHueMagenta;
                    this.paramColorMagentaSaturation.Value = _selectedProjector.HSGSaturationMagenta;
                    this.paramColorRedGain.Value = _selectedProjector.HSGGainRed;
                    this.paramColorRedHue.Value = _selectedProjector.HSGHueRed;
                    this.paramColorRedSaturation.Value = _selectedProjector.HSGSaturationRed;
                    this.paramColorYellowGain.Value = _selectedProjector.HSGGainYellow;
                    this.paramColorYellowHue.Value = _selectedProjector.HSGHueYellow;
                    this.paramColorYellowSaturation.Value = _selectedProjector.HSGSaturationYellow;
                    this.paramColorWBBlue.Value = _selectedProjector.HSGWhiteBalanceBlue;
                    this.paramColorWBGreen.Value = _selectedProjector.HSGWhiteBalanceGreen;
                    this.paramColorWBRed.Value = _selectedProjector.HSGWhiteBalanceRed;
                    break;
                case CommandCategory.ColorLiftsAndGains:
                    // Gains and lifts for the three primaries are copied directly from the
                    // projector's integer properties.
                    this.paramRedGain.Value = _selectedProjector.RedGain;
                    this.paramGreenGain.Value = _selectedProjector.GreenGain;
                    this.paramBlueGain.Value = _selectedProjector.BlueGain;
                    this.paramRedLift.Value = _selectedProjector.RedLift;
                    this.paramGreenLift.Value = _selectedProjector.GreenLift;
                    this.paramBlueLift.Value = _selectedProjector.BlueLift;
                    break;
                case CommandCategory.Picture:
                    // Brightness, contrast, hue, saturation and the like are copied as they are.
                    // Gamma, picture mode and the light-off timer are enums, so they are cast to
                    // int.
                    this.paramBrightness.Value = _selectedProjector.Brightness;
                    this.paramContrast.Value = _selectedProjector.Contrast;
                    this.paramGamma.Value = (int)_selectedProjector.Gamma;
                    this.paramHue.Value = _selectedProjector.Hue;
                    this.paramSaturation.Value = _selectedProjector.Saturation;
                    this.paramFreeze.Value = _selectedProjector.Freeze;
                    this.paramPictureMode.Value = (int)_selectedProjector.PictureMode;
                    this.paramDynamicBlack.Value = _selectedProjector.DynamicBlack;
                    this.paramLightOffTimer.Value = (int)_selectedProjector.LightOffTimer;
                    break;
                case CommandCategory.Laser:
                // Laser and Driver share one branch, so either category refreshes the same four
                // laser controls.
                case CommandCategory.Driver:
                    this.paramLaserMode.Value = (int)_selectedProjector.LaserMode;
                    this.paramLaserPower.Value = _selectedProjector.LaserPower;
                    this.paramLaserHours.Value = _selectedProjector.LaserHours;
                    this.paramConstantBrightness.Value = _selectedProjector.ConstantBrightness;
                    break;
                case CommandCategory.Geometry:
                    // Clamps the pan position into the projector's reported bounds, first capping
                    // it at the high bound and then raising it to the low bound. For example, with
                    // bounds -100 and 100, a pan of 150 becomes 100 and a pan of -130 becomes
                    // -100.
                    int zPan = Math.Max(Math.Min(_selectedProjector.DigitalZoomPan,
                        _selectedProjector.DigitalZoomPanBoundsHigh),
                        _selectedProjector.DigitalZoomPanBoundsLow);
                    // Clamps the scan position into the scan bounds in the same way as pan.
                    int zScan = Math.Max(Math.Min(_selectedProjector.DigitalZoomScan,
                        _selectedProjector.DigitalZoomScanBoundsHigh),
                        _selectedProjector.DigitalZoomScanBoundsLow);

                    // Hands the projector's current bounds to the pan control together with the
                    // clamped position, so the control's limits follow the values the projector
                    // reports.
                    this.paramDigitalPan.SetUnboundLimits(
                        _selectedProjector.DigitalZoomPanBoundsLow,
                        _selectedProjector.DigitalZoomPanBoundsHigh,
                        zPan);

                    // Applies the scan bounds and the clamped scan position to the scan control in
                    // the same way.
                    this.paramDigitalScan.SetUnboundLimits(
                        _selectedProjector.DigitalZoomScanBoundsLow,
                        _selectedProjector.DigitalZoomScanBoundsHigh,
                        zScan);

                    this.paramOverscan.Value = (int)_selectedProjector.OverScan;
                    this.paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    this.paramDigitalZoom.Value = _selectedProjector.DigitalZoom;
                    this.paramDigitalPan.Value = _selectedProjector.DigitalZoomPan;
                    this.paramDigitalScan.Value = _selectedProjector.DigitalZoomScan;
                    break;
                case CommandCategory.Edid:
                    this.paramEdidModeHdmi.Value = (int)_selectedProjector.EdidModeHdmi;
                    this.paramEdidModeHdmi2.Value = (int)_selectedProjector.EdidModeHdmi2;
                    this.paramEdidModeDp.Value = (int)_selectedProjector.EdidModeDp;
                    this.paramEdidModeHdbt.Value = (int)_selectedProjector.EdidModeHdbt;
                    break;
                case CommandCategory.Signal:
                    this.paramVGATracking.Value = _selectedProjector.VGATracking;
                    this.paramVGASyncLevel.Value = _selectedProjector.VGASyncLevel;
                    this.paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    break;
                case CommandCategory.Warp:
                    // The warp mode and custom warp selection are enums, cast to int for their
                    // controls. Keystone, rotation and pin/barrel values are copied directly.
                    this.cboWarpMode.Value = (int)_selectedProjector.ActiveWarp;
                    this.paramCustomWarp.Value = (int)_selectedProjector.WarpCustomMode;
                    this.paramHKeystone.Value = _selectedProjector.HorzKeystone;
                    this.paramVKeystone.Value = _selectedProjector.VertKeystone;
                    this.paramRotation.Value = _selectedProjector.Rotation;
                    this.paramHorzPinBarrel.Value = _selectedProjector.HorzPinBarrel;
                    this.paramVertPinBarrel.Value = _selectedProjector.VertPinBarrel;
                    // Each four-corner point is split into separate X and Y controls, taken from
                    // the point's X and Y members.
                    this.param4CornerULX.Value = _selectedProjector.Corner4UL.X;
                    this.param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
                    this.param4CornerURX.Value = _selectedProjector.Corner4UR.X;
                    this.param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
                    this.param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
                    this.param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
                    this.param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
                    this.param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;
                    // Arc values for the four edges and the two warp filter sliders are copied
                    // directly; the filter type is an enum and is cast to int.
                    this.paramArcTop.Value = _selectedProjector.ArcTop;
                    this.paramArcBottom.Value = _selectedProjector.ArcBottom;
                    this.paramArcLeft.Value = _selectedProjector.ArcLeft;
                    this.paramArcRight.Value = _selectedProjector.ArcRight;
                    this.paramWarpFilter.Value = (int)_selectedProjector.WarpFilter;
                    this.paramSliderWarpH.Value = _selectedProjector.WarpHFilter;
                    this.paramSliderWarpV.Value = _selectedProjector.WarpVFilter;

                    // The enabled states of the custom warp selector and the reset button are
                    // always opposite: when ActiveWarp is Custom, only the selector is enabled,
                    // and in any other mode only the reset button is enabled.
                    this.paramCustomWarp.Enabled = (_selectedProjector.ActiveWarp == WarpMode.Custom);    // selected in the ComboBox
                    this.buttonResetWarp.Enabled = !(_selectedProjector.ActiveWarp == WarpMode.Custom);
                    break;
                case CommandCategory.Settings3D:
                    // Format, dark time, eye dominance and sync reference are enums cast to int.
                    // Sync delay and DLP-link are copied directly.
                    this.param3DFormat.Value = (int)_selectedProjector.Format3D;
                    this.param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    this.param3DEyeSwap.Value = (int)_selectedProjector.Dominance3D;
                    this.param3DSyncDelay.Value = _selectedProjector.SynchOffset3D;
                    this.paramSyncRef3D.Value = (int)_selectedProjector.SyncRef3D;
                    this.param3DDLPLink.Value = _selectedProjector.DLPlink3D;
                    break;
                case CommandCategory.Blanking:
                    // The Blanking category fills the edge-blend controls, while the Keystone case
                    // below fills the blanking controls. UpdateTaskPaneUI uses the same pairing,
                    // so the two switches need to be kept in step.
                    this.paramEBStatus.Value = _selectedProjector.EdgeBlendStatus;
                    this.paramEBAlignPattern.Value = _selectedProjector.EdgeBlendAlignPattern;
                    // A width of zero is shown as EB_WIDTH_OFF rather than 0, and any other width
                    // is shown as it is. For example, EdgeBlendTop = 0 shows EB_WIDTH_OFF, and
                    // EdgeBlendTop = 120 shows 120.
                    this.paramEBWidthT.Value = (_selectedProjector.EdgeBlendTop == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendTop;
                    this.paramEBWidthB.Value = (_selectedProjector.EdgeBlendBottom == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendBottom;
                    this.paramEBWidthL.Value = (_selectedProjector.EdgeBlendLeft == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendLeft;
                    this.paramEBWidthR.Value = (_selectedProjector.EdgeBlendRight == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendRight;
                    // Black-level-uplift values for each edge, each primary and all channels, plus
                    // the four start positions, are copied with no mapping.
                    this.paramEBBLUT.Value = _selectedProjector.EdgeBlendBluTop;
                    this.paramEBBLUB.Value = _selectedProjector.EdgeBlendBluBottom;
                    this.paramEBBLUL.Value = _selectedProjector.EdgeBlendBluLeft;
                    this.paramEBBLUR.Value = _selectedProjector.EdgeBlendBluRight;
                    this.paramEBBLURed.Value = _selectedProjector.EdgeBlendBluRed;
                    this.paramEBBLUGreen.Value = _selectedProjector.EdgeBlendBluGreen;
                    this.paramEBBLUBlue.Value = _selectedProjector.EdgeBlendBluBlue;
                    this.paramEBBLUAll.Value = _selectedProjector.EdgeBlendBluAll;
                    this.paramEBStartL.Value = _selectedProjector.EdgeBlendLeftStart;
                    this.paramEBStartR.Value = _selectedProjector.EdgeBlendRightStart;
                    this.paramEBStartT.Value = _selectedProjector.EdgeBlendTopStart;
                    this.paramEBStartB.Value = _selectedProjector.EdgeBlendBottomStart;
                    break;
                case CommandCategory.VideoFilters:
                    // Sharpness and noise reduction are copied directly.
                    this.paramSharpness.Value = _selectedProjector.Sharpness;
                    this.paramNoiseReduction.Value = _selectedProjector.NoiseReduction;
                    break;
                case CommandCategory.Keystone:
                    // Fills the four blanking edge controls, paired with UpdateBlankingTaskPaneUI
                    // in UpdateTaskPaneUI.
                    this.paramBlankingT.Value = _selectedProjector.BlankingTop;
                    this.paramBlankingB.Value = _selectedProjector.BlankingBottom;
                    this.paramBlankingL.Value = _selectedProjector.BlankingLeft;
                    this.paramBlankingR.Value = _selectedProjector.BlankingRight;
                    break;
                case CommandCategory.Settings:
                    // Most setup values are enums cast to int. Auto source is the one value here
                    // that is assigned without a cast.
                    this.paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    this.paramStartupLogo.Value = (int)_selectedProjector.StartupLogo;
                    this.paramBlankScreen.Value = (int)_selectedProjector.BlankScreen;
                    this.paramTrigger1.Value = (int)_selectedProjector.Trigger1;
                    this.paramTrigger2.Value = (int)_selectedProjector.Trigger2;
                    this.paramAutoSourceInput.Value = _selectedProjector.AutoSource;
                    this.paramScreenSetting.Value = (int)_selectedProjector.ScreenSetting;
                    this.paramHighAltitude.Value = (int)_selectedProjector.HighAltitude;
                    this.paramStandbyModeSetup.Value = (int)_selectedProjector.StandbyMode;
                    this.paramImageLatency.Value = (int)_selectedProjector.ImageLatency;
                    this.paramPicMuteConfig.Value = (int)_selectedProjector.PicMuteConfig;
                    this.paramNoSignalLightOff.Value = (int)_selectedProjector.NoSignalLightOff;
                    break;
                case CommandCategory.Preset:
                    // Only the preset selection is shown, taken from RecallPreset as an int.
                    this.paramMemoryPreset.Value = (int)_selectedProjector.RecallPreset;
                    break;
                case CommandCategory.Network:
                    // The network mode is an enum cast to int. Address, subnet, gateway, DNS,
                    // DHCP, AMX control and MAC values are copied directly.
                    this.paramLanMode.Value = (int)_selectedProjector.NetworkMode;
                    this.paramLanIP.Value = _selectedProjector.LanIP;
                    this.paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    this.paramLanGateway.Value = _selectedProjector.LanGateway;
                    this.paramLanDNS.Value = _selectedProjector.LanDNS;
                    this.paramLanDHCP.Value = _selectedProjector.LanDHCP;
                    this.paramLanAmxControl.Value = _selectedProjector.LanAmxControl;
                    this.paramLanMac.Value = _selectedProjector.MAC;
                    break;
                case CommandCategory.Version:
                    // These controls display text. ActiveSource and TotalHours are turned into
                    // strings with ToString, while the other values are assigned without
                    // conversion.
                    this.paramSoftVersion.Value = _selectedProjector.SoftVersion;
                    this.paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    this.paramProjectorModel.Value = _selectedProjector.ModelName;
                    this.paramActiveSource.Value = _selectedProjector.ActiveSource.ToString();
                    this.paramSignalInfo.Value = _selectedProjector.Signal;
                    this.paramHRefresh.Value = _selectedProjector.HRefresh;
                    this.paramVRefresh.Value = _selectedProjector.VRefresh;
                    this.paramPixelClock.Value = _selectedProjector.PixelClock;
                    this.paramTotalHours.Value = _selectedProjector.TotalHours.ToString();
                    break;
                case CommandCategory.Sensor:
                    // Voltage, altitude and pressure are assigned directly, and the tilt,
                    // portrait, altitude and laser power readings are shown through ToString.
                    this.paramACVoltage.Value = _selectedProjector.ACVoltage;
                    this.paramAtmosAltitude.Value = _selectedProjector.AtmosAltitude;
                    this.paramAtmosPressure.Value = _selectedProjector.AtmosPressure;
                    this.paramTiltDegree.Value = _selectedProjector.TiltDegree.ToString();
                    this.paramPortraitDegree.Value = _selectedProjector.PortraitDegree.ToString();
                    this.paramTilt.Value = _selectedProjector.Tilt.ToString();
                    this.paramAltitudeInfo.Value = _selectedProjector.AltitudeInfo.ToString();
                    this.paramLaserPowerInfo.Value = _selectedProjector.LaserPowerInfo.ToString();
                    break;
                case CommandCategory.ThermalInformation:
                    // Temperatures and pump speeds go through ToString. The fan speed groups, the
                    // DMD hot reading and the two PWNbr temperatures are assigned without
                    // conversion.
                    this.paramPowerInTemp.Value = _selectedProjector.PowerInTemp.ToString();
                    this.paramRadiatorInTemp.Value = _selectedProjector.RadiatorInTemp.ToString();
                    this.paramDmdTemp.Value = _selectedProjector.DMDTemp.ToString();
                    this.paramLaserBank1Temp.Value = _selectedProjector.LaserBank1Temp.ToString();
                    this.paramLaserBank2Temp.Value = _selectedProjector.LaserBank2Temp.ToString();
                    this.paramWaterPumpSpeed.Value = _selectedProjector.WaterPumpSpeed.ToString();
                    this.paramWaterPumpSpeed2.Value = _selectedProjector.WaterPumpSpeed2.ToString();
                    this.paramFanSpeed1_4.Value = _selectedProjector.FanSpeed1_4;
                    this.paramFanSpeed5_8.Value = _selectedProjector.FanSpeed5_8;
                    this.paramFanSpeed9_12.Value = _selectedProjector.FanSpeed9_12;
                    this.paramFanSpeed13_16.Value = _selectedProjector.FanSpeed13_16;
                    this.paramFanSpeed17_20.Value = _selectedProjector.FanSpeed17_20;
                    this.paramFanSpeed21_24.Value = _selectedProjector.FanSpeed21_24;
                    this.paramDmdTempHot.Value = _selectedProjector.DMDTempHot;

                    this.paramPWNbr1Temp.Value = _selectedProjector.PWNbr1Temp;
                    this.paramPWNbr2Temp.Value = _selectedProjector.PWNbr2Temp;
                    break;
                case CommandCategory.Error:
                    // The error status and error code are shown as text through ToString.
                    paramErrorStatus.Value = _selectedProjector.ErrorStatus.ToString();
                    paramErrorCode.Value = _selectedProjector.ErrorCode.ToString();
                    break;
                case CommandCategory.OSD:
                    // All OSD settings except the message-box flag are enums cast to int.
                    this.paramOSDLanguage.Value = (int)_selectedProjector.OSDLanguage;
                    this.paramOSDMenuPos.Value = (int)_selectedProjector.OSDMenuPos;
                    this.paramOSDTransparency.Value = (int)_selectedProjector.OSDTransparency;
                    this.paramOSDTimer.Value = (int)_selectedProjector.OSDTimer;
                    this.paramOSDRotation.Value = (int)_selectedProjector.OSDRotation;
                    this.paramOSDMessageBox.Value = _selectedProjector.OSDMessageBox;
                    break;
                case CommandCategory.Remote:
                    // The IR enable flag and the IR code are copied directly.
                    this.paramInfraredEnable.Value = _selectedProjector.IREnable;
                    this.paramInfraredCode.Value = _selectedProjector.IRCode;
                    break;
                case CommandCategory.PiP:
                    // The PiP mode is assigned directly, while the PiP input and position are
                    // enums cast to int.
                    this.paramPIPMode.Value = _selectedProjector.PipMode;
                    this.paramPIPInput.Value = (int)_selectedProjector.PipInput;
                    this.paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
                    break;
                case CommandCategory.Power:
                    // Auto power flags and the two on/off schedules, each split into a day and a
                    // time, are copied directly.
                    this.paramAutoPowerOn.Value = _selectedProjector.AutoPowerOn;
                    this.paramAutoPowerOff.Value = _selectedProjector.AutoPowerOff;
                    this.paramSchedulePower.Value = _selectedProjector.SchedulePower;
                    this.paramSchedule1OnDay.Value = _selectedProjector.Schedule1OnDay;
                    this.paramSchedule1OnTime.Value = _selectedProjector.Schedule1OnTime;
                    this.paramSchedule1OffDay.Value = _selectedProjector.Schedule1OffDay;
                    this.paramSchedule1OffTime.Value = _selectedProjector.Schedule1OffTime;
                    this.paramSchedule2OnDay.Value = _selectedProjector.Schedule2OnDay;
                    this.paramSchedule2OnTime.Value = _selectedProjector.Schedule2OnTime;
                    this.paramSchedule2OffDay.Value = _selectedProjector.Schedule2OffDay;
                    this.paramSchedule2OffTime.Value = _selectedProjector.Schedule2OffTime;
                    break;
                case CommandCategory.Scheduling:
                    // The date, time and time zone are copied directly into the clock controls.
                    this.paramClockDate.Value = _selectedProjector.Date;
                    this.paramClockTime.Value = _selectedProjector.Time;
                    this.paramClockTimeZone.Value = _selectedProjector.TimeZone;
                    break;
                case CommandCategory.ImageBlock:
                    // The custom mask setting is an enum cast to int.
                    this.paramCustomMask.Value = (int)_selectedProjector.CustomMask;
                    break;
                case CommandCategory.EdgeBlendMode:
                    break;
            }
            // Lowered only after the switch finishes, so code that reads _internalChanging sees it
            // cleared once the category has been written.
            _internalChanging = false;
        }

        /// <summary>
        /// Passes a category to the updater that sets enabled states for that pane. It reads
        /// neither _selectedProjector nor _internalChanging. Categories without a case, such as
        /// Driver, Picture or Lens, return without changing anything.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Input:
                    UpdateInputTaskPaneUI();
                    break;
                case CommandCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;
                case CommandCategory.ColorMax:
                    UpdateColorMaxTaskPaneUI();
                    break;
                case CommandCategory.Warp:
                    UpdateWarpTaskPaneUI();
                    break;
                // Blanking goes to the edge-blend updater and Keystone to the blanking updater,
                // matching the pairing used in DisplayTaskPaneParameters.
                case CommandCategory.Blanking:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.Keystone:
                    UpdateBlankingTaskPaneUI();
                    break;
                case CommandCategory.Settings3D:
                    UpdateSettings3DTaskPaneUI();
                    break;
                case CommandCategory.PiP:
                    UpdatePIPTaskPaneUI();
                    break;
                case CommandCategory.Network:
                    UpdateNetworkPanelUI();
                    break;
                case CommandCategory.SystemSetup:
                    this.UpdateSystemConfigTaskPaneUI();
                    break;
                case CommandCategory.Laser:
                    UpdateLaserTaskPaneUI();
                    break;
                case CommandCategory.Error:
                    this.UpdateErrorInformationTaskPaneUI();
                    break;
                case CommandCategory.Power:
                    this.UpdateSchedulePowerDayTime();
                    break;
                case CommandCategory.Edid:
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Sets whether the laser power and constant brightness controls can be used, based on the
        /// laser mode and constant brightness values currently held in the controls rather than on
        /// the projector.
        /// </summary>
        internal void UpdateLaserTaskPaneUI()
        {
            // Converts the control's int back to the enum for the comparison below. The local
            // variable shares its name with the enum type, but the cast and LaserMode.Normal still
            // refer to the type.
            LaserMode LaserMode = (LaserMode)paramLaserMode.Value;
            bool ecoModeOn = paramConstantBrightness.Value;
            // Laser power is editable only in Normal mode with constant brightness off. For
            // example, Normal with eco off gives true, Normal with eco on gives false, and any
            // other mode gives false.
            paramLaserPower.Enabled = (LaserMode == LaserMode.Normal) ? !ecoModeOn : false;
            // Constant brightness is editable in Normal mode and locked in every other mode,
            // whatever its current value.
            paramConstantBrightness.Enabled = (LaserMode == LaserMode.Normal);
        }

        /// <summary>
        /// Reads the selected input index from paramInput rather than from the projector, and sets
        /// the enabled state of the VGA setup links and the VGA setup task pane from it.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            int sig = paramInput.Value;

            switch (sig)
            {
                case 0:
                    linkVGASetup.Enabled = false;
                    linkInputVGASetup.Enabled = false;
                    linkImageVGASetup.Enabled = false;
                    linkSetupVGA.Enabled = false;
                    taskPaneVGASetup.Enabled = false;
                    break;

                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    linkVGASetup.Enabled = false;
                    linkInputVGASetup.Enabled = false;
                    linkImageVGASetup.Enabled = false;
                    linkSetupVGA.Enabled = false;
                    taskPaneVGASetup.Enabled = false;
                    break;

                default:
                    linkVGASetup.Enabled = false;
                    linkInputVGASetup.Enabled = false;
                    linkImageVGASetup.Enabled = false;
                    linkSetupVGA.Enabled = false;
                    taskPaneVGASetup.Enabled = false;
                    break;
            }

        }
    }
}
