/*
 * Chooses which task pane is shown and enabled for the selected projector view, fills that pane's
 * controls from the projector, and enables dependent controls from the values shown.
 * SelectTaskView moves the StatusChanged subscription to the newly selected projector and, when
 * that projector is connected and unlocked, reads its configuration and redisplays the current
 * pane. DisplayTaskPane and RefreshTaskPane request a category read and pass the category, view
 * and pane to Projector_ReadCategoryAsyncCallback as state data. DisplayTaskPaneParameters copies
 * projector values into the controls while _internalChanging is raised, and UpdateTaskPaneUI then
 * derives enabled states from those control values. IsTaskPaneEnabled returns false for every
 * category unless a view and projector are selected and the projector is connected and unlocked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;


namespace DRATEREX.Projector.Model.EVisionLaser15KWU
{
    public partial class TasksControl : UserControl, ITasksControl
    {

        #region Methods

        /// <summary>
        /// Selects the task view.
        /// </summary>
        /// <param name="viewElement">The view element.</param>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // The handler is detached from the projector held before this call, whichever branch
            // follows, so a projector that stops being selected no longer reports status changes
            // to this control.
            if (_projector != null)
                _projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);

            // A view without a projector is handled like no selection at all.
            if (viewElement == null || viewElement.Projector == null)
            {
                // Configure for no projector selected
                _selectedView = null;
                _projector = null;
                // With no projector, the Home pane is forced into view and disabled. Since
                // _selectedView and _projector are now null, IsTaskPaneEnabled would also return
                // false for any category.
                panelGroupContainer.SelectedPanel = taskPaneHome;

                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                // Configure for a projector selection
                _selectedView = viewElement;
                // From here _projector and _selectedView both refer to the new selection, which
                // later methods such as DisplayTaskPane and IsTaskPaneEnabled read.
                _projector = viewElement.Projector as Projector;

                // A handler is added on every selection. The handler on the previously selected
                // projector is removed at the start of this method.
                _projector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);

                // A disconnected or locked projector is still subscribed and gets a power status
                // update, but its configuration is not read and the task panes are not set up or
                // refreshed.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // The configuration is read before InitializeTaskPanes and before any pane is
                    // redisplayed, so the redisplay works on values from this projector.
                    ReadProjectorConfiguration();
                    InitializeTaskPanes(viewElement);

                    // Home has no category settings to read, so only a category pane that is
                    // already showing is displayed again, starting a read for the new projector.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }

                // Reached for every non-null projector, connected or not, so the power status view
                // always follows the latest selection.
                PowerStatusViewUpdate();
            }
        }

        /// <summary>
        /// Handles the SelectedPanelChanged event of the panelGroupContainer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // A pane whose Tag is null leaves _selectedcategory at the category stored earlier,
            // and the enabled state below is then computed from that earlier category.
            if (this.panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

            // The enabled state depends on the current connection, lock and 3D state, so it is
            // worked out again on each panel change.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Displays the task pane.
        /// </summary>
        /// <param name="taskPane">The task pane.</param>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // Precondition: the pane's Tag must hold a CommandCategory, because the cast is
            // unconditional and runs before the pane is selected.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;

            // Home is only selected; it starts no read and its enabled state is not changed here.
            if (category != CommandCategory.Home)
            {
                // The state data carries the category, the view and the pane to
                // Projector_ReadCategoryAsyncCallback, so the callback receives exactly the pane
                // and view that were current when the read began.
                AsyncStateData stateData = new AsyncStateData(category, _selectedView, taskPane);

                // The boolean result chooses the path: false puts the pane into the busy state,
                // and true shows the values _projector already holds.
                bool sucess = _projector.BeginReadCategorySettings(category,
                    new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData);

                // Nothing in this branch enables the pane again; the pane and view go to the
                // callback through the state data.
                if (!sucess)
                {
                    // Disable task pane and write busy text
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    // The pane stays disabled after this method returns, so its controls cannot be
                    // edited while the busy text is showing.
                    taskPane.Enabled = false;
                }
                else
                {
                    // Parameters are written before UpdateTaskPaneUI because the update methods
                    // read the control values, for example paramLaserMode or paramColorMax, not
                    // the projector.
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    // The pane is enabled last, after its controls and their dependent enabled
                    // states are in place.
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Refreshes the task pane.
        /// </summary>
        /// <param name="taskPane">The task pane.</param>
        internal void RefreshTaskPane(Panel taskPane)
        {
            // Returns quietly when there is no projector, so a refresh with no selection changes
            // nothing in the UI.
            if (_projector == null)
                return;

            // As in DisplayTaskPane, the Tag must be a CommandCategory, and there is no Home
            // check, so a Home pane is also sent through a refresh request.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            // The pane is put into the busy state before the request, whatever the outcome. The
            // result of RefreshCategorySettings is not checked, so the pane remains disabled until
            // other code enables it again.
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            // This is the same state data shape as DisplayTaskPane, so one callback handles both
            // plain reads and refreshes.
            AsyncStateData stateData = new AsyncStateData(category, _selectedView, taskPane);

            _projector.RefreshCategorySettings(category,
                new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData);
        }

        /// <summary>
        /// Initializes the task panes based on the attached projector.
        /// </summary>
        /// <param name="viewElement">The viewelement of the newly selected tasks.</param>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // Only the 3D pane and its link depend on the projector model here. This is called
            // only for a connected, unlocked projector.
            bool is3d = viewElement.Projector.Is3DProjector;

            // Disabling the pane here matches IsTaskPaneEnabled, which also refuses Settings3D on
            // a projector that is not a 3D model.
            taskPane3D.Enabled = is3d;
            link3DSettings.Enabled = is3d;
        }

        /// <summary>
        /// Determines whether [is task pane enabled] [the specified task pane].
        /// </summary>
        /// <param name="taskPane">The task pane.</param>
        /// <returns>
        /// 	<c>true</c> if [is task pane enabled] [the specified task pane]; otherwise, <c>false</c>.
        /// </returns>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            // A pane without a Tag is judged as Home, so it follows the general connection and
            // lock rules with no category-specific check.
            if (taskPane.Tag == null)
            {
                // Because it is treated as Home, this pane is enabled exactly when a view and
                // projector are selected and the projector is connected and unlocked.
                return IsTaskPaneEnabled(CommandCategory.Home);
            }
            else
            {
                CommandCategory category = (CommandCategory)taskPane.Tag;
                return IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// Determines whether [is task pane enabled] [the specified category].
        /// </summary>
        /// <param name="category">The category.</param>
        /// <returns>
        /// 	<c>true</c> if [is task pane enabled] [the specified category]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // Both fields are null after SelectTaskView receives no projector, so every pane is
            // then disabled.
            if (_selectedView == null || _projector == null)
                return false;

            // A locked projector is treated like a disconnected one: all panes are refused,
            // including Home.
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;

            // Settings3D is the only category with its own test, passing only on a 3D projector.
            // EdgeBlend and every other category drop through to true.
            switch (category)
            {
                case CommandCategory.Settings3D:
                    if (!_projector.Is3DProjector)
                        return false;
                    break;
                case CommandCategory.EdgeBlend:
                    break;
                default:
                    break;
            }
            // Example: a connected, unlocked projector that is not 3D gives false for Settings3D
            // and true for Lens or Home.
            return true;
        }
        /// <summary>
        /// Displays the task pane parameters.
        /// </summary>
        /// <param name="category">The category.</param>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // With no projector there is nothing to copy, and the controls keep whatever they last
            // showed.
            if (_projector == null)
                return;

            // The flag is true only between this line and the reset at the end of the method,
            // while every control assignment below runs.
            _internalChanging = true;

            // Update the task pane controls to the current setting for the selected category
            switch (category)
            {
                // Enum settings are stored in the parameter controls as integers, so each is cast
                // to int here and cast back to the enum by readers such as UpdateInputTaskPaneUI.
                case CommandCategory.InputSource:
                    paramInput.ValueEnum = (int)_projector.Input;
                    paramTestPattern.Value = (int)_projector.TestPattern;
                    break;
                // The lock state decides which lens controls can be used. Unlocking makes them
                // enabled again the next time Lens is displayed.
                case CommandCategory.Lens:
                    paramLensLock.Value = _projector.LensLock;
                    paramLensType.Value = (int)_projector.LensType;

                    // Available only when no Lens Lock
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
                case CommandCategory.MCGD:
                    // Each value is clamped into the control's own range before it is assigned:
                    // Min caps it at Maximum, then Max lifts it to Minimum. Example: with a range
                    // of 0 to 1, 1.2 becomes 1 and −0.1 becomes 0. McgdData must hold at least 8
                    // entries, indexes 0 to 7.
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
                    break;
                case CommandCategory.TCGD1:
                    // The same clamp as MCGD, applied to 14 values, so Tcgd1Data must hold at
                    // least indexes 0 to 13.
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
                case CommandCategory.TCGD2:
                    // This mirrors TCGD1 but reads Tcgd2Data into the second set of controls,
                    // again for indexes 0 to 13.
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
                case CommandCategory.ColorMatching:
                    // Color matching fills hue, saturation and gain for six colours plus three
                    // white balance values. Whether the test pattern control is enabled is decided
                    // later in UpdateColorTaskPaneUI.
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
                case CommandCategory.LiftGain:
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
                    paramLightOffTimer.Value = (int)_projector.LightOffTimer;
                    break;
                // Constant and Laser fill the same set of controls, so either category refreshes
                // the whole laser group.
                case CommandCategory.Constant:
                case CommandCategory.Laser:
                    paramLaserMode.Value = (int)_projector.LaserMode;
                    paramLaserPower.Value = _projector.LaserPower;
                    paramHighAltitude.Value = (int)_projector.HighAltitude;
                    paramLaserHours.Value = _projector.LaserHours;
                    paramConstantBrightness.Value = _projector.ConstantBrightness;
                    break;
                case CommandCategory.Zoom:
                    // Pan is clamped into its bounds the same way as the MCGD values. Example:
                    // with bounds −10 to 10 and a pan of 15, Min gives 10 and Max keeps 10, so 10
                    // is the value passed on.
                    int low = Math.Max(Math.Min(_projector.DigitalZoomPan, _projector.DigitalZoomPanBoundsHigh), _projector.DigitalZoomPanBoundsLow);
                    // Scan is clamped against its low bound as is, like pan on the line above. The
                    // clamped results are passed as the third argument to SetUnboundLimits.
                    int low2 = Math.Max(Math.Min(_projector.DigitalZoomScan, _projector.DigitalZoomScanBoundsHigh), _projector.DigitalZoomScanBoundsLow);
                    // The limits are set before the Value assignments at the end of this case, so
                    // those assignments meet the projector's current bounds.
                    paramDigitalPan.SetUnboundLimits(_projector.DigitalZoomPanBoundsLow, _projector.DigitalZoomPanBoundsHigh, low);
                    paramDigitalScan.SetUnboundLimits(_projector.DigitalZoomScanBoundsLow, _projector.DigitalZoomScanBoundsHigh, low2);
                    paramOverscan.Value = (int)_projector.OverScan;
                    paramAspectRatio.Value = (int)_projector.AspectRatio;
                    paramDigitalZoom.Value = _projector.DigitalZoom;
                    // Pan and scan are assigned from the projector's raw values here, not from the
                    // clamped low and low2.
                    paramDigitalPan.Value = _projector.DigitalZoomPan;
                    paramDigitalScan.Value = _projector.DigitalZoomScan;
                    break;
                case CommandCategory.VGASetup:
                    paramVGATracking.Value = _projector.VGATracking;
                    paramVGASyncLevel.Value = _projector.VGASyncLevel;
                    paramVGAPhase.Value = _projector.VGAPhase;

                    break;
                case DRATEREX.Tools.CommandCategory.PositionOffset:
                    paramHPos.Value = _projector.HorzPosition;
                    paramVPos.Value = _projector.VertPosition;
                    break;
                // Warp values are filled by UpdateWarpControl instead of direct assignments.
                case CommandCategory.Warp:
                    UpdateWarpControl();
                    break;
                // The format value set here is what UpdateColorTaskPaneUI reads later, so the
                // colour enable states depend on this pane or SystemConfig having been filled
                // first.
                case CommandCategory.Settings3D:
                    param3DFormat.Value = (int)_projector.Format3D;
                    param3DDarktime.Value = (int)_projector.DarkTime3D;
                    param3DEyeSwap.Value = (int)_projector.Dominance3D;
                    param3DSyncDelay.Value = _projector.SynchOffset3D;
                    paramSyncRef3D.Value = (int)_projector.SyncRef3D;
                    param3DDLPLink.Value = _projector.DLPlink3D;
                    break;
                case CommandCategory.EdgeBlend:
                    paramEBStatus.Value = _projector.EdgeBlendStatus;
                    paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;
                    // A width of 0 from the projector is shown as EB_WIDTH_OFF; any other width is
                    // shown as it is. The same mapping applies to all four edges.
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
                case CommandCategory.Misc:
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
                    paramAutoSourceInput.Value = _projector.AutoSource;
                    paramScreenSetting.Value = (int)_projector.ScreenSetting;
                    // paramHighAltitude is filled here as well as under Constant and Laser, so
                    // either category refreshes that control.
                    paramHighAltitude.Value = (int)_projector.HighAltitude;
                    paramPicMuteConfig.Value = (int)_projector.PicMuteConfig;
                    paramNoSignalLightOff.Value = (int)_projector.NoSignalLightOff;
                    break;
                case CommandCategory.Memory:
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
                    paramLanMac.Value = _projector.MAC;
                    break;
                case CommandCategory.Information:
                    paramSoftVersion.Value = _projector.SoftVersion;
                    paramProjectorSerial.Value = _projector.SerialNo;
                    paramProjectorModel.Value = _projector.ModelName;
                    // The active source is shown as text through ToString, as are the other values
                    // below that are not already strings.
                    paramActiveSource.Value = _projector.ActiveSource.ToString();
                    paramSignalInfo.Value = _projector.Signal;
                    paramHRefresh.Value = _projector.HRefresh;
                    paramVRefresh.Value = _projector.VRefresh;
                    paramPixelClock.Value = _projector.PixelClock;
                    // Total hours are converted to text, unlike paramLaserHours, which takes the
                    // projector value directly.
                    paramTotalHours.Value = _projector.TotalHours.ToString();
                    break;
                case CommandCategory.Statistics:
                    paramACVoltage.Value = _projector.ACVoltage;
                    paramAtmosAltitude.Value = _projector.AtmosAltitude;
                    paramAtmosPressure.Value = _projector.AtmosPressure;
                    // The degree, tilt, altitude and laser power readings are shown as text
                    // through ToString.
                    paramTiltDegree.Value = _projector.TiltDegree.ToString();
                    paramPortraitDegree.Value = _projector.PortraitDegree.ToString();
                    paramTilt.Value = _projector.Tilt.ToString();
                    paramAltitudeInfo.Value = _projector.AltitudeInfo.ToString();
                    paramLaserPowerInfo.Value = _projector.LaserPowerInfo.ToString();
                    break;
                case CommandCategory.ThermalInformation:
                    // Every thermal reading, including temperatures, pump speed and each fan
                    // group, is shown as text.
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
                    paramErrorStatus.Value = _projector.ErrorStatus.ToString();
                    paramErrorCode.Value = _projector.ErrorCode.ToString();
                    break;
                case CommandCategory.SystemConfig:
                    // SystemConfig reuses the same controls as EdgeBlend and Settings3D, so
                    // reading it also updates those panes' status and format values.
                    paramEBStatus.Value = _projector.EdgeBlendStatus;
                    param3DFormat.Value = (int)_projector.Format3D;
                    break;
                case CommandCategory.OSDSetup:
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
                case CommandCategory.PictureInPicture:
                    paramPIPMode.Value = _projector.PipMode;
                    paramPIPInput.Value = (int)_projector.PipInput;
                    paramPIPPosition.Value = (int)_projector.PipPosition;
                    break;
                case CommandCategory.Schedule:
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
                    paramClockDate.Value = _projector.Date;
                    paramClockTime.Value = _projector.Time;
                    paramClockTimeZone.Value = _projector.TimeZone;
                    break;
            }

            // Lowered only when the switch finishes. A category without a case still raises and
            // lowers the flag but changes no control.
            _internalChanging = false;
        }

        #region UpdateTaskPaneUI

        /// <summary>
        /// Updates the task pane UI.
        /// </summary>
        /// <param name="category">The category.</param>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            // Only the categories listed have dependent enable rules. Others, such as Constant,
            // Image or Lens, pass through unchanged.
            switch (category)
            {
                // Laser is handled here, but Constant has no case even though
                // DisplayTaskPaneParameters fills the same controls for it.
                case CommandCategory.Laser:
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
                case CommandCategory.Settings3D:
                    UpdateSettings3DTaskPaneUI();
                    break;
                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
                case CommandCategory.ErrorInformation:
                    UpdateErrorInformationTaskPaneUI();
                    break;
                case CommandCategory.PictureInPicture:
                    UpdatePIPTaskPaneUI();
                    break;
                case CommandCategory.Network:
                    UpdateNetworkPanelUI();
                    break;
                case CommandCategory.Schedule:
                    UpdateSchedulePowerDayTime();
                    break;
            }
        }

        /// <summary>
        /// Updates the laser task pane UI.
        /// </summary>
        internal void UpdateLaserTaskPaneUI()
        {
            // Both inputs come from the controls, not the projector, so this reflects what the
            // pane currently shows.
            LaserMode mode = (LaserMode)paramLaserMode.Value;
            bool cb = paramConstantBrightness.Value;

            // Power is adjustable only in Eco mode with constant brightness off. Example: Eco with
            // constant brightness on disables power and leaves constant brightness enabled; any
            // other mode disables both.
            paramLaserPower.Enabled = mode == LaserMode.Eco && !cb;
            paramConstantBrightness.Enabled = mode == LaserMode.Eco;
        }

        /// <summary>
        /// Updates the input task pane UI.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            // The selected input is read from the control value cast back to InputEV.
            InputEV input = (InputEV)paramInput.Value;

            // All four VGA setup links and the VGA setup pane share one enabled state, which is
            // true exactly when the input is InputEV.DVI.
            if (input == InputEV.DVI)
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
        /// Updates the color task pane UI.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            // The 3D format is taken from param3DFormat, which is filled by the Settings3D and
            // SystemConfig cases, not read from the projector here.
            Format3D format3D = (Format3D)param3DFormat.Value;

            // Only Off and TopAndBottom allow colour adjustment; any other format disables all six
            // colour controls, including paramColorMode.
            if (!((format3D == Format3D.Off) || (format3D == Format3D.TopAndBottom)))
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
                paramColorMode.Enabled = true;

                // Each colour mode enables at most one of the colour temperature control and the
                // three links. The test pattern is enabled only with manual colour matching. A
                // mode value other than 0 to 3 leaves the previous enabled states unchanged, apart
                // from paramColorMode itself.
                switch (paramColorMode.Value)
                {
                    case 0: // ColorMax
                        paramColorTemp.Enabled = false;
                        linkColorColorMax.Enabled = true;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = false;
                        paramAutoTestPattern.Enabled = false;
                        break;
                    case 2: // colorTemp
                        paramColorTemp.Enabled = true;
                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = false;
                        paramAutoTestPattern.Enabled = false;
                        break;
                    // Mode 3 enables only the lifts and gains link.
                    case 3:
                        paramColorTemp.Enabled = false;
                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = true;
                        paramAutoTestPattern.Enabled = false;
                        break;
                    case 1: // manual color matching
                        paramColorTemp.Enabled = false;
                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = true;
                        linkColorLiftsAndGains.Enabled = false;
                        paramAutoTestPattern.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Updates the color max task pane UI.
        /// </summary>
        internal void UpdateColorMaxTaskPaneUI()
        {
            // The ColorMax choice is taken from the control value, so it follows the last value
            // displayed or chosen.
            ColorMax colorMax = (ColorMax)paramColorMax.Value;

            // The MCGD link is enabled in all four handled cases. TCGD1 is enabled only for User1
            // and TCGD2 only for User2, and any other value leaves all three links as they were.
            switch (colorMax)
            {
                case ColorMax.HDTV:
                case ColorMax.Peak:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                // User1 opens the first TCGD table, matching the Tcgd1Data controls filled under
                // TCGD1.
                case ColorMax.User1:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = true;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                // User2 opens the second TCGD table, matching the Tcgd2Data controls filled under
                // TCGD2.
                case ColorMax.User2:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = true;
                    break;
            }
        }

        #endregion
        #endregion
    }
}
