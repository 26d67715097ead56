/*
 * Copies the selected projector's state into the task pane controls, one command category at a
 * time, and then works out which controls are enabled from what those controls now hold.
 * DisplayTaskPaneParameters reads properties of _selectedProjector and writes them into the
 * category's controls while the shared _internalChanging flag is true. UpdateTaskPaneUI sends a
 * category to a per-pane method. That method reads control values, not the projector, and turns
 * controls and navigation links on or off. Calling DisplayTaskPaneParameters before
 * UpdateTaskPaneUI for the same category makes the enabled states follow the values just loaded.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.MVisionLaser23000
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Fills the controls of one category from the selected projector's cached properties; it
        /// sends nothing to the device, and it only writes control values and a few Enabled flags.
        /// Enum-valued properties are cast to int because the selector controls hold integer
        /// values. A category with no case, and the two VGA cases that are empty, write nothing.
        /// The flag is still raised and lowered for them.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // With no projector selected the method exits before touching _internalChanging, so
            // the flag keeps whatever value it had and no control changes.
            if (_selectedProjector == null) return;

            // _internalChanging stays true for the whole switch and is cleared only after it. No
            // try/finally surrounds the switch, so an exception thrown while writing a control,
            // such as an out-of-range value or a short data array, leaves the flag set to true.
            _internalChanging = true;
            switch (category)
            {
                case CommandCategory.INPUT:
                    // The input selector and the test pattern selector share the INPUT pane, so
                    // both are refreshed together.
                    paramInput.Value = (int)_selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
                case CommandCategory.Lens:
                    // The lock state is written first. Every lens movement control below is then
                    // enabled only when LensLock is false, so a locked lens greys out the focus,
                    // zoom and save/recall panels and all five shift buttons at once.
                    paramLensLock.Value = _selectedProjector.LensLock;
                    paramLensType.Value = (int)_selectedProjector.LensType;
                    panelLensFocus.Enabled = !_selectedProjector.LensLock;
                    panelLensSaveRecall.Enabled = !_selectedProjector.LensLock;
                    panelLensZoom.Enabled = !_selectedProjector.LensLock;
                    buttonLensCenter.Enabled = !_selectedProjector.LensLock;
                    buttonLensDown.Enabled = !_selectedProjector.LensLock;
                    buttonLensUp.Enabled = !_selectedProjector.LensLock;
                    buttonLensLeft.Enabled = !_selectedProjector.LensLock;
                    buttonLensRight.Enabled = !_selectedProjector.LensLock;
                    break;
                case CommandCategory.Color:
                    // Only the stored selections are written here. Which of these controls are
                    // enabled is decided separately by UpdateColorTaskPaneUI from the control
                    // values.
                    paramColorSpace.Value = (int)_selectedProjector.ColorSpace;
                    paramColorTemp.Value = (int)_selectedProjector.ColorTemp;
                    paramColorMode.Value = (int)_selectedProjector.ColorMode;
                    break;
                case CommandCategory.ColorMax:
                    // ColorMax has its own category, so this control is refreshed only when that
                    // pane is displayed, not with the main Color pane.
                    paramColorMax.Value = (int)_selectedProjector.ColorMax;
                    break;
                // McgdData is read as eight floats in X/Y pairs, in the order G, R, B, W, matching
                // the control names, so the array must hold at least eight elements. Each value is
                // clamped into its NumericUpDown's range before the cast to decimal, because
                // setting Value outside Minimum..Maximum throws.
                case CommandCategory.ManualColorMatchingMcgdConfig:
                    // Clamping works as Min against Maximum, then Max against Minimum. With a
                    // range of 0 to 1, a stored 1.2 becomes 1.0, a stored -0.1 becomes 0.0, and
                    // 0.31 passes through unchanged.
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
                    break;
                // Tcgd1Data is read as fourteen floats in X/Y pairs in the order G, R, B, W, M, Y,
                // C, following the control names, so the array needs at least fourteen elements.
                // Every value gets the same clamp into its control's range as the MCGD block.
                case CommandCategory.ManualColorMatchingTcgd1Config:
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
                // Same layout and clamping as the first TCGD block, but read from Tcgd2Data into
                // the controls suffixed 2. The two TCGD categories are independent, so displaying
                // one leaves the other's controls untouched.
                case CommandCategory.ManualColorMatchingTcgd2Config:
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
                case CommandCategory.ManualColorMatching:
                    // The auto test pattern flag is shown on the manual colour matching pane.
                    // UpdateColorTaskPaneUI enables that control only in HSG mode.
                    paramAutoTestPattern.Value = _selectedProjector.AutoTestPattern;
                    // Each of the six colours (blue, cyan, green, magenta, red, yellow) gets gain,
                    // hue and saturation, followed by three white balance values. That makes
                    // twenty-one integer controls, each truncated from its projector property by
                    // the int cast.
                    paramColorBlueGain.Value = (int)_selectedProjector.HSGGainBlue;
                    paramColorBlueHue.Value = (int)_selectedProjector.HSGHueBlue;
                    paramColorBlueSaturation.Value = (int)_selectedProjector.HSGSaturationBlue;
                    paramColorCyanGain.Value = (int)_selectedProjector.HSGGainCyan;
                    paramColorCyanHue.Value = (int)_selectedProjector.HSGHueCyan;
                    paramColorCyanSaturation.Value = (int)_selectedProjector.HSGSaturationCyan;
                    paramColorGreenGain.Value = (int)_selectedProjector.HSGGainGreen;
                    paramColorGreenHue.Value = (int)_selectedProjector.HSGHueGreen;
                    paramColorGreenSaturation.Value = (int)_selectedProjector.HSGSaturationGreen;
                    paramColorMagentaGain.Value = (int)_selectedProjector.HSGGainMagenta;
                    paramColorMagentaHue.Value = (int)_selectedProjector.HSGHueMagenta;
                    paramColorMagentaSaturation.Value = (int)_selectedProjector.HSGSaturationMagenta;
                    paramColorRedGain.Value = (int)_selectedProjector.HSGGainRed;
                    paramColorRedHue.Value = (int)_selectedProjector.HSGHueRed;
                    paramColorRedSaturation.Value = (int)_selectedProjector.HSGSaturationRed;
                    paramColorYellowGain.Value = (int)_selectedProjector.HSGGainYellow;
                    paramColorYellowHue.Value = (int)_selectedProjector.HSGHueYellow;
                    paramColorYellowSaturation.Value = (int)_selectedProjector.HSGSaturationYellow;
                    paramColorWBBlue.Value = (int)_selectedProjector.HSGWhiteBalanceBlue;
                    paramColorWBGreen.Value = (int)_selectedProjector.HSGWhiteBalanceGreen;
                    paramColorWBRed.Value = (int)_selectedProjector.HSGWhiteBalanceRed;
                    break;
                case CommandCategory.ColorLiftsAndGains:
                    // Gains and lifts for red, green and blue are six independent integer controls
                    // with no enabling logic in this case.
                    paramRedGain.Value = (int)_selectedProjector.RedGain;
                    paramGreenGain.Value = (int)_selectedProjector.GreenGain;
                    paramBlueGain.Value = (int)_selectedProjector.BlueGain;
                    paramRedLift.Value = (int)_selectedProjector.RedLift;
                    paramGreenLift.Value = (int)_selectedProjector.GreenLift;
                    paramBlueLift.Value = (int)_selectedProjector.BlueLift;
                    break;

                case CommandCategory.IMAGE:
                    // Numeric image settings are cast to int, while Freeze and DynamicBlack are
                    // assigned directly as the controls' own value type.
                    paramBrightness.Value = (int)_selectedProjector.Brightness;
                    paramContrast.Value = (int)_selectedProjector.Contrast;
                    paramGamma.Value = (int)_selectedProjector.Gamma;
                    paramHue.Value = (int)_selectedProjector.Hue;
                    paramSaturation.Value = (int)_selectedProjector.Saturation;
                    paramFreeze.Value = _selectedProjector.Freeze;
                    paramPictureMode.Value = (int)_selectedProjector.PictureMode;
                    paramDynamicBlack.Value = _selectedProjector.DynamicBlack;
                    paramLightOffTimer.Value = (int)_selectedProjector.LightOffTimer;
                    break;

                // Laser and Driver share one case, so either category refreshes the same four
                // laser controls.
                case CommandCategory.Laser:
                case CommandCategory.Driver:
                    // Enabling of LaserPower and ConstantBrightness is not set here.
                    // UpdateLaserTaskPaneUI derives it from these control values, but
                    // UpdateTaskPaneUI calls it only for Laser, not for Driver.
                    paramLaserMode.Value = (int)_selectedProjector.LaserMode;
                    paramLaserPower.Value = _selectedProjector.LaserPower;
                    paramLaserHours.Value = _selectedProjector.LaserHours;
                    paramConstantBrightness.Value = _selectedProjector.ConstantBrightness;
                    break;
                case CommandCategory.Geometry:
                    // Pan and scan are clamped into the projector-reported bounds, Min against the
                    // high bound, then Max against the low bound. With bounds -10..10, a pan of 15
                    // gives 10, a pan of -12 gives -10, and a pan of 3 stays 3.
                    int panVal = Math.Max(Math.Min(_selectedProjector.DigitalZoomPan, _selectedProjector.DigitalZoomPanBoundsHigh), _selectedProjector.DigitalZoomPanBoundsLow);
                    int scanVal = Math.Max(Math.Min(_selectedProjector.DigitalZoomScan, _selectedProjector.DigitalZoomScanBoundsHigh), _selectedProjector.DigitalZoomScanBoundsLow);
                    // The pan and scan controls receive the projector's bounds, together with the
                    // clamped starting value, before their Value is assigned below. The range is
                    // therefore set up before any value lands in the control.
                    paramDigitalPan.SetUnboundLimits(_selectedProjector.DigitalZoomPanBoundsLow, _selectedProjector.DigitalZoomPanBoundsHigh, panVal);
                    paramDigitalScan.SetUnboundLimits(_selectedProjector.DigitalZoomScanBoundsLow, _selectedProjector.DigitalZoomScanBoundsHigh, scanVal);
                    paramOverscan.Value = (int)_selectedProjector.OverScan;
                    paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    paramDigitalZoom.Value = (int)_selectedProjector.DigitalZoom;
                    // These assignments use the raw DigitalZoomPan and DigitalZoomScan properties
                    // rather than panVal and scanVal.
                    paramDigitalPan.Value = _selectedProjector.DigitalZoomPan;
                    paramDigitalScan.Value = _selectedProjector.DigitalZoomScan;
                    break;
                case CommandCategory.Edid:
                    // Each physical input (HDMI, second HDMI, DisplayPort, HDBaseT) has its own
                    // EDID mode selector, refreshed together.
                    paramEdidModeHdmi.Value = (int)_selectedProjector.EdidModeHdmi;
                    paramEdidModeHdmi2.Value = (int)_selectedProjector.EdidModeHdmi2;
                    paramEdidModeDp.Value = (int)_selectedProjector.EdidModeDp;
                    paramEdidModeHdbt.Value = (int)_selectedProjector.EdidModeHdbt;
                    break;
                // VGAConfig and VGA_02_VOWON are listed but write no controls. Displaying them
                // only toggles _internalChanging.
                case CommandCategory.VGAConfig:
                    break;
                case CommandCategory.VGASetup:
                    paramVGATracking.Value = (int)_selectedProjector.VGATracking;
                    paramVGASyncLevel.Value = (int)_selectedProjector.VGASyncLevel;
                    paramVGAPhase.Value = (int)_selectedProjector.VGAPhase;
                    break;
                case CommandCategory.VGA_02_VOWON:
                    break;
                case CommandCategory.WARP:
                    // The warp mode selector is named cbo but is assigned through Value like the
                    // other param controls.
                    cboWarpMode.Value = (int)_selectedProjector.ActiveWarp;
                    paramCustomWarp.Value = (int)_selectedProjector.WarpCustomMode;
                    paramHKeystone.Value = (int)_selectedProjector.HorzKeystone;
                    paramVKeystone.Value = (int)_selectedProjector.VertKeystone;
                    paramRotation.Value = (int)_selectedProjector.Rotation;
                    paramHorzPinBarrel.Value = (int)_selectedProjector.HorzPinBarrel;
                    paramVertPinBarrel.Value = (int)_selectedProjector.VertPinBarrel;
                    // Each corner point is split into separate X and Y controls, eight in all for
                    // the four corners.
                    param4CornerULX.Value = _selectedProjector.Corner4UL.X;
                    param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
                    param4CornerURX.Value = _selectedProjector.Corner4UR.X;
                    param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
                    param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
                    param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
                    param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
                    param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;
                    paramArcTop.Value = (int)_selectedProjector.ArcTop;
                    paramArcBottom.Value = (int)_selectedProjector.ArcBottom;
                    paramArcLeft.Value = (int)_selectedProjector.ArcLeft;
                    paramArcRight.Value = (int)_selectedProjector.ArcRight;
                    paramWarpFilter.Value = (int)_selectedProjector.WarpFilter;
                    paramSliderWarpH.Value = _selectedProjector.WarpHFilter;
                    paramSliderWarpV.Value = _selectedProjector.WarpVFilter;
                    // The custom warp selector is usable only when the active warp mode is Custom.
                    paramCustomWarp.Enabled = _selectedProjector.ActiveWarp == WarpMode.Custom;
                    // The reset button uses the opposite condition, so exactly one of the custom
                    // warp selector and the reset button is enabled for any active mode.
                    buttonResetWarp.Enabled = _selectedProjector.ActiveWarp != WarpMode.Custom;
                    break;
                case CommandCategory.Settings3D:
                    // Format3D written here is also read back by UpdateColorTaskPaneUI from
                    // param3DFormat, so the 3D pane's value affects the colour pane's enabled
                    // states.
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DEyeSwap.Value = (int)_selectedProjector.Dominance3D;
                    param3DSyncDelay.Value = _selectedProjector.SynchOffset3D;
                    paramSyncRef3D.Value = (int)_selectedProjector.SyncRef3D;
                    param3DDLPLink.Value = _selectedProjector.DLPlink3D;
                    break;
                case CommandCategory.EdgeBlending:
                    paramEBStatus.Value = _selectedProjector.EdgeBlendStatus;
                    paramEBAlignPattern.Value = _selectedProjector.EdgeBlendAlignPattern;
                    // A blend width of 0 is shown as the EB_WIDTH_OFF constant instead of 0. Any
                    // other width is shown unchanged. All four edges follow this rule.
                    paramEBWidthT.Value = (_selectedProjector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendTop);
                    paramEBWidthB.Value = (_selectedProjector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendBottom);
                    paramEBWidthL.Value = (_selectedProjector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendLeft);
                    paramEBWidthR.Value = (_selectedProjector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendRight);
                    // Black level uplift values per edge, per colour and for all channels are
                    // copied straight through with no mapping or clamping.
                    paramEBBLUT.Value = _selectedProjector.EdgeBlendBluTop;
                    paramEBBLUB.Value = _selectedProjector.EdgeBlendBluBottom;
                    paramEBBLUL.Value = _selectedProjector.EdgeBlendBluLeft;
                    paramEBBLUR.Value = _selectedProjector.EdgeBlendBluRight;
                    paramEBBLURed.Value = _selectedProjector.EdgeBlendBluRed;
                    paramEBBLUGreen.Value = _selectedProjector.EdgeBlendBluGreen;
                    paramEBBLUBlue.Value = _selectedProjector.EdgeBlendBluBlue;
                    paramEBBLUAll.Value = _selectedProjector.EdgeBlendBluAll;
                    // Blend start positions per edge are copied directly, separate from the widths
                    // above, which get the zero-to-off mapping.
                    paramEBStartL.Value = _selectedProjector.EdgeBlendLeftStart;
                    paramEBStartR.Value = _selectedProjector.EdgeBlendRightStart;
                    paramEBStartT.Value = _selectedProjector.EdgeBlendTopStart;
                    paramEBStartB.Value = _selectedProjector.EdgeBlendBottomStart;
                    break;
                case CommandCategory.VideoFilters:
                    // Both filter values are truncated to int for their controls.
                    paramSharpness.Value = (int)_selectedProjector.Sharpness;
                    paramNoiseReduction.Value = (int)_selectedProjector.NoiseReduction;
                    break;
                case CommandCategory.Blanking:
                    // Blanking per edge is assigned without a cast or clamping, so the controls
                    // must accept the projector's values as they are.
                    paramBlankingT.Value = _selectedProjector.BlankingTop;
                    paramBlankingB.Value = _selectedProjector.BlankingBottom;
                    paramBlankingL.Value = _selectedProjector.BlankingLeft;
                    paramBlankingR.Value = _selectedProjector.BlankingRight;
                    break;
                case CommandCategory.SETUP:
                    // The SETUP pane combines orientation, logo, triggers, power and latency
                    // related selectors. All of them except AutoSource are cast to int.
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramStartupLogo.Value = (int)_selectedProjector.StartupLogo;
                    paramBlankScreen.Value = (int)_selectedProjector.BlankScreen;
                    paramTrigger1.Value = (int)_selectedProjector.Trigger1;
                    paramTrigger2.Value = (int)_selectedProjector.Trigger2;
                    paramAutoSourceInput.Value = _selectedProjector.AutoSource;
                    paramScreenSetting.Value = (int)_selectedProjector.ScreenSetting;
                    paramHighAltitude.Value = (int)_selectedProjector.HighAltitude;
                    paramStandbyModeSetup.Value = (int)_selectedProjector.StandbyMode;
                    paramImageLatency.Value = (int)_selectedProjector.ImageLatency;
                    paramPicMuteConfig.Value = (int)_selectedProjector.PicMuteConfig;
                    paramNoSignalLightOff.Value = (int)_selectedProjector.NoSignalLightOff;
                    break;
                case CommandCategory.Presets:
                    // Only the preset recall selector is refreshed. Presets have no enabling logic
                    // in UpdateTaskPaneUI.
                    paramMemoryPreset.Value = (int)_selectedProjector.RecallPreset;
                    break;
                case CommandCategory.COMMUNICATION:
                    // The network mode, addresses and flags are copied as stored.
                    // UpdateNetworkPanelUI, reached through UpdateTaskPaneUI for COMMUNICATION, is
                    // what adjusts this panel's enabled state.
                    paramLanMode.Value = (int)_selectedProjector.NetworkMode;
                    paramLanIP.Value = _selectedProjector.LanIP;
                    paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    paramLanGateway.Value = _selectedProjector.LanGateway;
                    paramLanDNS.Value = _selectedProjector.LanDNS;
                    paramLanDHCP.Value = _selectedProjector.LanDHCP;
                    paramLanAmxControl.Value = _selectedProjector.LanAmxControl;
                    paramLanMac.Value = _selectedProjector.MAC;
                    break;
                case CommandCategory.Info:
                    // The Info pane is display-only text. ActiveSource and TotalHours are turned
                    // into strings with ToString, while the other values are assigned as they are.
                    paramSoftVersion.Value = _selectedProjector.SoftVersion;
                    paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    paramProjectorModel.Value = _selectedProjector.ModelName;
                    paramActiveSource.Value = _selectedProjector.ActiveSource.ToString();
                    paramSignalInfo.Value = _selectedProjector.Signal;
                    paramHRefresh.Value = _selectedProjector.HRefresh;
                    paramVRefresh.Value = _selectedProjector.VRefresh;
                    paramPixelClock.Value = _selectedProjector.PixelClock;
                    paramTotalHours.Value = _selectedProjector.TotalHours.ToString();
                    break;
                case CommandCategory.SystemInformation:
                    // Tilt, portrait, altitude and laser power readings are shown as strings
                    // through ToString. Voltage and atmospheric values are assigned directly.
                    paramACVoltage.Value = _selectedProjector.ACVoltage;
                    paramAtmosAltitude.Value = _selectedProjector.AtmosAltitude;
                    paramAtmosPressure.Value = _selectedProjector.AtmosPressure;
                    paramTiltDegree.Value = _selectedProjector.TiltDegree.ToString();
                    paramPortraitDegree.Value = _selectedProjector.PortraitDegree.ToString();
                    paramTilt.Value = _selectedProjector.Tilt.ToString();
                    paramAltitudeInfo.Value = _selectedProjector.AltitudeInfo.ToString();
                    paramLaserPowerInfo.Value = _selectedProjector.LaserPowerInfo.ToString();
                    break;
                case CommandCategory.ThermalInformation:
                    // Temperatures and pump speeds are converted with ToString. The grouped fan
                    // speed values and the remaining temperature fields are assigned directly.
                    paramPowerInTemp.Value = _selectedProjector.PowerInTemp.ToString();
                    paramRadiatorInTemp.Value = _selectedProjector.RadiatorInTemp.ToString();
                    paramDmdTemp.Value = _selectedProjector.DMDTemp.ToString();
                    paramLaserBank1Temp.Value = _selectedProjector.LaserBank1Temp.ToString();
                    paramLaserBank2Temp.Value = _selectedProjector.LaserBank2Temp.ToString();
                    paramWaterPumpSpeed.Value = _selectedProjector.WaterPumpSpeed.ToString();
                    paramWaterPumpSpeed2.Value = _selectedProjector.WaterPumpSpeed2.ToString();
                    paramFanSpeed1_4.Value = _selectedProjector.FanSpeed1_4;
                    paramFanSpeed5_8.Value = _selectedProjector.FanSpeed5_8;
                    paramFanSpeed9_12.Value = _selectedProjector.FanSpeed9_12;
                    paramFanSpeed13_16.Value = _selectedProjector.FanSpeed13_16;
                    paramFanSpeed17_20.Value = _selectedProjector.FanSpeed17_20;
                    paramFanSpeed21_24.Value = _selectedProjector.FanSpeed21_24;
                    paramDmdTempHot.Value = _selectedProjector.DMDTempHot;
                    paramPWNbr1Temp.Value = _selectedProjector.PWNbr1Temp;
                    paramPWNbr2Temp.Value = _selectedProjector.PWNbr2Temp;
                    break;

                case CommandCategory.ErrorInformation:
                    // Status and code are both turned into strings for display, and no lookup of
                    // the code's meaning happens here.
                    paramErrorStatus.Value = _selectedProjector.ErrorStatus.ToString();
                    paramErrorCode.Value = _selectedProjector.ErrorCode.ToString();
                    break;
                case CommandCategory.OSD:
                    // OSD settings are copied as stored. The message box flag keeps its own type,
                    // and the other five are cast to int.
                    paramOSDLanguage.Value = (int)_selectedProjector.OSDLanguage;
                    paramOSDMenuPos.Value = (int)_selectedProjector.OSDMenuPos;
                    paramOSDTransparency.Value = (int)_selectedProjector.OSDTransparency;
                    paramOSDTimer.Value = (int)_selectedProjector.OSDTimer;
                    paramOSDRotation.Value = (int)_selectedProjector.OSDRotation;
                    paramOSDMessageBox.Value = _selectedProjector.OSDMessageBox;
                    break;
                case CommandCategory.IR:
                    // The IR enable flag and the IR code selector are refreshed together.
                    paramInfraredEnable.Value = _selectedProjector.IREnable;
                    paramInfraredCode.Value = (int)_selectedProjector.IRCode;
                    break;
                case CommandCategory.PIP:
                    // PIP mode is assigned directly, while input and position are cast to int.
                    // UpdatePIPTaskPaneUI handles enabling for this pane.
                    paramPIPMode.Value = _selectedProjector.PipMode;
                    paramPIPInput.Value = (int)_selectedProjector.PipInput;
                    paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
                    break;
                case CommandCategory.Power:
                    // Both schedules' on and off day and time values are copied as stored.
                    // UpdateSchedulePowerDayTime, reached through the Power case of
                    // UpdateTaskPaneUI, works on these controls afterwards.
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
                case CommandCategory.ClockAdjust:
                    // The projector's clock date, time and time zone are copied to their controls
                    // without conversion.
                    paramClockDate.Value = _selectedProjector.Date;
                    paramClockTime.Value = _selectedProjector.Time;
                    paramClockTimeZone.Value = _selectedProjector.TimeZone;
                    break;
                case CommandCategory.ImageMask:
                    // Only the custom mask selector belongs to the ImageMask pane.
                    paramCustomMask.Value = (int)_selectedProjector.CustomMask;
                    break;
            }
            // Cleared only on the normal path out of the switch. Every category, including the
            // empty ones, passes through here when a projector is selected.
            _internalChanging = false;
        }

        /// <summary>
        /// Chooses the enabling routine for a category. These routines read the current control
        /// values rather than _selectedProjector, and this method does not check for a selected
        /// projector. Categories without a case, including Driver, Lens and IMAGE, change nothing.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                // Laser is the only category sent to UpdateLaserTaskPaneUI. Driver, which
                // DisplayTaskPaneParameters handles together with Laser, falls to default.
                case CommandCategory.Laser:
                    UpdateLaserTaskPaneUI();
                    break;
                case CommandCategory.INPUT:
                    UpdateInputTaskPaneUI();
                    break;
                // The colour routine also depends on the 3D format control, so running it after
                // the 3D pane changes is what keeps the colour pane consistent.
                case CommandCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;
                case CommandCategory.ColorMax:
                    UpdateColorMaxTaskPaneUI();
                    break;
                case CommandCategory.WARP:
                    UpdateWarpTaskPaneUI();
                    break;
                case CommandCategory.EdgeBlending:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;
                case CommandCategory.Settings3D:
                    UpdateSettings3DTaskPaneUI();
                    break;
                // This case is keyed on SystemSetup, which is a different category from
                // SchedulePower further down.
                case CommandCategory.SystemSetup:
                    UpdateSystemConfigTaskPaneUI();
                    break;
                case CommandCategory.ErrorInformation:
                    UpdateErrorInformationTaskPaneUI();
                    break;
                case CommandCategory.PIP:
                    UpdatePIPTaskPaneUI();
                    break;
                case CommandCategory.COMMUNICATION:
                    UpdateNetworkPanelUI();
                    break;
                // The Power category runs the schedule day/time routine rather than a routine
                // named after the category.
                case CommandCategory.Power:
                    UpdateSchedulePowerDayTime();
                    break;
                // VGAConfig has an explicit empty case, which behaves the same as the default
                // branch.
                case CommandCategory.VGAConfig:
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Derives the laser pane's enabled states from the laser mode and constant brightness
        /// controls. Only Normal mode allows manual laser control. Example: Normal with constant
        /// brightness off enables both controls. Normal with it on keeps the constant brightness
        /// toggle but disables power. Any other mode disables both.
        /// </summary>
        internal void UpdateLaserTaskPaneUI()
        {
            LaserMode mode = (LaserMode)paramLaserMode.Value;
            // The toggle's value is read even when it will end up disabled, so a stored true still
            // blocks laser power once the mode returns to Normal.
            bool constantBrightness = paramConstantBrightness.Value;
            // Laser power can be edited only when the mode is Normal and constant brightness is
            // off, because constant brightness leaves power to the projector.
            paramLaserPower.Enabled = (mode == LaserMode.Normal && !constantBrightness);
            // The constant brightness toggle follows only the mode. Its own value does not affect
            // whether it can be changed.
            paramConstantBrightness.Enabled = mode == LaserMode.Normal;
        }

        /// <summary>
        /// Turns off every route into the VGA setup pane: the four links from the setup, input and
        /// image panes and the pane itself. This happens whatever input is selected, because the
        /// input value read first does not take part in the result.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            InputMV input = (InputMV)paramInput.Value;
            linkVGASetup.Enabled = false;
            linkInputVGASetup.Enabled = false;
            linkImageVGASetup.Enabled = false;
            linkSetupVGA.Enabled = false;
            taskPaneVGASetup.Enabled = false;
        }

        /// <summary>
        /// Sets the colour pane's enabled states from the 3D format control first and then from the
        /// colour mode control. An active 3D format other than DualPipe overrides the colour mode
        /// completely.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            Format3D fmt = (Format3D)param3DFormat.Value;
            // Any 3D format other than Off and DualPipe disables colour mode, colour temperature,
            // the three colour links and the auto test pattern. paramColorSpace is not touched in
            // either branch.
            if ((fmt != Format3D.Off) && (fmt != Format3D.DualPipe))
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
                // Colour mode is re-enabled here because the 3D branch may have disabled it on an
                // earlier call. The mode is then read from the control just enabled.
                paramColorMode.Enabled = true;
                ColorMode mode = (ColorMode)paramColorMode.Value;
                // Each mode enables only its own controls: ColorMax enables its link, ColorTemperature
                // enables colour temperature, GainsAndLifts enables its link, and HSG enables
                // manual matching together with the auto test pattern. A mode without a case
                // leaves the previous enabled states unchanged.
                switch (mode)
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
                    case ColorMode.HSG:
                        paramColorTemp.Enabled = false;
                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = true;
                        linkColorLiftsAndGains.Enabled = false;
                        paramAutoTestPattern.Enabled = true;
                        break;
                }
            }
        }

    }
}
