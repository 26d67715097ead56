/*
 * Keeps a projector's task panes in step with the projector's state. RefreshTaskPane starts an
 * asynchronous read of one command category: it selects the pane, shows a busy message, disables
 * the pane and passes Projector_ReadCategoryAsyncCallback a state object holding the category,
 * view and pane. DisplayTaskPaneParameters copies the projector's cached values for a category
 * into that pane's controls while the _internalChanging flag is raised. UpdateTaskPaneUI then
 * enables or disables dependent controls and links from the values those controls now hold.
 * IsTaskPaneEnabled decides whether a pane may be used at all, based on the connection, the lock
 * and 3D capability.
 */
using System;
using System.Windows.Forms;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms.VisualStyles;
using System.Linq;
using DRATEREX.Controls;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.MVisionLaser18K
{
    /// <summary>
    /// The available Tasks for a <see cref="ProjectorControl"/>.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Starts a settings read for the category stored in the pane's Tag. The Tag must hold a
        /// boxed CommandCategory, because the cast below unboxes it directly. Unlike
        /// IsTaskPaneEnabled, this method has no path for a null Tag, so a null Tag throws here.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            // With no projector attached, nothing is selected or disabled and no read is issued.
            if (_projector == null) return;

            var category = (CommandCategory)taskPane.Tag;
            // The pane is selected before the read starts, so the user is already looking at the
            // pane whose values are loading.
            panelGroupContainer.SelectedPanel = taskPane;
            // The category's enum name forms the busy text. For example, CommandCategory.Lens
            // gives "Reading Lens...".
            _selectedView.BusyText = "Reading " + category + "...";
            // The pane stays disabled while the read is outstanding, so its controls cannot be
            // edited against stale values. The pane is also packed into the state object below,
            // which gives the callback a way to reach it again.
            taskPane.Enabled = false;
            // Category, view and pane are captured at the moment of the call. The callback gets
            // these exact objects even if the selected view or pane changes before the read
            // completes.
            var asyncStateData = new AsyncStateData(category, _selectedView, taskPane);
            _projector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncStateData);
        }



        #region Initialize



        /// <summary>
        /// The 3D pane and its link can be used only on a 3D-capable projector. This matches the
        /// Settings3D rule in IsTaskPaneEnabled.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            var is3DProjector = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = is3DProjector;
            link3DSettings.Enabled = is3DProjector;
        }




        #endregion

        
        #region IsTaskPaneEnabled
        /// <summary>
        /// Overload for a pane control. It turns the pane's Tag into a category and defers to the
        /// category overload.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            // A pane with no Tag is treated as CommandCategory.None. That category has no special
            // case, so it is enabled whenever the projector is connected and unlocked.
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            }

            var category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// Returns true if the given task pane should be enabled for use.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // With no selected view or no projector, every pane reports disabled.
            if (_selectedView == null || _projector == null) return false;

            // If the projector is offline or locked, do not allow selection of tasks:
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked) return false;

            // Only Settings3D adds a condition: it needs a 3D-capable projector. EdgeBlend is
            // listed but adds nothing, so it falls through to true like every other category.
            switch (category)
            {
                case CommandCategory.Settings3D:
                    if (!_projector.Is3DProjector) return false;
                    break;
                case CommandCategory.EdgeBlend:
                    break;
            }

            // Enable all tasks by default:
            return true;
        }
        #endregion



        #region Display TaskPane Paramerters
        /// <summary>
        /// Updates the display of a task pane to reflect the current state of the projector.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // Without a projector, no control is touched and the flag is never raised.
            if (_projector == null) return;
            // The flag is raised before any Value assignment and lowered only at the end, so code
            // that reads it during these assignments sees a programmatic refresh rather than a
            // user edit. There is no try/finally: if an assignment throws, the flag stays set.
            _internalChanging = true;
            // A category with no case here, such as SystemConfig, leaves its controls unchanged.
            // The flag is still raised and lowered.
            switch (category)
            {
                case CommandCategory.Input:
                    // Enum properties are cast to int because these parameter controls hold
                    // integer values. The control's integer must line up with the enum's numeric
                    // values.
                    paramInput.Value = (int)_projector.Input;
                    paramTestPattern.Value = (int)_projector.TestPattern;
                    break;
                case CommandCategory.Lens:
                    // When the lens is locked, every control that moves or stores lens position is
                    // disabled. For example, LensLock true disables the focus, zoom and
                    // save/recall panels and all five direction buttons, and false enables them
                    // all.
                    paramLensLock.Value = _projector.LensLock;
                    panelLensFocus.Enabled = !_projector.LensLock;
                    panelLensSaveRecall.Enabled = !_projector.LensLock;
                    panelLensZoom.Enabled = !_projector.LensLock;
                    buttonLensCenter.Enabled = !_projector.LensLock;
                    buttonLensDown.Enabled = !_projector.LensLock;
                    buttonLensUp.Enabled = !_projector.LensLock;
                    buttonLensLeft.Enabled = !_projector.LensLock;
                    buttonLensRight.Enabled = !_projector.LensLock;
                    break;
                case CommandCategory.Color:
                    paramColorSpace.Value = (int)_projector.ColorSpace;
                    paramColorTemp.Value = (int)_projector.ColorTemp;
                    paramColorMode.Value = (int)_projector.ColorMode;
                    break;
                case CommandCategory.ColorMax:
                    paramColorMax.Value = (int)_projector.ColorMax;
                    break;
                case CommandCategory.ColorMaxMCGD:
                    // Each float is clamped into the NumericUpDown's range before the conversion
                    // to decimal, since NumericUpDown.Value throws ArgumentOutOfRangeException
                    // outside Minimum..Maximum. For example, with Maximum 1 and a value of 1.2,
                    // Min gives 1 and Max against Minimum keeps 1. McgdData must hold at least
                    // eight values, read in order as X/Y pairs.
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
                    // Same clamping as the MCGD block, over fourteen values of Tcgd1Data, indices
                    // 0 to 13. They are read as seven X/Y pairs, so the array must be at least
                    // that long.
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
                    // Same layout and clamping as the TCGD1 block, but from Tcgd2Data into the
                    // second set of fourteen controls.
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
                case CommandCategory.ManualColorMatching:
                    // Manual colour matching fills the auto test pattern and the gain, hue and
                    // saturation of six colours, plus three white-balance values. All are assigned
                    // without clamping.
                    paramAutoTestPattern.Value = _projector.AutoTestPattern;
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
                case CommandCategory.ColorLiftsAndGains:
                    paramRedGain.Value = _projector.RedGain;
                    paramGreenGain.Value = _projector.GreenGain;
                    paramBlueGain.Value = _projector.BlueGain;
                    paramRedLift.Value = _projector.RedLift;
                    paramGreenLift.Value = _projector.GreenLift;
                    paramBlueLift.Value = _projector.BlueLift;
                    break;
                case CommandCategory.Image:
                    paramBrightness.Value = _projector.Brightness;
                    paramContrast.Value = _projector.Contrast;
                    paramGamma.Value = (int)_projector.Gamma;
                    paramHue.Value = _projector.Hue;
                    paramSaturation.Value = _projector.Saturation;
                    paramFreeze.Value = _projector.Freeze;
                    paramPictureMode.Value = (int)_projector.PictureMode;
                    paramDynamicBlack.Value = _projector.DynamicBlack;
                    break;
                // LampSettings and Laser share this case, so both categories fill the same laser
                // controls.
                case CommandCategory.LampSettings:
                case CommandCategory.Laser:
                    paramLaserMode.Value = (int)_projector.LaserMode;
                    paramLaserPower.Value = _projector.LaserPower;
                    // paramHighAltitude is also written by the Setup case. Whichever category was
                    // displayed last decides what it shows.
                    paramHighAltitude.Value = (int)_projector.HighAltitude;
                    paramLaserHours.Value = _projector.LaserHours;
                    paramConstantBrightness.Value = _projector.ConstantBrightness;
                    break;
                case CommandCategory.Geometry:
                    // The pan and scan values are clamped into the projector's current bounds. For
                    // example, with low -50, high 50 and pan 70: Min(70, 50) is 50, and Max(50,
                    // -50) keeps 50.
                    int panValue = Math.Max(Math.Min(_projector.DigitalZoomPan, _projector.DigitalZoomPanBoundsHigh), _projector.DigitalZoomPanBoundsLow);
                    int scanValue = Math.Max(Math.Min(_projector.DigitalZoomScan, _projector.DigitalZoomScanBoundsHigh), _projector.DigitalZoomScanBoundsLow);
                    paramDigitalPan.SetUnboundLimits(_projector.DigitalZoomPanBoundsLow, _projector.DigitalZoomPanBoundsHigh, panValue);
                    paramDigitalScan.SetUnboundLimits(_projector.DigitalZoomScanBoundsLow, _projector.DigitalZoomScanBoundsHigh, scanValue);

                    paramOverscan.Value = (int)_projector.OverScan;
                    paramAspectRatio.Value = (int)_projector.AspectRatio;
                    paramDigitalZoom.Value = _projector.DigitalZoom;
                    paramDigitalPan.Value = _projector.DigitalZoomPan;
                    paramDigitalScan.Value = _projector.DigitalZoomScan;
                    break;
                case CommandCategory.VGA:
                    paramVGATracking.Value = _projector.VGATracking;
                    paramVGASyncLevel.Value = _projector.VGASyncLevel;
                    paramVGAPhase.Value = _projector.VGAPhase;
                    break;
                // This VGA category has a case but fills no controls.
                case CommandCategory.VGA_02_VOWON:
                    break;
                case CommandCategory.Warp:
                    // The warp mode's numeric value is used as a combo index, so the combo's items
                    // must be in the same order as WarpMode1. A value past the last item makes
                    // SelectedIndex throw ArgumentOutOfRangeException.
                    cboWarpMode.SelectedIndex = (int)_projector.ActiveWarp;
                    paramHKeystone.Value = _projector.HorzKeystone;
                    paramVKeystone.Value = _projector.VertKeystone;

                    paramRotation.Value = _projector.Rotation;

                    paramHorzPinBarrel.Value = _projector.HorzPinBarrel;
                    paramVertPinBarrel.Value = _projector.VertPinBarrel;
                    // Each cornerstone corner is a point that is split into separate X and Y
                    // controls, upper-left through lower-right.
                    param4CornerULX.Value = _projector.Corner4UL.X;
                    param4CornerULY.Value = _projector.Corner4UL.Y;
                    param4CornerURX.Value = _projector.Corner4UR.X;
                    param4CornerURY.Value = _projector.Corner4UR.Y;
                    param4CornerLLX.Value = _projector.Corner4LL.X;
                    param4CornerLLY.Value = _projector.Corner4LL.Y;
                    param4CornerLRX.Value = _projector.Corner4LR.X;
                    param4CornerLRY.Value = _projector.Corner4LR.Y;

                    paramArcTop.Value = _projector.ArcTop;
                    paramArcBottom.Value = _projector.ArcBottom;
                    paramArcLeft.Value = _projector.ArcLeft;
                    paramArcRight.Value = _projector.ArcRight;
                    break;
                case CommandCategory.Settings3D:
                    param3DFormat.Value = (int)_projector.Format3D;
                    param3DDarktime.Value = (int)_projector.DarkTime3D;
                    param3DEyeSwap.Value = (int)_projector.Dominance3D;
                    param3DSyncDelay.Value = _projector.SynchOffset3D;
                    param3DEmitterOutControl.Value = (int)_projector.SyncRef3D;
                    param3DDLPLink.Value = _projector.DLPLink3D;
                    break;
                case CommandCategory.EdgeBlend:
                    paramEBStatus.Value = _projector.EdgeBlendStatus;
                    paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;
                    // A width of zero is shown as EB_WIDTH_OFF instead of 0; any other width is
                    // shown as is. For example, EdgeBlendTop 0 displays EB_WIDTH_OFF, and 120
                    // displays 120.
                    paramEBWidthT.Value = (_projector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendTop);
                    paramEBWidthB.Value = (_projector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendBottom);
                    paramEBWidthL.Value = (_projector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendLeft);
                    paramEBWidthR.Value = (_projector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendRight);
                    paramEBBLUT.Value = _projector.EdgeBlendBluTop;
                    paramEBBLUB.Value = _projector.EdgeBlendBluBottom;
                    paramEBBLUL.Value = _projector.EdgeBlendBluLeft;
                    paramEBBLUR.Value = _projector.EdgeBlendBluRight;
                    paramEBBLURed.Value = _projector.EdgeBlendBluRed;
                    paramEBBLUGreen.Value = _projector.EdgeBlendBluGreen;
                    paramEBBLUBlue.Value = _projector.EdgeBlendBluBlue;
                    paramEBBLUAll.Value = _projector.EdgeBlendBluAll;
                    break;
                case CommandCategory.VideoFilters:
                    paramSharpness.Value = _projector.Sharpness;
                    paramNoiseReduction.Value = (int)_projector.NoiseReduction;
                    break;
                case CommandCategory.Blanking:
                    paramBlankingT.Value = _projector.BlankingTop;
                    paramBlankingB.Value = _projector.BlankingBottom;
                    paramBlankingL.Value = _projector.BlankingLeft;
                    paramBlankingR.Value = _projector.BlankingRight;
                    break;
                case CommandCategory.Setup:
                    // Setup writes paramHighAltitude again, as the laser case does. It also writes
                    // StandbyMode, which the Network case shows in a second control.
                    paramSetupOrientation.Value = (int)_projector.Orientation;
                    paramStartupLogo.Value = _projector.StartupLogo;
                    paramBlankScreen.Value = (int)_projector.BlankScreen;
                    paramTrigger1.Value = (int)_projector.Trigger1;
                    paramTrigger2.Value = (int)_projector.Trigger2;
                    paramAutoSourceInput.Value = _projector.AutoSource;
                    paramCoolingCondition.Value = (int)_projector.CoolingCondition;
                    paramScreenSetting.Value = (int)_projector.ScreenSetting;
                    paramHighAltitude.Value = (int)_projector.HighAltitude;
                    paramStandbyModeSetup.Value = (int)_projector.StandbyMode;
                    paramImageLatency.Value = ((int)_projector.ImageLatency);
                    break;
                case CommandCategory.Presets:
                    // The recall preset enum is shown through its integer value in the memory
                    // preset control.
                    paramMemoryPreset.Value = ((int)_projector.RecallPreset);
                    break;
                case CommandCategory.Network:
                    paramLanMode.Value = (int)_projector.NetworkMode;
                    paramLanIP.Value = _projector.LanIP;
                    paramLanSubnet.Value = _projector.LanSubnet;
                    paramLanGateway.Value = _projector.LanGateway;
                    paramLanDNS.Value = _projector.LanDNS;
                    paramLanDHCP.Value = _projector.LanDHCP;
                    paramLanAmxControl.Value = _projector.LanAmxControl;
                    paramLanMac.Value = _projector.MAC;
                    // StandbyMode appears in both the Setup and Network panes, each through its
                    // own control. Only the pane being displayed gets the current value.
                    paramStandbyModeNetwork.Value = (int)_projector.StandbyMode;
                    break;
                case CommandCategory.Information:
                    // The information panes are read-only text: numbers and enums are turned into
                    // strings with ToString before display.
                    paramSoftVersion.Value = _projector.SoftVersion;
                    paramProjectorSerial.Value = _projector.SerialNo;
                    paramProjectorModel.Value = _projector.ModelName;
                    paramActiveSource.Value = _projector.ActiveSource.ToString();
                    paramSignalInfo.Value = _projector.Signal;
                    paramHRefresh.Value = _projector.HRefresh;
                    paramVRefresh.Value = _projector.VRefresh;
                    paramPixelClock.Value = _projector.PixelClock;
                    paramTotalHours.Value = _projector.TotalHours.ToString();
                    break;
                case CommandCategory.SystemInformation:
                    paramACVoltage.Value = _projector.ACVoltage;
                    paramAtmosAltitude.Value = _projector.AtmosAltitude;
                    paramAtmosPressure.Value = _projector.AtmosPressure;
                    paramTiltDegree.Value = _projector.TiltDegree.ToString();
                    paramPortraitDegree.Value = _projector.PortraitDegree.ToString();
                    paramTilt.Value = _projector.Tilt.ToString();
                    paramAltitudeInfo.Value = _projector.AltitudeInfo.ToString();
                    paramLaserPowerInfo.Value = _projector.LaserPowerInfo.ToString();
                    break;
                case CommandCategory.ThermalInformation:
                    paramPowerInTemp.Value = _projector.PowerInTemp.ToString();
                    paramRadiatorInTemp.Value = _projector.RadiatorInTemp.ToString();
                    paramDmdTemp.Value = _projector.DMDTemp.ToString();
                    paramLaserBank1Temp.Value = _projector.LaserBank1Temp.ToString();
                    paramLaserBank2Temp.Value = _projector.LaserBank2Temp.ToString();
                    paramWaterPumpSpeed.Value = _projector.WaterPumpSpeed.ToString();
                    break;
                case CommandCategory.ErrorInformation:
                    paramErrorStatus.Value = _projector.ErrorStatus.ToString();
                    paramErrorCode.Value = _projector.ErrorCode.ToString();
                    break;
                case CommandCategory.OSD:
                    paramOSDLanguage.Value = (int)_projector.OSDLanguage;
                    paramOSDMenuPos.Value = (int)_projector.OSDMenuPos;
                    paramOSDTransparency.Value = (int)_projector.OSDTransparency;
                    paramOSDTimer.Value = (int)_projector.OSDTimer;
                    paramOSDMessageBox.Value = _projector.OSDMessageBox;
                    break;
                case CommandCategory.IR:
                    // The IR enable flag and IR code are copied directly, with no conversion.
                    paramInfraredEnable.Value = _projector.IREnable;
                    paramInfraredCode.Value = _projector.IRCode;
                    break;
                case CommandCategory.PIP:
                    paramPIPMode.Value = _projector.PipMode;
                    paramPIPInput.Value = (int)_projector.PipInput;
                    paramPIPPosition.Value = (int)_projector.PipPosition;
                    break;
                case CommandCategory.Power:
                    paramAutoPowerOn.Value = _projector.AutoPowerOn;
                    paramAutoPowerOff.Value = _projector.AutoPowerOff;
                    paramSchedulePower.Value = _projector.SchedulePower;
                    // Each schedule day and time is copied directly. UpdateTaskPaneUI handles the
                    // Power category separately through UpdateSchedulePowerDayTime.
                    paramSchedule1OnDay.Value = _projector.Schedule1OnDay;
                    paramSchedule1OnTime.Value = _projector.Schedule1OnTime;
                    paramSchedule1OffDay.Value = _projector.Schedule1OffDay;
                    paramSchedule1OffTime.Value = _projector.Schedule1OffTime;
                    paramSchedule2OnDay.Value = _projector.Schedule2OnDay;
                    paramSchedule2OnTime.Value = _projector.Schedule2OnTime;
                    paramSchedule2OffDay.Value = _projector.Schedule2OffDay;
                    paramSchedule2OffTime.Value = _projector.Schedule2OffTime;
                    break;
                case CommandCategory.ClockAdjust:
                    paramClockDate.Value = _projector.Date;
                    paramClockTime.Value = _projector.Time;
                    paramClockTimeZone.Value = _projector.TimeZone;
                    break;
            }
            // Lowered only after the switch finishes, so every assignment above runs with the flag
            // set.
            _internalChanging = false;
        }
        #endregion



        #region UpdateTaskPaneUI

        /// <summary>
        /// Applies enable/disable rules that depend on values already in the controls. Call it
        /// after DisplayTaskPaneParameters, or after a user edit, so the rules see current values.
        /// Categories not listed leave their controls' Enabled states as they are.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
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
                case CommandCategory.EdgeBlend:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;
                case CommandCategory.Settings3D:
                    UpdateSettings3DTaskPaneUI();
                    break;
                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
                case CommandCategory.ErrorInformation:
                    UpdateErrorInformationTaskPaneUI();
                    break;
                case CommandCategory.PIP:
                    UpdatePIPTaskPaneUI();
                    break;
                case CommandCategory.Network:
                    UpdateNetworkPanelUI();
                    break;
                case CommandCategory.Power:
                    UpdateSchedulePowerDayTime();
                    break;
            }
        }

        internal void UpdateLaserTaskPaneUI()
        {
            // Laser power can be edited only in Custom mode with constant brightness off. The
            // constant brightness control is usable only in Custom mode. For example, Custom with
            // constant on disables power but enables the checkbox; any other mode disables both.
            var mode = (LaserMode)paramLaserMode.Value;
            var constant = paramConstantBrightness.Value;
            paramLaserPower.Enabled = (mode == LaserMode.Custom) && (!constant);
            paramConstantBrightness.Enabled = (mode == LaserMode.Custom);
        }

        internal void UpdateInputTaskPaneUI()
        {
            // The selected input is read but not used. Every VGA setup link and the VGA setup pane
            // are disabled whatever the input is.
            var input = (InputMV)paramInput.Value;

            linkVGASetup.Enabled = false;
            linkInputVGASetup.Enabled = false;
            linkImageVGASetup.Enabled = false;
            linkSetupVGA.Enabled = false;
            taskPaneVGASetup.Enabled = false;
        }

        internal void UpdateColorTaskPaneUI()
        {
            // The colour pane's rules depend on the 3D format control, not on a colour control.
            // For the result to reflect the projector, param3DFormat must already hold the
            // projector's 3D format.
            var format = (Format3D)param3DFormat.Value;
            // With 3D Off or Auto, colour mode is editable and the mode decides the rest. Any
            // other 3D format disables colour mode, colour temperature, all three colour links and
            // the auto test pattern.
            switch (format)
            {
                case Format3D.Off:
                case Format3D.Auto:
                    {
                        paramColorMode.Enabled = true;
                        // Each colour mode enables exactly one dependent item. For example, mode 1
                        // enables the manual colour matching link and the auto test pattern and
                        // disables the rest. A mode value outside 0 to 3 leaves those controls as
                        // they were.
                        switch (paramColorMode.Value)
                        {
                            case 0: // Color Max
                                paramColorTemp.Enabled = false;
                                linkColorColorMax.Enabled = true;
                                linkColorManualColorMatching.Enabled = false;
                                linkColorLiftsAndGains.Enabled = false;
                                paramAutoTestPattern.Enabled = false;
                                break;
                            case 2: // Manual Color Temp
                                paramColorTemp.Enabled = true;
                                linkColorColorMax.Enabled = false;
                                linkColorManualColorMatching.Enabled = false;
                                linkColorLiftsAndGains.Enabled = false;
                                paramAutoTestPattern.Enabled = false;
                                break;
                            case 3: // Lift & Gain
                                paramColorTemp.Enabled = false;
                                linkColorColorMax.Enabled = false;
                                linkColorManualColorMatching.Enabled = false;
                                linkColorLiftsAndGains.Enabled = true;
                                paramAutoTestPattern.Enabled = false;
                                break;
                            case 1: // Manual Color Match
                                paramColorTemp.Enabled = false;
                                linkColorColorMax.Enabled = false;
                                linkColorManualColorMatching.Enabled = true;
                                linkColorLiftsAndGains.Enabled = false;
                                paramAutoTestPattern.Enabled = true;
                                break;
                        }
                        break;
                    }
                default:
                    paramColorTemp.Enabled = false;
                    paramColorMode.Enabled = false;
                    linkColorColorMax.Enabled = false;
                    linkColorManualColorMatching.Enabled = false;
                    linkColorLiftsAndGains.Enabled = false;
                    paramAutoTestPattern.Enabled = false;
                    break;
            }
        }

        internal void UpdateColorMaxTaskPaneUI()
        {
            // The MCGD link is enabled for all four listed modes. TCGD1 is enabled only for User1
            // and TCGD2 only for User2. Any other ColorMax value leaves all three links unchanged.
            var mode = (ColorMax)paramColorMax.Value;
            switch (mode)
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

        internal void UpdateSettings3DTaskPaneUI()
        {
            // Only Off disables the five dependent 3D controls. Every other format, including
            // Auto, enables them.
            var format = (Format3D)param3DFormat.Value;
            // The emitter output control is disabled along with the others when 3D is off, and
            // re-enabled in the else branch.
            if (format == Format3D.Off)
            {
                param3DDarktime.Enabled = false;
                param3DEyeSwap.Enabled = false;
                param3DSyncDelay.Enabled = false;
                param3DEmitterOutControl.Enabled = false;
                param3DDLPLink.Enabled = false;
            }
            else
            {
                param3DDarktime.Enabled = true;
                param3DEyeSwap.Enabled = true;
                param3DSyncDelay.Enabled = true;
                param3DEmitterOutControl.Enabled = true;
                param3DDLPLink.Enabled = true;
            }
        }

        internal void UpdateBlankingTaskPaneUI()
        {
            // The blanking edges have no conditions here: all four are always enabled.
            paramBlankingT.Enabled = true;
            paramBlankingB.Enabled = true;
            paramBlankingL.Enabled = true;
            paramBlankingR.Enabled = true;
        }

        internal void UpdateWarpTaskPaneUI()
        {
            // Unlike the other Update methods, this one reads the warp mode from the projector
            // rather than from a control. There is no null check, so _projector must be set before
            // it is called.
            WarpMode1 warpMode = _projector.ActiveWarp;

            // The flag is raised so that setting SelectedIndex below is seen as a programmatic
            // change, the same way DisplayTaskPaneParameters uses it.
            _internalChanging = true;
            cboWarpMode.Enabled = true;
            cboWarpMode.SelectedIndex = (int)warpMode;
            
            // Each mode enables its own container. Keystone also disables Rotation, and Pincushion
            // also disables Keystone and Rotation. Rotation, Cornerstone and Arc only enable their
            // own container and leave the others as they were.
            switch (warpMode)
            {
                case WarpMode1.Keystone:
                    EnableWarpSettings(expandableContainerKeystone, true, true);
                    EnableWarpSettings(expandableContainerRotation, false, false);
                    break;

                case WarpMode1.Rotation:
                    EnableWarpSettings(expandableContainerRotation, true, true);
                    break;

                case WarpMode1.Cornerstone:
                    EnableWarpSettings(expandableContainerCornerstone, true, true);
                    break;

                case WarpMode1.Pincushion:
                    EnableWarpSettings(expandableContainerPincushion, true, true);
                    EnableWarpSettings(expandableContainerKeystone, false, false);
                    EnableWarpSettings(expandableContainerRotation, false, false);
                    break;

                case WarpMode1.Arc:
                    EnableWarpSettings(expandableContainerArc, true, true);
                    break;

                default:
                    // An unlisted warp mode passes null as the container, with both flags true.
                    EnableWarpSettings(null, true, true);
                    break;
            }
            // The flag is lowered only after the container updates, so they also run as
            // programmatic changes.
            _internalChanging = false;
        }
        #endregion
    }
}
