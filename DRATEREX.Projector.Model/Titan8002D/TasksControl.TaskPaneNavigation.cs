/*
 * A Windows Forms side panel that shows one page of projector settings at a time and decides which
 * pages may be used. Selecting a view stores its projector, reads the system configuration, sets
 * up the pages for the projector's features and lamp count, and then reloads the page on screen.
 * Each page shows a category: DisplayTaskPane or RefreshTaskPane starts a read of that category,
 * DisplayTaskPaneParameters copies projector values into the controls, and UpdateTaskPaneUI
 * adjusts layout that depends on those values. The shared fields _selectedView, _selectedProjector
 * and _selectedcategory are the context that IsTaskPaneEnabled checks before any page is enabled.
 * While values are copied in, _internalChanging is true so those writes can be told apart from
 * user edits.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Titan8002D {
    /// <summary>
    /// Provides the task pane for the projector window.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl {
        /// <summary>
        /// Binds all the parameters to the specified parameter list.
        /// </summary>
        /// <param name="parent"></param>
        internal void BindParameterControls(Control parent) {
            // Walks the control tree depth first, so parameter controls nested inside group boxes
            // or sub-panels also get the shared parameter list, not just the direct children of
            // parent.
            for (int index = 0; index < parent.Controls.Count; index++) {
                var ctrl = parent.Controls[index];
                // Only ParameterControl instances get the list; other controls are passed over,
                // but their children are still searched below.
                if (ctrl is DRATEREX.Controls.ParameterControl) {
                    ((DRATEREX.Controls.ParameterControl)ctrl).ParametersList = ProjectorParameters.Parameters;
                }
                // A control can be both a ParameterControl and a container, so the recursion check
                // is separate from the type check above.
                if (ctrl.Controls.Count > 0) {
                    // Recursively call this method for the children controls.
                    BindParameterControls(ctrl);
                }
            }
        }
        #region paramPIPPosition ValueChanged
        /// <summary>
        /// Changing the PIP position goes through the category dispatcher, so it runs the same
        /// layout update as a full PIP read.
        /// </summary>
        private void paramPIPPosition_ValueChanged(object sender, EventArgs e) {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }
        #endregion

        #region paramEBMode_ValueChanged
        /// <summary>
        /// The edge blend mode decides which edge blend controls apply, so the layout is refreshed
        /// on every mode change.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e) {
            UpdateEdgeBlendTaskPaneUI();
        }
        #endregion

        #region paramBlankingEnable_ValueChanged
        /// <summary>
        /// Turning blanking on or off changes which blanking controls apply, so that page's layout
        /// is refreshed at once.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e) {
            UpdateBlankingTaskPaneUI();
        }
        #endregion

        #region Members

        /// <summary>
        /// Resets this task control.
        /// </summary>
        public void Reset() {
            // Clears the whole context, so IsTaskPaneEnabled returns false for every category
            // until a new view is chosen; _previousTaskPane is left as it was.
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            // The home page is shown but disabled, because with no projector nothing on it can
            // act.
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Refresh this control and the current task pane.
        /// </summary>
        public override void Refresh() {

            // Nothing is re-read while no category is selected, as is the case before the first
            // page change or after Reset.
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None) {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        /// <summary>
        /// Selects the home task panel.
        /// </summary>
        public void SelectHomeTaskPane() {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Selects the previous task panel.
        /// </summary>
        public void SelectPreviousTaskPane() {
            // Goes back only if a previous page was recorded and it differs from the current one;
            // otherwise it falls back to home.
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel) {
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            } else {
                // Use home task if no previous selected.
                panelGroupContainer.SelectedPanel = taskPaneHome;

            }
            // Clearing the record makes a second call in a row land on the home page instead of
            // switching between two pages.
            _previousTaskPane = null;
        }

        /// <summary>
        /// Selects the task pane for the specified category.
        /// </summary>
        /// <param name="category">Command category</param>
        public void SelectTaskPane(CommandCategory category) {
            // Stays null for categories without their own page (for example SystemConfig or
            // EdgeBlendWidth); such a request then changes nothing unless the category is
            // disabled, which sends it home.
            Panel taskPane = null;
            switch (category) {
                case CommandCategory.None:
                    taskPane = this.taskPaneHome;
                    break;
                case CommandCategory.Input:
                    taskPane = this.taskPaneInput;
                    break;
                case CommandCategory.Lens:
                    taskPane = this.taskPaneLens;
                    break;
                case CommandCategory.Image:
                    taskPane = this.taskPaneImage;
                    break;
                case CommandCategory.Color:
                    taskPane = this.taskPaneColor;
                    break;
                case CommandCategory.ColorMax:
                    taskPane = this.taskPaneColorMax;
                    break;
                case CommandCategory.Geometry:
                    taskPane = this.taskPaneGeometry;
                    break;
                case CommandCategory.SizePosition:
                    taskPane = this.taskPaneSizePos;
                    break;
                case CommandCategory.Blanking:
                    taskPane = this.taskPaneBlanking;
                    break;
                case CommandCategory.EdgeBlend:
                    taskPane = this.taskPaneEB;
                    break;
                case CommandCategory.EdgeBlendWidth:
                    taskPane = this.taskPaneEBWidth;
                    break;
                case CommandCategory.EdgeBlendBLU:
                    taskPane = this.taskPaneEBBLU;
                    break;
                case CommandCategory.EdgeBlendBLUR:
                    taskPane = this.taskPaneEBBLUR;
                    break;
                case CommandCategory.Warp:
                    taskPane = this.taskPaneWarp;
                    break;
                case CommandCategory.PIP:
                    taskPane = this.taskPanePIP;
                    break;
                case CommandCategory.Settings3D:
                    taskPane = this.taskPane3D;
                    break;
                case CommandCategory.Lamps:
                    taskPane = this.taskPaneLamps;
                    break;
                case CommandCategory.VideoFilters:
                    taskPane = this.taskPaneVideoFilters;
                    break;
                case CommandCategory.InputConfig:
                    taskPane = this.taskPaneInputConfig;
                    break;
                case CommandCategory.Information:
                    taskPane = this.taskPaneInformation;
                    break;
                case CommandCategory.VGASetup:
                    taskPane = this.taskPaneVGASetup;
                    break;
                case CommandCategory.Diagnostics:
                    taskPane = this.taskPaneDiagnostics;
                    break;
                case CommandCategory.Setup:
                    taskPane = this.taskPaneSetup;
                    break;
                case CommandCategory.Network:
                    taskPane = this.taskPaneNetworkSetup;
                    break;
            }
            // A disabled category redirects to home. For example, EdgeBlend while the projector is
            // in PIP configuration gives home instead of the edge blend page.
            if (IsTaskPaneEnabled(category) == false) {
                taskPane = taskPaneHome;
            }
            // Selecting a page directly drops any stored previous page, so SelectPreviousTaskPane
            // afterwards goes home.
            if (taskPane != null) {
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Updates the status of this control from the content of the specified view element.
        /// </summary>
        /// <param name="viewElement"></param>
        public void UpdateStatus(ProjectorViewElement viewElement) {
            // Status updates for views other than the selected one are ignored, so a background
            // projector cannot change this panel.
            if (viewElement == _selectedView) {
                // Power and shutter are copied only from a connected, unlocked projector; the flag
                // stops these copies from being treated as user changes.
                if (viewElement.IsProjectorConnected && !viewElement.Locked) {
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }
                // The enabled state is recomputed even when the projector is disconnected or
                // locked, so losing the connection disables the current page on the next status
                // update.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }
        #endregion

        #region Protected members

        #region Event handlers

        #region taskPaneLamps EnabledChanged
        /// <summary>
        /// Refreshes the compensation level control whenever the lamps page is enabled or disabled,
        /// so it is redrawn to match the page's new state.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e) {
            paramLampCompLevel.Refresh();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Sets the selected projector view used as context for the task command.
        /// </summary>
        /// <param name="viewElement"></param>
        internal void SelectTaskView(ProjectorViewElement viewElement) {
            // A view without a projector counts the same as no view: the context is cleared and
            // home is shown disabled.
            if (viewElement == null || viewElement.Projector == null) {
                // No view or project selected.
                _selectedView = null;
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            } else {
                _selectedView = viewElement;
                // The "as" cast gives null if the view's projector is not of this Projector type;
                // IsTaskPaneEnabled then returns false for every category.
                _selectedProjector = viewElement.Projector as Projector;
                // Runs for connected and for disconnected or locked views alike, so the open page
                // is disabled whenever the new view cannot be edited.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                if (viewElement.IsProjectorConnected && !viewElement.Locked) {
                    // Inistializes the task panes.
                    ReadProjectorConfiguration();
                    // Runs after the system configuration read, because InitializeTaskPanes
                    // decides the warp and edge blend pages from paramSystemConfig, which that
                    // read fills when the values are available at once.
                    InitializeTaskPanes(viewElement);
                    // Reloads the open page so it shows the new projector's values; the home page
                    // has no category to read.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null) {
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                    }
                }
            }
        }

        #region panelGroup SelectedPanelChanged
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e) {
            // The home page has no Tag, so going home keeps the last category instead of resetting
            // it to None.
            if (panelGroupContainer.SelectedPanel.Tag != null) {
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            }
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }
        #endregion

        /// <summary>
        /// Reads the current projector configuration.
        /// </summary>
        internal void ReadProjectorConfiguration() {
            // With no projector there is nothing to read; this also covers a view whose projector
            // failed the type cast.
            if (_selectedProjector == null) {
                return;
            }
            // No pane goes with this read because the system configuration has no page of its own;
            // only paramSystemConfig and the warp and edge blend layout depend on it.
            AsyncStateData asyncData = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            // When the begin call returns true, the values are shown and the layout updated
            // straight away; when it returns false, nothing more is done here.
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncData)) {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Displays the specified task pane.
        /// </summary>
        /// <param name="taskPane"></param>
        internal void DisplayTaskPane(Panel taskPane) {
            // The pane's Tag holds its category and decides what is read; a Tag of None means no
            // read at all.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            // Selecting the pane raises panelGroupContainer_SelectedPanelChanged, which updates
            // _selectedcategory before the read below starts.
            panelGroupContainer.SelectedPanel = taskPane;
            if (category != CommandCategory.None) {
                var asyncData = new AsyncStateData(category, _selectedView, taskPane);
                // The same callback and a state object holding category, view and pane are passed,
                // so the completed read can be matched to its page. A true result means the values
                // can be shown now.
                if (_selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncData)) {
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = this.IsTaskPaneEnabled(category);
                } else {
                    // When the values are not yet available, the view shows a busy text such as
                    // "Reading Lamps..." and the page stays disabled while the read is under way.
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Refreshes the specified task pane.
        /// </summary>
        /// <param name="taskPane"></param>
        internal void RefreshTaskPane(Panel taskPane) {
            if (_selectedProjector == null) {
                return;
            }
            // Unlike DisplayTaskPane, this has no None check, so it relies on callers passing a
            // page with a category; Refresh ensures this through _selectedcategory.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            // The page is always marked busy and disabled before the refresh, because, unlike the
            // begin read, the refresh call has no immediate-result path here.
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            var asyncData = new AsyncStateData(category, _selectedView, taskPane);
            // The refresh request goes out with the same callback and state layout as
            // DisplayTaskPane, so both paths end in the same completion handling.
            _selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncData);
        }

        /// <summary>
        /// Initializes the task panes.
        /// </summary>
        /// <param name="viewElement"></param>
        private void InitializeTaskPanes(ProjectorViewElement viewElement) {
            // Check for 3D support.
            bool is3DSupported = viewElement.Projector.Is3DProjector;
            // The 3D page and its link are both tied to the projector's 3D capability;
            // IsTaskPaneEnabled applies the same test when the page is selected.
            taskPane3D.Enabled = is3DSupported;
            link3DSettings.Enabled = is3DSupported;
            if (is3DSupported) {
                // The input selector is bound to a different command depending on 3D support, so
                // its items match what the projector accepts.
                paramInput.Parameter = ProjectorCommand.Input3D;
                paramInput.Items[5] = "3G-SDI";
            } else {
                paramInput.Parameter = ProjectorCommand.Input2D;
                paramInput.Items[5] = "3G-SDI";
            }
            // Reads the mode from the control rather than from the projector, so it reflects the
            // value that ReadProjectorConfiguration put there just before.
            bool isWarpMode = paramSystemConfig.Value == (int)SystemConfig.PIP;
            // PIP settings.
            this.linkPIPMode.Enabled = isWarpMode;
            // The PIP page and its link are enabled only in PIP configuration, and the edge blend
            // pages only outside it.
            taskPanePIP.Enabled = isWarpMode;
            // Edge blend settings.
            this.linkEdgeBlend.Enabled = !isWarpMode;
            // All edge blend pages share the Warp test, matching the EdgeBlend family case in
            // IsTaskPaneEnabled.
            this.taskPaneEB.Enabled = !isWarpMode;
            // Edge blend BLU
            this.taskPaneEBBLU.Enabled = !isWarpMode;
            // Edge blend BLUR
            this.taskPaneEBBLUR.Enabled = !isWarpMode;
            // Edge blend Width
            this.taskPaneEBWidth.Enabled = !isWarpMode;
            // Blanking setting (see: TT18128 - check for specific projector models)
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
            // Lamps
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            if (viewElement.Projector.SupportsLampCompensation) {
                // Conditioning is enabled only for one model ID, and only checked when the
                // advanced lamp group is shown at all.
                paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.SuperQuad;
            }
            // The lamp count selects one of three layouts: 4 shows all lamp groups and serials, 2
            // shows two, and any other count (1, 3 or 0) shows only lamp 1 and disables the lamp
            // mode control.
            int lampCount = viewElement.Projector.LampCount;
            // Layout is suspended so that the many visibility changes below cause a single layout
            // pass when ResumeLayout(true) runs.
            groupLamps.SuspendLayout();
            if (lampCount == 4) {
                paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
                paramLampMode.Enabled = true;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = true;
                paramLamp4Serial.Visible = true;
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
                groupLamp2.Visible = true;
                groupLamp3.Visible = true;
                groupLamp4.Visible = true;
            } else if (lampCount == 2) {
                // In the two-lamp layout, groups 3 and 4 and their serial numbers stay hidden
                // while lamp mode is bound to the two-lamp command.
                paramLampMode.Parameter = ProjectorCommand.Lamp2Mode;
                paramLampMode.Enabled = true;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = false;
                paramLamp4Serial.Visible = false;
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
                groupLamp2.Visible = true;
            } else {
                // The lamp mode control keeps whatever command it was last bound to here; it is
                // only disabled.
                paramLampMode.Enabled = false;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = false;
                paramLamp3Serial.Visible = false;
                paramLamp4Serial.Visible = false;
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
            }
            // Passing true performs the pending layout at once, so the lamp groups are placed
            // again right after their visibility changes.
            groupLamps.ResumeLayout(true);
        }

        /// <summary>
        /// True if the specified task pane is enabled.
        /// </summary>
        /// <param name="taskPane"></param>
        /// <returns></returns>
        internal bool IsTaskPaneEnabled(Panel taskPane) {
            // A page without a Tag is the home page, which is treated as category None and so is
            // enabled whenever a connected, unlocked projector is selected.
            if (taskPane.Tag == null) {
                return this.IsTaskPaneEnabled(CommandCategory.None); // For home page.
            }
            // A non-null Tag is assumed to be a CommandCategory; any other type would make this
            // cast throw.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            return this.IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// True if the specified task pane is enabled.
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public bool IsTaskPaneEnabled(CommandCategory category) {
            // No selection means no page is enabled, including home; SelectTaskView and Reset rely
            // on this to disable the current page.
            if (_selectedView == null || _selectedProjector == null) {
                return false;
            }
            // A disconnected or locked projector disables every category before any feature check
            // runs.
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked) {
                return false;
            }
            // Categories not listed here pass on to true; the listed ones are refused only when
            // the projector lacks the feature or is in a conflicting configuration.
            switch (category) {
                case CommandCategory.Blanking:
                    if (_selectedProjector.SupportsBlanking == false) {
                        return false;
                    }
                    break;
                case CommandCategory.Settings3D:
                    if (_selectedProjector.Is3DProjector == false) {
                        return false;
                    }
                    break;
                case CommandCategory.PIP:
                    // PIP is refused only in EdgeBlend configuration. For example, a projector in
                    // PIP configuration gives true here.
                    if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend) {
                        return false;
                    }
                    break;
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // All four edge blend categories are refused together in PIP configuration,
                    // since they share one mode.
                    if (_selectedProjector.SystemConfig == SystemConfig.PIP) {
                        return false;
                    }
                    break;
                case CommandCategory.Warp:
                    break;
            }
            // Reaching here means the projector is selected, connected and unlocked, and no
            // feature rule refused the category.
            return true;
        }

        /// <summary>
        /// Displays the specified parameter values in the specified panel.
        /// </summary>
        /// <param name="category"></param>
        internal void DisplayTaskPaneParameters(CommandCategory category) {
            // No projector means the controls keep their current values.
            if (_selectedProjector == null) {
                return;
            }
            // Disable project setting notification.
            _internalChanging = true;
            // Only the controls of the given category are written; categories without a case (such
            // as None) write nothing but still set and clear _internalChanging.
            switch (category) {
                case CommandCategory.Input:
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
                case CommandCategory.Lens:
                    // The lens calibration button is enabled for every model.
                    buttonLensCalibrate.Enabled = true;
                    break;
                case CommandCategory.Image:
                    paramBrightness.Value = _selectedProjector.Brightness;
                    paramContrast.Value = _selectedProjector.Contrast;
                    paramGamma.Value = (int)_selectedProjector.Gamma;
                    paramHue.Value = _selectedProjector.Hue;
                    paramSaturation.Value = _selectedProjector.Saturation;
                    paramBlackLevelOffset.Value = (int)_selectedProjector.BlackLevelOffset;
                    break;
                case CommandCategory.Color:
                    paramGamutTable.Value = (int)_selectedProjector.GamutTable;
                    paramRedLift.Value = _selectedProjector.RedLift;
                    paramGreenLift.Value = _selectedProjector.GreenLift;
                    paramBlueLift.Value = _selectedProjector.BlueLift;
                    paramRedGain.Value = _selectedProjector.RedGain;
                    paramGreenGain.Value = _selectedProjector.GreenGain;
                    paramBlueGain.Value = _selectedProjector.BlueGain;
                    paramRedDMD.Value = _selectedProjector.RedDMD;
                    paramGreenDMD.Value = _selectedProjector.GreenDMD;
                    paramBlueDMD.Value = _selectedProjector.BlueDMD;
                    break;
                case CommandCategory.ColorMax:
                    // Each value is clamped to 0 through 1 before the decimal cast: 1.3 becomes
                    // Min(1.3, 1) = 1, and -0.2 becomes Max(-0.2, 0) = 0. Indexes 0 to 7 of the
                    // first array fill the eight controls of set 1 in the order shown.
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1.0f), 0.0f);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1.0f), 0.0f);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1.0f), 0.0f);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1.0f), 0.0f);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1.0f), 0.0f);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1.0f), 0.0f);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1.0f), 0.0f);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1.0f), 0.0f);
                    // The second array fills the set 2 controls with the same index order and
                    // clamping, so it also needs at least eight entries.
                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1.0f), 0.0f);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1.0f), 0.0f);
                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1.0f), 0.0f);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1.0f), 0.0f);
                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1.0f), 0.0f);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1.0f), 0.0f);
                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1.0f), 0.0f);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1.0f), 0.0f);
                    // The third array fills the remaining eight controls in the same index order
                    // with the same 0 to 1 clamp.
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1.0f), 0.0f);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1.0f), 0.0f);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1.0f), 0.0f);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1.0f), 0.0f);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1.0f), 0.0f);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1.0f), 0.0f);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1.0f), 0.0f);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1.0f), 0.0f);
                    break;
                case CommandCategory.Geometry:
                    paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    paramOverscan.Value = (int)_selectedProjector.OverScan;
                    break;
                case CommandCategory.Blanking:
                    paramBlankingEnable.Value = _selectedProjector.EnableBlanking;
                    paramBlankingL.Value = _selectedProjector.BlankingL;
                    paramBlankingT.Value = _selectedProjector.BlankingT;
                    paramBlankingR.Value = _selectedProjector.BlankingR;
                    paramBlankingB.Value = _selectedProjector.BlankingB;
                    break;
                case CommandCategory.SizePosition:
                    paramHPos.Value = _selectedProjector.HorzPosition;
                    paramVPos.Value = _selectedProjector.VertPosition;
                    paramHSize.Value = _selectedProjector.HorzSize;
                    paramVSize.Value = _selectedProjector.VertSize;
                    paramSizePosEnable.Value = _selectedProjector.SizePosistionEnable;
                    paramSizePosScope.Value = (int)_selectedProjector.SizePositionScope;
                    paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
                    break;
                case CommandCategory.EdgeBlend:
                    // The main edge blend page shows the blending mode, curve, segmentation and
                    // the array size and position of this projector.
                    paramEBMode.Value = (int)_selectedProjector.EdgeBlendBlending;
                    paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
                    paramEBSegmentation.Value = _selectedProjector.Segmentation;
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    break;
                case CommandCategory.EdgeBlendWidth:
                    // Edge blend Array (See: TT17800 ArrayWidth & ArrayHeight required too).
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    // The width page also shows array size and position, so those values are
                    // written again here together with the four edge widths.
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    paramEBWidthL.Value = _selectedProjector.EdgeBlendL;
                    paramEBWidthT.Value = _selectedProjector.EdgeBlendT;
                    paramEBWidthR.Value = _selectedProjector.EdgeBlendR;
                    paramEBWidthB.Value = _selectedProjector.EdgeBlendB;
                    break;
                case CommandCategory.EdgeBlendBLU:
                    // Edge blend Array (See: TT17800 ArrayWidth & ArrayHeight required too).
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    paramEBBLUT.Value = _selectedProjector.EdgeBlendBluT;
                    paramEBBLUTL.Value = _selectedProjector.EdgeBlendBluTL;
                    paramEBBLUTR.Value = _selectedProjector.EdgeBlendBluTR;
                    paramEBBLUUnBlended.Value = _selectedProjector.EdgeBlendBluUnblended;
                    paramEBBLUML.Value = _selectedProjector.EdgeBlendBluMiddleL;
                    paramEBBLUMR.Value = _selectedProjector.EdgeBlendBluMiddleR;
                    paramEBBLUB.Value = _selectedProjector.EdgeBlendBluB;
                    paramEBBLUBL.Value = _selectedProjector.EdgeBlendBluBL;
                    paramEBBLUBR.Value = _selectedProjector.EdgeBlendBluBR;
                    break;
                case CommandCategory.EdgeBlendBLUR:
                    // Edge blend Array (See: TT17800 ArrayWidth & ArrayHeight required too).
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    paramEBBLURTLX1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.X;
                    paramEBBLURTLY1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.Y;
                    paramEBBLURTRX2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.X;
                    paramEBBLURTRY2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.Y;
                    paramEBBLURBLX3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.X;
                    paramEBBLURBLY3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.Y;
                    paramEBBLURBRX4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.X;
                    paramEBBLURBRY4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.Y;
                    break;
                case CommandCategory.Warp:
                    paramWarpMode.Value = (int)_selectedProjector.GeometryEngine;
                    paramWarpMap.Value = (int)_selectedProjector.WarpSlot;
                    paramHKeyStone.Value = _selectedProjector.HorzKeystone;
                    paramVKeystone.Value = _selectedProjector.VertKeystone;
                    paramRotation.Value = _selectedProjector.Rotation;
                    paramPincushion.Value = _selectedProjector.PinBarrel;
                    param4CornerULX.Value = _selectedProjector.Corner4UL.X;
                    param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
                    param4CornerURX.Value = _selectedProjector.Corner4UR.X;
                    param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
                    param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
                    param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
                    param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
                    param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;
                    break;
                case CommandCategory.PIP:
                    paramPIPMode.Value = (int)_selectedProjector.PipMode;
                    paramPIPInput.Value = (int)_selectedProjector.PipInput;
                    paramPIPSize.Value = (int)_selectedProjector.PipSize;
                    paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
                    paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
                    paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
                    break;
                case CommandCategory.Settings3D:
                    param3DEnable.Value = _selectedProjector.Enable3D;
                    // The control is zero based while the multiplier starts at 1: a multiplier of
                    // 2 gives control value 1.
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;
                case CommandCategory.Lamps:
                    // Counts of 2 or fewer fill lamps 1 and 2 (even with one lamp); any larger
                    // count, 3 included, fills all four lamps.
                    if (_selectedProjector.LampCount <= 2) {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
                        paramLampCompLevel.Value = _selectedProjector.Compensation;
                        paramLampConditioning.Value = _selectedProjector.Conditioning;
                        paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
                        paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                        paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
                    } else {
                        // Same fields as the branch above, plus hours and starts for lamps 3 and
                        // 4.
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
                        paramLampCompLevel.Value = _selectedProjector.Compensation;
                        paramLampConditioning.Value = _selectedProjector.Conditioning;
                        paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
                        paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                        paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
                        paramLamp3Hours.Value = _selectedProjector.Lamp3Hours;
                        paramLamp3Starts.Value = _selectedProjector.Lamp3Starts.ToString("G");
                        paramLamp4Hours.Value = _selectedProjector.Lamp4Hours;
                        paramLamp4Starts.Value = _selectedProjector.Lamp4Starts.ToString("G");
                    }
                    // Lamp power is shown with a floor that depends on the model: these two model
                    // IDs use 60, all others 85.
                    if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D) {
                        // A reading of 40 is shown as 60 and a reading of 90 as 90; values below
                        // the floor are never shown.
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60);
                    } else {
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 85);
                    }
                    break;
                case CommandCategory.VideoFilters:
                    paramSharpness.Value = _selectedProjector.Sharpness;
                    paramDetail.Value = _selectedProjector.Detail;
                    paramLumaFilter.Value = (int)_selectedProjector.LtiLevel;
                    paramChromaFilter.Value = (int)_selectedProjector.CtiLevel;
                    paramRecursiveNR.Value = (int)_selectedProjector.TrnrLevel;
                    paramMpegNR.Value = (int)_selectedProjector.MnrLevel;
                    paramCCS.Value = _selectedProjector.CcsEnabled;
                    break;
                case CommandCategory.InputConfig:
                    paramDigitalColorSpace.Value = (int)_selectedProjector.DigitalColorSpace;
                    paramDigitalRange.Value = (int)_selectedProjector.DigitalRange;
                    paramDVIPort.Value = (int)_selectedProjector.DviPort;
                    paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;
                    paramCompColorSpace.Value = (int)_selectedProjector.ComponentColorSpace;
                    paramCompSyncType.Value = (int)_selectedProjector.ComponentSyncType;
                    param3GSDI.Value = (int)_selectedProjector.Stream3GSDI;
                    break;
                case CommandCategory.Network:
                    paramLanIP.Value = _selectedProjector.LanIP;
                    paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    paramLanDHCP.Value = _selectedProjector.LanDHCP;
                    paramControlIP.Value = _selectedProjector.ControlIP;
                    paramControlSubnet.Value = _selectedProjector.ControlSubnet;
                    paramControlDHCP.Value = _selectedProjector.ControlDHCP;
                    break;
                case CommandCategory.Information:
                    paramProjectorModel.Value = _selectedProjector.ModelName;
                    paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    paramSoftwareVer.Value = _selectedProjector.SoftwareVersion;
                    paramFirmwareVer.Value = _selectedProjector.FirmwareVersion;
                    paramFactoryROM.Value = _selectedProjector.ROMVersion;
                    paramBoardID.Value = _selectedProjector.BoardID;
                    paramLensVer.Value = _selectedProjector.LensVersion;
                    paramSeqVer.Value = _selectedProjector.SequenceVersion;
                    paramLamp1Serial.Value = _selectedProjector.Lamp1SerialNo;
                    paramLamp2Serial.Value = _selectedProjector.Lamp2SerialNo;
                    paramLamp3Serial.Value = _selectedProjector.Lamp3SerialNo;
                    paramLamp4Serial.Value = _selectedProjector.Lamp4SerialNo;
                    // The 3D firmware and board fields are written only for 3D projectors;
                    // otherwise they keep their previous text.
                    if (_selectedProjector.Is3DProjector) {
                        param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
                        param3DBoardID.Value = _selectedProjector.BoardID3D;
                    }
                    break;
                case CommandCategory.VGASetup:
                    paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    paramHSamples.Value = _selectedProjector.VGASamples;
                    break;
                case CommandCategory.Diagnostics:
                    // Temperatures are shown as text with a degree Celsius suffix, for example 38
                    // becomes "38 °C".
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;
                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    // The Setup page writes paramSystemConfig too, so the warp and edge blend
                    // tests in InitializeTaskPanes also use a value read here.
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;
                case CommandCategory.SystemConfig:
                    // Used by ReadProjectorConfiguration: only the system configuration control is
                    // updated, without any other setup values.
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }
            // Clearing the flag here ends the period in which value changes come from the
            // projector instead of the user.
            _internalChanging = false;
        }

        /// <summary>
        /// Updates the UI of the specified task pane.
        /// </summary>
        /// <param name="category"></param>
        internal void UpdateTaskPaneUI(CommandCategory category) {
            // Only the categories listed have layout that depends on their values; any other
            // category returns without change.
            switch (category) {
                case CommandCategory.Input:
                    UpdateInputTaskPaneUI();
                    break;
                case CommandCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;
                case CommandCategory.Lamps:
                    UpdateLampTaskPaneUI();
                    break;
                case CommandCategory.Warp:
                    UpdateWarpTaskPaneUI();
                    break;
                case CommandCategory.PIP:
                    UpdatePIPTaskPaneUI();
                    break;
                case CommandCategory.SizePosition:
                    UpdateSizePositionTaskPaneUI();
                    break;
                case CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;
                // All four edge blend categories share one layout updater, because they show the
                // same array controls.
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                // The system configuration updater runs after every read of that category, both
                // from ReadProjectorConfiguration and from any page display that asks for it.
                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
            }
        }
        #endregion
        #endregion
        #endregion

    }

}
