/*
 * Shows and edits one projector's settings, one category per pane. SelectTaskView binds a view
 * element and its projector, starts a system-configuration read, and then sets which panes and
 * lamp controls can be used. SelectTaskPane and DisplayTaskPane pick a pane by the category stored
 * in its Tag and ask the projector for that category's values. DisplayTaskPaneParameters copies
 * the cached values into the controls while _internalChanging is raised, and UpdateTaskPaneUI then
 * adjusts dependent controls. IsTaskPaneEnabled is the single rule set for enabling panes, and it
 * is rechecked on every pane change, status update and view change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite8000c
{
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Events

        /// <summary>
        /// When the PIP mode changes, the PIP pane's dependent controls are laid out again to match
        /// it. The position handler below does the same for a position change.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Calls the edge-blend updater directly; UpdateTaskPaneUI would reach the same method for
        /// any of the four edge-blend categories.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// Switching blanking on or off re-runs the blanking pane update, so the controls that
        /// depend on the switch follow its new state.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }
        #endregion // Events

        #region Constructor
        /// <summary>
        /// Walks the control tree depth first and gives every ParameterControl, at any nesting
        /// depth, the shared ProjectorParameters.Parameters list. Call it on a container once its
        /// child controls exist, or the controls added later keep no list.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control ctl = (Control)parent.Controls[i];

                if (ctl is DRATEREX.Controls.ParameterControl)
                {
                    ((DRATEREX.Controls.ParameterControl)ctl).ParametersList = ProjectorParameters.Parameters;
                }

                // Recursion also covers a ParameterControl that holds child controls, so a
                // parameter control nested inside another one is bound as well.
                if (ctl.Controls.Count > 0)
                {
                    BindParameterControls(ctl);
                }
            }
        }
        #endregion // Constructor

        #region Public Methods
        /// <summary>
        /// Clears the selected view, projector and category, and returns to the home pane in a
        /// disabled state. Afterwards IsTaskPaneEnabled returns false for every category until
        /// SelectTaskView binds a projector again.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            // The home pane is disabled directly here; the SelectedPanelChanged handler would give
            // the same result, since no projector is selected.
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        
        /// <summary>
        /// Forces a fresh read of the shown pane's category from the device through
        /// RefreshTaskPane. It does nothing while the home pane or no pane is shown.
        /// </summary>
        public override void Refresh()
        {
            // A category value of 0 is the one DisplayTaskPane treats as the home pane, which has
            // no settings to read back.
            if (panelGroupContainer.SelectedPanel != null && (int)_selectedcategory != 0)
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Goes back to the remembered pane when there is one and it differs from the current pane;
        /// otherwise it goes to the home pane.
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
            // The remembered pane is used once only: a second call in a row always lands on the
            // home pane.
            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its pane, falls back to the home pane when the category is not
        /// allowed now, and shows the pane together with its settings read.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskPane = null;
            // Categories with no case here, such as SystemConfig, leave taskPane
            // null. In that case nothing changes unless the enable check below redirects to the
            // home pane.
            switch (category)
            {
                case CommandCategory.None:               taskPane = taskPaneHome;       break;
                case CommandCategory.Input:              taskPane = taskPaneInput;      break;
                case CommandCategory.Lens:               taskPane = taskPaneLens;       break;
                case CommandCategory.Image:              taskPane = taskPaneImage;      break;
                case CommandCategory.Color:              taskPane = taskPaneColor;      
                                                         break;
                case CommandCategory.ColorMax:           taskPane = taskPaneColorMax;          break;
                case CommandCategory.Geometry:           taskPane = taskPaneGeometry;          break;
                case CommandCategory.SizePosition:       taskPane = taskPaneSizePos;           break;
                case CommandCategory.Blanking:           taskPane = taskPaneBlanking;          break;
                case CommandCategory.EdgeBlend:          taskPane = taskPaneEB; 
                                                         break;
                case CommandCategory.EdgeBlendWidth:     taskPane = taskPaneEBWidth;           break;
                case CommandCategory.EdgeBlendBLU:       taskPane = taskPaneEBBLU;             break;
                case CommandCategory.EdgeBlendBLUR:      taskPane = taskPaneEBBLUR;            break;
                case CommandCategory.Warp:               taskPane = taskPaneWarp;              break;
                case CommandCategory.PIP:                taskPane = taskPanePIP;               break;
                case CommandCategory.Settings3D:         taskPane = taskPane3D;                break;
                case CommandCategory.Lamps:              taskPane = taskPaneLamps;             break;
                case CommandCategory.VideoFilters:       taskPane = taskPaneVideoFilters;      break;
                case CommandCategory.InputConfig:        taskPane = taskPaneInputConfig;       break;
                case CommandCategory.Information:        taskPane = taskPaneInformation;       break;
                case CommandCategory.VGASetup:           taskPane = taskPaneVGASetup;          break;
                case CommandCategory.Diagnostics:        taskPane = taskPaneDiagnostics;       break;
                case CommandCategory.Setup:              taskPane = taskPaneSetup;             break;
                case CommandCategory.Network:            taskPane = taskPaneNetworkSetup;      break;
            }

            // if the selection is not allowed, select the home pane
            if (!IsTaskPaneEnabled(category))
            {
               taskPane = taskPaneHome;
            }

            // Example: EdgeBlendWidth while the projector's SystemConfig is Standard maps to its
            // pane, but IsTaskPaneEnabled returns false, so the home pane is shown. In EdgeBlend
            // mode the same call finds the category enabled and shows the width pane.
            if (taskPane != null)
            {
                // An explicit selection drops any remembered pane, so a later
                // SelectPreviousTaskPane goes to the home pane.
                _previousTaskPane = null;

                DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Takes a status change for a view element. Only the currently selected view affects the
        /// panel, and updates for any other view are ignored.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Power and shutter are copied while the flag is raised, marking these
                    // assignments as made by this code rather than by the user. The values are
                    // copied only when the projector is connected and unlocked.
                    _internalChanging = true;

                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;

                    _internalChanging = false;
                }

                // enable the selected task if it should be enabled
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }
        #endregion // Public Methods

        #region Event Handling
        /// <summary>
        /// When the lamp pane is enabled or disabled, the compensation-level control is redrawn so
        /// its look matches the pane's new state.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            paramLampCompLevel.Refresh();
        }
        #endregion // Event Handling

        #region Internal Methods
        /// <summary>
        /// Binds the panel to a view element. A null view, or a view without a projector, clears
        /// the selection and leaves the home pane disabled. A connected, unlocked projector gets
        /// its configuration read, its panes set up, and its current pane read again.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                _selectedView = viewElement;
                // The cast yields null when the projector is not of this model's Projector type.
                // IsTaskPaneEnabled then reports every category as disabled.
                _selectedProjector = viewElement.Projector as Projector;

                // enable the selected task if it should be enabled
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);

                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // The configuration read comes first because, when it finishes at once, it
                    // fills paramSystemConfig. InitializeTaskPanes reads that control to decide
                    // whether the PIP or the edge-blend controls are enabled.
                    ReadProjectorConfiguration();
                    InitializeTaskPanes(viewElement);

                    // update the currently selected panel
                    if (panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
                    {
                        // A pane other than home is read again for the newly bound projector, so
                        // it never shows values from the previous projector.
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                    }
                }
            }
        }

        /// <summary>
        /// Tracks the category of the pane just shown and applies the enable rules to it. Every way
        /// of changing the pane passes through here.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // A pane with no Tag leaves _selectedcategory unchanged, so the enable check below
            // then uses the last tagged category.
            if (panelGroupContainer.SelectedPanel.Tag != null)
            {
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            }

            // enable this panel only if it should be enabled
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Asks the projector for its SystemConfig category, passing a state object with no pane,
        /// since this read belongs to no visible pane.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
                return;

            // create an async state object
            AsyncStateData asyncData = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);

            // begin reading the projector configuration
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig,
                                                             Projector_ReadCategoryAsyncCallback,
                                                             asyncData))
            {
                // so that any UI elements controlled the system configuration don't appear messed up
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                // These two calls run only when BeginReadCategorySettings returns true. Otherwise
                // the controls that depend on the configuration keep their current values, and the
                // callback receives asyncData.
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Selects the pane and loads its category. A true result from BeginReadCategorySettings
        /// fills the controls at once. A false result shows busy text and disables the pane, with
        /// Projector_ReadCategoryAsyncCallback given the category, view and pane in asyncData.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // Every pane passed here must carry a CommandCategory in its Tag; unboxing a null Tag
            // throws.
            CommandCategory category = (CommandCategory) taskPane.Tag;

            // The pane is selected before the home-pane check, so passing the home pane still
            // switches to it.
            panelGroupContainer.SelectedPanel = taskPane;

            // if its the home pane, return
            if ((int)category == 0)
                return;

            // create an async state object
            AsyncStateData asyncData = new AsyncStateData(category, _selectedView, taskPane);

            // Neither branch touches the device directly. The read and its completion are left to
            // the projector and the callback named here.
            if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncData))
            {
                _selectedView.BusyText = "Reading " + category.ToString() + "...";
                taskPane.Enabled = false;
            }
            else
            {
                DisplayTaskPaneParameters(category);
                UpdateTaskPaneUI(category);
                taskPane.Enabled = IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// Like DisplayTaskPane, but it always goes through RefreshCategorySettings and never fills
        /// the controls itself. The pane stays disabled, with busy text, until something later sets
        /// its Enabled state again.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
                return;

            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;

            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            // The pane is disabled before the request goes out, so the user cannot edit values
            // while they are being reloaded.
            taskPane.Enabled = false;

            // create an async state object
            AsyncStateData asyncData = new AsyncStateData(category, _selectedView, taskPane);

            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncData);
        }

        /// <summary>
        /// Sets up the panes for one projector's abilities: 3D support, the operating mode last
        /// shown in paramSystemConfig, blanking support, lamp compensation and the number of lamps.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // if projector has 3D feature, then enable 3D
            bool is3DSupported = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = is3DSupported;
            link3DSettings.Enabled = is3DSupported;
            if (is3DSupported)
            {
                // 3D projectors bind the input selector to Input3D and others to Input2D. Either
                // way, item 5 of the list is set to the same text.
                paramInput.Parameter = ProjectorCommand.Input3D;
                paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                paramInput.Parameter = ProjectorCommand.Input2D;
                paramInput.Items[5] = "3G-SDI";
            }

            // only enable pip control in standard mode
            bool isOperatingModeStandard = (paramSystemConfig.Value == 0); // standard mode is "0"
            // Only the value 0 of paramSystemConfig counts as standard here. Standard enables the
            // PIP link and pane, and any other value enables the edge-blend link and its four
            // panes instead.
            linkPIPMode.Enabled = isOperatingModeStandard;
            taskPanePIP.Enabled = isOperatingModeStandard;
            linkEdgeBlend.Enabled = !isOperatingModeStandard;
            taskPaneEB.Enabled = !isOperatingModeStandard;
            taskPaneEBBLU.Enabled = !isOperatingModeStandard;
            taskPaneEBBLUR.Enabled = !isOperatingModeStandard;
            taskPaneEBWidth.Enabled = !isOperatingModeStandard;

            // if projector supports masking enable/disable blanking task
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            // if projector supports lamp compensation enable/disable advanced lamp menu
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            if (viewElement.Projector.SupportsLampCompensation)
            {
                // Lamp conditioning can be edited only on the SuperQuad model, and only when the
                // advanced lamp group is shown at all.
                paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);
            }

            // The lamp count picks one of three layouts. Example: a count of 4 shows all four
            // serial fields and lamp groups 2–4; a count of 2 shows two; any other count, such as
            // 1 or 3, shows a single lamp and disables the lamp-mode control.
            int lampcnt = viewElement.Projector.LampCount;
            // Layout is suspended while many visibility flags change, and ResumeLayout(true) then
            // lays the group out once.
            groupLamps.SuspendLayout();
            if (lampcnt == 4)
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
            else if (lampcnt == 2)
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
                // This branch leaves paramLampMode.Parameter as it was, only disabling the
                // control.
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
        /// Reads the category from the pane's Tag, and treats a pane with no Tag as the home
        /// category None.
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
        /// The single rule set for pane access. There must be a selected view and projector, and
        /// the projector must be connected and unlocked. Then each category is checked against 3D
        /// support, operating mode and blanking support; every other category is allowed.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // if no projector or iv - nothing is enabled
            if (_selectedView == null || _selectedProjector == null)
            {
                return false;
            }

            // if projector is not connected the task pane is also ynenabled
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
            {
                return false;
            }

            // Each case returns false only for its own blocking condition, and every other path
            // falls through to the final return true.
            switch (category)
            {
                case CommandCategory.Settings3D:
                    {
                        if (!_selectedProjector.Is3DProjector)
                        {
                            return false;
                        }
                    }
                    break;

                // Every operating mode other than Standard (PIP, 0) blocks PIP. This test reads the
                // projector's SystemConfig property, not the paramSystemConfig control.
                case CommandCategory.PIP:
                    {
                        // PIP only in standard mode
                        if (_selectedProjector.SystemConfig != SystemConfig.PIP)
                        {
                            return false;
                        }
                    }
                    break;

                // The four edge-blend categories share one rule: they are blocked only in Standard
                // mode, so every other mode allows them.
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    {
                        // EdgeBlend only in non-standard or PT modes
                        if (_selectedProjector.SystemConfig == SystemConfig.PIP)
                        {
                            return false;
                        }
                    }
                    break;

                // Warp has no extra condition, so it is allowed whenever the projector is
                // connected and unlocked.
                case CommandCategory.Warp:
                    {
                        break;
                    }

                default:
                    {
                        // Blanking is the only category in the default branch with a test of its
                        // own; all other categories there are always allowed.
                        if (category == CommandCategory.Blanking && !_selectedProjector.SupportsBlanking)
                        {
                            return false;
                        }
                    }
                    break;
            }

            return true;
        }

        /// <summary>
        /// Copies the projector's cached values for one category into that category's controls,
        /// without starting a device read. Categories with no case change no control, though the
        /// flag is still raised and lowered.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
                return;

            // The flag stays true across every assignment in the switch and is cleared only after
            // it, so the whole batch is marked as coming from this code.
            _internalChanging = true;

            switch (category)
            {
                case CommandCategory.Input:
                    {
                        paramInput.Value = _selectedProjector.Input;
                        paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                        break;
                    }

                case CommandCategory.Lens:
                    {
                        // The Lens pane shows no values. It only enables or disables the calibrate
                        // button, which is turned off for the two models listed.
                        ModelType modelId = _selectedProjector.Information.ModelID;
                        if (modelId == ModelType.Lightning2D ||
                            modelId == ModelType.Lightning3D)
                        {
                            buttonLensCalibrate.Enabled = false;
                        }
                        else
                        {
                            buttonLensCalibrate.Enabled = true;
                        }
                        break;
                    }

                case CommandCategory.Image:
                    {
                        paramBrightness.Value = _selectedProjector.Brightness;
                        paramContrast.Value = _selectedProjector.Contrast;
                        paramGamma.Value = (int)_selectedProjector.Gamma;
                        paramHue.Value = _selectedProjector.Hue;
                        paramSaturation.Value = _selectedProjector.Saturation;
                        paramBlackLevelOffset.Value = (int)_selectedProjector.BlackLevelOffset;
                        break;
                    }

                case CommandCategory.Color:
                    {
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
                    }

                case CommandCategory.ColorMax:
                    {
                        // Each value is clamped to the range 0 to 1 before it goes into its
                        // up-down control. Example: 1.2 becomes 1.0 through Min, and -0.05 becomes
                        // 0.0 through Max. Indexes 0 to 7 of each eight-entry array feed the eight
                        // controls of that set, in the order listed.
                        nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1.0f), 0.0f);
                        nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1.0f), 0.0f);
                        nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1.0f), 0.0f);
                        nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1.0f), 0.0f);
                        nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1.0f), 0.0f);
                        nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1.0f), 0.0f);
                        nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1.0f), 0.0f);
                        nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1.0f), 0.0f);

                        nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1.0f), 0.0f);
                        nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1.0f), 0.0f);
                        nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1.0f), 0.0f);
                        nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1.0f), 0.0f);
                        nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1.0f), 0.0f);
                        nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1.0f), 0.0f);
                        nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1.0f), 0.0f);
                        nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1.0f), 0.0f);

                        nudMCGDGX.Value  = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1.0f), 0.0f);
                        nudMCGDGY.Value  = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1.0f), 0.0f);
                        nudMCGDRX.Value  = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1.0f), 0.0f);
                        nudMCGDRY.Value  = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1.0f), 0.0f);
                        nudMCGDBX.Value  = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1.0f), 0.0f);
                        nudMCGDBY.Value  = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1.0f), 0.0f);
                        nudMCGDWX.Value  = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1.0f), 0.0f);
                        nudMCGDWY.Value  = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1.0f), 0.0f);
                        break;
                    }
                case CommandCategory.Geometry:
                    {
                        paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                        paramOverscan.Value = (int)_selectedProjector.OverScan;
                        break;
                    }

                case CommandCategory.Blanking:
                    {
                        paramBlankingEnable.Value = _selectedProjector.EnableBlanking;
                        paramBlankingL.Value = _selectedProjector.BlankingL;
                        paramBlankingT.Value = _selectedProjector.BlankingT;
                        paramBlankingR.Value = _selectedProjector.BlankingR;
                        paramBlankingB.Value = _selectedProjector.BlankingB;
                        break;
                    }
                case CommandCategory.SizePosition:
                    {
                        paramHPos.Value = _selectedProjector.HorzPosition;
                        paramVPos.Value = _selectedProjector.VertPosition;
                        paramHSize.Value = _selectedProjector.HorzSize;
                        paramVSize.Value = _selectedProjector.VertSize;
                        paramSizePosEnable.Value = _selectedProjector.SizePosistionEnable;
                        paramSizePosScope.Value = (int)_selectedProjector.SizePositionScope;
                        paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
                        break;
                    }
                case CommandCategory.EdgeBlend:
                    {
                        // we cant get the following all even when reading the whole category
                        // some on have not been read yet so update as if this were the first time called
                        paramEBMode.Value = (int)_selectedProjector.EdgeBlendBlending;
                        paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
                        paramEBSegmentation.Value = _selectedProjector.Segmentation;

                        // array settings can change after first edgblend command
                        paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                        paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                        paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                        paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                        break;
                    }
                case CommandCategory.EdgeBlendWidth:
                    {
                        // Each edge-blend sub-category reloads the shared array size and position
                        // controls, so they hold the values of whichever edge-blend category was
                        // read last.
                        paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                        paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                        paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                        paramEBVPosition.Value = _selectedProjector.ArrayVSet;

                        paramEBWidthL.Value = _selectedProjector.EdgeBlendL;
                        paramEBWidthT.Value = _selectedProjector.EdgeBlendT;
                        paramEBWidthR.Value = _selectedProjector.EdgeBlendR;
                        paramEBWidthB.Value = _selectedProjector.EdgeBlendB;
                        break;
                    }
                case CommandCategory.EdgeBlendBLU:
                    {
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
                    }
                    break;
                case CommandCategory.EdgeBlendBLUR:
                    {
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
                    }
                case CommandCategory.Warp:
                    {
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
                    }
                case CommandCategory.PIP:
                    {
                        paramPIPMode.Value = (int)_selectedProjector.PipMode;
                        paramPIPInput.Value = (int)_selectedProjector.PipInput;
                        paramPIPSize.Value = (int)_selectedProjector.PipSize;
                        paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
                        paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
                        paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
                        break;
                    }
                case CommandCategory.Settings3D:
                    {
                        param3DEnable.Value = _selectedProjector.Enable3D;
                        // The frame multiplier is shifted down by one to make the control's index.
                        // Example: a multiplier of 2 selects index 1.
                        param3DFrameRate.Value = ((int)_selectedProjector.FrameMultiplier3D - 1);
                        param3DFormat.Value = (int)_selectedProjector.Format3D;
                        param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                        param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                        param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                        param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                        break;
                    }

                // Up to two lamps, only the lamp 1 and 2 hours and starts are filled. Otherwise
                // all four lamps are filled. Start counts are shown as text in the general "G"
                // format.
                case CommandCategory.Lamps:
                    {
                        // double lamp only displays ...
                        if (_selectedProjector.LampCount <= 2)
                        {
                            paramLampMode.Value = _selectedProjector.LampMode;
                            paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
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

                        // modify lamp power control limits according to projector model
                        if (_selectedProjector.Information.ModelID == ModelType.Lightning2D ||
                            _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                        {
                            // Lamp power is shown no lower than a model floor. Example: a reading
                            // of 50 is shown as 60 on the two Lightning models listed, and as 85
                            // on any other model; a reading of 90 is shown as 90 on all of them.
                            paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60);
                        }
                        else
                        {
                            paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 85);
                        }
                        break;
                    }

                case CommandCategory.VideoFilters:
                    {
                        paramSharpness.Value = _selectedProjector.Sharpness;
                        paramDetail.Value = _selectedProjector.Detail;
                        paramLumaFilter.Value = (int)_selectedProjector.LtiLevel;
                        paramChromaFilter.Value = (int)_selectedProjector.CtiLevel;
                        paramRecursiveNR.Value = (int)_selectedProjector.TrnrLevel;
                        paramMpegNR.Value = (int)_selectedProjector.MnrLevel;
                        paramCCS.Value = _selectedProjector.CcsEnabled;
                        break;
                    }

                case CommandCategory.InputConfig:
                    {
                        paramDigitalColorSpace.Value = (int)_selectedProjector.DigitalColorSpace;
                        paramDigitalRange.Value = (int)_selectedProjector.DigitalRange;
                        paramDVIPort.Value = (int)_selectedProjector.DviPort;
                        paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;
                        paramCompColorSpace.Value = (int)_selectedProjector.ComponentColorSpace;
                        paramCompSyncType.Value = (int)_selectedProjector.ComponentSyncType;
                        param3GSDI.Value = (int)_selectedProjector.Stream3GSDI;
                        break;
                    }

                case CommandCategory.Network:
                    {
                        paramLanIP.Value = _selectedProjector.LanIP;
                        paramLanSubnet.Value = _selectedProjector.LanSubnet;
                        paramLanDHCP.Value = _selectedProjector.LanDHCP;
                        paramControlIP.Value = _selectedProjector.ControlIP;
                        paramControlSubnet.Value = _selectedProjector.ControlSubnet;
                        paramControlDHCP.Value = _selectedProjector.ControlDHCP;

                        break;
                    }

                case CommandCategory.Information:
                    {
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
                        // The 3D firmware and board fields are filled only on 3D projectors;
                        // otherwise they keep whatever they showed before.
                        if (_selectedProjector.Is3DProjector)
                        {
                            param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
                            param3DBoardID.Value = _selectedProjector.BoardID3D;
                        }
                        break;
                    }

                case CommandCategory.VGASetup:
                    {
                        paramVGAPhase.Value = _selectedProjector.VGAPhase;
                        paramHSamples.Value = _selectedProjector.VGASamples;
                        break;
                    }

                case CommandCategory.Diagnostics:
                    {
                        // Temperatures are shown as text with a degree-Celsius suffix. Example: an
                        // inlet reading of 35 is shown as "35 °C".
                        paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                        paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                        break;
                    }

                case CommandCategory.Setup:
                    {
                        paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                        paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                        // Besides the setup fields, this also refreshes paramSystemConfig, power
                        // and shutter, the same controls that UpdateStatus and the SystemConfig
                        // case write.
                        paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                        paramPower.Value = _selectedProjector.Power;
                        paramPicMute.Value = _selectedProjector.Shutter;
                        paramIRAddress.Value = _selectedProjector.IrAddress;
                        break;
                    }

                case CommandCategory.SystemConfig:
                    {
                        // Only the operating-mode control is filled here. That is the control
                        // InitializeTaskPanes reads to decide between the PIP and edge-blend
                        // panes.
                        paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                        break;
                    }

            }

            // The flag is lowered only after every assignment in the switch has been made.
            _internalChanging = false;
        }

        /// <summary>
        /// Sends a category to its pane's layout helper after the values have been shown. All four
        /// edge-blend categories share one helper, and any category not listed needs no extra
        /// adjustment.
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

                case CommandCategory.Warp:
                    UpdateWarpTaskPaneUI();
                    break;

                case CommandCategory.PIP:
                    UpdatePIPTaskPaneUI();
                    break;

                case CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;

                case CommandCategory.Lamps:
                    UpdateLampTaskPaneUI();
                    break;

                case CommandCategory.SizePosition:
                    UpdateSizePositionTaskPaneUI();
                    break;

                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    UpdateEdgeBlendTaskPaneUI();
                    break;

                // The SystemConfig update runs after the configuration read in
                // ReadProjectorConfiguration, so the controls that follow the operating mode do
                // not keep stale states.
                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
            }
        }
        #endregion // Internal Methods
    }
}
