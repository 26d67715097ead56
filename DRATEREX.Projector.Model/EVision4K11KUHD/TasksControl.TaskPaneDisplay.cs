/*
 * Drives the projector's task panes: it selects a pane, reads that category's settings from the
 * projector, copies them into the pane's controls, and then enables or disables controls based on
 * the values just shown. Each pane is a Panel whose Tag holds a CommandCategory, and that category
 * decides what is read, which controls are filled and which enable rules apply. DisplayTaskPane
 * and RefreshTaskPane start a read. When data is already available, DisplayTaskPane calls
 * DisplayTaskPaneParameters and then UpdateTaskPaneUI, in that order, because the Update methods
 * read the controls rather than the projector. The methods share _projector, _selectedView,
 * _selectedcategory and _internalChanging, and several controls are filled by more than one
 * category.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision4K11KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Keeps _selectedcategory in step with the selected panel and enables the panel by the
        /// same rules as IsTaskPaneEnabled. A panel with a null Tag leaves _selectedcategory
        /// unchanged, so it takes the enabled state of the last tagged panel. For example, if the
        /// last tagged panel was Settings3D on a projector that is not 3D, the untagged panel is
        /// disabled too.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Shows a pane and fills it with its category's settings. The pane's Tag must hold a
        /// CommandCategory, because unboxing a null Tag into the enum throws. For
        /// CommandCategory.None the pane is only selected: nothing is read and Enabled is left
        /// unchanged.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            if (category != CommandCategory.None)
            {
                // The category, the view current at call time and the pane travel with the request
                // to Projector_ReadCategoryAsyncCallback, so a later change of _selectedView does
                // not alter what this request refers to.
                AsyncStateData data = new AsyncStateData(category, _selectedView, taskPane);
                // A false return is treated as a read still in progress: the view shows busy text,
                // the pane is disabled and the data goes to the callback. A true return means the
                // projector's values can be shown now, so the controls are filled at once, the
                // enable rules are applied to them and the pane is enabled through
                // IsTaskPaneEnabled.
                if (!_projector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, data))
                {
                    // The category name comes from the enum's ToString, so for
                    // CommandCategory.Lens the view shows "Reading Lens...".
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // This must run before UpdateTaskPaneUI, whose rules read the controls filled
                    // here. Swapping the two calls would apply the rules to the previously shown
                    // values.
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    // Enabled is set after the rules, so a locked or disconnected view disables
                    // the whole pane whatever state the individual controls were left in.
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Forces a new read of the pane's category even where DisplayTaskPane would have shown
        /// values straight away. The pane is always disabled with busy text before
        /// RefreshCategorySettings is called, and its result is not checked, so nothing in this
        /// method re-enables the pane. It does nothing while no projector is set.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_projector == null) return;

            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData data = new AsyncStateData(category, _selectedView, taskPane);
            _projector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, data);
        }

        /// <summary>
        /// Enables the 3D task pane and its link only for a 3D projector. The capability comes from
        /// viewElement.Projector rather than _projector, so this method does not depend on that
        /// field being set.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            var is3DProjector = viewElement.Projector.Is3DProjector;

            taskPane3D.Enabled = is3DProjector;
            link3DSettings.Enabled = is3DProjector;
        }

        /// <summary>
        /// Panel form of the enable check. Unlike DisplayTaskPane, it accepts a panel with no Tag.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                // The literal 0 converts implicitly to CommandCategory, so this calls the enum
                // overload with underlying value 0 instead of recursing into this Panel overload.
                return IsTaskPaneEnabled(0);
            }
            else
            {
                CommandCategory category = (CommandCategory)taskPane.Tag;
                return IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// Decides whether a category's pane may be used. Any category returns false if
        /// _selectedView or _projector is null, or if the view is disconnected or locked. With a
        /// connected, unlocked view, Input returns true, while View3D returns true only when
        /// _projector.Is3DProjector is set. Categories not named in the switch, EdgeBlend included,
        /// are decided by the first two checks alone.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _projector == null)
                return false;

            if (!_selectedView.IsProjectorConnected ||
                _selectedView.Locked)
                return false;

            switch (category)
            {
                // Both 3D categories are refused on a projector that is not 3D, the same condition
                // on which InitializeTaskPanes disables taskPane3D.
                case CommandCategory.Settings3D:
                case CommandCategory.View3D:
                    if (!_projector.Is3DProjector)
                        return false;
                    break;

                case CommandCategory.EdgeBlend:
                    break;
            }

            return true;
        }

        /// <summary>
        /// Copies the projector's current values for one category into that category's controls. A
        /// category with no case, or a null _projector, leaves every control unchanged. Enum values
        /// are cast to int for controls whose Value is an int, and some numbers and enums are
        /// turned into text with ToString. The lens lock is the only enable rule applied here; the
        /// others are left to UpdateTaskPaneUI.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_projector == null) return;
            // _internalChanging stays true for every control write below and is cleared only after
            // the switch. Code that checks it during these writes can therefore tell them apart
            // from edits made in the UI.
            _internalChanging = true;

            switch (category)
            {
                case CommandCategory.Input:
                    paramInput.Value = (int)_projector.Input;
                    paramTestPattern.Value = (int)_projector.TestPattern;
                    break;

                // While the lens is locked, every lens movement, zoom, focus, save/recall and
                // lens-type control is disabled, and they are all re-enabled together when the
                // lock is off. The lock control itself is not changed here.
                case CommandCategory.Lens:
                    paramLensLock.Value = _projector.LensLock;
                    paramLensType.Value = (int)_projector.LensType;
                    panelLensFocus.Enabled = !_projector.LensLock;
                    panelLensSaveRecall.Enabled = !_projector.LensLock;
                    panelLensZoom.Enabled = !_projector.LensLock;
                    buttonLensCenter.Enabled = !_projector.LensLock;
                    buttonLensDown.Enabled = !_projector.LensLock;
                    buttonLensUp.Enabled = !_projector.LensLock;
                    buttonLensLeft.Enabled = !_projector.LensLock;
                    buttonLensRight.Enabled = !_projector.LensLock;
                    paramLensType.Enabled = !_projector.LensLock;
                    break;
                case CommandCategory.Color:
                    paramColorSpace.Value = (int)_projector.ColorSpace;
                    paramColorTemp.Value = (int)_projector.ColorTemp;
                    paramColorMode.Value = (int)_projector.ColorMode;
                    break;
                case CommandCategory.ColorMax:
                    paramColorMax.Value = (int)_projector.ColorMax;
                    break;
                // The eight values of McgdData go to their own controls in X/Y pairs: indexes 0
                // and 1 to the G pair, 2 and 3 to R, 4 and 5 to B, and 6 and 7 to W. McgdData must
                // hold at least eight entries. Each value is clamped to the control's
                // Minimum..Maximum before conversion to decimal. Example: 1.2 with Maximum 1 and
                // Minimum 0 gives Min(1.2, 1) = 1, then Max(1, 0) = 1, so the control shows 1.
                case CommandCategory.MCGD_LIUST:
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
                    break;

                // Same clamping for the fourteen values of Tcgd1Data. Indexes 0 to 13 go in pairs
                // to the G, R, B, W, M, Y and C X/Y controls ending in 1, so Tcgd1Data must hold
                // at least fourteen entries.
                case CommandCategory.TCGD_X1_SEL:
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

                // Same pattern for Tcgd2Data and the controls ending in 2, again with fourteen
                // values at indexes 0 to 13.
                case CommandCategory.TCGD_X1_CHART:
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

                // Writes the auto test pattern flag, the hue, saturation and gain of six colors,
                // and three white balance values. All are copied as they are, with no clamping.
                case CommandCategory.MCGD:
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
                case CommandCategory.PICMODE_RGAIN_100:
                    paramRedGain.Value = _projector.RedGain;
                    paramGreenGain.Value = _projector.GreenGain;
                    paramBlueGain.Value = _projector.BlueGain;
                    paramRedLift.Value = _projector.RedLift;
                    paramGreenLift.Value = _projector.GreenLift;
                    paramBlueLift.Value = _projector.BlueLift;
                    break;
                case CommandCategory.PicMode:
                    paramBrightness.Value = _projector.Brightness;
                    paramContrast.Value = _projector.Contrast;
                    paramGamma.Value = (int)_projector.Gamma;
                    paramHdr.Value = (int)_projector.Hdr;
                    paramHue.Value = _projector.Hue;
                    paramSaturation.Value = _projector.Saturation;
                    paramFreeze.Value = _projector.Freeze;
                    paramPictureMode.Value = (int)_projector.PictureMode;
                    paramDynamicBlack.Value = _projector.DynamicBlack;
                    paramSmoothPicture.Value = (int)_projector.SmoothPicture;
                    paramLightOffTimer.Value = (int)_projector.LightOffTimer;
                    break;
                // Laser and LightSource fill the same controls. paramHighAltitude is also written
                // by ProjectorSettings, so it shows the value from whichever of those categories
                // was displayed last.
                case CommandCategory.Laser:
                case CommandCategory.LightSource:
                    paramLaserMode.Value = (int)_projector.LaserMode;
                    paramLaserPower.Value = _projector.LaserPower;
                    paramHighAltitude.Value = (int)_projector.HighAltitude;
                    paramLaserHours.Value = _projector.LaserHours;
                    paramConstantBrightness.Value = _projector.ConstantBrightness;
                    break;
                case CommandCategory.Image:
                    paramOverscan.Value = (int)_projector.OverScan;
                    paramAspectRatio.Value = (int)_projector.AspectRatio;
                    paramDigitalZoom.Value = _projector.DigitalZoom;
                    paramDigitalPan.Value = _projector.DigitalZoomPan;
                    paramDigitalScan.Value = _projector.DigitalZoomScan;
                    break;
                case CommandCategory.Picture:
                    paramVGATracking.Value = _projector.VGATracking;
                    paramVGASyncLevel.Value = _projector.VGASyncLevel;
                    paramVGAPhase.Value = _projector.VGAPhase;
                    break;
                // cboWarpMode takes ActiveWarp as a list index, so each ActiveWarp value must
                // match the position of its entry in that list. Each of the four corner points is
                // split into separate X and Y controls.
                case CommandCategory.Warp:
                    cboWarpMode.SelectedIndex = (int)_projector.ActiveWarp;
                    paramCustomWarp.Value = (int)_projector.WarpCustomMode;
                    paramHKeystone.Value = _projector.HorzKeystone;
                    paramVKeystone.Value = _projector.VertKeystone;
                    paramRotation.Value = _projector.Rotation;
                    paramHorzPinBarrel.Value = _projector.HorzPinBarrel;
                    paramVertPinBarrel.Value = _projector.VertPinBarrel;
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
                    paramKeystoneRotation.Value = _projector.KeystoneRotation;
                    paramPinBarrelKeystoneH.Value = _projector.PinBarrelKeystoneH;
                    paramPinBarrelKeystoneV.Value = _projector.PinBarrelKeystoneV;
                    paramPinBarrelRotation.Value = _projector.PinBarrelRotation;
                    break;
                case CommandCategory.View3D:
                    param3DFormat.Value = (int)_projector.Format3D;
                    param3DDarktime.Value = (int)_projector.DarkTime3D;
                    param3DEyeSwap.Value = (int)_projector.Dominance3D;
                    param3DSyncDelay.Value = _projector.SynchOffset3D;
                    param3DEmitterOutControl.Value = (int)_projector.SyncRef3D;
                    param3DDLPLink.Value = _projector.DLPLink3D;
                    break;
                // A stored edge blend width of 0 is shown as EB_WIDTH_OFF, and any other width is
                // shown as it is. For example, EdgeBlendTop 0 shows EB_WIDTH_OFF, while 40 shows
                // 40. paramEBStatus is also written by SystemConfiguration.
                case CommandCategory.ExclZone:
                    paramEBStatus.Value = _projector.EdgeBlendStatus;
                    paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;
                    paramEBWidthT.Value = _projector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendTop;
                    paramEBWidthB.Value = _projector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendBottom;
                    paramEBWidthL.Value = _projector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendLeft;
                    paramEBWidthR.Value = _projector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendRight;
                    paramEBBLUT.Value = _projector.EdgeBlendBluTop;
                    paramEBBLUB.Value = _projector.EdgeBlendBluBottom;
                    paramEBBLUL.Value = _projector.EdgeBlendBluLeft;
                    paramEBBLUR.Value = _projector.EdgeBlendBluRight;
                    paramEBBLURed.Value = _projector.EdgeBlendBluRed;
                    paramEBBLUGreen.Value = _projector.EdgeBlendBluGreen;
                    paramEBBLUBlue.Value = _projector.EdgeBlendBluBlue;
                    break;
                case CommandCategory.Detail:
                    paramSharpness.Value = _projector.Sharpness;
                    paramNoiseReductionLevel.Value = (int)_projector.NoiseLevel;
                    break;
                case CommandCategory.ProjectorExZone:
                    paramBlankingT.Value = _projector.BlankingTop;
                    paramBlankingB.Value = _projector.BlankingBottom;
                    paramBlankingL.Value = _projector.BlankingLeft;
                    paramBlankingR.Value = _projector.BlankingRight;
                    break;
                case CommandCategory.ProjectorSettings:
                    paramSetupOrientation.Value = (int)_projector.Orientation;
                    paramStartupLogo.Value = _projector.StartupLogo;
                    paramBlankScreen.Value = (int)_projector.BlankScreen;
                    paramTrigger1.Value = (int)_projector.Trigger1;
                    paramTrigger2.Value = (int)_projector.Trigger2;
                    paramAutoSourceInput.Value = _projector.AutoSource;
                    paramCoolingCondition.Value = (int)_projector.CoolingCondition;
                    paramScreenSetting.Value = (int)_projector.ScreenSetting;
                    paramHighAltitude.Value = (int)_projector.HighAltitude;
                    paramStandbyPeriod.Value = (int)_projector.StandbyPeriod;
                    paramInstantStartup.Value = _projector.InstantStartup;
                    break;
                case CommandCategory.Preset:
                    paramMemoryPreset.Value = (int)_projector.RecallPreset;
                    break;
                case CommandCategory.Network:
                    paramLanIP.Value = _projector.LanIP;
                    paramLanSubnet.Value = _projector.LanSubnet;
                    paramLanGateway.Value = _projector.LanGateway;
                    paramLanDNS.Value = _projector.LanDNS;
                    paramLanDHCP.Value = _projector.LanDHCP;
                    paramLanAmxControl.Value = _projector.LanAmxControl;
                    paramLanMac.Value = _projector.MAC;
                    break;
                // The active source and the numeric readings such as TotalHours are turned into
                // text, because these controls take their Value as a string.
                case CommandCategory.SystemInfo:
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
                case CommandCategory.System:
                    paramACVoltage.Value = _projector.ACVoltage;
                    paramAtmosAltitude.Value = _projector.AtmosAltitude;
                    paramAtmosPressure.Value = _projector.AtmosPressure;
                    paramTiltDegree.Value = _projector.TiltDegree.ToString();
                    paramPortraitDegree.Value = _projector.PortraitDegree.ToString();
                    paramTilt.Value = _projector.Tilt.ToString();
                    paramAltitudeInfo.Value = _projector.AltitudeInfo.ToString();
                    paramLaserPowerInfo.Value = _projector.LaserPowerInfo.ToString();
                    break;
                case CommandCategory.Temperature:
                    paramPowerInTemp.Value = _projector.PowerInTemp.ToString();
                    paramRadiatorInTemp.Value = _projector.RadiatorInTemp.ToString();
                    paramDmdTemp.Value = _projector.DMDTemp.ToString();
                    paramLaserBank1Temp.Value = _projector.LaserBank1Temp.ToString();
                    paramLaserBank2Temp.Value = _projector.LaserBank2Temp.ToString();
                    paramWaterPumpSpeed.Value = _projector.WaterPumpSpeed.ToString();
                    break;
                case CommandCategory.Error:
                    paramErrorStatus.Value = _projector.ErrorStatus.ToString();
                    paramErrorCode.Value = _projector.ErrorCode.ToString();
                    break;
                // Refreshes two controls that belong to other panes: the edge blend status also
                // written by ExclZone, and the 3D format also written by View3D.
                // UpdateColorTaskPaneUI reads param3DFormat, so the Color pane's enable rules
                // follow whichever of these reads ran last.
                case CommandCategory.SystemConfiguration:
                    paramEBStatus.Value = _projector.EdgeBlendStatus;
                    param3DFormat.Value = (int)_projector.Format3D;
                    break;
                case CommandCategory.OSD:
                    paramOSDLanguage.Value = (int)_projector.OSDLanguage;
                    paramOSDMenuPos.Value = (int)_projector.OSDMenuPos;
                    paramOSDTransparency.Value = (int)_projector.OSDTransparency;
                    paramOSDTimer.Value = (int)_projector.OSDTimer;
                    paramOSDMessageBox.Value = _projector.OSDMessageBox;
                    break;
                case CommandCategory.IR:
                    paramInfraredEnable.Value = _projector.IREnable;
                    paramInfraredCode.Value = _projector.IRCode;
                    break;
                case CommandCategory.PIP_PIP:
                    paramPIPMode.Value = _projector.PipMode;
                    paramPIPInput.Value = (int)_projector.PipInput;
                    paramPIPPosition.Value = (int)_projector.PipPosition;
                    break;
                case CommandCategory.Scheduling:
                    paramAutoPowerOn.Value = _projector.AutoPowerOn;
                    paramAutoPowerOff.Value = _projector.AutoPowerOff;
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
                case CommandCategory.ClockInfo:
                    paramClockDate.Value = _projector.Date;
                    paramClockTime.Value = _projector.Time;
                    paramClockTimeZone.Value = _projector.TimeZone;
                    break;
            }

            _internalChanging = false;
        }

        /// <summary>
        /// Applies one category's enable rules to the controls that DisplayTaskPaneParameters has
        /// just filled. Some categories share a rule method: EdgeBlend with ExclZone, Settings3D
        /// with View3D, and PIP with PIP_PIP. None, and any category without a case, change nothing
        /// here.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                // Only Laser gets the laser rules, even though LightSource fills the same
                // controls.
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
                case CommandCategory.ExclZone:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.ProjectorExZone:
                    UpdateBlankingTaskPaneUI();
                    break;
                case CommandCategory.Settings3D:
                case CommandCategory.View3D:
                    UpdateSettings3DTaskPaneUI();
                    break;
                case CommandCategory.SystemConfiguration:
                    UpdateSystemConfigTaskPaneUI();
                    break;
                case CommandCategory.Error:
                    UpdateErrorInformationTaskPaneUI();
                    break;
                case CommandCategory.PIP:
                case CommandCategory.PIP_PIP:
                    UpdatePIPTaskPaneUI();
                    break;
                case CommandCategory.Network:
                    UpdateNetworkPanelUI();
                    break;
                case CommandCategory.Image:
                    UpdateGeometryPanelUI();
                    break;
                case CommandCategory.Scheduling:
                    UpdateSchedulePowerDayTime();
                    break;
                case CommandCategory.None:
                default:
                    break;
            }
        }

        /// <summary>
        /// Laser power is editable only in Custom mode with constant brightness off, and the
        /// constant brightness switch only in Custom mode. Example: Custom with constant brightness
        /// on leaves power disabled and the switch enabled, while any other mode disables both. It
        /// reads the controls, not _projector, so it follows whatever the controls currently show.
        /// </summary>
        internal void UpdateLaserTaskPaneUI()
        {
            var laserMode = (LaserMode)paramLaserMode.Value;
            var constBrigthness = paramConstantBrightness.Value;
            paramLaserPower.Enabled = laserMode == LaserMode.Custom && !constBrigthness;
            paramConstantBrightness.Enabled = laserMode == LaserMode.Custom;
        }

        /// <summary>
        /// Every VGA setup link and the VGA setup pane are disabled, whatever input is selected.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            var input = (InputEV4K)paramInput.Value;
            linkVGASetup.Enabled = false;
            linkInputVGASetup.Enabled = false;
            linkImageVGASetup.Enabled = false;
            linkSetupVGA.Enabled = false;

            taskPaneVGASetup.Enabled = false;
        }

        /// <summary>
        /// The Color pane's rules depend on the 3D format shown in param3DFormat. That control is
        /// filled only when View3D or SystemConfiguration is displayed, not by the Color category
        /// itself.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            var format3D = (Format3D)param3DFormat.Value;
            // With any 3D format other than Off, the color mode, color temperature, auto test
            // pattern and all three sub-pane links are disabled, and the method returns before the
            // mode rules run.
            if (format3D != Format3D.Off)
            {
                paramColorTemp.Enabled = false;
                paramColorMode.Enabled = false;
                linkColorColorMax.Enabled = false;
                linkColorManualColorMatching.Enabled = false;
                linkColorLiftsAndGains.Enabled = false;
                paramAutoTestPattern.Enabled = false;
                return;
            }

            // Re-enabled here because the 3D branch above is the only place in this method that
            // disables it.
            paramColorMode.Enabled = true;

            // Each mode enables its own controls and disables the rest. Mode 0 enables the
            // ColorMax link; mode 1 the manual matching link and the auto test pattern; mode 2 the
            // color temperature; mode 3 the lifts and gains link. A mode value outside 0 to 3
            // leaves these controls as they were.
            switch (paramColorMode.Value)
            {
                case 0://Native
                    paramColorTemp.Enabled = false;
                    linkColorColorMax.Enabled = true;
                    linkColorManualColorMatching.Enabled = false;
                    linkColorLiftsAndGains.Enabled = false;
                    paramAutoTestPattern.Enabled = false;
                    break;

                case 1://Manual Color Matching
                    paramColorTemp.Enabled = false;
                    linkColorColorMax.Enabled = false;
                    linkColorManualColorMatching.Enabled = true;
                    linkColorLiftsAndGains.Enabled = false;
                    paramAutoTestPattern.Enabled = true;
                    break;

                case 2://Manual Temp
                    paramColorTemp.Enabled = true;
                    linkColorColorMax.Enabled = false;
                    linkColorManualColorMatching.Enabled = false;
                    linkColorLiftsAndGains.Enabled = false;
                    paramAutoTestPattern.Enabled = false;
                    break;

                case 3://Lifts and Gains
                    paramColorTemp.Enabled = false;
                    linkColorColorMax.Enabled = false;
                    linkColorManualColorMatching.Enabled = false;
                    linkColorLiftsAndGains.Enabled = true;
                    paramAutoTestPattern.Enabled = false;
                    break;
            }

        }

        /// <summary>
        /// The MCGD link is enabled for every value listed, and each TCGD link only for its own
        /// user setting. User1 enables TCGD1, User2 enables TCGD2, and HDTV and Peak enable
        /// neither. Any other ColorMax value leaves all three links as they were.
        /// </summary>
        internal void UpdateColorMaxTaskPaneUI()
        {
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

        /// <summary>
        /// All five 3D timing and sync controls follow one rule: disabled when the format is Off,
        /// and enabled for any other format.
        /// </summary>
        internal void UpdateSettings3DTaskPaneUI()
        {
            var format3D = (Format3D)param3DFormat.Value;
            if (format3D == Format3D.Off)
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

        /// <summary>
        /// Enables all four blanking controls with no condition, so displaying ProjectorExZone
        /// always makes them editable.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            paramBlankingT.Enabled = true;
            paramBlankingB.Enabled = true;
            paramBlankingL.Enabled = true;
            paramBlankingR.Enabled = true;
        }
    }
}
