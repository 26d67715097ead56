/*
 * Drives the projector settings panel by mapping a command category to one of its task panes,
 * starting an asynchronous read of that category from the selected projector, and copying the
 * projector's values into the pane's controls. Selection state lives in _selectedView,
 * _selectedProjector and _selectedcategory. SelectTaskView and Reset set these fields, and
 * panelGroupContainer_SelectedPanelChanged keeps the category in step with the shown pane. Each
 * pane's Enabled flag comes from IsTaskPaneEnabled, which requires a connected, unlocked projector
 * and then checks per-category support such as blanking, 3D and the system configuration.
 * DisplayTaskPaneParameters writes values while _internalChanging is raised, and UpdateTaskPaneUI
 * then adjusts pane layout for the categories that need it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan9303D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Any change of the PIP position value reruns the whole PIP pane update, the same step
        /// DisplayTaskPane performs after loading PIP values.
        /// </summary>
        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// A change of blend mode reruns the shared edge blend updater, which UpdateTaskPaneUI also
        /// uses for the width, BLU and BLUR categories.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// Toggling blanking reruns the blanking pane updater, the same step taken after the
        /// Blanking category is loaded.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        /// <summary>
        /// Walks the control tree depth-first and gives every ParameterControl, at any nesting
        /// depth, the ProjectorParameters.Parameters list. A ParameterControl that has children of
        /// its own is assigned and also descended into. Calling this on a control with no children
        /// does nothing.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                var child = parent.Controls[i];
                if (child is ParameterControl pc)
                {
                    pc.ParametersList = ProjectorParameters.Parameters;
                }
                if (child.Controls.Count > 0)
                {
                    this.BindParameterControls(child);
                }
            }
        }

        /// <summary>
        /// Returns the panel to its unselected state. With both selections null, IsTaskPaneEnabled
        /// answers false for every category, so the home pane is shown disabled. With the category
        /// set to None, Refresh does nothing until another pane is chosen.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Re-reads the shown pane from the projector only when a pane is selected and the category
        /// is not None, which excludes the home pane after Reset. This override does not call the
        /// base Refresh, so a call here starts a projector read instead of a repaint.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
            {
                // RefreshTaskPane takes the category from the panel's Tag, not from
                // _selectedcategory.
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        /// <summary>
        /// Shows the home pane without touching _previousTaskPane and without starting any read.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Goes back to the remembered pane, or to home when no pane is remembered or the
        /// remembered pane is already shown, and then forgets it. For example, with
        /// _previousTaskPane set to the lamps pane while the warp pane is shown, the first call
        /// shows lamps and a second call shows home.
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
            // Cleared in every case, so a remembered pane can be restored only once.
            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its pane, redirects to home when IsTaskPaneEnabled refuses the
        /// category, and then loads and shows the pane through DisplayTaskPane.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            // Stays null for categories that have no case below, such as SystemConfig.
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

            // Any refused category lands on home, including every category when the projector is
            // not connected or is locked. For example, PIP requested while the projector is in
            // EdgeBlend configuration shows home instead of the PIP pane.
            if (!IsTaskPaneEnabled(category))
            {
                taskPane = taskPaneHome;
            }

            // Null here means the category has no pane but is still allowed, for example
            // EdgeBlendWidth in a non-Normal configuration. In that case the visible pane is left
            // unchanged.
            if (taskPane != null)
            {
                // Choosing a pane directly drops the remembered previous pane, so a following
                // SelectPreviousTaskPane shows home.
                _previousTaskPane = null;
                this.DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Applies a status update from a view element and ignores every element other than the one
        /// currently selected.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                // Power and shutter are copied only while the projector can be controlled. The
                // flag is raised around the two writes and lowered after them, so the assignments
                // are marked as internal rather than as user edits.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }
                // Runs even when the projector is disconnected or locked, so a status change that
                // makes control impossible disables the shown pane at once.
                panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// Redraws the lamp compensation level control each time the lamps pane is enabled or
        /// disabled.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Makes a view element the current selection. When its projector can be controlled, this
        /// reads the system configuration, configures the panes for that model and reloads the
        /// visible pane.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // A missing element or projector clears the selection and leaves home shown and
            // disabled. This matches the end state of Reset, except that _selectedcategory keeps
            // its old value here.
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }

            _selectedView = viewElement;
            // The as cast yields null when the element's projector is not this model's Projector
            // type. In that case IsTaskPaneEnabled refuses every category and
            // ReadProjectorConfiguration returns early.
            _selectedProjector = viewElement.Projector as Projector;

            // Enabled is re-evaluated from _selectedcategory whether or not the projector can be
            // controlled, and a disconnected or locked projector always yields false. A pane whose
            // read is queued below stays disabled until the read completes.
            panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);

            //If the projector is connected and not locked
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                //then retrieve most task pane values
                this.ReadProjectorConfiguration();
                // Order matters here. ReadProjectorConfiguration has already written
                // paramSystemConfig when the configuration was available, and InitializeTaskPanes
                // reads that control to choose between the PIP and edge blend panes.
                this.InitializeTaskPanes(viewElement);
                // The home pane needs no reading. Any other pane still showing from an earlier
                // selection is reloaded for the new projector.
                if (panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
                {
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        /// <summary>
        /// Keeps _selectedcategory matching the shown pane. A pane whose Tag is null leaves the
        /// previous category in place, and its Enabled flag is then computed from that earlier
        /// category.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
            {
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            }
            panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Starts a read of the SystemConfig category. Only when BeginReadCategorySettings returns
        /// true does this method copy the value and update the system configuration UI; otherwise
        /// it shows nothing.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
            {
                return;
            }

            // No pane is passed in the state, because the system configuration has no pane of its
            // own.
            AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, 
                     new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
            {
                this.DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                this.UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Shows a pane and loads its category. A true return from BeginReadCategorySettings means
        /// the values can be shown now, while false is treated as a read still under way. It
        /// dereferences _selectedProjector and _selectedView, so a projector must be selected for
        /// any pane whose Tag is not None.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // The Tag must hold a CommandCategory, because the unboxing cast throws for a null or
            // differently typed Tag.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            if (category != CommandCategory.None)
            {
                // The state bundles the category, the view and the pane with the read request.
                AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);

                if (!_selectedProjector.BeginReadCategorySettings(category, 
                        new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
                {
                    // On a pending read, the view shows text such as "Reading Lamps..." and the
                    // pane is disabled. No values are written here, so the pane shows nothing new
                    // until the read completes.
                    _selectedView.BusyText = string.Concat("Reading " , category.ToString() , "...");
                    taskPane.Enabled = false;
                    return;
                }

                // Values are written before the layout update runs, and the Enabled flag is set
                // last from the category's support rules.
                this.DisplayTaskPaneParameters(category);
                this.UpdateTaskPaneUI(category);
                taskPane.Enabled = this.IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// Forces a fresh read of the pane's category. Unlike DisplayTaskPane, it shows nothing at
        /// once: it always disables the pane and shows the busy text before asking
        /// RefreshCategorySettings to read again.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            // Without a projector there is nothing to read, and the pane is left as it is.
            if (_selectedProjector == null)
            {
                return;
            }

            // The Tag is unboxed as a CommandCategory, so the pane must carry one. The pane is
            // also made the shown panel.
            var category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = string.Concat("Reading " , category.ToString() , "...");
            taskPane.Enabled = false;

            AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state);
        }

        /// <summary>
        /// Adapts the panes to the connected model: 3D support, the input command, PIP versus edge
        /// blend availability, blanking, lamp compensation and the number of lamp fields shown.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // The 3D pane and its link are enabled only for a 3D projector, which matches the
            // Settings3D rule in IsTaskPaneEnabled.
            var projector3d = viewElement.Projector.Is3DProjector;
            //3-D Menu
            taskPane3D.Enabled = projector3d;
            link3DSettings.Enabled = projector3d;
            // The input control is bound to the 3D or 2D input command depending on the model.
            // Item 5 gets the same label in either case, which requires the list to hold at least
            // six items.
            if (projector3d)
            {
                paramInput.Parameter = ProjectorCommand.Input3D;
                paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                paramInput.Parameter = ProjectorCommand.Input2D;
                paramInput.Items[5] = "3G-SDI";
            }

            //Show PIP menu
            bool isNormal = paramSystemConfig.Value == (int)SystemConfig.PIP;
            // PIP is offered only in PIP configuration and edge blend only in any other
            // configuration, so exactly one of the two is available. This reads the control's
            // value, not the projector's SystemConfig property that IsTaskPaneEnabled checks.
            linkPIPMode.Enabled = isNormal;
            taskPanePIP.Enabled = isNormal;

            //Show EdgeBlend menu
            linkEdgeBlend.Enabled = !isNormal;
            // All four edge blend panes follow the same flag, which matches the four edge blend
            // cases in IsTaskPaneEnabled.
            taskPaneEB.Enabled = !isNormal;
            taskPaneEBBLU.Enabled = !isNormal;
            taskPaneEBBLUR.Enabled = !isNormal;
            taskPaneEBWidth.Enabled = !isNormal;

            //Blanking
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            //Lamp Settings
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            // Lamp conditioning is evaluated only when the advanced group is visible, and it is
            // enabled for the SuperQuad model alone.
            if (viewElement.Projector.SupportsLampCompensation)
            {
                paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.SuperQuad;
            }

            //SetLampLabels
            int lampCount = viewElement.Projector.LampCount;

            // Layout is suspended while the lamp fields change visibility and resumed with an
            // immediate layout pass, so the group is arranged once rather than after each change.
            groupLamps.SuspendLayout();

            // Four lamps: the four-lamp mode command is used, and all four serial fields and lamp
            // groups are shown.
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
                // Two lamps: the two-lamp mode command is used, serials 1 and 2 are shown, and the
                // second lamp group is the only extra group shown.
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
                // Any other count, such as 1 or 3, disables the lamp mode choice and shows only
                // the first lamp's serial with no extra groups. The mode control keeps whatever
                // command it was bound to before.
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
        /// A pane without a Tag is judged as category None, which is enabled whenever a
        /// controllable projector is selected.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                return this.IsTaskPaneEnabled(CommandCategory.None);
            }
            CommandCategory category = (CommandCategory)taskPane.Tag;
            return this.IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// Decides whether a category's pane may be used. Nothing is enabled without a selected,
        /// connected and unlocked projector. The switch below then refuses only specific
        /// unsupported cases, and every other category, including None, is allowed.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _selectedProjector == null)
            {
                return false;
            }

            // A disconnected or locked projector disables every pane, home included.
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
            {
                return false;
            }

            switch (category)
            {
                case CommandCategory.Blanking:
                    if (!_selectedProjector.SupportsBlanking)
                    {
                        return false;
                    }
                    break;
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // The four edge blend categories are refused in PIP configuration.
                    if(_selectedProjector.SystemConfig == SystemConfig.PIP)
                    {
                        return false;
                    }
                    break;
                case CommandCategory.PIP:
                    // PIP is refused only in EdgeBlend configuration, so any other configuration
                    // allows it here.
                    if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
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
            }

            return true;
        }

        /// <summary>
        /// Copies the selected projector's property values for one category into the pane's
        /// controls. Categories without a case change nothing, and a null projector returns before
        /// the flag is touched.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
            {
                return;
            }

            // Raised for all the writes below and lowered at the end, so these assignments are
            // marked as internal.
            _internalChanging = true;
            switch (category)
            {
                case CommandCategory.Input:
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
                case CommandCategory.Lens:
                    // Nothing is read for Lens. Only the calibrate button is enabled.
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
                    // Each value is clamped to the range 0 to 1 before the decimal conversion: 1.2
                    // becomes 1, -0.05 becomes 0, and 0.31 passes through unchanged. Elements 0 to
                    // 7 of each array go to the G, R, B and W x and y fields, in that order.
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1f), 0f);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1f), 0f);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1f), 0f);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1f), 0f);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1f), 0f);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1f), 0f);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1f), 0f);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1f), 0f);

                    // The Tcgd2Data array uses the same eight-element layout and clamp as the
                    // first table.
                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1f), 0f);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1f), 0f);
                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1f), 0f);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1f), 0f);
                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1f), 0f);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1f), 0f);
                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1f), 0f);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1f), 0f);

                    // The McgdData array follows the same eight-element layout and clamp.
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1f), 0f);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1f), 0f);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1f), 0f);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1f), 0f);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1f), 0f);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1f), 0f);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1f), 0f);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1f), 0f);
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
                    // Each of the other edge blend cases writes the array size and position fields
                    // again, so whichever edge blend pane is loaded shows the current array
                    // layout.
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
                    // The control holds one less than the multiplier, so a multiplier of 2 shows
                    // as 1.
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;
                case CommandCategory.Lamps:
                    // With up to two lamps, only the lamp 1 and lamp 2 hours and starts are
                    // written; above two, lamps 3 and 4 are added. With one lamp, the lamp 2
                    // fields are still written, even though InitializeTaskPanes hides that group.
                    if (_selectedProjector.LampCount <= 2)
                    {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
                        paramLampCompLevel.Value = _selectedProjector.Compensation;
                        paramLampConditioning.Value = _selectedProjector.Conditioning;
                        paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        // Start counts are shown as text in the general numeric format.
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
                    // Lamp power is raised to a minimum before display: 60 for the Lightning
                    // models and 85 for all others. For example, a reported 50 shows as 60 on a
                    // Lightning and as 85 elsewhere, while 90 shows as 90.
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
                    // Temperatures are formatted as text with a degree Celsius suffix, so 41
                    // becomes "41 °C".
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;
                // Setup also writes power, shutter and the system configuration, the same fields
                // that UpdateStatus and the SystemConfig case write.
                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;
                // Used by ReadProjectorConfiguration, this case writes only the configuration
                // value that InitializeTaskPanes later reads.
                case CommandCategory.SystemConfig:
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }
            _internalChanging = false;
        }

        /// <summary>
        /// Runs the layout updater for categories that have one, after their values are loaded. The
        /// four edge blend categories share one updater, and all other categories do nothing here.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Input:
                    this.UpdateInputTaskPaneUI();
                    break;
                case CommandCategory.Color:
                    this.UpdateColorTaskPaneUI();
                    break;
                case CommandCategory.Blanking:
                    this.UpdateBlankingTaskPaneUI();
                    break;
                case CommandCategory.Lamps:
                    this.UpdateLampTaskPaneUI();
                    break;
                case CommandCategory.Warp:
                    this.UpdateWarpTaskPaneUI();
                    break;
                case CommandCategory.PIP:
                    this.UpdatePIPTaskPaneUI();
                    break;
                case CommandCategory.SizePosition:
                    this.UpdateSizePositionTaskPaneUI();
                    break;
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    this.UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.SystemConfig:
                    this.UpdateSystemConfigTaskPaneUI();
                    break;
            }
        }
    }
}
