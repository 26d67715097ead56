/*
 * Copies the selected projector's current settings into the task pane's controls one command
 * category at a time, then adjusts which controls are enabled. DisplayTaskPaneParameters reads
 * properties of _selectedProjector and writes them into the matching parameter controls. Along the
 * way it casts enum values to int, clamps floating-point and pan/scan values to their allowed
 * ranges, and holds _internalChanging true around the writes. UpdateTaskPaneUI routes a category
 * to a per-category updater. The laser and input updaters shown here set Enabled flags from values
 * the controls already hold, not from the projector. Calling the display step before the update
 * step therefore makes the laser enablement follow the projector's freshly loaded state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision24000WU
{
    /// <summary>
    /// Listed here to hide from the toolbox.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Fills every control belonging to one category from _selectedProjector. Categories with
        /// no case here, such as SystemConfig, write no control but still raise and lower
        /// _internalChanging. Most values are copied straight across; enum-typed settings are cast
        /// to int for the selector controls, and a few readings are turned into text with ToString
        /// before display.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // With no projector selected the method leaves immediately, before _internalChanging
            // is touched, so neither the controls nor the flag change.
            if (_selectedProjector == null) { return; }
            // The flag stays true for the whole switch and returns to false only after it. Code
            // that checks the flag while these values are being written can therefore tell them
            // apart from edits made directly in the controls.
            _internalChanging = true;

            switch (category)
            {
                case CommandCategory.Input:
                    // Enum properties are cast to their underlying int because the selector
                    // controls hold an int Value; the same pattern repeats in most categories
                    // below.
                    paramInput.Value = (int)_selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
                case CommandCategory.Lens:
                    // LensLock feeds both the lock control and the enablement of every lens
                    // movement control that follows.
                    paramLensLock.Value = _selectedProjector.LensLock;
                    paramLensType.Value = (int)_selectedProjector.LensType;
                    // Each focus, zoom, save/recall and directional control is enabled only while
                    // the lens is unlocked. For example, LensLock true disables all three panels
                    // and all five buttons, and false enables them all.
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
                    paramColorSpace.Value = (int)_selectedProjector.ColorSpace;
                    paramColorTemp.Value = (int)_selectedProjector.ColorTemp;
                    paramColorMode.Value = (int)_selectedProjector.ColorMode;
                    break;
                case CommandCategory.ColorMax:
                    paramColorMax.Value = (int)_selectedProjector.ColorMax;
                    break;
                case CommandCategory.ManualColorMatchingMcgdConfig:
                    // Each float is clamped into the control's Minimum..Maximum before the decimal
                    // cast, because NumericUpDown.Value throws ArgumentOutOfRangeException for a
                    // value outside that range. For example, with Minimum 0 and Maximum 1, a
                    // reading of 1.2 gives Min(1.2, 1) = 1 and then Max(1, 0) = 1. McgdData must
                    // hold at least eight entries, indexes 0 through 7, one per control in the
                    // order written.
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
                    break;
                case CommandCategory.ManualColorMatchingTcgd1Config:
                    // Same clamp-then-cast pattern for the first Tcgd set, which needs at least
                    // fourteen entries, indexes 0 through 13, each going to its own control in
                    // order.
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
                case CommandCategory.ManualColorMatchingTcgd2Config:
                    // The second Tcgd set mirrors the first with its own fourteen-entry array and
                    // its own controls, loaded only when this separate category is shown.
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
                    // The hue, saturation, gain and white-balance values are assigned without
                    // clamping or conversion, unlike the numeric arrays above.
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
                case CommandCategory.ColorLiftsAndGains:
                    // Gains and lifts for the three channels are copied as they are, one control
                    // each.
                    paramRedGain.Value = _selectedProjector.RedGain;
                    paramGreenGain.Value = _selectedProjector.GreenGain;
                    paramBlueGain.Value = _selectedProjector.BlueGain;
                    paramRedLift.Value = _selectedProjector.RedLift;
                    paramGreenLift.Value = _selectedProjector.GreenLift;
                    paramBlueLift.Value = _selectedProjector.BlueLift;
                    break;
                case CommandCategory.Image:
                    // Only Gamma, PictureMode and LightOffTimer need enum casts here; Brightness,
                    // Contrast, Hue, Saturation, Freeze and DynamicBlack go straight into their
                    // controls.
                    paramBrightness.Value = _selectedProjector.Brightness;
                    paramContrast.Value = _selectedProjector.Contrast;
                    paramGamma.Value = (int)_selectedProjector.Gamma;
                    paramHue.Value = _selectedProjector.Hue;
                    paramSaturation.Value = _selectedProjector.Saturation;
                    paramFreeze.Value = _selectedProjector.Freeze;
                    paramPictureMode.Value = (int)_selectedProjector.PictureMode;
                    paramDynamicBlack.Value = _selectedProjector.DynamicBlack;
                    paramLightOffTimer.Value = (int)_selectedProjector.LightOffTimer;
                    break;
                // Laser and Driver fall through to the same body, so either category loads the
                // identical four laser controls.
                case CommandCategory.Laser:
                case CommandCategory.Driver:
                    paramLaserMode.Value = (int)_selectedProjector.LaserMode;
                    paramLaserPower.Value = _selectedProjector.LaserPower;
                    paramLaserHours.Value = _selectedProjector.LaserHours;
                    paramConstantBrightness.Value = _selectedProjector.ConstantBrightness;
                    break;
                case CommandCategory.Geometry:
                    // The pan position is limited to the projector's own bounds: Min caps it at
                    // the high bound, then Max lifts it to the low bound. For example, with bounds
                    // -100..100 a pan of 120 gives Min(120, 100) = 100, then Max(100, -100) = 100,
                    // and a pan of -150 ends at -100.
                    int panPosition = Math.Max(Math.Min(_selectedProjector.DigitalZoomPan,
                        _selectedProjector.DigitalZoomPanBoundsHigh),
                        _selectedProjector.DigitalZoomPanBoundsLow);
                    // The scan position is clamped to the projector's own scan bounds the same way.
                    int scanPosition = Math.Max(Math.Min(_selectedProjector.DigitalZoomScan,
                        _selectedProjector.DigitalZoomScanBoundsHigh),
                        _selectedProjector.DigitalZoomScanBoundsLow);

                    // Limits are applied to both pan and scan controls before any Value is written
                    // below, so the controls already carry the projector's current bounds when
                    // those values arrive.
                    paramDigitalPan.SetUnboundLimits(_selectedProjector.DigitalZoomPanBoundsLow,
                        _selectedProjector.DigitalZoomPanBoundsHigh, panPosition);
                    paramDigitalScan.SetUnboundLimits(_selectedProjector.DigitalZoomScanBoundsLow, 
                        _selectedProjector.DigitalZoomScanBoundsHigh, scanPosition);
                    paramOverscan.Value = (int)_selectedProjector.OverScan;
                    paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    paramDigitalZoom.Value = _selectedProjector.DigitalZoom;
                    // Pan and scan Value receive the projector's raw readings here, after the
                    // limits and clamped positions have been set above.
                    paramDigitalPan.Value = _selectedProjector.DigitalZoomPan;
                    paramDigitalScan.Value = _selectedProjector.DigitalZoomScan;
                    break;
                case CommandCategory.Edid:
                    paramEdidModeHdmi.Value = (int)_selectedProjector.EdidModeHdmi;
                    paramEdidModeHdmi2.Value = (int)_selectedProjector.EdidModeHdmi2;
                    paramEdidModeDp.Value = (int)_selectedProjector.EdidModeDp;
                    paramEdidModeHdbt.Value = (int)_selectedProjector.EdidModeHdbt;
                    break;
                case CommandCategory.advanced:
                    paramVGATracking.Value = _selectedProjector.VGATracking;
                    paramVGASyncLevel.Value = _selectedProjector.VGASyncLevel;
                    paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    break;
                case CommandCategory.Warp:
                    // The warp mode selector shows ActiveWarp as an int, and the same ActiveWarp
                    // drives the two Enabled flags at the end of this case.
                    cboWarpMode.Value = (int)_selectedProjector.ActiveWarp;
                    paramCustomWarp.Value = (int)_selectedProjector.WarpCustomMode;
                    paramHKeystone.Value = _selectedProjector.HorzKeystone;
                    paramVKeystone.Value = _selectedProjector.VertKeystone;
                    paramRotation.Value = _selectedProjector.Rotation;
                    paramHorzPinBarrel.Value = _selectedProjector.HorzPinBarrel;
                    paramVertPinBarrel.Value = _selectedProjector.VertPinBarrel;
                    // Each corner point is split into separate X and Y controls, eight controls
                    // for the four corners.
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
                    paramWarpFilter.Value = (int)_selectedProjector.WarpFilter;
                    paramSliderWarpH.Value = _selectedProjector.WarpHFilter;
                    paramSliderWarpV.Value = _selectedProjector.WarpVFilter;
                    // The custom-warp selector is enabled only when ActiveWarp is CustomWarp. For
                    // example, any other warp mode disables it.
                    paramCustomWarp.Enabled = _selectedProjector.ActiveWarp == WarpMode.CustomWarp;
                    // The reset button takes the opposite state: it is enabled exactly when
                    // ActiveWarp is not CustomWarp, so the two controls are never enabled
                    // together.
                    buttonResetWarp.Enabled = _selectedProjector.ActiveWarp == WarpMode.CustomWarp ? false : true;
                    break;
                case CommandCategory.Settings3D:
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DEyeSwap.Value = (int)_selectedProjector.Dominance3D;
                    param3DSyncDelay.Value = _selectedProjector.SynchOffset3D;
                    paramSyncRef3D.Value = (int)_selectedProjector.SyncRef3D;
                    param3DDLPLink.Value = _selectedProjector.DLPlink3D;
                    break;
                case CommandCategory.EdgeBlend:
                    paramEBStatus.Value = _selectedProjector.EdgeBlendStatus;
                    paramEBAlignPattern.Value = _selectedProjector.EdgeBlendAlignPattern;
                    // A blend width of 0 is shown as EB_WIDTH_OFF, and any nonzero width passes
                    // through unchanged. For example, EdgeBlendTop 0 displays EB_WIDTH_OFF, while
                    // 200 displays 200. The same rule applies to all four sides.
                    paramEBWidthT.Value = _selectedProjector.EdgeBlendTop == 0? EB_WIDTH_OFF: _selectedProjector.EdgeBlendTop;
                    paramEBWidthB.Value = _selectedProjector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendBottom;
                    paramEBWidthL.Value = _selectedProjector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendLeft;
                    paramEBWidthR.Value = _selectedProjector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendRight;
                    // Blend levels per side, per colour channel and for all channels are copied
                    // unchanged, with no zero substitution.
                    paramEBBLUT.Value = _selectedProjector.EdgeBlendBluTop;
                    paramEBBLUB.Value = _selectedProjector.EdgeBlendBluBottom;
                    paramEBBLUL.Value = _selectedProjector.EdgeBlendBluLeft;
                    paramEBBLUR.Value = _selectedProjector.EdgeBlendBluRight;
                    paramEBBLURed.Value = _selectedProjector.EdgeBlendBluRed;
                    paramEBBLUGreen.Value = _selectedProjector.EdgeBlendBluGreen;
                    paramEBBLUBlue.Value = _selectedProjector.EdgeBlendBluBlue;
                    paramEBBLUAll.Value = _selectedProjector.EdgeBlendBluAll;
                    // Blend start positions for each side are copied as they are.
                    paramEBStartL.Value = _selectedProjector.EdgeBlendLeftStart;
                    paramEBStartR.Value = _selectedProjector.EdgeBlendRightStart;
                    paramEBStartT.Value = _selectedProjector.EdgeBlendTopStart;
                    paramEBStartB.Value = _selectedProjector.EdgeBlendBottomStart;
                    break;
                case CommandCategory.VideoFilters:
                    paramSharpness.Value = _selectedProjector.Sharpness;
                    paramNoiseReduction.Value = _selectedProjector.NoiseReduction;
                    break;
                case CommandCategory.Blanking:
                    // Blanking amounts for the four edges go directly into their controls.
                    paramBlankingT.Value = _selectedProjector.BlankingTop;
                    paramBlankingB.Value = _selectedProjector.BlankingBottom;
                    paramBlankingL.Value = _selectedProjector.BlankingLeft;
                    paramBlankingR.Value = _selectedProjector.BlankingRight;
                    break;
                case CommandCategory.setup:
                    // All setup values except AutoSource are enum-typed and cast to int.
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
                    // The preset selector shows RecallPreset as an int.
                    paramMemoryPreset.Value = (int)_selectedProjector.RecallPreset;
                    break;
                case CommandCategory.Network:
                    paramLanMode.Value = (int)_selectedProjector.NetworkMode;
                    // Address, subnet, gateway, DNS, DHCP, control and MAC values are assigned
                    // without conversion.
                    paramLanIP.Value = _selectedProjector.LanIP;
                    paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    paramLanGateway.Value = _selectedProjector.LanGateway;
                    paramLanDNS.Value = _selectedProjector.LanDNS;
                    paramLanDHCP.Value = _selectedProjector.LanDHCP;
                    paramLanAmxControl.Value = _selectedProjector.LanAmxControl;
                    paramLanMac.Value = _selectedProjector.MAC;
                    break;
                case CommandCategory.Information:
                    paramSoftVersion.Value = _selectedProjector.SoftVersion;
                    paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    paramProjectorModel.Value = _selectedProjector.ModelName;
                    // ActiveSource and TotalHours are shown as text through ToString, while the
                    // other information values are assigned as they are.
                    paramActiveSource.Value = _selectedProjector.ActiveSource.ToString();
                    paramSignalInfo.Value = _selectedProjector.Signal;
                    paramHRefresh.Value = _selectedProjector.HRefresh;
                    paramVRefresh.Value = _selectedProjector.VRefresh;
                    paramPixelClock.Value = _selectedProjector.PixelClock;
                    paramTotalHours.Value = _selectedProjector.TotalHours.ToString();
                    break;
                case CommandCategory.SystemInformation:
                    // Tilt, portrait, altitude and laser power readings are converted to text with
                    // ToString; the voltage and atmospheric values go in unchanged.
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
                    // Temperatures and pump speeds are turned into text with ToString, while the
                    // fan-speed groups and the last three temperature readings are assigned
                    // without conversion.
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
                    // Error status and code are shown as text via ToString.
                    paramErrorStatus.Value = _selectedProjector.ErrorStatus.ToString();
                    paramErrorCode.Value = _selectedProjector.ErrorCode.ToString();
                    break;
                case CommandCategory.OSD:
                    // Every on-screen menu setting except the message box option is enum-typed and
                    // cast to int.
                    paramOSDLanguage.Value = (int)_selectedProjector.OSDLanguage;
                    paramOSDMenuPos.Value = (int)_selectedProjector.OSDMenuPos;
                    paramOSDTransparency.Value = (int)_selectedProjector.OSDTransparency;
                    paramOSDTimer.Value = (int)_selectedProjector.OSDTimer;
                    paramOSDRotation.Value = (int)_selectedProjector.OSDRotation;
                    paramOSDMessageBox.Value = _selectedProjector.OSDMessageBox;
                    break;
                case CommandCategory.IR:
                    // Infrared enable state and code are copied unchanged.
                    paramInfraredEnable.Value = _selectedProjector.IREnable;
                    paramInfraredCode.Value = _selectedProjector.IRCode;
                    break;
                case CommandCategory.PIP:
                    // PipMode is assigned directly, while input and position are enum values cast
                    // to int.
                    paramPIPMode.Value = _selectedProjector.PipMode;
                    paramPIPInput.Value = (int)_selectedProjector.PipInput;
                    paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
                    break;
                case CommandCategory.Power:
                    // The overall schedule switch and both on/off day and time pairs are copied
                    // unchanged; their enablement is handled separately by
                    // UpdateSchedulePowerDayTime.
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
                    // Date, time and time zone come straight from the projector.
                    paramClockDate.Value = _selectedProjector.Date;
                    paramClockTime.Value = _selectedProjector.Time;
                    paramClockTimeZone.Value = _selectedProjector.TimeZone;
                    break;
                case CommandCategory.CustomMask:
                    // The custom mask selection is cast to int like the other enum settings.
                    paramCustomMask.Value = (int)_selectedProjector.CustomMask;
                    break;
            }
            // Reached after every case, including categories with no case, so the flag is always
            // lowered on a normal return.
            _internalChanging = false;
        }

        /// <summary>
        /// Routes a category to the method that recalculates its controls' enablement. It does not
        /// check _selectedProjector, and categories without a case, such as Image, do nothing.
        /// Driver shares the laser controls in DisplayTaskPaneParameters but has no case here, so
        /// it triggers no laser enablement change.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                // Lens has no updater; its enablement is set in DisplayTaskPaneParameters straight
                // from LensLock.
                case CommandCategory.Lens:
                    break;
                case CommandCategory.Input:
                    UpdateInputTaskPaneUI();
                    break;
                case CommandCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;
                case CommandCategory.ColorMax:
                    UpdateColorMaxTaskPaneUI();
                    break;
                case CommandCategory.Laser:
                    UpdateLaserTaskPaneUI();
                    break;
                case CommandCategory.Warp:
                    UpdateWarpTaskPaneUI();
                    break;
                case CommandCategory.EdgeBlend:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;
                case CommandCategory.Settings3D:
                    UpdateSettings3DTaskPaneUI();
                    break;
                case CommandCategory.PIP:
                    UpdatePIPTaskPaneUI();
                    break;
                case CommandCategory.Network:
                    UpdateNetworkPanelUI();
                    break;
                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
                case CommandCategory.ErrorInformation:
                    UpdateErrorInformationTaskPaneUI();
                    break;
                case CommandCategory.Power:
                    // The Power category is routed to the schedule day/time updater, not to a
                    // method named after the category.
                    UpdateSchedulePowerDayTime();
                    break;
                case CommandCategory.Edid:
                    break;
            }
        }

        /// <summary>
        /// Sets laser control enablement from the values currently held by the laser mode and
        /// constant brightness controls. Because it reads controls rather than the projector, it
        /// reflects whatever those controls show, whether loaded by DisplayTaskPaneParameters or
        /// changed in the pane.
        /// </summary>
        internal void UpdateLaserTaskPaneUI()
        {
            LaserMode laserMode = (LaserMode)paramLaserMode.Value;
            bool constantBrightness = paramConstantBrightness.Value;
            // Power is editable only in Custom mode with constant brightness off. For example,
            // Custom with constant brightness on disables power, while any non-Custom mode
            // disables it regardless.
            paramLaserPower.Enabled = laserMode == LaserMode.Custom && !constantBrightness;
            // The constant brightness control is enabled only in Custom mode, so outside Custom
            // both this control and the power control are disabled.
            paramConstantBrightness.Enabled = laserMode == LaserMode.Custom;
        }

        /// <summary>
        /// Disables all four VGA setup links and the VGA setup task pane whatever input the input
        /// selector holds.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            int input = paramInput.Value;

            //link image VGA setup 
            linkVGASetup.Enabled = false;
            linkInputVGASetup.Enabled = false;
            linkImageVGASetup.Enabled = false;
            linkSetupVGA.Enabled = false;
            // The VGA setup task pane is disabled along with the links that lead to it, so neither
            // route to it stays open.
            taskPaneVGASetup.Enabled = false;
        }
    }
}
