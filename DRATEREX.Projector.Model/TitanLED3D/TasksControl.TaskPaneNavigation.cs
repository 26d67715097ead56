/*
 * Drives the projector settings panel, where each page is a panel whose Tag holds its
 * CommandCategory. Selecting a page records that category, asks the selected projector for the
 * category's settings and, when they are already available, copies them into the page's controls
 * and enables the page. Selection state is shared through _selectedView, _selectedProjector,
 * _selectedcategory and _previousTaskPane, and every enable decision goes through
 * IsTaskPaneEnabled, which requires a connected, unlocked projector plus any model feature the
 * page needs. When a new view is chosen, the system configuration is read before
 * InitializeTaskPanes, because that method takes the configuration from a control. Writes that
 * come from projector data are bracketed by _internalChanging so they can be told apart from edits
 * made by the user.
 */
using System;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// These handlers are for controls whose value decides which other controls on their page
        /// apply. Each reruns UpdateTaskPaneUI for its own page's category, so the page is brought
        /// back in line with the new value. Aspect lock and size/position enable both feed the size
        /// and position page, and both PIP controls feed the PIP page.
        /// </summary>
        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }
        
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Edge blend mode and blanking enable go through their own update methods instead of
        /// UpdateTaskPaneUI with a category.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        #region Binding of user controls to datum names

        /// <summary>
        /// Walks the whole control tree below parent depth first and hands every ParameterControl
        /// the same shared ProjectorParameters.Parameters list, so all of them resolve their
        /// parameters from one place. Call it with the top-level control to reach every page.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control child = parent.Controls[i];
                if (child is ParameterControl)
                {
                    ((ParameterControl) child).ParametersList = ProjectorParameters.Parameters;
                }
                
                // The recursion covers containers nested inside a page, such as group boxes and
                // panels. A ParameterControl that has children of its own is searched as well.
                if (child.Controls.Count > 0)
                {
                    BindParameterControls(child);
                }
            }
        }

        #endregion
        #region ITasksControl Members

        /// <summary>
        /// De-selects any previous selection
        /// </summary>
        public void Reset()
        {
            // With the view and projector cleared, IsTaskPaneEnabled returns false for every
            // category until SelectTaskView is called again.
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;

            // The home page is disabled here directly rather than left to SelectedPanelChanged, so
            // the result holds whether or not this assignment changed the selection.
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        public override void Refresh()
        {
            // Rereads the current page from the projector in place of a plain repaint. Nothing is
            // reread while no category has been chosen or no panel is selected.
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        public void SelectHomeTaskPane()
        {
            // Only switches the panel. _previousTaskPane and the selected projector are left as
            // they are, and the container's change handler updates the category and the enable
            // state.
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Selects the previously selected task pane.
        /// If there wasn't one it changes to the home page
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            // Going back is skipped when the stored pane is already showing, so the call never
            // leaves the user on the same page; in that case, and when nothing was stored, the
            // home page is shown. Switching is a plain panel assignment, so the page's values are
            // not reread from the projector.
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
            {
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            }
            else
            {
                panelGroupContainer.SelectedPanel = taskPaneHome;
            }

            // The stored pane is cleared either way, so a second call goes home unless the field
            // has been set again in between.
            _previousTaskPane = null;
        }


        /// <summary>
        /// External method to select a new task pane based upon a command category
        /// </summary>
        /// <param name="category">Category of task pane</param>
        public void SelectTaskPane(CommandCategory category)
        {
            // Maps the category to its page. Categories with no case here, such as
            // SystemConfig, leave the pane null.
            Panel selectedPane = null;

            switch (category)
            {
                case CommandCategory.None:
                    selectedPane = taskPaneHome;
                    break;
                case CommandCategory.Input:
                    selectedPane = taskPaneInput;
                    break;
                case CommandCategory.Lens:
                    selectedPane = taskPaneLens;
                    break;
                case CommandCategory.Image:
                    selectedPane = taskPaneImage;
                    break;
                case CommandCategory.Color:
                    selectedPane = taskPaneColor;
                    break;
                case CommandCategory.ColorMax:
                    selectedPane = taskPaneColorMax;
                    break;
                case CommandCategory.Geometry:
                    selectedPane = taskPaneGeometry;
                    break;
                case CommandCategory.SizePosition:
                    selectedPane = taskPaneSizePos;
                    break;
                case CommandCategory.Blanking:
                    selectedPane = taskPaneBlanking;
                    break;
                case CommandCategory.EdgeBlend:
                    selectedPane = taskPaneEB;
                    break;
                case CommandCategory.EdgeBlendWidth:
                    selectedPane = taskPaneEBWidth;
                    break;
                case CommandCategory.EdgeBlendBLU:
                    selectedPane = taskPaneEBBLU;
                    break;
                case CommandCategory.EdgeBlendBLUR:
                    selectedPane = taskPaneEBBLUR;
                    break;
                case CommandCategory.Warp:
                    selectedPane = taskPaneWarp;
                    break;
                case CommandCategory.PIP:
                    selectedPane = taskPanePIP;
                    break;
                case CommandCategory.Settings3D:
                    selectedPane = taskPane3D;
                    break;
                case CommandCategory.Lamps:
                    selectedPane = taskPaneLamps;
                    break;
                case CommandCategory.VideoFilters:
                    selectedPane = taskPaneVideoFilters;
                    break;
                case CommandCategory.InputConfig:
                    selectedPane = taskPaneInputConfig;
                    break;
                case CommandCategory.Information:
                    selectedPane = taskPaneInformation;
                    break;
                case CommandCategory.VGASetup:
                    selectedPane = taskPaneVGASetup;
                    break;
                case CommandCategory.Diagnostics:
                    selectedPane = taskPaneDiagnostics;
                    break;
                case CommandCategory.Setup:
                    selectedPane = taskPaneSetup;
                    break;
                case CommandCategory.Network:
                    selectedPane = taskPaneNetworkSetup;
                    break;
            }

            // A page that is not allowed for the current projector falls back to home. For
            // example, asking for PIP while the projector is in edge blend configuration makes
            // IsTaskPaneEnabled false, so home is displayed instead. An unmapped category that is
            // allowed leaves the pane null and nothing changes, while one that is not allowed
            // still lands on home.
            if (!IsTaskPaneEnabled(category))
            {
                selectedPane = taskPaneHome;
            }

            if (selectedPane != null)
            {
                // An explicit selection forgets the stored previous pane, so a later
                // SelectPreviousTaskPane goes home.
                _previousTaskPane = null;
                DisplayTaskPane(selectedPane);
            }
        }

        /// <summary>
        /// Called when ProjectorViewElement is updated, so task pane can adjust
        /// </summary>
        /// <param name="viewElement"></param>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            // Updates from views other than the selected one are ignored, since the panel only
            // shows the selected projector.
            if (viewElement == _selectedView)
            {
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Power and shutter are copied only while the projector can be reached. The
                    // flag marks these two writes as coming from the projector rather than from
                    // the user, and it is lowered straight after them.
                    _internalChanging = true;

                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;

                    _internalChanging = false;
                }

                // Enable state is recomputed on every status update, even when the projector is
                // disconnected or locked. A lock or a lost connection therefore greys out the
                // current page while its last values stay visible.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        #endregion

        #region Event handlers

        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            // The compensation level control is refreshed whenever the lamps page changes between
            // enabled and disabled, so that it is redrawn in the matching state.
            paramLampCompLevel.Refresh();            
        }

        #endregion

        #region Methods

        /// <summary>
        /// Selects the new task view when the selected ProjectorViewElement has changed
        /// </summary>
        /// <param name="viewElement"></param>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // A missing view, or a view without a projector, clears the selection and shows a
            // disabled home page. This is the same end state as Reset, except that the selected
            // category is kept.
            if ((viewElement == null) || (viewElement.Projector == null))
            {
                _selectedView = null;
                _selectedProjector = null;

                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }

            _selectedView = viewElement;
            // The as cast gives null when the view's projector is not this namespace's Projector
            // type. IsTaskPaneEnabled then treats every page as disabled, and
            // ReadProjectorConfiguration returns at once.
            _selectedProjector = viewElement.Projector as Projector;

            // This runs on every path that reaches here, so a locked or disconnected projector
            // still leaves the current page disabled.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);

            // Settings are read only from a connected, unlocked projector. Otherwise the pages
            // keep whatever values they showed before, and the enable check above disables
            // them.
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                ReadProjectorConfiguration();

                // Must be after ReadProjectorConfiguration, because it uses this setting
                InitializeTaskPanes(viewElement);

                // A page other than home that was open for the previous projector is redisplayed,
                // which starts a read of that page's category from the newly selected projector.
                // The home page needs no read.
                if (panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
                {
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }

            }
        }

        /// <summary>
        /// Caters for any chnages from the parent host to the ribbon categories
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // A page without a Tag leaves _selectedcategory unchanged, so the enable check below
            // uses the category of the page that was shown before it.
            if (panelGroupContainer.SelectedPanel.Tag != null)
            {
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            }
            // Every page change goes through this check. Pages reached by a plain assignment, such
            // as home or the previous pane, are therefore enabled by the same rules as pages
            // reached through DisplayTaskPane.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Reads system configuration parameters, which can affect TaskPane adjustments
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            // Without a selected projector there is nothing to read, and paramSystemConfig keeps
            // its previous value.
            if (_selectedProjector == null)
            {
                return;
            }

            // SystemConfig is read with no pane in the state data, since it is not a page of its
            // own but decides which pages apply.
            AsyncStateData data = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            // A true result means the values can be shown straight away, so paramSystemConfig is
            // filled before InitializeTaskPanes reads it. On false nothing is shown here, and
            // InitializeTaskPanes runs with the value the control already held.
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, new AsyncCallback(Projector_ReadCategoryAsyncCallback), data))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Shows a page and loads its values. The panel's Tag must hold a CommandCategory, and any
        /// page other than home needs a selected view and projector, both of which are used here
        /// without a null check.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;

            // The page is selected before the read starts, so the change handler has already set
            // _selectedcategory from this panel's Tag.
            panelGroupContainer.SelectedPanel = taskPane;
            if (category != CommandCategory.None)
            {
                // The state data carries the category, the view and the page, and the same
                // callback is used for first reads, configuration reads and refreshes.
                AsyncStateData data = new AsyncStateData(category, _selectedView, taskPane);
                // A false result means the values are not yet available. The page is disabled and
                // the view shows busy text built from the enum name, so Lens gives "Reading
                // Lens...", until the callback given here handles the reply.
                if (!_selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), data))
                {
                    _selectedView.BusyText = "Reading " + category + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // The controls are filled before UpdateTaskPaneUI so the UI update sees the
                    // fresh values, and the enable check comes last so it applies to the finished
                    // page.
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Unlike DisplayTaskPane, this method does not look at a return value. The page is always
        /// disabled with busy text first, and the method itself never copies values into the
        /// controls; that is left to the callback passed to RefreshCategorySettings.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
            {
                return;
            }

            // Refresh only calls this when a category is selected, but the cast still requires the
            // panel's Tag to be a CommandCategory.
            CommandCategory category = (CommandCategory) taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category + "...";
            // Disabling the page first stops the user from editing the old values while the reread
            // is pending.
            taskPane.Enabled = false;

            AsyncStateData data = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), data);
        }

        /// <summary>
        /// Re-starts the task pane, to reflect a configuration change
        /// </summary>
        /// <param name="viewElement"></param>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // Check 3D capability
            bool is3D = viewElement.Projector.Is3DProjector;
            // The 3D page and its link follow the projector's capability. The input selector is
            // switched to the 3D or 2D input command, so that it addresses the variant the model
            // uses.
            taskPane3D.Enabled = is3D;
            link3DSettings.Enabled = is3D;
            if (is3D)
            {
                paramInput.Parameter = ProjectorCommand.Input3D;
                paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                paramInput.Parameter = ProjectorCommand.Input2D;
                paramInput.Items[5] = "3G-SDI";
            }

            // Check PIP capability - only available in Normal config
            bool isNormal = (paramSystemConfig.Value == (int)SystemConfig.PIP);
            // PIP and edge blending exclude each other. In Normal configuration PIP is enabled and
            // all four edge blend pages are disabled, and any other configuration gives the
            // reverse. The value comes from paramSystemConfig, which is why SelectTaskView reads
            // the configuration first.
            linkPIPMode.Enabled = isNormal;
            taskPanePIP.Enabled = isNormal;
            linkEdgeBlend.Enabled =  ! isNormal;
            taskPaneEB.Enabled = ! isNormal;
            taskPaneEBBLU.Enabled = ! isNormal;
            taskPaneEBBLUR.Enabled = ! isNormal;
            taskPaneEBWidth.Enabled = ! isNormal;

            // Check model capabilities
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
            // The advanced lamp group is shown only for models with lamp compensation, and the
            // conditioning control inside it is enabled for one model type only. When the group is
            // hidden, the conditioning control's enable state is left as it was.
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            if (viewElement.Projector.SupportsLampCompensation)
            {
                paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.SuperQuad;
            }

            // Configure number of lamps
            int lampCount = viewElement.Projector.LampCount; //TR00021313
            // Layout is suspended while lamp controls are shown or hidden, and ResumeLayout(true)
            // then lays the group out once.
            groupLamps.SuspendLayout();
            // With four lamps, the four-lamp mode command is used and every lamp's serial and
            // group are shown. With two lamps, the two-lamp command is used and lamps 1 and 2 are
            // shown. Any other count, for example 1 or 3, disables the mode control and shows lamp
            // 1 only.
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
                // Only the enable flag changes here, so paramLampMode keeps whichever command it
                // was last given.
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
        /// Determines whether the specified Task pane is currently enabled against the current projector
        /// </summary>
        /// <param name="taskPane">Task pane to check</param>
        /// <returns>true or false</returns>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            // A page without a Tag is judged as the None category, which is enabled whenever a
            // projector is selected, connected and unlocked.
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            }

            CommandCategory category = (CommandCategory) taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// Determines whether the specified command category is currently enabled against the current projector
        /// </summary>
        /// <param name="category">CommandCategory to check</param>
        /// <returns>true or false</returns>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // The checks run from general to specific: first no selection, then no connection or a
            // lock, then the feature each category needs. Any category without a case here is
            // enabled once the general checks pass.
            if ((_selectedView == null) || (_selectedProjector == null))
            {
                return false;
            }

            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
            {
                return false;
            }

            //Check any projector specific states that are needed
            switch (category)
            {
                // Blanking needs model support, and the 3D settings need a 3D projector.
                case CommandCategory.Blanking:
                    if (!_selectedProjector.SupportsBlanking)
                    {
                        return false;
                    }
                    break;
                case CommandCategory.Settings3D:
                    if (!_selectedProjector.Is3DProjector)
                    {
                        return false;
                    }
                    break;
                case CommandCategory.PIP:
                    // PIP is refused only in edge blend configuration, and the edge blend pages
                    // are refused only in Normal configuration. Both tests read the projector's
                    // SystemConfig property, not the paramSystemConfig control that
                    // InitializeTaskPanes uses.
                    if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
                    {
                        return false;
                    }
                    break;
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    if (_selectedProjector.SystemConfig == SystemConfig.PIP)
                    {
                        return false;
                    }
                    break;

            }

            // Reaching here means the general checks passed and the category either has no extra
            // requirement or meets it.
            return true;
        }

        /// <summary>
        /// Display the controls for the current Projector taskpane
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // Copies the selected projector's property values for one category into that page's
            // controls. A category without a case, including None, changes no controls. Callers
            // run it once BeginReadCategorySettings reports that the values are available.
            if (_selectedProjector == null)
            {
                return;
            }

            _internalChanging = true;

            switch (category)
            {
                case CommandCategory.Input:

                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (int) _selectedProjector.TestPattern;
                    break;

                case CommandCategory.Lens:
                    // The lens calibrate button is enabled for every model.
                    switch (_selectedProjector.Information.ModelID)
                    {
                        default:
                            buttonLensCalibrate.Enabled = true;
                            break;
                    }
                    break;

                case CommandCategory.Image:
                    paramBrightness.Value = _selectedProjector.Brightness;
                    paramContrast.Value = _selectedProjector.Contrast;
                    // Enum-valued properties are cast to int because these controls take an
                    // integer Value. The same pattern runs through the rest of the method.
                    paramGamma.Value = (int) _selectedProjector.Gamma;
                    paramHue.Value = _selectedProjector.Hue;
                    paramSaturation.Value = _selectedProjector.Saturation;
                    paramBlackLevelOffset.Value = (int) _selectedProjector.BlackLevelOffset;
                    break;

                case CommandCategory.Color:
                    paramGamutTable.Value = (int) _selectedProjector.GamutTable;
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

                // Three arrays are shown, each of which must hold at least eight entries. Index
                // pairs 0–1, 2–3, 4–5 and 6–7 go to the GX/GY, RX/RY, BX/BY and WX/WY controls.
                // Worked values: 1.2 shows as 1, -0.05 shows as 0, and 0.3127 shows unchanged.
                case CommandCategory.ColorMax:
                    // need to do min and max on the array values because they are used to calculate the TDG value of 65535,
                    // which is an unusual edge case - the 0 - 1 range is for on screen display of decimal values
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1),0);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1),0);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1),0);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1),0);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1),0);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1),0);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1),0);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1),0);

                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1),0);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1),0);
                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1),0);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1),0);
                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1),0);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1),0);
                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1),0);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1),0);

                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1),0);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1),0);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1),0);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1),0);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1),0);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1),0);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1),0);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1),0);
                    break;

                case CommandCategory.Geometry:
                    paramAspectRatio.Value = (int) _selectedProjector.AspectRatio;
                    paramOverscan.Value = (int) _selectedProjector.OverScan;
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
                    paramSizePosScope.Value = (int) _selectedProjector.SizePositionScope;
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

                // Each edge blend sub-page rewrites the shared array width, height and position
                // controls as well, so whichever edge blend page was read last sets them.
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
                    paramWarpMode.Value = (int) _selectedProjector.GeometryEngine;
                    paramWarpMap.Value = (int) _selectedProjector.WarpSlot;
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
                    paramPIPMode.Value = (int) _selectedProjector.PipMode;
                    paramPIPInput.Value = (int) _selectedProjector.PipInput;
                    paramPIPSize.Value = (int) _selectedProjector.PipSize;
                    paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
                    paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
                    paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
                    break;

                case CommandCategory.Settings3D:
                    param3DEnable.Value = _selectedProjector.Enable3D;
                    // The control holds the frame multiplier minus one, so a multiplier of 2 is
                    // shown as 1 and a multiplier of 1 as 0.
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
                    param3DFormat.Value = (int) _selectedProjector.Format3D;
                    param3DDarktime.Value = (int) _selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (int) _selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int) _selectedProjector.Dominance3D;
                    break;

                case CommandCategory.Lamps:
                    // With two or fewer lamps, only lamps 1 and 2 are read, so a single-lamp
                    // projector still fills the lamp 2 fields; with more lamps, lamps 3 and 4 are
                    // read as well. Start counts are shown as text in the general "G" format, for
                    // example 1234 becomes "1234".
                    if (_selectedProjector.LampCount <= 2)
                    {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (int) _selectedProjector.CompensationMode;
                        paramLampCompLevel.Value = _selectedProjector.Compensation;
                        paramLampConditioning.Value = _selectedProjector.Conditioning;
                        paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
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
                    // Lamp power is shown with a floor of 60 for the two listed model types and 85
                    // for all others. A reported 50 is therefore displayed as 60 or 85, while a
                    // reported 90 is displayed as 90.
                    if (_selectedProjector.Information.ModelID == ModelType.Lightning2D
                        || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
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
                    paramLumaFilter.Value = (int) _selectedProjector.LtiLevel;
                    paramChromaFilter.Value = (int) _selectedProjector.CtiLevel;
                    paramRecursiveNR.Value = (int) _selectedProjector.TrnrLevel;
                    paramMpegNR.Value = (int) _selectedProjector.MnrLevel;
                    paramCCS.Value = _selectedProjector.CcsEnabled;
                    break;

                case CommandCategory.InputConfig:
                    paramDigitalColorSpace.Value = (int) _selectedProjector.DigitalColorSpace;
                    paramDigitalRange.Value = (int) _selectedProjector.DigitalRange;
                    paramDVIPort.Value = (int) _selectedProjector.DviPort;
                    paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;
                    paramCompColorSpace.Value = (int) _selectedProjector.ComponentColorSpace;
                    paramCompSyncType.Value = (int) _selectedProjector.ComponentSyncType;
                    param3GSDI.Value = (int) _selectedProjector.Stream3GSDI;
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
                    // The 3D firmware and board fields are written only for 3D projectors. On
                    // other models they keep whatever they showed before.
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
                    // Temperatures are shown as text with a unit, so a reading of 35 appears as
                    // "35 °C".
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;

                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (int) _selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int) _selectedProjector.Latency;
                    // The Setup page also writes paramSystemConfig, the same control that the
                    // SystemConfig category fills. Either read therefore updates the value
                    // InitializeTaskPanes depends on.
                    paramSystemConfig.Value = (int) _selectedProjector.SystemConfig;
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;

                case CommandCategory.SystemConfig:
                    // Only the configuration control is written, which is all
                    // ReadProjectorConfiguration needs before InitializeTaskPanes runs.
                    paramSystemConfig.Value = (int) _selectedProjector.SystemConfig;
                    break;
            }

            _internalChanging = false;
        }

        #endregion
    }
}
