/*
 * Shows one task pane of the projector control panel and fills its controls from the projector
 * model, using the CommandCategory stored in each pane's Tag to decide what to read and which
 * controls to set. DisplayTaskPane selects the pane in panelGroupContainer and asks _projector to
 * begin reading that category. When the begin call returns false, the pane stays disabled behind
 * busy text and Projector_ReadCategoryAsyncCallback receives the bundled state. Otherwise the pane
 * is filled at once. Filling always runs in the same order: DisplayTaskPaneParameters copies model
 * values into controls while _internalChanging is raised, then UpdateTaskPaneUI enables or
 * disables dependent controls from those control values, and IsTaskPaneEnabled decides whether the
 * pane as a whole is usable. RefreshTaskPane skips the begin check and always forces a read.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser4K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Display Task Panes

        /// <summary>
        /// Precondition: taskPane.Tag must hold a boxed CommandCategory, because the unboxing cast
        /// below throws on null or on another type. The Panel overload of IsTaskPaneEnabled handles
        /// a null Tag, but this method does not.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // First, set the group panel to display the chosen task pane panel
            var category = (CommandCategory)taskPane.Tag;
            // The pane is selected before the projector check, so even a NONE pane or a view with
            // no projector is still shown, only with its controls left as they were.
            panelGroupContainer.SelectedPanel = taskPane;

            // Panes tagged NONE and views without a projector stop here, after selection, with no
            // read, no value copy and no change to Enabled.
            if (category != CommandCategory.NONE && _projector != null)
            {
                // The state captures the category, the view as it is at this moment and the pane,
                // so the callback gets all three back without reading the fields again.
                var data = new AsyncStateData(
                    category,
                    _selectedView,
                    taskPane);

                // A false return is treated as a read still in progress. The pane is disabled and
                // labelled busy, and re-enabling it is left to whatever handles the callback. A
                // true return means the values can be shown now.
                if (!_projector.BeginReadCategorySettings(
                    category,
                    Projector_ReadCategoryAsyncCallback,
                    data))
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // Order matters here. Parameters are copied first because UpdateTaskPaneUI
                    // reads control values, not model values. The pane's Enabled flag is set last,
                    // after its dependent controls are arranged.
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Forces a fresh read of the pane's category. Unlike DisplayTaskPane, it does not check
        /// for NONE and does not look at a return value. It always disables the pane and shows busy
        /// text before asking the projector, and it never fills controls itself.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            // Without a projector, nothing happens at all, not even pane selection.
            // DisplayTaskPane does select the pane in this case.
            if (_projector == null) return;

            // The same Tag precondition as DisplayTaskPane applies: a null or non-CommandCategory
            // Tag makes this cast throw.
            var category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            var data = new AsyncStateData(
                category,
                _selectedView,
                taskPane);

            // The same callback as DisplayTaskPane is passed, so a refresh and a first display
            // finish through one path with an identical state bundle.
            _projector.RefreshCategorySettings(category,
                Projector_ReadCategoryAsyncCallback,
                data);
        }

        /// <summary>
        /// Enables the 3D task pane and its link only when the given view element's projector
        /// reports 3D support. For example, Is3DProjector false leaves both disabled. It reads
        /// viewElement.Projector directly rather than _projector, so it can run before that field
        /// is set.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            var isEnabled = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = isEnabled;
            link3DSettings.Enabled = isEnabled;
        }
        #endregion

        #region IsTaskPaneEnabled

        /// <summary>
        /// Panel overload: a pane with no Tag is judged as CommandCategory.NONE. NONE has no case
        /// in the category switch, so such a pane is enabled whenever the view is connected and
        /// unlocked.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                return this.IsTaskPaneEnabled(CommandCategory.NONE);
            }
            else
            {
                var category = (CommandCategory)taskPane.Tag;
                return this.IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// Returns false when there is no view or projector, when the view is disconnected, or when
        /// it is locked; these checks come before any category rule. After them, DPIP is allowed
        /// only on a 3D projector, and every other category, EdgeBlend included, is allowed.
        /// Example: a connected, unlocked view on a non-3D projector gets false for DPIP and true
        /// for Lens.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _projector == null) return false;
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked) return false;

            switch (category)
            {
                case CommandCategory.DPIP:
                    if (!_projector.Is3DProjector) return false;
                    break;

                case CommandCategory.EdgeBlend:
                    break;
            }
            return true;
        } 
        #endregion

        #region Display Task Pane Parameters

        /// <summary>
        /// Copies the current model values for one category into that pane's controls. Enum-typed
        /// model values are cast to int, mostly for ValueEnum, while booleans, numbers and strings
        /// go to Value. Categories without a case copy nothing. With no projector, the method
        /// returns before raising _internalChanging.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_projector == null) return;
            // The flag stays raised for every write in the switch and is lowered only after it, so
            // code that consults it sees all of these control changes as internal.
            _internalChanging = true;

            switch (category)
            {
                case CommandCategory.Input:
                    {
                        paramInput.ValueEnum = (int)_projector.Input;
                        paramTestPattern.Value = (int)_projector.TestPattern;
                    }
                    break;

                // Besides values, this case also sets enable state. While the lens is locked,
                // every movement, focus, zoom, save/recall and lens-type control is disabled.
                // paramLensLock itself is never disabled here, so the lock can still be changed.
                case CommandCategory.Lens:
                    {
                        paramLensLock.Value = _projector.LensLock;
                        paramLensType.Value = (int)_projector.LensType;
                        // The pattern LensLock ? false : true is the same as !LensLock. With
                        // LensLock true, all nine controls below become disabled; with false, all
                        // nine become enabled.
                        panelLensFocus.Enabled = _projector.LensLock ? false : true;
                        panelLensSaveRecall.Enabled = _projector.LensLock ? false : true;
                        panelLensZoom.Enabled = _projector.LensLock ? false : true;
                        buttonLensCenter.Enabled = _projector.LensLock ? false : true;
                        buttonLensDown.Enabled = _projector.LensLock ? false : true;
                        buttonLensUp.Enabled = _projector.LensLock ? false : true;
                        buttonLensLeft.Enabled = _projector.LensLock ? false : true;
                        buttonLensRight.Enabled = _projector.LensLock ? false : true;
                        paramLensType.Enabled = _projector.LensLock ? false : true;
                    }
                    break;

                case CommandCategory.Color:
                    {
                        paramColorSpace.ValueEnum = (int)_projector.ColorSpace;
                        paramColorTemp.ValueEnum = (int)_projector.ColorTemp;
                        paramColorMode.ValueEnum = (int)_projector.ColorMode;
                    }
                    break;

                case CommandCategory.ColorMax:
                    {
                        paramColorMax.ValueEnum = (int)_projector.ColorMax;
                    }
                    break;

                // Each of the eight values is clamped into its own control's range before
                // assignment. Math.Min caps it at Maximum and Math.Max then lifts it to Minimum,
                // because a NumericUpDown throws if Value falls outside that range. Example: a
                // model value of 1.2 with Maximum 1.0 becomes 1.0. McgdData must hold at least
                // eight entries, read as X/Y pairs in the order of the controls.
                case CommandCategory.ColorMaxMCGD:

                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
                    break;

                // Same clamping as the MCGD case, over fourteen entries of Tcgd1Data. Index 0
                // through 13 map in X/Y pairs onto the fourteen TCGD1 controls, so the array must
                // hold at least fourteen values.
                case CommandCategory.ColorMaxTCGD1:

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

                // Same clamping and fourteen-entry layout as the TCGD1 case, reading Tcgd2Data
                // into the TCGD2 controls.
                case CommandCategory.ColorMaxTCGD2:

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

                // Copies the auto test pattern flag, a gain/hue/saturation triple for each of six
                // colours, and three white-balance values: twenty-two assignments in all.
                case CommandCategory.ManualColorMatching:
                    {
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

                    }
                    break;

                case CommandCategory.LiftsAndGains:
                    {
                        paramRedGain.Value = _projector.RedGain;
                        paramGreenGain.Value = _projector.GreenGain;
                        paramBlueGain.Value = _projector.BlueGain;

                        paramRedLift.Value = _projector.RedLift;
                        paramGreenLift.Value = _projector.GreenLift;
                        paramBlueLift.Value = _projector.BlueLift;
                    }
                    break;

                // Most enum values here go through ValueEnum, but picture mode is written to Value
                // as an int. These control types differ, so keep each assignment's target property
                // as it stands.
                case CommandCategory.Image:
                    {
                        paramBrightness.Value = _projector.Brightness;
                        paramContrast.Value = _projector.Contrast;
                        paramGamma.ValueEnum = (int)_projector.Gamma;
                        paramHdr.ValueEnum = (int)_projector.Hdr;
                        paramHue.Value = _projector.Hue;
                        paramSaturation.Value = _projector.Saturation;
                        paramFreeze.Value = _projector.Freeze;
                        paramPictureMode.Value = (int)_projector.PictureMode;
                        paramDynamicBlack.Value = _projector.DynamicBlack;
                        paramSmoothPicture.ValueEnum = (int)_projector.SmoothPicture;
                    }
                    break;

                // The Laser and SourceInfo panes share one set of controls, so either category
                // refreshes the same five controls. paramHighAltitude is also written by the Setup
                // case, so whichever pane is read last sets its shown value.
                case CommandCategory.Laser:
                case CommandCategory.SourceInfo:
                    {
                        paramLaserMode.Value = (int)_projector.LaserMode;
                        paramLaserPower.Value = _projector.LaserPower;
                        paramHighAltitude.ValueEnum = (int)_projector.HighAltitude;
                        paramLaserHours.Value = _projector.LaserHours;
                        paramConstantBrightness.Value = _projector.ConstantBrightness;
                    }
                    break;

                case CommandCategory.Geometry:
                    {
                        paramOverscan.ValueEnum = (int)_projector.OverScan;
                        paramAspectRatio.ValueEnum = (int)_projector.AspectRatio;
                        paramDigitalZoom.Value = _projector.DigitalZoom;
                        paramDigitalPan.Value = _projector.DigitalZoomPan;
                        paramDigitalScan.Value = _projector.DigitalZoomScan;
                    }
                    break;

                case CommandCategory.VGASetup:
                    {
                        paramVGATracking.Value = _projector.VGATracking;
                        paramVGASyncLevel.Value = _projector.VGASyncLevel;
                        paramVGAPhase.Value = _projector.VGAPhase;
                    }
                    break;

                case CommandCategory.Warp:
                    {
                        // The ActiveWarp enum is used directly as a list position. Its ordinal
                        // must fall within the combo box's item range, or setting SelectedIndex
                        // throws.
                        cboWarpMode.SelectedIndex = (int)_projector.ActiveWarp;

                        paramCustomWarp.Value = (int)_projector.WarpCustomMode;

                        paramHKeystone.Value = _projector.HorzKeystone;
                        paramVKeystone.Value = _projector.VertKeystone;
                        paramRotation.Value = _projector.Rotation;

                        paramHorzPinBarrel.Value = _projector.HorzPinBarrel;
                        paramVertPinBarrel.Value = _projector.VertPinBarrel;

                        // Each of the four corners is split into separate X and Y controls, read
                        // from the model's point-like corner values.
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
                    }
                    break;

                case CommandCategory.ThreeD:
                    {
                        param3DFormat.ValueEnum = (int)_projector.Format3D;
                        param3DDarktime.ValueEnum = (int)_projector.DarkTime3D;
                        param3DEyeSwap.Value = (int)_projector.Dominance3D;
                        param3DSyncDelay.Value = _projector.SynchOffset3D;
                        param3DEmitterOutControl.Value = (int)_projector.SyncRef3D;
                        param3DDLPLink.Value = _projector.DLPLink3D;
                    }
                    break;

                case CommandCategory.EdgeBlend:
                    {
                        paramEBStatus.Value = _projector.EdgeBlendStatus;
                        paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;

                        // A width of zero is shown as EB_WIDTH_OFF rather than as 0, so an edge
                        // with no blend appears as the off setting. Example: EdgeBlendTop 0 shows
                        // EB_WIDTH_OFF, while EdgeBlendTop 120 shows 120.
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
                    }
                    break;

                case CommandCategory.VideoFilters:
                    {
                        paramSharpness.Value = _projector.Sharpness;
                        paramNoiseReductionLevel.ValueEnum = (int)_projector.NoiseLevel;
                    }
                    break;

                case CommandCategory.Blanking:
                    {
                        paramBlankingT.Value = _projector.BlankingTop;
                        paramBlankingB.Value = _projector.BlankingBottom;
                        paramBlankingL.Value = _projector.BlankingLeft;
                        paramBlankingR.Value = _projector.BlankingRight;
                    }
                    break;

                case CommandCategory.Setup:
                    {
                        paramSetupOrientation.ValueEnum = (int)_projector.Orientation;
                        paramStartupLogo.Value = _projector.StartupLogo;
                        paramBlankScreen.Value = (int)_projector.BlankScreen;
                        paramTrigger1.Value = (int)_projector.Trigger1;
                        paramTrigger2.Value = (int)_projector.Trigger2;
                        paramAutoSourceInput.Value = _projector.AutoSource;
                        paramCoolingCondition.ValueEnum = (int)_projector.CoolingCondition;
                        paramScreenSetting.ValueEnum = (int)_projector.ScreenSetting;
                        paramHighAltitude.ValueEnum = (int)_projector.HighAltitude;
                        paramStandbyPeriod.ValueEnum = (int)_projector.StandbyPeriod;
                        paramInstantStartup.Value = _projector.InstantStartup;
                    }
                    break;

                case CommandCategory.Preset:
                    {
                        paramMemoryPreset.ValueEnum = (int)_projector.RecallPreset;
                    }
                    break;

                case CommandCategory.Network:
                    {
                        paramLanIP.Value = _projector.LanIP;
                        paramLanSubnet.Value = _projector.LanSubnet;
                        paramLanGateway.Value = _projector.LanGateway;
                        paramLanDNS.Value = _projector.LanDNS;
                        paramLanDHCP.Value = _projector.LanDHCP;
                        paramLanAmxControl.Value = _projector.LanAmxControl;
                        paramLanMac.Value = _projector.MAC;
                    }
                    break;

                // These read-only information fields take strings, so non-string model values such
                // as the active source and total hours are turned into text with ToString.
                case CommandCategory.Information:
                    {
                        paramSoftVersion.Value = _projector.SoftVersion;
                        paramProjectorSerial.Value = _projector.SerialNo;
                        paramProjectorModel.Value = _projector.ModelName;
                        paramActiveSource.Value = _projector.ActiveSource.ToString();
                        paramSignalInfo.Value = _projector.Signal;
                        paramHRefresh.Value = _projector.HRefresh;
                        paramVRefresh.Value = _projector.VRefresh;
                        paramPixelClock.Value = _projector.PixelClock;
                        paramTotalHours.Value = _projector.TotalHours.ToString();
                    }
                    break;

                // Every model value in this case and the two after it is shown as text, converted
                // through ToString where needed.
                case CommandCategory.SystemInformation:
                    {
                        paramACVoltage.Value = _projector.ACVoltage;
                        paramAtmosAltitude.Value = _projector.AtmosAltitude;
                        paramAtmosPressure.Value = _projector.AtmosPressure;
                        paramTiltDegree.Value = _projector.TiltDegree.ToString();
                        paramPortraitDegree.Value = _projector.PortraitDegree.ToString();
                        paramTilt.Value = _projector.Tilt.ToString();
                        paramAltitudeInfo.Value = _projector.AltitudeInfo.ToString();
                        paramLaserPowerInfo.Value = _projector.LaserPowerInfo.ToString();
                    }
                    break;

                case CommandCategory.ThermalInformation:
                    {
                        paramPowerInTemp.Value = _projector.PowerInTemp.ToString();
                        paramRadiatorInTemp.Value = _projector.RadiatorInTemp.ToString();
                        paramDmdTemp.Value = _projector.DMDTemp.ToString();
                        paramLaserBank1Temp.Value = _projector.LaserBank1Temp.ToString();
                        paramLaserBank2Temp.Value = _projector.LaserBank2Temp.ToString();
                        paramWaterPumpSpeed.Value = _projector.WaterPumpSpeed.ToString();
                    }
                    break;

                case CommandCategory.ErrorInformation:
                    {
                        paramErrorStatus.Value = _projector.ErrorStatus.ToString();
                        paramErrorCode.Value = _projector.ErrorCode.ToString();
                    }
                    break;

                // This category writes the same paramEBStatus and param3DFormat controls that the
                // EdgeBlend and ThreeD cases write. Reading any of those panes updates the values
                // that the others show.
                case CommandCategory.SystemConfiguration:
                    {
                        paramEBStatus.Value = _projector.EdgeBlendStatus;
                        param3DFormat.ValueEnum = (int)_projector.Format3D;
                    }
                    break;

                case CommandCategory.OSD:
                    {
                        paramOSDLanguage.ValueEnum = (int)_projector.OSDLanguage;
                        paramOSDMenuPos.ValueEnum = (int)_projector.OSDMenuPos;
                        paramOSDTransparency.ValueEnum = (int)_projector.OSDTransparency;
                        paramOSDTimer.ValueEnum = (int)_projector.OSDTimer;
                        paramOSDMessageBox.Value = _projector.OSDMessageBox;
                    }
                    break;

                case CommandCategory.IR:
                    {
                        paramInfraredEnable.Value = _projector.IREnable;
                        paramInfraredCode.Value = _projector.IRCode;
                    };
                    break;

                case CommandCategory.PIP:
                    {
                        paramPIPMode.Value = _projector.PipMode;
                        paramPIPInput.ValueEnum = (int)_projector.PipInput;
                        paramPIPPosition.ValueEnum = (int)_projector.PipPosition;
                    }
                    break;

                case CommandCategory.Power:
                    {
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
                    }
                    break;

                case CommandCategory.ClockAdjust:
                    {
                        paramClockDate.Value = _projector.Date;
                        paramClockTime.Value = _projector.Time;
                        paramClockTimeZone.Value = _projector.TimeZone;
                    }
                    break;
            }
             // Lowered for every category, including ones with no case, so the flag never stays
             // set after this method returns normally.
             _internalChanging = false;
       }

        #endregion

        #region Update Task Panel UI Control States

        /// <summary>
        /// Adjusts dependent enable states after values are in place, based on the control values
        /// rather than the model. Some labels here differ from those in DisplayTaskPaneParameters:
        /// Laser and LaserMode share a handler, and InputSource, NetworkSetup, AspectOverscan and
        /// SchedulePower appear only here. Categories not listed, such as Lens, keep whatever
        /// enable state they already have.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Laser:
                case CommandCategory.LaserMode:
                    UpdateLaserTaskPaneUI();
                    break;

                case CommandCategory.InputSource:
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

                // DPIP routes to the 3D settings handler; it is also the category that
                // IsTaskPaneEnabled restricts to 3D projectors.
                case CommandCategory.DPIP: UpdateSettings3DTaskPaneUI();
                    break;

                case CommandCategory.SystemConfiguration:
                    UpdateSystemConfigTaskPaneUI();
                    break;

                case CommandCategory.ErrorInformation:
                    UpdateErrorInformationTaskPaneUI();
                    break;

                case CommandCategory.PIP:
                    UpdatePIPTaskPaneUI();
                    break;

                case CommandCategory.NetworkSetup:
                    UpdateNetworkPanelUI();
                    break;

                case CommandCategory.AspectOverscan:
                    UpdateGeometryPanelUI();
                    break;

                case CommandCategory.SchedulePower:
                    UpdateSchedulePowerDayTime();
                    break;

            }
        }

        /// <summary>
        /// Laser power can be edited only in Custom mode with constant brightness off; the
        /// constant-brightness toggle itself needs Custom mode. Example: Custom with constant
        /// brightness on disables power but keeps the toggle enabled. Any other mode disables both.
        /// The values come from the controls, so this works right after a user change as well as
        /// after a read.
        /// </summary>
        internal void UpdateLaserTaskPaneUI()
        {
            var lsMode = (LaserMode)paramLaserMode.Value;
            var lsConst = paramConstantBrightness.Value;
            paramLaserPower.Enabled = (lsMode == LaserMode.Custom) && !lsConst;
            paramConstantBrightness.Enabled = lsMode == LaserMode.Custom;
        }

        /// <summary>
        /// Whatever input is selected, all five VGA setup links and the VGA setup pane end up
        /// disabled. The input value is read but does not affect any result.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            var inputSource = (InputEV4K)paramInput.Value;
            linkVGASetup.Enabled = false;
            linkInputVGASetup.Enabled = false;
            linkImageVGASetup.Enabled = false;
            linkSetupVGA.Enabled = false;
            taskPaneVGASetup.Enabled = false;
        }

        /// <summary>
        /// Enables colour controls according to the 3D format and colour mode shown in the pane's
        /// controls. param3DFormat is filled only by the ThreeD and SystemConfiguration reads, so
        /// this uses the last value loaded there.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            var is3DSource = (Format3D)param3DFormat.Value != Format3D.Off;
            // With any 3D format active, colour mode and all five related controls are disabled.
            // The method returns before the mode is considered, so the mode switch below never
            // runs in 3D.
            if (is3DSource)
            {
                paramColorTemp.Enabled = false;
                paramColorMode.Enabled = false;
                linkColorColorMax.Enabled = false;
                linkColorManualColorMatching.Enabled = false;
                linkColorLiftsAndGains.Enabled = false;
                paramAutoTestPattern.Enabled = false;
                return;
            }

            // Re-enabled here so that leaving 3D makes the mode selector usable again; the 3D
            // branch above is the only place that disables it.
            paramColorMode.Enabled = true;

            // At most one of the three links is enabled for any handled mode, and the auto test
            // pattern follows the Manual link. Example: mode 1 enables ManualColorMatching and the
            // auto test pattern and disables the rest. A value outside 0 to 3 leaves those five
            // controls as they were.
            switch (paramColorMode.Value)
            {
                case 0:     // Auto
                    paramColorTemp.Enabled = false;
                    linkColorColorMax.Enabled = true;
                    linkColorManualColorMatching.Enabled = false;
                    linkColorLiftsAndGains.Enabled = false;
                    paramAutoTestPattern.Enabled = false;
                    break;

                case 2:     // ColorTemp
                    paramColorTemp.Enabled = true;
                    linkColorColorMax.Enabled = false;
                    linkColorManualColorMatching.Enabled = false;
                    linkColorLiftsAndGains.Enabled = false;
                    paramAutoTestPattern.Enabled = false;
                    break;

                case 3:     // Lifts/Gains
                    paramColorTemp.Enabled = false;
                    linkColorColorMax.Enabled = false;
                    linkColorManualColorMatching.Enabled = false;
                    linkColorLiftsAndGains.Enabled = true;
                    paramAutoTestPattern.Enabled = false;
                    break;

                case 1:     // Manual
                    paramColorTemp.Enabled = false;
                    linkColorColorMax.Enabled = false;
                    linkColorManualColorMatching.Enabled = true;
                    linkColorLiftsAndGains.Enabled = false;
                    paramAutoTestPattern.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// The MCGD link is enabled in all four handled modes. TCGD1 is enabled only for User1 and
        /// TCGD2 only for User2, so the two TCGD links are never both enabled. Example: User2 gives
        /// MCGD on, TCGD1 off and TCGD2 on. A ColorMax value without a case leaves all three links
        /// unchanged.
        /// </summary>
        internal void UpdateColorMaxTaskPaneUI()
        {
            var cmode = (ColorMax)paramColorMax.Value;
            switch (cmode)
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
        /// The five 3D sub-settings are usable only when a 3D format is selected. Off disables all
        /// of them, and any other format value enables all of them. The format control itself is
        /// never disabled here.
        /// </summary>
        internal void UpdateSettings3DTaskPaneUI()
        {
            var format3d = (Format3D)param3DFormat.Value;
            if (format3d == Format3D.Off)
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
        /// All four blanking edges are enabled whatever their values, so any earlier disabling of
        /// them is undone whenever the Blanking category is updated.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            paramBlankingT.Enabled = true;
            paramBlankingB.Enabled = true;
            paramBlankingL.Enabled = true;
            paramBlankingR.Enabled = true;
        }

        #endregion
    }
}
