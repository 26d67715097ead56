/*
 * Builds the projector task-pane control: it selects settings panes, starts category reads from
 * the selected projector and copies the values it gets back into the pane's parameter controls. A
 * selection moves through SelectTaskView, which caches the view and projector and reads the system
 * configuration, then InitializeTaskPanes, then DisplayTaskPane. DisplayTaskPane shows cached
 * values at once or leaves the pane disabled while a read runs. _selectedView, _selectedProjector,
 * _selectedcategory and _previousTaskPane are shared by every method and hold the current
 * selection. IsTaskPaneEnabled gates every pane, so connection, lock state and model features
 * decide what the user can touch. DisplayTaskPaneParameters and UpdateTaskPaneUI always run in
 * that order, writing values first and then adjusting the UI.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite7402D
{
    /// <summary>
    /// Implements a basic tasks control that can be extended.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Walks the control tree depth first and gives each ParameterControl it finds the shared
        /// ProjectorParameters.Parameters list. Children of a ParameterControl are walked as well.
        /// Call it on a container once its child controls exist; controls added later are not bound
        /// until it is called again.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            // Goes by index over the live Controls collection; nothing is added or removed during
            // the walk, so the indexes stay valid.
            for (int index = 0; index < parent.Controls.Count; index++)
            {
                Control control = parent.Controls[index];

                // Bind to parameters list.
                if (control is Controls.ParameterControl)
                    ((Controls.ParameterControl)control).ParametersList = ProjectorParameters.Parameters;

                // Test subclasses
                if (control.Controls.Count > 0)
                    BindParameterControls(control);
            }
        }

        #region ITasksControl Members

        /// <summary>
        /// Clears the cached view, projector and category, then parks the container on the home
        /// pane and disables it. Until a view is selected again, IsTaskPaneEnabled returns false
        /// for every category.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            // The home pane is selected before it is disabled, so the Enabled write on the next
            // line lands on the home pane and not on the pane that was showing before.
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Re-reads the visible pane from the projector through RefreshTaskPane, but only when a
        /// pane is selected and the cached category has a non-zero value. A selection whose
        /// category value is zero is left untouched.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != 0)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        /// <summary>
        /// Switches panes without starting a read; the container's selection-change handler then
        /// updates the category and the enabled state.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Returns to the remembered pane if there is one and it differs from the current pane.
        /// Otherwise it goes to home. The memory is single use and is cleared after the switch
        /// either way.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;
            // Clearing this means a second call goes to home rather than bouncing back and forth
            // between two panes.
            _previousTaskPane = null;
        }

        /// <summary>
        /// Selects the task pane based on the specified category.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            // Select task pane.
            Panel taskPane = null;
            // Maps each category to its pane. Categories without a case here (for example
            // TestPattern or SystemConfig) leave taskPane null.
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
                // An unmapped category keeps taskPane null. If IsTaskPaneEnabled still approves
                // it, the null check below skips the switch and the current pane stays.
                default:
                    break;
            }

            // Make sure that the task pane is enabled...
            if (!IsTaskPaneEnabled(category))
                taskPane = taskPaneHome;

            // Only a resolved pane is shown. A disabled category has already been redirected to
            // home, so in that case the home pane is displayed.
            if (taskPane != null)
            {
                // An explicit selection discards any pane remembered for SelectPreviousTaskPane.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Handles a status update. Updates for any view other than the selected one are ignored,
        /// so background projectors cannot overwrite the visible controls.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            // Reference comparison: the update must come from the same ProjectorViewElement
            // instance cached by SelectTaskView.
            if (viewElement != _selectedView)
                return;

            // Update parameter values.
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                // Update power.
                _internalChanging = true;
                // Power and shutter are copied only while the projector is connected and unlocked,
                // and _internalChanging marks the span in which this control writes the values
                // itself.
                paramPower.Value = viewElement.Power;
                paramPicMute.Value = viewElement.Shutter;
                _internalChanging = false;
            }

            // Update UI.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// When the lamps pane is enabled or disabled, the compensation level control is redrawn so
        /// its look follows the pane's new state.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Makes a view current. A null view or a view without a projector resets the selection to
        /// a disabled home pane and leaves _selectedcategory as it was. A connected, unlocked view
        /// triggers a configuration read, model-specific pane setup and a re-read of the pane on
        /// screen. In every case the current pane's enabled state is recomputed at the end.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // Unlike Reset, this early exit keeps _selectedcategory, so a later selection can
            // still match the cached category when it enables the pane.
            if (viewElement == null || viewElement.Projector == null)
            {
                // Reset task pane.
                _selectedView = null;
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }

            // Cache selected view data.
            _selectedView = viewElement;
            // The 'as' cast leaves _selectedProjector null when the view's projector is not this
            // model's Projector type. The projector-dependent methods then stop early where they
            // check for null, and IsTaskPaneEnabled reports every category as disabled.
            _selectedProjector = viewElement.Projector as Projector;

            // Update task view panel group.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);

            // Update parameter values.
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                // Read projector configuration.
                ReadProjectorConfiguration();
                // Runs after ReadProjectorConfiguration because InitializeTaskPanes decides PIP
                // and edge-blend availability from paramSystemConfig.Value, which that read fills
                // when the configuration is already available.
                InitializeTaskPanes(viewElement);
                // A non-home pane that was already showing is displayed again so its values are
                // read from the newly selected projector and not left over from the previous one.
                if (panelGroupContainer.SelectedPanel != taskPaneHome)
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        /// <summary>
        /// Takes the category from the new pane's Tag and recomputes its enabled state. A pane with
        /// a null Tag keeps the previous category, so the enabled state is then judged by the
        /// category of the last tagged pane.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // Tags are unboxed straight to CommandCategory, so every tagged pane must carry a
            // CommandCategory value.
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        #endregion

        #region TaskPane Support Methods

        /// <summary>
        /// Starts a read of the SystemConfig category for the selected projector. Nothing happens
        /// when no projector is selected.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
                return;

            // Read configuration category.
            AsyncStateData context = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            // The returned flag tells whether the data can be shown now. When it is false, the
            // values are not shown here, and the callback given is left to handle the result when
            // the read ends.
            bool hasData = _selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, context);

            // When the data is available, paramSystemConfig is filled and the system-config UI is
            // updated before the caller goes on to InitializeTaskPanes.
            if (hasData)
            {
                // Display projector configuration.
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Selects the pane, then starts a read of its category. The pane's Tag must hold a
        /// CommandCategory. If the data is not yet available, the view shows a busy text such as
        /// "Reading Lamps..." and the pane stays disabled. If it is available, the values and UI
        /// are updated at once and the pane is enabled according to IsTaskPaneEnabled.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            // A category with value zero, such as the home pane's when its Tag holds that value,
            // starts no read and leaves the pane as it is.
            if (category != 0 && _selectedProjector != null)
            {
                // Read parameters from projector.
                AsyncStateData context = new AsyncStateData(category, _selectedView, taskPane);
                bool hasData = _selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, context);
                // Disabling the pane during the read keeps the user from editing controls that
                // still hold values from the previous read or projector.
                if (!hasData)
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // Display values.
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Forces a fresh read of the pane's category through RefreshCategorySettings. Unlike
        /// DisplayTaskPane it does not check for available data: it always shows the busy text and
        /// disables the pane, and re-enabling is left to the callback path.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
                return;

            // Refresh parameters from projector.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            // Busy text is built from the enum name, so Color gives "Reading Color...".
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            // Start read category.
            AsyncStateData context = new AsyncStateData(category, _selectedView, taskPane);
            // Each read gets its own AsyncStateData holding the category, view and pane, so the
            // shared callback can tell which pane and view a result belongs to.
            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, context);
        }

        /// <summary>
        /// Adjusts panes and controls to the selected projector's model: the input parameter set,
        /// PIP and edge-blend availability, blanking, advanced lamp options and how many lamp rows
        /// are visible. SelectTaskView calls it after the configuration read.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // Set input parameter source.
            bool is3D = viewElement.Projector.Is3DProjector;
            // The 3D pane and its link follow Is3DProjector. IsTaskPaneEnabled applies the same
            // rule to the Settings3D category.
            taskPane3D.Enabled = is3D;
            link3DSettings.Enabled = is3D;
            if (is3D)
            {
                paramInput.Parameter = ProjectorCommand.Input3D;
                // The input control switches between the 3D and 2D command, and its sixth entry
                // (index 5) gets its display text. Items must hold at least six entries or this
                // write throws.
                paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                paramInput.Parameter = ProjectorCommand.Input2D;
                paramInput.Items[5] = "3G-SDI";
            }

            // Set PIP enable status.
            bool supportsTechPIP = paramSystemConfig.Value == 0;
            // PIP is offered only when the system-config value is zero, and edge blend only when
            // it is non-zero, so exactly one of the two is available at any time.
            linkPIPMode.Enabled = supportsTechPIP;
            taskPanePIP.Enabled = supportsTechPIP;

            // Set EB enable status.
            bool supportsEdgeBlend = paramSystemConfig.Value != 0;
            // All four edge-blend panes share one enabled state, matching the single rule that
            // IsTaskPaneEnabled applies to the four edge-blend categories.
            linkEdgeBlend.Enabled = supportsEdgeBlend;
            taskPaneEB.Enabled = supportsEdgeBlend;
            taskPaneEBBLU.Enabled = supportsEdgeBlend;
            taskPaneEBBLUR.Enabled = supportsEdgeBlend;
            taskPaneEBWidth.Enabled = supportsEdgeBlend;

            // Set blanking enable status.
            if (viewElement.Projector.SupportsBlanking)
                linkGeometryBlanking.Enabled = true;
            else
                linkGeometryBlanking.Enabled = false;

            // Show advanced lamp compensation options if supported.
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            // Lamp conditioning is enabled only for the SuperQuad model, and only when the
            // advanced lamp group has been made visible.
            if (viewElement.Projector.SupportsLampCompensation)
            {
                paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.SuperQuad;
            }

            // The lamp count picks the layout. 4 uses Lamp4Mode with four serial fields and four
            // lamp groups. 2 uses Lamp2Mode with two of each. Any other count, such as 1, 0 or 3,
            // disables the mode control and shows only lamp 1.
            int numLamps = viewElement.Projector.LampCount;
            // Layout is suspended while many visibility flags change and resumed with an immediate
            // layout, so the group is laid out once rather than once per change.
            groupLamps.SuspendLayout();
            if (numLamps == 4)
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
            else if (numLamps == 2)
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
                // In this branch the lamp mode control keeps whatever Parameter it was last given,
                // but it is disabled so the user cannot change it.
                paramLampMode.Enabled = false;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = false;
                paramLamp3Serial.Visible = false;
                paramLamp4Serial.Visible = false;
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
            }
            // Passing true performs the pending layout now, so the lamp group shows its new
            // arrangement at once.
            groupLamps.ResumeLayout(true);
        }

        /// <summary>
        /// Reads the pane's category from its Tag; an untagged pane is judged as
        /// CommandCategory.None, which is enabled whenever a connected, unlocked projector is
        /// selected.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
                return IsTaskPaneEnabled(CommandCategory.None);
            CommandCategory category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// Decides whether a category may be used. It requires a selected view and projector, a
        /// connected projector and an unlocked view; then it applies feature rules for blanking,
        /// 3D, PIP and edge blend. Any other category, Warp and None included, is allowed. For
        /// example, with a connected, unlocked projector whose SystemConfig is EdgeBlend, PIP
        /// returns false and EdgeBlendBLU returns true.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // With nothing selected every category is disabled, which is how Reset and the null
            // branch of SelectTaskView leave the panes unusable.
            if (_selectedView == null || _selectedProjector == null)
                return false;
            // A disconnected or locked projector disables all panes, even those without feature
            // rules.
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;
            switch (category)
            {
                case CommandCategory.None:
                    break;
                case CommandCategory.Blanking:
                    if (!_selectedProjector.SupportsBlanking)
                        return false;
                    break;
                case CommandCategory.Settings3D:
                    if (!_selectedProjector.Is3DProjector)
                        return false;
                    break;
                case CommandCategory.PIP:
                    // PIP is allowed only in the standard (PIP) system config; every other config
                    // value refuses it.
                    if (_selectedProjector.SystemConfig != SystemConfig.PIP)
                        return false;
                    break;
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // Edge-blend categories are refused when the system config value is zero, the
                    // same test InitializeTaskPanes applies through paramSystemConfig.
                    if (_selectedProjector.SystemConfig == 0)
                        return false;
                    break;
                case CommandCategory.Warp:
                    break;
                default:
                    break;
            }

            return true;
        }

        /// <summary>
        /// Copies the cached projector values of one category into that category's controls,
        /// casting enum values to int for list controls. Categories without a case, such as
        /// TestPattern, change nothing. It reads only what the projector object already holds, so
        /// it is called once a read has data.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
                return;

            // The flag stays true for every write in the switch and is cleared at the end,
            // covering all the controls this call updates.
            _internalChanging = true;
            switch (category)
            {
                case CommandCategory.Input:
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
                case CommandCategory.Lens:
                    ModelType modelType = _selectedProjector.Information.ModelID;
                    int modelId = (int)modelType;
                    // Model IDs 0 through 4, 21 and 22 disable lens calibration, and every other
                    // ID enables it. For example, ID 3 or 21 disables the button and ID 5 enables
                    // it.
                    if ((modelId >= 0 && modelId <= 4) || modelId == 21 || modelId == 22)
                        buttonLensCalibrate.Enabled = false;
                    else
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
                    // Each gamut coordinate is clamped to the range 0 to 1 before conversion to
                    // decimal: 1.2 gives Min 1.0 then Max 1.0, and -0.1 gives Min -0.1 then Max
                    // 0.0. Each array is read at indexes 0 to 7, in pairs for green, red, blue and
                    // white; McgdData and the two Tcgd arrays need at least eight entries.
                    nudTCGDGX1.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1.0f), 0.0f));
                    nudTCGDGY1.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1.0f), 0.0f));
                    nudTCGDRX1.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1.0f), 0.0f));
                    nudTCGDRY1.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1.0f), 0.0f));
                    nudTCGDBX1.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1.0f), 0.0f));
                    nudTCGDBY1.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1.0f), 0.0f));
                    nudTCGDWX1.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1.0f), 0.0f));
                    nudTCGDWY1.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1.0f), 0.0f));

                    nudTCGDGX2.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1.0f), 0.0f));
                    nudTCGDGY2.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1.0f), 0.0f));
                    nudTCGDRX2.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1.0f), 0.0f));
                    nudTCGDRY2.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1.0f), 0.0f));
                    nudTCGDBX2.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1.0f), 0.0f));
                    nudTCGDBY2.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1.0f), 0.0f));
                    nudTCGDWX2.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1.0f), 0.0f));
                    nudTCGDWY2.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1.0f), 0.0f));

                    nudMCGDGX.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.McgdData[0], 1.0f), 0.0f));
                    nudMCGDGY.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.McgdData[1], 1.0f), 0.0f));
                    nudMCGDRX.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.McgdData[2], 1.0f), 0.0f));
                    nudMCGDRY.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.McgdData[3], 1.0f), 0.0f));
                    nudMCGDBX.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.McgdData[4], 1.0f), 0.0f));
                    nudMCGDBY.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.McgdData[5], 1.0f), 0.0f));

                    nudMCGDWX.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.McgdData[6], 1.0f), 0.0f));
                    nudMCGDWY.Value = (decimal)(Math.Max(Math.Min(_selectedProjector.McgdData[7], 1.0f), 0.0f));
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
                    // The control's value is the multiplier's numeric value minus one, so a
                    // multiplier of 1 selects entry 0 and a multiplier of 2 selects entry 1.
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;
                case CommandCategory.Lamps:
                    // Projectors with at most two lamps fill only lamp 1 and 2 statistics; others
                    // also fill lamps 3 and 4. The mode, compensation and conditioning controls
                    // are filled in both branches.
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

                    // The lamp power shown is floored at a model-dependent minimum: 60 for the
                    // Lightning 2D and 3D models, 85 otherwise.
                    int minimumLampPower = 85;
                    ModelType lampModelType = _selectedProjector.Information.ModelID;
                    if (lampModelType == ModelType.Lightning2D || lampModelType == ModelType.Lightning3D)
                        minimumLampPower = 60;

                    // Math.Max applies that floor: a reported power of 70 stays 70 on a Lightning
                    // model but is shown as 85 on other models, and 95 is shown as 95 on any
                    // model.
                    paramLampPower.Value = Math.Max(_selectedProjector.LampPower, minimumLampPower);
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

                    // The 3D firmware and board fields are written only for 3D projectors, so on
                    // other models they keep whatever they held before.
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
                    // Temperatures are shown as text with a degree Celsius suffix, so a reading of
                    // 42 is displayed as "42 °C".
                    paramInletTemp.Value = String.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = String.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;
                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    // Setup also refreshes the system config control, keeping it in step with what
                    // the SystemConfig case writes.
                    paramSystemConfig.Value = (int) _selectedProjector.SystemConfig;
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;
                case CommandCategory.SystemConfig:
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
                default:
                    break;
            }
            // Cleared only after the whole switch, so every write in this call falls inside the
            // span marked by _internalChanging.
            _internalChanging = false;
        }

        /// <summary>
        /// Dispatches the UI follow-up for a category after its values are displayed. All four
        /// edge-blend categories share one helper, and categories with no helper are listed with
        /// empty cases or fall to default.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            // Update UI.
            switch (category)
            {
                case CommandCategory.Input:
                    UpdateInputTaskPaneUI();
                    break;
                // Listed with no action: these categories have no UI follow-up beyond the values
                // already written.
                case CommandCategory.TestPattern:
                    break;
                case CommandCategory.Lens:
                    break;
                case CommandCategory.Image:
                    break;
                case CommandCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;
                case CommandCategory.ColorMax:
                    break;
                case CommandCategory.ManualColorMatching:
                    break;
                case CommandCategory.Geometry:
                    break;
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.Warp:
                    UpdateWarpTaskPaneUI();
                    break;
                case CommandCategory.PIP:
                    UpdatePIPTaskPaneUI();
                    break;
                case CommandCategory.Settings3D:
                    break;
                case CommandCategory.Lamps:
                    UpdateLampTaskPaneUI();
                    break;
                case CommandCategory.SizePosition:
                    UpdateSizePositionTaskPaneUI();
                    break;
                case CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;
                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
