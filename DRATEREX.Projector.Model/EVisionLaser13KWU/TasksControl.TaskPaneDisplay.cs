/*
 * Part of a WinForms user control that shows one task pane per projector setting category for the
 * selected projector view. SelectTaskView binds the control to a view element and its projector
 * and keeps exactly one StatusChanged subscription to that projector. Each pane's Tag holds a
 * CommandCategory. DisplayTaskPane and RefreshTaskPane select a pane and ask the projector to read
 * that category, passing Projector_ReadCategoryAsyncCallback and an AsyncStateData. Once values
 * are available, DisplayTaskPaneParameters copies them into the controls, UpdateTaskPaneUI enables
 * dependent controls from the values now shown, and IsTaskPaneEnabled decides whether the pane
 * itself is usable.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;
using System.Drawing;

namespace DRATEREX.Projector.Model.EVisionLaser13KWU
{
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Points the control at a new view element, or at nothing. _selectedView and _projector
        /// are always set or cleared together here, which later methods rely on when they check
        /// only _projector before using _selectedView.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // A missing view or a view without a projector resets everything and parks the
            // container on the home pane, disabled, so no category pane stays usable without a
            // projector behind it.
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                // The handler is detached before the reference is dropped, so status events from
                // the previously selected projector no longer reach this control.
                if (_projector != null)
                    _projector.StatusChanged -= _selectedProjector_StatusChanged;
                _projector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                _selectedView = viewElement;
                // Unsubscribing before subscribing keeps a single handler. Reselecting the same
                // projector runs -= then +=, which leaves one subscription rather than two.
                if (_projector != null)
                    _projector.StatusChanged -= _selectedProjector_StatusChanged;
                _projector = viewElement.Projector as Projector;
                _projector.StatusChanged += _selectedProjector_StatusChanged;

                // Configuration is read and panes are prepared only for a connected, unlocked
                // projector. Otherwise the current pane is left as it is and only the power status
                // view is refreshed.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    ReadProjectorConfiguration();
                    InitializeTaskPanes(viewElement);

                    // The home pane is left alone. Any other pane that is already selected is read
                    // again so that it shows the newly selected projector's values.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }

                // Runs in both the connected and the disconnected or locked case, so the power
                // status always reflects the projector just selected.
                PowerStatusViewUpdate();
            }
        }

       
        /// <summary>
        /// When the selected panel has no Tag, _selectedcategory keeps its previous value. Going
        /// from the Lens pane to an untagged pane, for example, leaves it as Lens, and that
        /// category's rules then decide the new panel's Enabled state.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Selects a pane and loads its category. The pane's Tag must hold a boxed CommandCategory,
        /// because unboxing a null Tag throws NullReferenceException.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;
            // For the Main category, or when no projector is bound, the pane is only selected.
            // Nothing is read and its Enabled state is left unchanged.
            if (category != CommandCategory.Main && _projector != null)
            {
                // The state object carries the category, view and pane, so the callback can finish
                // the same pane even if the selection has changed in the meantime.
                AsyncStateData data = new AsyncStateData(category, _selectedView, taskPane);
                // A false return is handled as a read still in progress: the view shows busy text
                // such as "Reading Lens..." and the pane stays disabled. A true return means the
                // values can be shown at once.
                if (!_projector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, data))
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // The order matters. The controls are filled first because UpdateTaskPaneUI
                    // reads the control values, not the projector, and the pane's own Enabled
                    // state is set last.
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }

        }

        /// <summary>
        /// Forces a fresh read of the pane's category. Unlike DisplayTaskPane, it always disables
        /// the pane and shows busy text, does not skip Main, and ignores any result, so re-enabling
        /// is left to the callback.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            // A non-null _projector implies _selectedView was set alongside it in SelectTaskView,
            // so the BusyText write below is not reached with a null view.
            if (_projector == null) return;

            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData data = new AsyncStateData(category, _selectedView, taskPane);
            _projector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, data);
        }

        /// <summary>
        /// Only the 3D pane and the link that opens it depend on the projector model. Both follow
        /// Is3DProjector.
        /// </summary>
        void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool threeD = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = threeD;
            link3DSettings.Enabled = threeD;
        }

        /// <summary>
        /// A pane with no Tag is judged as Main. It is therefore enabled whenever a connected,
        /// unlocked projector is selected.
        /// </summary>
        internal Boolean IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null) {
                return IsTaskPaneEnabled(CommandCategory.Main);
            }
            else {
                CommandCategory category = (CommandCategory)taskPane.Tag;
                return IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// Returns false with no view or projector, with a disconnected projector, or with a locked
        /// view. Otherwise every category is allowed except Setting3D on a projector that is not
        /// 3D. For example, a connected, unlocked non-3D projector gets false for Setting3D and
        /// true for everything else.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _projector == null)
                return false;

            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;

            switch (category)
            {
                case CommandCategory.Setting3D:
                    if (!_projector.Is3DProjector)
                        return false;
                    break;
            }

            return true;
        }

        /// <summary>
        /// Copies the projector's cached values for one category into that pane's controls. Enum
        /// properties are cast to int for list-style parameters, and values shown as text are
        /// converted with ToString.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_projector == null)
                return;

            // The flag is true while the switch writes projector values into the controls and is
            // reset after it. With no try/finally around the switch, an exception inside a case
            // leaves the flag set.
            _internalChanging = true;
            switch (category)
            {
                case CommandCategory.Input:
                    paramInput.ValueEnum = (int)_projector.Input;
                    paramTestPattern.Value = (int)_projector.TestPattern;
                    break;

                case CommandCategory.Lens:
                    // Lens lock drives the pane. While the lock is on, every lens movement, focus,
                    // zoom, save/recall and lens type control is disabled, and the lock parameter
                    // itself stays usable.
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

                case CommandCategory.ColorMCGD:
                    // Each of the eight values is clamped to its NumericUpDown's Minimum..Maximum
                    // before conversion, because setting Value outside that range throws
                    // ArgumentOutOfRangeException. With Maximum 1 and Minimum 0, a reading of 1.2
                    // becomes 1 and -0.1 becomes 0. Indices 0 to 7 go to GX, GY, RX, RY, BX, BY,
                    // WX, WY in that order.
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
                    break;

                case CommandCategory.ColorTCGD1:
                    // Uses the same clamp as the MCGD case, over fourteen values. Indices 0 to 7
                    // follow the MCGD order, and indices 8 to 13 go to the MX, MY, YX, YY, CX, CY
                    // controls.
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
                case CommandCategory.ColorTCGD2:
                    // Has the same fourteen-value layout and clamping as the TCGD1 case, read from
                    // Tcgd2Data into the second set of controls.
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

                case CommandCategory.ColorHSGW:
                    // These boolean and numeric values are assigned directly with no clamping,
                    // unlike the color gamut controls above.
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
                    paramLightOffTimer.Value = (int)_projector.LightOffTimer;
                    paramDynamicBlack.Value = _projector.DynamicBlack;
                    break;

                // Both laser categories fill the same controls and get the enablement pass in
                // UpdateTaskPaneUI.
                case CommandCategory.Laser:
                case CommandCategory.LaserKWU:
                    // paramHighAltitude is filled both here and in the Setup case, so whichever of
                    // these categories was read last decides what it shows.
                    paramLaserMode.Value = (int)_projector.LaserMode;
                    paramLaserPower.Value = _projector.LaserPower;
                    paramHighAltitude.Value = (int)_projector.HighAltitude;
                    paramLaserHours.Value = _projector.LaserHours;
                    paramConstantBrightness.Value = _projector.ConstantBrightness;
                    break;

                case CommandCategory.DigitalZoom:
                    // Pan and scan are clamped into the projector's reported bounds before the
                    // limits are applied. With bounds -10..10, a pan of 15 becomes 10 and a pan of
                    // -12 becomes -10.
                    int dzpan = Math.Max(Math.Min(_projector.DigitalZoomPan, _projector.DigitalZoomPanBoundsHigh), _projector.DigitalZoomPanBoundsLow);
                    int dzscan = Math.Max(Math.Min(_projector.DigitalZoomScan, _projector.DigitalZoomScanBoundsHigh), _projector.DigitalZoomScanBoundsLow);
                    // The limits come from the projector itself rather than fixed values, and the
                    // clamped value is passed with them so the control starts inside the new
                    // range.
                    paramDigitalPan.SetUnboundLimits(_projector.DigitalZoomPanBoundsLow, _projector.DigitalZoomPanBoundsHigh, dzpan);
                    paramDigitalScan.SetUnboundLimits(_projector.DigitalZoomScanBoundsLow, _projector.DigitalZoomScanBoundsHigh, dzscan);
                    paramOverscan.Value = (int)_projector.OverScan;
                    paramAspectRatio.Value = (int)_projector.AspectRatio;
                    paramDigitalZoom.Value = _projector.DigitalZoom;
                    paramDigitalPan.Value = _projector.DigitalZoomPan;
                    paramDigitalScan.Value = _projector.DigitalZoomScan;
                    break;

                case CommandCategory.VGATrack:
                    paramVGATracking.Value = _projector.VGATracking;
                    paramVGASyncLevel.Value = _projector.VGASyncLevel;
                    paramVGAPhase.Value = _projector.VGAPhase;
                    break;

                case CommandCategory.VGAPosition:
                    paramHPos.Value = _projector.HorzPosition;
                    paramVPos.Value = _projector.VertPosition;
                    break;

                case CommandCategory.Warp:
                    // Warp values are filled by UpdateWarpControl instead of inline assignments.
                    UpdateWarpControl();
                    break;

                case CommandCategory.Setting3D:
                    param3DFormat.Value = (int)_projector.Format3D;
                    param3DDarktime.Value = (int)_projector.DarkTime3D;
                    param3DEyeSwap.Value = (int)_projector.Dominance3D;
                    param3DSyncDelay.Value = _projector.SynchOffset3D;
                    param3DEmitterOutControl.Value = (int)_projector.SyncRef3D;
                    param3DDLPLink.Value = _projector.DLPlink3D;
                    break;

                case CommandCategory.EdgeBlend:
                    paramEBStatus.Value = _projector.EdgeBlendStatus;

                    paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;
                    // A width of 0 is shown as EB_WIDTH_OFF rather than 0. The same mapping
                    // applies to all four edges, and any non-zero width is shown as read.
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
                    paramEBBLUAll.Value = _projector.EdgeBlendBluAll;
                    paramEBStartL.Value = _projector.EdgeBlendLeftStart;
                    paramEBStartR.Value = _projector.EdgeBlendRightStart;
                    paramEBStartT.Value = _projector.EdgeBlendTopStart;
                    paramEBStartB.Value = _projector.EdgeBlendBottomStart;
                    break;

                case CommandCategory.Attribute:
                    paramSharpness.Value = _projector.Sharpness;
                    paramNoiseReduction.Value = _projector.NoiseReduction;
                    break;

                case CommandCategory.Blanking:
                    paramBlankingT.Value = _projector.BlankingTop;
                    paramBlankingB.Value = _projector.BlankingBottom;
                    paramBlankingL.Value = _projector.BlankingLeft;
                    paramBlankingR.Value = _projector.BlankingRight;
                    break;

                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (int)_projector.Orientation;
                    paramStartupLogo.Value = (int)_projector.StartupLogo;
                    paramBlankScreen.Value = (int)_projector.BlankScreen;
                    paramStandbyModeSetup.Value = (int)_projector.StandbyMode;
                    paramImageLatency.Value = (int)_projector.ImageLatency;
                    paramTrigger1.Value = (int)_projector.Trigger1;
                    paramTrigger2.Value = (int)_projector.Trigger2;
                    paramAutoSourceInput.Value = _projector.AutoSource;
                    paramScreenSetting.Value = (int)_projector.ScreenSetting;
                    // This writes the same control as the Laser case, so both panes share one high
                    // altitude setting.
                    paramHighAltitude.Value = (int)_projector.HighAltitude;
                    paramPicMuteConfig.Value = (int)_projector.PicMuteConfig;
                    break;

                case CommandCategory.MemoryPreset:
                    // Shows the preset currently recalled, cast from its enum to the list index.
                    paramMemoryPreset.Value = (int)_projector.RecallPreset;
                    break;

                case CommandCategory.Network:
                    paramLanMode.Value = (int)_projector.NetworkMode;
                    paramLanIP.Value = _projector.LanIP;
                    paramLanSubnet.Value = _projector.LanSubnet;
                    paramLanGateway.Value = _projector.LanGateway;
                    paramLanDNS.Value = _projector.LanDNS;
                    paramLanDHCP.Value = _projector.LanDHCP;
                    paramLanAmxControl.Value = _projector.LanAmxControl;
                    // The MAC address is shown with the LAN settings in the same pane.
                    paramLanMac.Value = _projector.MAC;
                    break;

                case CommandCategory.Status:
                    paramSoftVersion.Value = _projector.SoftVersion;
                    paramProjectorSerial.Value = _projector.SerialNo;
                    paramProjectorModel.Value = _projector.ModelName;
                    // ActiveSource and TotalHours are converted to text because their parameters
                    // display strings.
                    paramActiveSource.Value = _projector.ActiveSource.ToString();
                    paramSignalInfo.Value = _projector.Signal;
                    paramHRefresh.Value = _projector.HRefresh;
                    paramVRefresh.Value = _projector.VRefresh;
                    paramPixelClock.Value = _projector.PixelClock;
                    paramTotalHours.Value = _projector.TotalHours.ToString();
                    break;

                case CommandCategory.EnvironmentInformation:
                    paramACVoltage.Value = _projector.ACVoltage;
                    paramAtmosAltitude.Value = _projector.AtmosAltitude;
                    paramAtmosPressure.Value = _projector.AtmosPressure;
                    // All the environment readings except AC voltage and the atmospheric values
                    // are converted to text for display only.
                    paramTiltDegree.Value = _projector.TiltDegree.ToString();
                    paramPortraitDegree.Value = _projector.PortraitDegree.ToString();
                    paramTilt.Value = _projector.Tilt.ToString();
                    paramAltitudeInfo.Value = _projector.AltitudeInfo.ToString();
                    paramLaserPowerInfo.Value = _projector.LaserPowerInfo.ToString();
                    break;
                case CommandCategory.StateInformation:
                    // Every temperature and fan reading in this case is converted to text, so
                    // these controls only display values.
                    paramPowerInTemp.Value = _projector.PowerInTemp.ToString();
                    paramDmdTemp.Value = _projector.DMDTemp.ToString();
                    paramLaserBank1Temp.Value = _projector.LaserBank1Temp.ToString();
                    paramLaserBank2Temp.Value = _projector.LaserBank2Temp.ToString();
                    paramWaterPumpSpeed.Value = _projector.WaterPumpSpeed.ToString();
                    paramFanSpeed1_3.Value = _projector.FanSpeed1_3.ToString();
                    paramFanSpeed4_6.Value = _projector.FanSpeed4_6.ToString();
                    paramFanSpeed7_9.Value = _projector.FanSpeed7_9.ToString();
                    paramFanSpeed10_12.Value = _projector.FanSpeed10_12.ToString();
                    paramFanSpeed13_15.Value = _projector.FanSpeed13_15.ToString();
                    paramFanSpeed16_18.Value = _projector.FanSpeed16_18.ToString();
                    break;
                case CommandCategory.ErrorInformation:
                    // Both values are shown as text. UpdateErrorInformationTaskPaneUI then applies
                    // any enablement for this pane.
                    paramErrorStatus.Value = _projector.ErrorStatus.ToString();
                    paramErrorCode.Value = _projector.ErrorCode.ToString();
                    break;
                case CommandCategory.SystemConfiguration:
                    // This fills the same edge blend status and 3D format controls as the
                    // EdgeBlend and Setting3D cases. Reading either category therefore updates
                    // what the other panes show, including the 3D format that
                    // UpdateColorTaskPaneUI checks.
                    paramEBStatus.Value = _projector.EdgeBlendStatus;
                    param3DFormat.Value = (int)_projector.Format3D;
                    break;
                case CommandCategory.OSD:
                    // OSD enum settings are cast to int for their list parameters, and the message
                    // box flag is assigned as is.
                    paramOSDLanguage.Value = (int)_projector.OSDLanguage;
                    paramOSDMenuPos.Value = (int)_projector.OSDMenuPos;
                    paramOSDTransparency.Value = (int)_projector.OSDTransparency;
                    paramOSDTimer.Value = (int)_projector.OSDTimer;
                    paramOSDMessageBox.Value = _projector.OSDMessageBox;
                    break;
                case CommandCategory.Infrared:
                    paramInfraredEnable.Value = _projector.IREnable;
                    paramInfraredCode.Value = _projector.IRCode;
                    break;
                case CommandCategory.PIP:
                    // PIP mode is assigned directly, while input and position are enum values cast
                    // to int.
                    paramPIPMode.Value = _projector.PipMode;
                    paramPIPInput.Value = (int)_projector.PipInput;
                    paramPIPPosition.Value = (int)_projector.PipPosition;
                    break;
                case CommandCategory.ScheduleSetting:
                    // The two schedule slots are filled in the same on-day, on-time, off-day,
                    // off-time order.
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
                case CommandCategory.Clock:
                    // The clock values are assigned as the projector reports them, with no
                    // conversion.
                    paramClockDate.Value = _projector.Date;
                    paramClockTime.Value = _projector.Time;
                    paramClockTimeZone.Value = _projector.TimeZone;
                    break;
            }
            _internalChanging = false;
        }

        /// <summary>
        /// Applies the enablement rules that depend on the values now shown in a pane. Only the
        /// categories listed have such rules, and any other category does nothing. The rules read
        /// control values, so this must run after DisplayTaskPaneParameters, or after the user
        /// changes a control.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                
                case CommandCategory.Laser:
                case CommandCategory.LaserKWU:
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

                case CommandCategory.Setting3D:
                    UpdateSettings3DTaskPaneUI();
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
                case CommandCategory.Network:
                    UpdateNetworkPanelUI();
                    break;
            }
        }

        /// <summary>
        /// Laser power is adjustable only in Normal mode with constant brightness off, and constant
        /// brightness only in Normal mode. In Normal mode with constant brightness on, power is
        /// disabled and constant brightness enabled. In any other mode both are disabled.
        /// </summary>
        internal void UpdateLaserTaskPaneUI()
        {
            // Reads the mode and flag from the controls, not the projector, so an unsent change
            // the user makes is reflected right away.
            LaserMode mode = (LaserMode)paramLaserMode.Value;
            Boolean b = paramConstantBrightness.Value;

            paramLaserPower.Enabled = mode == LaserMode.Normal && !b ? true : false;

            paramConstantBrightness.Enabled = mode == LaserMode.Normal ? true : false;
        }

        internal void UpdateInputTaskPaneUI()
        {
            // Every VGA setup link and the VGA setup pane are enabled for VGA input and disabled
            // for any other input.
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

        /// <summary>
        /// Decides which color controls and links are usable from the 3D format and the color mode
        /// shown.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            // The 3D format comes from param3DFormat, which only the Setting3D and
            // SystemConfiguration reads fill. The check therefore uses the last 3D format loaded
            // by either of them.
            Format3D mode3D = (Format3D)param3DFormat.Value;
            // Any 3D format other than Off or FrameSequential disables color temperature, color
            // mode, every color sub-pane link and the auto test pattern.
            if (mode3D != Format3D.Off && mode3D != Format3D.FrameSequential)
            {
                paramColorTemp.Enabled = false;
                paramColorMode.Enabled  = false;

                linkColorColorMax.Enabled = false;
                linkColorManualColorMatching.Enabled = false;
                linkColorLiftsAndGains.Enabled = false;
                paramAutoTestPattern.Enabled = false;
            }
            else
            {
                // With 3D off or frame sequential, color mode is usable, and its value selects
                // which single dependent control or link is enabled.
                paramColorMode.Enabled = true;
                // A value outside 0 to 3 matches no case, so the other controls keep whatever
                // state they already had.
                switch (paramColorMode.Value)
                {
                    // User Color Max
                    case 0:
                        paramColorTemp.Enabled = false;

                        linkColorColorMax.Enabled = true;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = false;
                        paramAutoTestPattern.Enabled = false;
                        break;

                    // Manual Color Matching
                    case 1:
                        paramColorTemp.Enabled = false;

                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = true;
                        linkColorLiftsAndGains.Enabled = false;
                        // Manual color matching is the only mode that enables the auto test
                        // pattern.
                        paramAutoTestPattern.Enabled = true;
                        break;
   
                    // User Color Temperature
                    case 2:
                        paramColorTemp.Enabled = true;

                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = false;
                        paramAutoTestPattern.Enabled = false;
                        break;

                    // User Lift & Gains
                    case 3:
                        paramColorTemp.Enabled = false;

                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = true;
                        paramAutoTestPattern.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// The MCGD link is enabled for all four handled ColorMax values. TCGD1 is enabled only
        /// with User1, and TCGD2 only with User2. Any other value leaves all three links unchanged.
        /// </summary>
        internal void UpdateColorMaxTaskPaneUI()
        {
            // The selection is read from the control, so a user's change in the ColorMax pane
            // updates the links before anything is sent to the projector.
            ColorMax maxType = (ColorMax)paramColorMax.Value;
            switch (maxType)
            {
                case ColorMax.Peak:
                case ColorMax.HDTV:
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
