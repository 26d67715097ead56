/*
 * Drives the projector task-pane side panel by loading the selected projector's settings into its
 * controls and enabling each page by connection, lock state and model. SelectTaskView takes a
 * newly selected view, reads the system configuration, shapes the panes for that model, and
 * reloads the visible page. SelectTaskPane and DisplayTaskPane map a category to its panel and
 * start a category read. That read either completes at once (BeginReadCategorySettings returns
 * true) or later through Projector_ReadCategoryAsyncCallback. DisplayTaskPaneParameters copies
 * projector properties into the controls under _internalChanging, then UpdateTaskPaneUI adjusts
 * the page's layout. _selectedView, _selectedProjector and _selectedcategory are shared by every
 * method, and IsTaskPaneEnabled is the single gate every page goes through.
 */
namespace DRATEREX.Projector.Model.QuadTitan2D
{
    #region Using directives

    using System;
    using System.Windows.Forms;
    using DRATEREX.Controls;
    using DRATEREX.Tools;

    #endregion

    public partial class TasksControl
    {
        /// <summary>
        /// This handler doesn't check _internalChanging, so a mode value set by
        /// DisplayTaskPaneParameters reaches the PIP layout update just as a user edit does.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// The PIP position feeds the same PIP layout update as the mode, through the
        /// UpdateTaskPaneUI dispatcher rather than the helper directly.
        /// </summary>
        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Calls the edge-blend helper directly; UpdateTaskPaneUI uses this same helper for all
        /// four edge-blend categories.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// Whenever the blanking enable value changes, the blanking page's layout is recomputed.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        /// <summary>
        /// Walks the control tree depth first and hands every ParameterControl the same shared
        /// ProjectorParameters.Parameters list, however deeply it is nested in group boxes or
        /// panels.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control control = parent.Controls[i];
                // Assigning the list doesn't stop the walk; a ParameterControl that has children
                // of its own is still descended into below.
                if (control is ParameterControl)
                {

                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;

                }
                // Recursion depth equals the nesting depth of the designer layout, so each control
                // is visited exactly once.
                if (control.Controls.Count > 0)
                {
                    BindParameterControls(control);
                }
            }
        }

        #region ITasksControl Members

        /// <summary>
        /// Drops the current selection so IsTaskPaneEnabled returns false for every category until
        /// SelectTaskView runs again.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;

            // The home panel is selected first so that the Enabled = false on the next line lands
            // on it and not on the page that was showing.
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Overrides Control.Refresh to re-read the visible page's category from the projector
        /// through RefreshTaskPane.
        /// </summary>
        public override void Refresh()
        {
            // Nothing is read while the home page (category None) is showing, because it has no
            // settings of its own.
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        /// <summary>
        /// Switches panels without any projector read; the SelectedPanelChanged handler takes the
        /// category from the home panel's Tag if it has one.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Goes back to the remembered page only when it differs from the one already showing;
        /// otherwise it falls back to home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
            {
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            }
            else
            {
                panelGroupContainer.SelectedPanel = taskPaneHome;
            }
            // Cleared in both branches, so a second call in a row always lands on the home page.
            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its panel, redirects disabled categories to the home page, and then
        /// reads and displays the result.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            // Stays null for categories with no case below, such as
            // SystemConfig.
            Panel taskPane = null;
            switch (category)
            {
                case CommandCategory.None:
                    taskPane = taskPaneHome;
                    break;
                case CommandCategory.Input:
                    taskPane = taskPaneInput;
                    break;

                case CommandCategory.Lens:
                    taskPane = taskPaneLens;
                    break;
                case CommandCategory.Image:
                    taskPane = taskPaneImage;
                    break;
                case CommandCategory.Color:
                    taskPane = taskPaneColor;
                    break;
                case CommandCategory.ColorMax:
                    taskPane = taskPaneColorMax;
                    break;
                case CommandCategory.Geometry:
                    taskPane = taskPaneGeometry;
                    break;
                case CommandCategory.SizePosition:
                    taskPane = taskPaneSizePos;
                    break;
                case CommandCategory.Blanking:
                    taskPane = taskPaneBlanking;
                    break;
                case CommandCategory.EdgeBlend:
                    taskPane = taskPaneEB;
                    break;
                case CommandCategory.EdgeBlendWidth:
                    taskPane = taskPaneEBWidth;
                    break;
                case CommandCategory.EdgeBlendBLU:
                    taskPane = taskPaneEBBLU;
                    break;
                case CommandCategory.EdgeBlendBLUR:
                    taskPane = taskPaneEBBLUR;
                    break;
                case CommandCategory.Warp:
                    taskPane = taskPaneWarp;
                    break;
                case CommandCategory.PIP:
                    taskPane = taskPanePIP;
                    break;
                case CommandCategory.Settings3D:
                    taskPane = taskPane3D;
                    break;

                case CommandCategory.Lamps:
                    taskPane = taskPaneLamps;
                    break;
                case CommandCategory.VideoFilters:
                    taskPane = taskPaneVideoFilters;
                    break;
                case CommandCategory.InputConfig:
                    taskPane = taskPaneInputConfig;
                    break;
                case CommandCategory.Information:
                    taskPane = taskPaneInformation;
                    break;
                case CommandCategory.VGASetup:
                    taskPane = taskPaneVGASetup;
                    break;
                case CommandCategory.Diagnostics:
                    taskPane = taskPaneDiagnostics;
                    break;
                case CommandCategory.Setup:
                    taskPane = taskPaneSetup;
                    break;
                case CommandCategory.Network:
                    taskPane = taskPaneNetworkSetup;
                    break;
            }
            // Example: asking for PIP while the projector's SystemConfig is EdgeBlend makes
            // IsTaskPaneEnabled return false, so the home page is shown instead.
            if (!IsTaskPaneEnabled(category))
            {
                taskPane = taskPaneHome;
            }
            // An unmapped but enabled category, such as SystemConfig,
            // leaves taskPane null, so nothing changes and _previousTaskPane is kept.
            if (taskPane != null)
            {
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Called with status updates for any view. Only the selected view is acted on, so updates
        /// for other projectors never touch these controls.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                // Power and shutter are mirrored only while the projector is reachable and
                // unlocked; otherwise the controls keep their last values.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // The flag brackets these programmatic writes so they can be told apart from
                    // user edits of the same controls.
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }

                // This runs even when disconnected or locked, so the visible page becomes disabled
                // as soon as either state changes.
                panelGroupContainer.SelectedPanel.Enabled =
                    IsTaskPaneEnabled(_selectedcategory);
            }
        }

        #endregion

        /// <summary>
        /// When the lamps page is enabled or disabled, the compensation level control is asked to
        /// refresh itself.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            paramLampCompLevel.Refresh();
        }

        #region Internal Methods

        /// <summary>
        /// Makes viewElement the current selection and prepares the panes for its projector; a null
        /// view or a view without a projector clears the selection instead.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _selectedProjector = null;


                // Like Reset, except _selectedcategory is left as it was.
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }
            _selectedView = viewElement;
            // The as-cast gives null when the view's projector isn't this model's Projector type,
            // and IsTaskPaneEnabled then reports every page as disabled.
            _selectedProjector = viewElement.Projector as Projector;

            // _selectedcategory here comes from the last SelectedPanelChanged call, which matches
            // the panel only if that panel's Tag was set.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            // A disconnected or locked projector isn't read; its page only ends up disabled by the
            // line above.
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                // The system configuration must be read before InitializeTaskPanes, because that
                // method decides between PIP and edge blending from paramSystemConfig.Value.
                ReadProjectorConfiguration();
                InitializeTaskPanes(viewElement);
                // Re-reads the page already showing so it holds values from the newly selected
                // projector, not the previous one.
                if (panelGroupContainer.SelectedPanel != taskPaneHome)
                {
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        /// <summary>
        /// Keeps _selectedcategory in step with whichever panel the container shows and re-applies
        /// the enable rule to it.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // A panel without a Tag leaves the previous category in place, so the enable check
            // below uses that older category.
            if (panelGroupContainer.SelectedPanel.Tag != null)
            {
                _selectedcategory =
                    (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            }
            panelGroupContainer.SelectedPanel.Enabled =
                IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Reads only the SystemConfig category; its result decides which of the PIP and edge-blend
        /// pages InitializeTaskPanes enables.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
            {
                return;
            }
            // Read configuration settings from projector
            AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig,
                                                        _selectedView, null);

            // A true return means the read finished at once and the values can be shown now; false
            // means the callback will deliver them later.
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig,
                new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
            {
                // synchronous reading - update task pane parameter values
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                // Passing the state with a null task pane tells the callback that no page is
                // waiting on this read.
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Selects taskPane and fills it from the projector, either straight away or once the
        /// asynchronous read completes.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // The panel's Tag must hold a CommandCategory; unboxing a null Tag would throw here.
            CommandCategory category = (CommandCategory)taskPane.Tag;

            // Selected before the read starts, so the page is visible while it loads or waits.
            panelGroupContainer.SelectedPanel = taskPane;

            // The home page (None) has nothing to read and is just shown.
            if (category != CommandCategory.None && _selectedProjector != null)
            {
                // Read the category settings from projector
                AsyncStateData state = new AsyncStateData(category,
                                                            _selectedView, taskPane);

                if (_selectedProjector.BeginReadCategorySettings(category,
                    new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
                {
                    // synchronous reading - update task pane parameter values
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);

                    // After a synchronous read the page's enabled state comes straight from the
                    // gate, so a page the projector doesn't support stays disabled.
                    taskPane.Enabled = IsTaskPaneEnabled(category);

                }
                else
                {
                    // augument busy dialog with custom message
                    _selectedView.BusyText =
                        "Reading " + category.ToString() + "...";

                    // wait for read to complete by setting disabling task pane
                    taskPane.Enabled = false;

                }

            }
        }

        /// <summary>
        /// Forces a fresh read through RefreshCategorySettings, and unlike DisplayTaskPane it
        /// always takes the waiting path: busy text is set and the page disabled before the request
        /// starts.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
            {
                return;
            }

            // Like DisplayTaskPane, this needs a CommandCategory in the panel's Tag; Refresh only
            // calls it when the category isn't None.
            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText =
                "Reading " + category.ToString() + "...";

            // wait for read to complete by setting disabling task pane

            taskPane.Enabled = false;

            // Read the category settings from projector
            AsyncStateData state = new AsyncStateData(category,
                                                        _selectedView, taskPane);

            // The return value isn't checked, so results always arrive through
            // Projector_ReadCategoryAsyncCallback.
            _selectedProjector.RefreshCategorySettings(category,
                new AsyncCallback(Projector_ReadCategoryAsyncCallback), state);

        }

        /// <summary>
        /// Fits the panes to the connected model: the 3D page, the input command set, PIP versus
        /// edge blending, blanking, lamp compensation and the number of lamp controls.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // The 3D page and its link are both switched by the same flag.
            bool projectorIs3D = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = projectorIs3D;
            link3DSettings.Enabled = projectorIs3D;
            if (projectorIs3D)
            {
                // A 3D projector uses the Input3D command set and others use Input2D; both set
                // item 5 of the input list to the same text, so the list needs at least six items.
                paramInput.Parameter = ProjectorCommand.Input3D;
                paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                paramInput.Parameter = ProjectorCommand.Input2D;
                paramInput.Items[5] = "3G-SDI";
            }

            // paramSystemConfig.Value is only current when ReadProjectorConfiguration's read
            // completed synchronously. A value of 0 enables PIP and disables all edge-blend pages;
            // any other value does the reverse.
            bool pipAndWarpSupported = paramSystemConfig.Value == 0;
            linkPIPMode.Enabled = pipAndWarpSupported;
            taskPanePIP.Enabled = pipAndWarpSupported;

            // The main edge-blend page and its width, BLU and BLUR sub-pages are switched
            // together, opposite to PIP.
            linkEdgeBlend.Enabled = !pipAndWarpSupported;
            taskPaneEB.Enabled = !pipAndWarpSupported;
            taskPaneEBBLU.Enabled = !pipAndWarpSupported;
            taskPaneEBBLUR.Enabled = !pipAndWarpSupported;
            taskPaneEBWidth.Enabled = !pipAndWarpSupported;

            // Only the link is switched here; IsTaskPaneEnabled also checks SupportsBlanking when
            // the blanking page is selected.
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            // The advanced lamp group is shown only for models that support lamp compensation.
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;

            if (viewElement.Projector.SupportsLampCompensation)
            {
                // Inside that group, lamp conditioning can be used only on the SuperQuad model.
                paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.SuperQuad;
            }

            int lampCount = viewElement.Projector.LampCount;

            // Layout of the lamp group is suspended while many visibilities change, then redone
            // once by ResumeLayout(true).
            groupLamps.SuspendLayout();
            // Four lamps: the four-lamp mode command is used, all four serial fields are shown,
            // and groups 2 to 4 end up visible.
            if (lampCount == 4)
            {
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

            }
            else if (lampCount == 2)
            {
                // Two lamps: the two-lamp mode command is used, serials 1 and 2 are shown, and
                // only group 2 ends up visible besides lamp 1.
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
            }
            else
            {
                // Any other count, such as 1 or 3, disables the mode control and shows lamp 1
                // alone. paramLampMode keeps whatever Parameter it was given for the previous
                // projector.
                paramLampMode.Enabled = false;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = false;
                paramLamp3Serial.Visible = false;
                paramLamp4Serial.Visible = false;
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
            }

            groupLamps.ResumeLayout(true);
        }

        /// <summary>
        /// A panel without a Tag is judged as the home category None. That returns true whenever a
        /// connected, unlocked projector is selected.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            }
            CommandCategory category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// Single gate for every page. Pages need a selected, connected and unlocked projector; a
        /// few also depend on the model or system configuration, and any category not named below
        /// is enabled.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // With no selection, every page, including home, reports disabled.
            if (_selectedView == null || _selectedProjector == null)
            {
                return false;
            }
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
            {
                return false;
            }
            switch (category)
            {
                // The 3D settings page is available only on 3D projectors.
                case CommandCategory.Settings3D:
                    if (!_selectedProjector.Is3DProjector)
                    {
                        return false;
                    }
                    break;
                // PIP is refused only in the EdgeBlend configuration, and the edge-blend pages
                // only in Standard. Any other SystemConfig value would leave both available.
                case CommandCategory.PIP:
                    if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
                    {
                        return false;
                    }
                    break;
                // All four edge-blend categories share one rule, so their pages are enabled or
                // disabled together.
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    if (_selectedProjector.SystemConfig == SystemConfig.PIP)
                    {
                        return false;
                    }
                    break;
                // Warp has no extra condition beyond connection and lock.
                case CommandCategory.Warp:
                    break;
                // The blanking page also depends on the model supporting blanking, matching the
                // link set in InitializeTaskPanes.
                case CommandCategory.Blanking:
                    if (!_selectedProjector.SupportsBlanking)
                    {
                        return false;
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// Copies the cached projector properties for one category into that page's controls; the
        /// Lens case sets only the calibrate button's state. Categories without a case here change
        /// nothing.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
            {
                return;
            }

            // Every write in the switch happens with _internalChanging set, and it is cleared only
            // at the end.
            _internalChanging = true;

            switch (category)
            {
                case CommandCategory.Input:
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
                case CommandCategory.Lens:
                    // The calibrate button is disabled for the five listed Quad and SuperQuad
                    // models and enabled for every other model.
                    switch (_selectedProjector.Information.ModelID)
                    {
                        case ModelType.QuadTitan2D:
                        case ModelType.QuadTitan3D:
                        case ModelType.SuperQuad:
                            buttonLensCalibrate.Enabled = false;
                            break;
                        default:
                            buttonLensCalibrate.Enabled = true;
                            break;
                    }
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

                    // Each colour-gamut coordinate is clamped to the range 0 to 1 before
                    // conversion to decimal, e.g. 1.2 becomes 1.0 and -0.05 becomes 0.0. Each
                    // array must have at least eight elements.
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1.0f), 0.0f);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1.0f), 0.0f);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1.0f), 0.0f);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1.0f), 0.0f);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1.0f), 0.0f);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1.0f), 0.0f);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1.0f), 0.0f);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1.0f), 0.0f);
                    // Elements 0 to 7 of each array fill the G, R, B and W x and y controls in
                    // that order, the same order as the first set.
                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1.0f), 0.0f);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1.0f), 0.0f);
                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1.0f), 0.0f);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1.0f), 0.0f);
                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1.0f), 0.0f);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1.0f), 0.0f);
                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1.0f), 0.0f);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1.0f), 0.0f);
                    // The third set, McgdData, is mapped in the same G, R, B, W order and with the
                    // same clamp.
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
                    paramEBMode.Value = (int)_selectedProjector.EdgeBlendBlending;
                    paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
                    paramEBSegmentation.Value = _selectedProjector.Segmentation;
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    break;
                case CommandCategory.EdgeBlendWidth:
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;

                    paramEBWidthL.Value = _selectedProjector.EdgeBlendL;
                    paramEBWidthT.Value = _selectedProjector.EdgeBlendT;
                    paramEBWidthR.Value = _selectedProjector.EdgeBlendR;
                    paramEBWidthB.Value = _selectedProjector.EdgeBlendB;
                    break;
                case CommandCategory.EdgeBlendBLU:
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
                    param4CornerULY.Value = _selectedProjector.Corner4UL.Y; ;
                    param4CornerURX.Value = _selectedProjector.Corner4UR.X; ;
                    param4CornerURY.Value = _selectedProjector.Corner4UR.Y; ;
                    param4CornerLLX.Value = _selectedProjector.Corner4LL.X; ;
                    param4CornerLLY.Value = _selectedProjector.Corner4LL.Y; ;
                    param4CornerLRX.Value = _selectedProjector.Corner4LR.X; ;
                    param4CornerLRY.Value = _selectedProjector.Corner4LR.Y; ;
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
                    // The frame-rate list index is one less than the multiplier's numeric value,
                    // so a multiplier of 2 selects index 1.
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;
                case CommandCategory.Lamps:
                    // Projectors with two or fewer lamps fill only the lamp 1 and 2 hours and
                    // starts; larger counts also fill lamps 3 and 4.
                    if (_selectedProjector.LampCount <= 2)
                    {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
                        paramLampCompLevel.Value = _selectedProjector.Compensation;
                        paramLampConditioning.Value = _selectedProjector.Conditioning;
                        paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        // Start counts are shown as text in the "G" general number format.
                        paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
                        paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                        paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
                    }
                    else
                    {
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
                    // Lamp power is shown with a lower limit, 60 on the Lightning models and 85 on
                    // all others. A reported 50 shows as 60 or 85, while 90 is shown unchanged.
                    if (_selectedProjector.Information.ModelID == ModelType.Lightning2D ||
                        _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                    {
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60);
                    }
                    else
                    {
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
                    // otherwise they keep their earlier values.
                    if (_selectedProjector.Is3DProjector)
                    {
                        param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
                        param3DBoardID.Value = _selectedProjector.BoardID3D;
                    }
                    break;
                case CommandCategory.VGASetup:
                    paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    paramHSamples.Value = _selectedProjector.VGASamples;
                    break;
                case CommandCategory.Diagnostics:
                    // Temperatures are shown as text with a degree Celsius suffix, e.g. "35 °C".
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;
                // Setup also refreshes power and shutter, the same two values UpdateStatus mirrors
                // on status updates.
                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;
                // Only the system-config value is written here; ReadProjectorConfiguration uses
                // this case before InitializeTaskPanes reads paramSystemConfig.Value.
                case CommandCategory.SystemConfig:
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }
            // Cleared after the switch, so a category with no case still resets the flag.
            _internalChanging = false;
        }

        /// <summary>
        /// Routes each category to its page's layout helper after values are loaded; categories
        /// without a case need no layout change.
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
                // All four edge-blend categories share one helper, matching the way
                // IsTaskPaneEnabled groups them.
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;
                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
            }
        }

        #endregion
    }
}
