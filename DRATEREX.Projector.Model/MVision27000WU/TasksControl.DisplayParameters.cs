/*
 * Copies the selected projector's settings and readings into this control's task-pane controls,
 * one command category at a time, and sets which controls are enabled from the values shown.
 * DisplayTaskPaneParameters reads from _selectedProjector, writes into the controls, and holds
 * _internalChanging true for the whole copy. UpdateTaskPaneUI sends a category to its
 * enable/disable routine. The two such routines here, UpdateInputTaskPaneUI and
 * UpdateLaserTaskPaneUI, read only values already held by the controls. Enumeration values pass as
 * their int codes, and numbers bound for spin boxes are first clamped to each box's range.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision27000WU
{
    /// <summary>
    /// The tasks control.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Internal Functions
        /// <summary>Method to display the appropriate parameters with the appropriate values.</summary>
        /// <param name="category">The Projector command category used to trigger the appropriate display.</param>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // With no projector selected the method returns before the flag is touched, so no
            // control changes and _internalChanging keeps whatever value it already had.
            if (_selectedProjector == null)
                return;
            // Raised before the first control is written and lowered only after the switch, so it
            // is true for every assignment made by any case below. It is also toggled for
            // categories that have no case and write nothing.
            _internalChanging = true;

            // Each case reads only the projector members its category needs. A category with no
            // case here, such as SystemConfig, changes no control at all.
            switch (category)
            {
                case CommandCategory.Input:
                    {
                        // Enumeration-backed controls take the enum's underlying int code, so the
                        // item values in the control must follow the same numbering as the enum.
                        paramInput.Value = (int)_selectedProjector.Input;
                        paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    }
                    break;

                case CommandCategory.Lens:
                    {
                        // LensLock is shown directly and also decides the enabled state of every
                        // lens movement control set just below.
                        paramLensLock.Value = _selectedProjector.LensLock;
                        paramLensType.Value = (int)_selectedProjector.LensType;
                        // When LensLock is true the focus, save/recall and zoom panels and all
                        // five lens move buttons are disabled. When it is false every one of them
                        // is enabled again, so this case both locks and unlocks the movement
                        // controls each time it runs.
                        panelLensFocus.Enabled = !_selectedProjector.LensLock;
                        panelLensSaveRecall.Enabled = !_selectedProjector.LensLock;
                        panelLensZoom.Enabled = !_selectedProjector.LensLock;
                        buttonLensCenter.Enabled = !_selectedProjector.LensLock;
                        buttonLensDown.Enabled = !_selectedProjector.LensLock;
                        buttonLensUp.Enabled = !_selectedProjector.LensLock;
                        buttonLensLeft.Enabled = !_selectedProjector.LensLock;
                        buttonLensRight.Enabled = !_selectedProjector.LensLock;
                    }

                    break;

                case CommandCategory.Color:
                    {
                        // All three colour settings are enum-backed and go in as int codes.
                        // Nothing else in the pane is enabled or disabled here.
                        paramColorSpace.Value = (int)_selectedProjector.ColorSpace;
                        paramColorTemp.Value = (int)_selectedProjector.ColorTemp;
                        paramColorMode.Value = (int)_selectedProjector.ColorMode;
                    }
                    break;

                case CommandCategory.ColorMax:
                    {
                        // The single ColorMax value is passed as its int code.
                        paramColorMax.Value = (int)_selectedProjector.ColorMax;
                    }
                    break;

                case CommandCategory.ManualColorMatchingMcgdConfig:
                    {
                        // Each McgdData entry is cast to float, capped at the box's Maximum by
                        // Math.Min, raised to its Minimum by Math.Max, and cast back to decimal.
                        // NumericUpDown.Value throws ArgumentOutOfRangeException for a value
                        // outside Minimum..Maximum, and the clamp keeps an out-of-range reading
                        // from aborting the display. Example: Minimum 0, Maximum 1, entry 1.25
                        // gives Min = 1, Max keeps 1, so the box shows 1. Entry -0.1: Min keeps
                        // -0.1, Max gives 0. McgdData must hold at least eight entries, and
                        // indices 0 through 7 go to the boxes in the order written.
                        nudMCGDGX.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                        nudMCGDGY.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
                        nudMCGDRX.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                        nudMCGDRY.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
                        nudMCGDBX.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                        nudMCGDBY.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
                        nudMCGDWX.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                        nudMCGDWY.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
                    }
                    break;

                case CommandCategory.ManualColorMatchingTcgd1Config:
                    {
                        // Same clamp as the block above, but over fourteen entries, indices 0
                        // through 13, so Tcgd1Data must hold at least fourteen values. A reading
                        // outside a box's range is shown at the nearest limit rather than as
                        // received.
                        nudTCGDGX1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[0], (float)nudTCGDGX1.Maximum), (float)nudTCGDGX1.Minimum);
                        nudTCGDGY1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[1], (float)nudTCGDGY1.Maximum), (float)nudTCGDGY1.Minimum);
                        nudTCGDRX1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[2], (float)nudTCGDRX1.Maximum), (float)nudTCGDRX1.Minimum);
                        nudTCGDRY1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[3], (float)nudTCGDRY1.Maximum), (float)nudTCGDRY1.Minimum);
                        nudTCGDBX1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[4], (float)nudTCGDBX1.Maximum), (float)nudTCGDBX1.Minimum);
                        nudTCGDBY1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[5], (float)nudTCGDBY1.Maximum), (float)nudTCGDBY1.Minimum);
                        nudTCGDWX1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[6], (float)nudTCGDWX1.Maximum), (float)nudTCGDWX1.Minimum);
                        nudTCGDWY1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[7], (float)nudTCGDWY1.Maximum), (float)nudTCGDWY1.Minimum);
                        nudTCGDMX1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[8], (float)nudTCGDMX1.Maximum), (float)nudTCGDMX1.Minimum);
                        nudTCGDMY1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[9], (float)nudTCGDMY1.Maximum), (float)nudTCGDMY1.Minimum);
                        nudTCGDYX1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[10], (float)nudTCGDYX1.Maximum), (float)nudTCGDYX1.Minimum);
                        nudTCGDYY1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[11], (float)nudTCGDYY1.Maximum), (float)nudTCGDYY1.Minimum);
                        nudTCGDCX1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[12], (float)nudTCGDCX1.Maximum), (float)nudTCGDCX1.Minimum);
                        nudTCGDCY1.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd1Data[13], (float)nudTCGDCY1.Maximum), (float)nudTCGDCY1.Minimum);
                    }
                    break;

                case CommandCategory.ManualColorMatchingTcgd2Config:
                    {
                        // Tcgd2Data uses the same fourteen-entry layout and clamp, feeding the
                        // second set of boxes. Each set is filled only when its own category is
                        // displayed, never alongside the other.
                        nudTCGDGX2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[0], (float)nudTCGDGX2.Maximum), (float)nudTCGDGX2.Minimum);
                        nudTCGDGY2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[1], (float)nudTCGDGY2.Maximum), (float)nudTCGDGY2.Minimum);
                        nudTCGDRX2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[2], (float)nudTCGDRX2.Maximum), (float)nudTCGDRX2.Minimum);
                        nudTCGDRY2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[3], (float)nudTCGDRY2.Maximum), (float)nudTCGDRY2.Minimum);
                        nudTCGDBX2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[4], (float)nudTCGDBX2.Maximum), (float)nudTCGDBX2.Minimum);
                        nudTCGDBY2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[5], (float)nudTCGDBY2.Maximum), (float)nudTCGDBY2.Minimum);
                        nudTCGDWX2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[6], (float)nudTCGDWX2.Maximum), (float)nudTCGDWX2.Minimum);
                        nudTCGDWY2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[7], (float)nudTCGDWY2.Maximum), (float)nudTCGDWY2.Minimum);
                        nudTCGDMX2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[8], (float)nudTCGDMX2.Maximum), (float)nudTCGDMX2.Minimum);
                        nudTCGDMY2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[9], (float)nudTCGDMY2.Maximum), (float)nudTCGDMY2.Minimum);
                        nudTCGDYX2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[10], (float)nudTCGDYX2.Maximum), (float)nudTCGDYX2.Minimum);
                        nudTCGDYY2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[11], (float)nudTCGDYY2.Maximum), (float)nudTCGDYY2.Minimum);
                        nudTCGDCX2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[12], (float)nudTCGDCX2.Maximum), (float)nudTCGDCX2.Minimum);
                        nudTCGDCY2.Value = (decimal)Math.Max(Math.Min((float)_selectedProjector.Tcgd2Data[13], (float)nudTCGDCY2.Maximum), (float)nudTCGDCY2.Minimum);
                    }
                    break;

                case CommandCategory.PictureAdjust:
                    {
                        // Unlike the spin boxes above, these values are assigned with no cast and
                        // no clamp. Six colours each get gain, hue and saturation, giving eighteen
                        // controls in total.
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

                        // The three white-balance values follow the per-colour values and are also
                        // passed through unchanged.
                        paramColorWBBlue.Value = _selectedProjector.HSGWhiteBalanceBlue;
                        paramColorWBGreen.Value = _selectedProjector.HSGWhiteBalanceGreen;
                        paramColorWBRed.Value = _selectedProjector.HSGWhiteBalanceRed;
                    }
                    break;

                case CommandCategory.ColorLiftsAndGains:
                    {
                        // Gains and lifts for the three primaries, six values, assigned directly.
                        paramRedGain.Value = _selectedProjector.RedGain;
                        paramGreenGain.Value = _selectedProjector.GreenGain;
                        paramBlueGain.Value = _selectedProjector.BlueGain;
                        paramRedLift.Value = _selectedProjector.RedLift;
                        paramGreenLift.Value = _selectedProjector.GreenLift;
                        paramBlueLift.Value = _selectedProjector.BlueLift;
                    }
                    break;

                case CommandCategory.Image:
                    {
                        // Brightness, contrast, hue, saturation, freeze and dynamic black pass
                        // through as they are. Gamma, PictureMode and LightOffTimer are
                        // enum-backed and go in as int codes.
                        paramBrightness.Value = _selectedProjector.Brightness;
                        paramContrast.Value = _selectedProjector.Contrast;
                        paramGamma.Value = (int)_selectedProjector.Gamma;
                        paramHue.Value = _selectedProjector.Hue;
                        paramSaturation.Value = _selectedProjector.Saturation;
                        paramFreeze.Value = _selectedProjector.Freeze;
                        paramPictureMode.Value = (int)_selectedProjector.PictureMode;
                        paramDynamicBlack.Value = _selectedProjector.DynamicBlack;
                        paramLightOffTimer.Value = (int)_selectedProjector.LightOffTimer;
                    }
                    break;

                // Laser and Driver share this block, so displaying either category refreshes the
                // same four laser controls. UpdateTaskPaneUI, by contrast, runs the laser enable
                // rules only for Laser.
                case CommandCategory.Laser:
                case CommandCategory.Driver:
                    {
                        paramLaserMode.Value = (int)_selectedProjector.LaserMode;
                        paramLaserPower.Value = _selectedProjector.LaserPower;
                        paramLaserHours.Value = _selectedProjector.LaserHours;
                        paramConstantBrightness.Value = _selectedProjector.ConstantBrightness;
                    }
                    break;

                case CommandCategory.Geometry:
                    {
                        // Pan and scan are clamped into the bounds the projector reports. Example:
                        // low -50, high 50, pan 70 gives Min(70, 50) = 50, then Max(50, -50) = 50.
                        // Pan -80 gives Min = -80, then Max(-80, -50) = -50.
                        var digitalPan = Math.Max(Math.Min(_selectedProjector.DigitalZoomPan, _selectedProjector.DigitalZoomPanBoundsHigh), _selectedProjector.DigitalZoomPanBoundsLow);
                        var digitalScan = Math.Max(Math.Min(_selectedProjector.DigitalZoomScan, _selectedProjector.DigitalZoomScanBoundsHigh), _selectedProjector.DigitalZoomScanBoundsLow);

                        // The projector's current bounds and the clamped starting value are handed
                        // to both controls before any Value assignment below, so the limits are in
                        // place before the values arrive.
                        paramDigitalPan.SetUnboundLimits(_selectedProjector.DigitalZoomPanBoundsLow, _selectedProjector.DigitalZoomPanBoundsHigh, digitalPan);
                        paramDigitalScan.SetUnboundLimits(_selectedProjector.DigitalZoomScanBoundsLow, _selectedProjector.DigitalZoomScanBoundsHigh, digitalScan);
                        // Overscan and aspect ratio are enum codes, while the digital zoom value
                        // passes through unchanged.
                        paramOverscan.Value = (int)_selectedProjector.OverScan;
                        paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                        paramDigitalZoom.Value = _selectedProjector.DigitalZoom;
                        paramDigitalPan.Value = _selectedProjector.DigitalZoomPan;
                        paramDigitalScan.Value = _selectedProjector.DigitalZoomScan;
                    }
                    break;

                case CommandCategory.Edid:
                    {
                        paramEdidModeHdmi.Value = (int)_selectedProjector.EdidModeHdmi;
                        paramEdidModeHdmi2.Value = (int)_selectedProjector.EdidModeHdmi2;
                        paramEdidModeDp.Value = (int)_selectedProjector.EdidModeDp;
                        paramEdidModeHdbt.Value = (int)_selectedProjector.EdidModeHdbt;
                    }
                    break;

                case CommandCategory.VGASetup:
                    {
                        paramVGATracking.Value = _selectedProjector.VGATracking;
                        paramVGASyncLevel.Value = _selectedProjector.VGASyncLevel;
                        paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    }
                    break;

                case CommandCategory.Warp:
                    {
                        // The active warp mode goes into the warp mode selector as its int code.
                        // The custom warp choice is also an enum code, while keystone, rotation
                        // and pin/barrel values pass through directly.
                        cboWarpMode.Value = (int)_selectedProjector.ActiveWarp;
                        paramCustomWarp.Value = (int)_selectedProjector.WarpCustomMode;
                        paramHKeystone.Value = _selectedProjector.HorzKeystone;
                        paramVKeystone.Value = _selectedProjector.VertKeystone;
                        paramRotation.Value = _selectedProjector.Rotation;
                        paramHorzPinBarrel.Value = _selectedProjector.HorzPinBarrel;
                        paramVertPinBarrel.Value = _selectedProjector.VertPinBarrel;


                        // Each of the four corner points is split into its X and Y parts, giving
                        // eight separate controls.
                        param4CornerULX.Value = _selectedProjector.Corner4UL.X;
                        param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
                        param4CornerURX.Value = _selectedProjector.Corner4UR.X;
                        param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
                        param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
                        param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
                        param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
                        param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;

                        // The four arc values are assigned directly.
                        paramArcTop.Value = _selectedProjector.ArcTop;
                        paramArcBottom.Value = _selectedProjector.ArcBottom;
                        paramArcLeft.Value = _selectedProjector.ArcLeft;
                        paramArcRight.Value = _selectedProjector.ArcRight;

                        // The filter type is an enum code, and the two filter sliders take their
                        // values unchanged.
                        paramWarpFilter.Value = (int)_selectedProjector.WarpFilter;
                        paramSliderWarpH.Value = _selectedProjector.WarpHFilter;
                        paramSliderWarpV.Value = _selectedProjector.WarpVFilter;
                        // The custom warp selector is usable only when ActiveWarp is
                        // WarpMode.Custom, and the reset button only when it is not. The two
                        // enabled states are therefore always opposite after this case runs.
                        paramCustomWarp.Enabled = _selectedProjector.ActiveWarp == WarpMode.Custom;
                        buttonResetWarp.Enabled = _selectedProjector.ActiveWarp != WarpMode.Custom;
                    }
                    break;

                case CommandCategory.Settings3D:
                    {
                        // Format, dark time, eye dominance and sync reference are enum codes. The
                        // sync offset and the DLP link setting pass through directly.
                        param3DFormat.Value = (int)_selectedProjector.Format3D;
                        param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                        param3DEyeSwap.Value = (int)_selectedProjector.Dominance3D;
                        param3DSyncDelay.Value = _selectedProjector.SynchOffset3D;
                        paramSyncRef3D.Value = (int)_selectedProjector.SyncRef3D;
                        param3DDLPLink.Value = _selectedProjector.DLPlink3D;
                    }
                    break;

                case CommandCategory.EdgeBlending:
                    {
                        // Status and alignment pattern are assigned as read. The width lines below
                        // are the only place in this method that substitutes one value for
                        // another.
                        paramEBStatus.Value = _selectedProjector.EdgeBlendStatus;
                        paramEBAlignPattern.Value = _selectedProjector.EdgeBlendAlignPattern;
                        // A width of zero is shown as EB_WIDTH_OFF rather than 0, and any nonzero
                        // width passes through. Example: EdgeBlendTop 0 shows EB_WIDTH_OFF, while
                        // 120 shows 120. Each of the four edges is tested on its own.
                        paramEBWidthT.Value = _selectedProjector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendTop;
                        paramEBWidthB.Value = _selectedProjector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendBottom;
                        paramEBWidthL.Value = _selectedProjector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendLeft;
                        paramEBWidthR.Value = _selectedProjector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendRight;
                        // The BLU edge values, the per-channel and overall BLU values and the four
                        // start positions are assigned directly, with no zero substitution.
                        paramEBBLUT.Value = _selectedProjector.EdgeBlendBluTop;
                        paramEBBLUB.Value = _selectedProjector.EdgeBlendBluBottom;
                        paramEBBLUL.Value = _selectedProjector.EdgeBlendBluLeft;
                        paramEBBLUR.Value = _selectedProjector.EdgeBlendBluRight;
                        paramEBBLURed.Value = _selectedProjector.EdgeBlendBluRed;
                        paramEBBLUGreen.Value = _selectedProjector.EdgeBlendBluGreen;
                        paramEBBLUBlue.Value = _selectedProjector.EdgeBlendBluBlue;
                        paramEBBLUAll.Value = _selectedProjector.EdgeBlendBluAll;
                        paramEBStartL.Value = _selectedProjector.EdgeBlendLeftStart;
                        paramEBStartR.Value = _selectedProjector.EdgeBlendRightStart;
                        paramEBStartT.Value = _selectedProjector.EdgeBlendTopStart;
                        paramEBStartB.Value = _selectedProjector.EdgeBlendBottomStart;
                    }
                    break;

                case CommandCategory.VideoFilters:
                    {
                        // Both filter values are assigned as read.
                        paramSharpness.Value = _selectedProjector.Sharpness;
                        paramNoiseReduction.Value = _selectedProjector.NoiseReduction;
                    }
                    break;

                case CommandCategory.Blanking:
                    {
                        // The four blanking edges are assigned directly.
                        paramBlankingT.Value = _selectedProjector.BlankingTop;
                        paramBlankingB.Value = _selectedProjector.BlankingBottom;
                        paramBlankingL.Value = _selectedProjector.BlankingLeft;
                        paramBlankingR.Value = _selectedProjector.BlankingRight;
                    }
                    break;

                case CommandCategory.Setup:
                    {
                        // Every Setup value is enum-backed and goes in as an int code, except
                        // AutoSource, which is assigned unchanged.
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
                    }
                    break;

                case CommandCategory.Presets:
                    {
                        // The preset being recalled is shown as its int code.
                        paramMemoryPreset.Value = (int)_selectedProjector.RecallPreset;
                    }
                    break;

                case CommandCategory.Network:
                    {
                        // Network mode is an enum code. The address fields, DHCP, AMX control and
                        // MAC values are assigned unchanged.
                        paramLanMode.Value = (int)_selectedProjector.NetworkMode;
                        paramLanIP.Value = _selectedProjector.LanIP;
                        paramLanSubnet.Value = _selectedProjector.LanSubnet;
                        paramLanGateway.Value = _selectedProjector.LanGateway;
                        paramLanDNS.Value = _selectedProjector.LanDNS;
                        paramLanDHCP.Value = _selectedProjector.LanDHCP;
                        paramLanAmxControl.Value = _selectedProjector.LanAmxControl;
                        paramLanMac.Value = _selectedProjector.MAC;
                    }
                    break;

                case CommandCategory.Information:
                    {
                        // Information fields are text. ActiveSource and TotalHours are turned into
                        // text with the parameterless ToString; the other values are assigned as
                        // read.
                        paramSoftVersion.Value = _selectedProjector.SoftVersion;
                        paramProjectorSerial.Value = _selectedProjector.SerialNo;
                        paramProjectorModel.Value = _selectedProjector.ModelName;
                        paramActiveSource.Value = _selectedProjector.ActiveSource.ToString();
                        paramSignalInfo.Value = _selectedProjector.Signal;
                        paramHRefresh.Value = _selectedProjector.HRefresh;
                        paramVRefresh.Value = _selectedProjector.VRefresh;
                        paramPixelClock.Value = _selectedProjector.PixelClock;
                        paramTotalHours.Value = _selectedProjector.TotalHours.ToString();
                    }
                    break;

                case CommandCategory.ProjectorStatus:
                    {
                        // The first three status values pass through. The remaining five are
                        // formatted with the current culture, so decimal separators follow the
                        // user's regional settings: 1.5 shows as "1,5" under a culture that uses a
                        // comma.
                        paramACVoltage.Value = _selectedProjector.ACVoltage;
                        paramAtmosAltitude.Value = _selectedProjector.AtmosAltitude;
                        paramAtmosPressure.Value = _selectedProjector.AtmosPressure;
                        paramTiltDegree.Value = _selectedProjector.TiltDegree.ToString(CultureInfo.CurrentCulture);
                        paramPortraitDegree.Value = _selectedProjector.PortraitDegree.ToString(CultureInfo.CurrentCulture);
                        paramTilt.Value = _selectedProjector.Tilt.ToString(CultureInfo.CurrentCulture);
                        paramAltitudeInfo.Value = _selectedProjector.AltitudeInfo.ToString(CultureInfo.CurrentCulture);
                        paramLaserPowerInfo.Value = _selectedProjector.LaserPowerInfo.ToString(CultureInfo.CurrentCulture);
                    }
                    break;

                case CommandCategory.ThermalInformation:
                    {
                        // Temperatures and both pump speeds are formatted as text with the current
                        // culture. The six fan-speed groups and the last three readings are
                        // assigned as read.
                        paramPowerInTemp.Value = _selectedProjector.PowerInTemp.ToString(CultureInfo.CurrentCulture);
                        paramRadiatorInTemp.Value = _selectedProjector.RadiatorInTemp.ToString(CultureInfo.CurrentCulture);
                        paramDmdTemp.Value = _selectedProjector.DMDTemp.ToString(CultureInfo.CurrentCulture);
                        paramLaserBank1Temp.Value = _selectedProjector.LaserBank1Temp.ToString(CultureInfo.CurrentCulture);
                        paramLaserBank2Temp.Value = _selectedProjector.LaserBank2Temp.ToString(CultureInfo.CurrentCulture);
                        paramWaterPumpSpeed.Value = _selectedProjector.WaterPumpSpeed.ToString(CultureInfo.CurrentCulture);
                        paramWaterPumpSpeed2.Value = _selectedProjector.WaterPumpSpeed2.ToString(CultureInfo.CurrentCulture);
                        paramFanSpeed1_4.Value = _selectedProjector.FanSpeed1_4;
                        paramFanSpeed5_8.Value = _selectedProjector.FanSpeed5_8;
                        paramFanSpeed9_12.Value = _selectedProjector.FanSpeed9_12;
                        paramFanSpeed13_16.Value = _selectedProjector.FanSpeed13_16;
                        paramFanSpeed17_20.Value = _selectedProjector.FanSpeed17_20;
                        paramFanSpeed21_24.Value = _selectedProjector.FanSpeed21_24;
                        paramDmdTempHot.Value = _selectedProjector.DMDTempHot;
                        paramPWNbr1Temp.Value = _selectedProjector.PWNbr1Temp;
                        paramPWNbr2Temp.Value = _selectedProjector.PWNbr2Temp;
                    }
                    break;

                case CommandCategory.ErrorInformation:
                    {
                        // Error status and error code are both formatted with the current culture
                        // before display.
                        paramErrorStatus.Value = _selectedProjector.ErrorStatus.ToString(CultureInfo.CurrentCulture);
                        paramErrorCode.Value = _selectedProjector.ErrorCode.ToString(CultureInfo.CurrentCulture);
                    }
                    break;

                case CommandCategory.OSDMenu:
                    {
                        // All OSD settings are enum codes except the message box setting, which is
                        // assigned directly.
                        paramOSDLanguage.Value = (int)_selectedProjector.OSDLanguage;
                        paramOSDMenuPos.Value = (int)_selectedProjector.OSDMenuPos;
                        paramOSDTransparency.Value = (int)_selectedProjector.OSDTransparency;
                        paramOSDTimer.Value = (int)_selectedProjector.OSDTimer;
                        paramOSDRotation.Value = (int)_selectedProjector.OSDRotation;
                        paramOSDMessageBox.Value = _selectedProjector.OSDMessageBox;
                    }
                    break;

                case CommandCategory.IR:
                    {
                        // The IR enable flag and IR code are assigned unchanged.
                        paramInfraredEnable.Value = _selectedProjector.IREnable;
                        paramInfraredCode.Value = _selectedProjector.IRCode;
                    }
                    break;

                case CommandCategory.PIP:
                    {
                        // PipMode passes through directly, while the PIP input and position are
                        // enum codes.
                        paramPIPMode.Value = _selectedProjector.PipMode;
                        paramPIPInput.Value = (int)_selectedProjector.PipInput;
                        paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
                    }
                    break;

                case CommandCategory.Power:
                    {
                        // The power flags and both schedules, each with an on day, on time, off
                        // day and off time, are assigned directly. This case sets values only and
                        // changes no enabled state.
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

                    }
                    break;

                case CommandCategory.ClockAdjust:
                    {
                        // Date, time and time zone pass through unchanged.
                        paramClockDate.Value = _selectedProjector.Date;
                        paramClockTime.Value = _selectedProjector.Time;
                        paramClockTimeZone.Value = _selectedProjector.TimeZone;
                    }
                    break;

                case CommandCategory.CustomMask:
                    {
                        // The custom mask is shown as its int code.
                        paramCustomMask.Value = (int)_selectedProjector.CustomMask;
                    }
                    break;

                // ImageBlock has a case but writes no control, so displaying it only raises and
                // lowers _internalChanging.
                case CommandCategory.ImageBlock:
                    break;
            }
            // Cleared once the chosen case finishes. Any later write to these controls from
            // outside this method happens with the flag false.
            _internalChanging = false;
        }

        /// <summary>Method to update the TaskPane UI based on <paramref name="category"/>.</summary>
        /// <param name="category">The Projector command category used to trigger the appropriate display.</param>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            // Routes a category to its own enable/disable routine. A category with no case,
            // including Driver, Lens, Image and Geometry, does nothing here. Unlike
            // DisplayTaskPaneParameters, this method does not check _selectedProjector before
            // dispatching.
            switch (category)
            {
                case CommandCategory.Laser:
                    UpdateLaserTaskPaneUI();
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
                case CommandCategory.Warp:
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
                    UpdateSchedulePowerDayTime();
                    break;
            }
        }

        /// <summary>Method to update the Input TaskPane UI.<para>Disable VGA Setup when there is currently not a VGA signal.</para></summary>
        internal void UpdateInputTaskPaneUI()
        {
            var activeInputSource = (InputMV)paramInput.Value;

            // The four VGA setup links and the VGA task pane are all disabled on every call,
            // whatever input paramInput holds.
            linkVGASetup.Enabled = false;
            linkInputVGASetup.Enabled = false;
            linkImageVGASetup.Enabled = false;
            linkSetupVGA.Enabled = false;
            taskPaneVGASetup.Enabled = false;
        }

        /// <summary>Method to update the Laser TaskPane UI.<para>Disable Laser Power when Laser Mode is not set to Custom or when the Constant Brightness is enabled.</para></summary>
        internal void UpdateLaserTaskPaneUI()
        {
            // Both values come from the controls rather than from _selectedProjector. The result
            // therefore follows what the controls currently show, whether
            // DisplayTaskPaneParameters filled them or the user changed them.
            // paramConstantBrightness.Value must hold a boolean for the cast to succeed.
            var laserMode = (LaserMode)paramLaserMode.Value;
            var constantBrightness = (bool)paramConstantBrightness.Value;
            // Laser power is editable only when the mode is Custom and constant brightness is off.
            // Example: Custom with false enables it. Custom with true disables it. Any other mode
            // disables it regardless of the brightness setting.
            paramLaserPower.Enabled = laserMode == LaserMode.Custom && !constantBrightness;

            // Constant brightness is editable only in Custom mode. Outside Custom both controls
            // are disabled, even if paramConstantBrightness still shows true.
            paramConstantBrightness.Enabled = laserMode == LaserMode.Custom;
        }
        #endregion
    }
}
