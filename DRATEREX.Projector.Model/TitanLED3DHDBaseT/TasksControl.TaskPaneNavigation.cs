/*
 * Routes a projector control panel between its task panes and fills each pane with the selected
 * projector's settings. Choosing a category maps it to a panel whose Tag holds that category, asks
 * the projector to read the category, and then copies the projector's values into the pane's
 * parameter controls. SelectTaskView and Reset set the shared _selectedView and
 * _selectedProjector, which nearly every other method checks first. IsTaskPaneEnabled combines
 * connection, lock state and projector features to decide whether a pane may be used. When a read
 * cannot be answered at once, the pane is disabled with busy text, and
 * Projector_ReadCategoryAsyncCallback receives the category, view and pane to finish the work
 * later.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DHDBaseT
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Event Handlers

        /// <summary>
        /// Re-runs the edge blend pane's UI update when the curve type changes; this handler itself
        /// reads nothing from the projector and writes nothing to it.
        /// </summary>
        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Size/position enable and aspect lock (below) both feed the same SizePosition UI update,
        /// so either change re-evaluates the whole pane.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// A change of compensation mode re-runs the Lamps pane update, which the compensation
        /// level control on that pane may depend on.
        /// </summary>
        private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        private void paramAspectLock_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// PIP mode and PIP position (below) both trigger the full PIP pane update.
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
        /// Unlike the curve type handler, a change of edge blend mode goes through the dedicated
        /// edge blend update rather than UpdateTaskPaneUI(CommandCategory.EdgeBlend).
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
           UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// A change to blanking enable goes through the dedicated blanking update.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        #endregion Event Handlers

        #region Internals

        /// <summary>
        /// Walks the whole control tree under parent depth first and points every ParameterControl
        /// at the shared ProjectorParameters.Parameters list. Other control types are passed over
        /// but still searched for children, so parameter controls nested inside group boxes and
        /// panels are bound too.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control control = parent.Controls[i];

                // Check if this is a ParameterControl derived control
                if (control is DRATEREX.Controls.ParameterControl)
                    (control as DRATEREX.Controls.ParameterControl).ParametersList = ProjectorParameters.Parameters;

                // Recursing only into controls that have children keeps leaf controls from
                // starting an empty call; the recursion depth equals the nesting depth of the
                // form.
                if (control.Controls.Count > 0)
                    BindParameterControls(control);
            }
        }

        /// <summary>
        /// Returns the control to its unselected state: no view, no projector, no category, and the
        /// home pane shown but disabled. Because IsTaskPaneEnabled returns false while no view is
        /// set, every pane stays disabled until SelectTaskView supplies a view with a projector.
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
        /// Overrides the standard repaint to re-read the visible pane's settings from the
        /// projector. It does nothing while no pane is selected or the category is None, for
        /// example on the home pane.
        /// </summary>
        public override void Refresh()
        {
            if ((panelGroupContainer.SelectedPanel != null) && (_selectedcategory != CommandCategory.None))
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Goes back to _previousTaskPane if one is recorded and it is not already showing;
        /// otherwise it goes home. The stored pane is cleared either way, so a second call in a row
        /// always lands on home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if ((_previousTaskPane != null) && (_previousTaskPane != panelGroupContainer.SelectedPanel))
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;

            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its pane, then replaces it with home if the category is disabled.
        /// Categories with no case here, such as SystemConfig, leave taskPane
        /// null. For example, SystemConfig on a connected, unlocked projector passes the enable
        /// check, stays null and changes nothing. The same category on a disconnected projector
        /// fails the check and shows home.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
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

            //if category is disabled - display home page
            if (!IsTaskPaneEnabled(category))
                taskPane = taskPaneHome;

            // A null pane reaches this check only for an unmapped category that passed the enable
            // check, and the call then does nothing. Clearing _previousTaskPane makes a later
            // SelectPreviousTaskPane fall back to home.
            if (taskPane != null)
            {
                _previousTaskPane = null;
                // DisplayTaskPane casts the pane's Tag to CommandCategory, so every pane reached
                // here must carry its category in Tag.
                DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Only the currently selected view affects this control; status for other views is
        /// ignored.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                // Power and shutter are copied only while the projector is connected and unlocked.
                // _internalChanging brackets the two writes so they are marked as programmatic
                // rather than user edits.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }

                // The pane's enabled state is recomputed even when the projector is disconnected
                // or locked, so losing the connection or locking the unit disables the visible
                // pane on the next status update.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            // Refreshes the compensation level control whenever the lamp pane is enabled or
            // disabled, so its display follows the pane's new state.
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Makes viewElement the active target. A null view or a view without a projector clears
        /// the view and projector like Reset does, but keeps _selectedcategory.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if ((viewElement == null) || (viewElement.Projector == null))
            {
                _selectedView = null;
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }

            _selectedView = viewElement;
            _selectedProjector = (viewElement.Projector as Projector);
            // This runs on every path that keeps a view, so a disconnected or locked projector
            // leaves the current pane visible but disabled.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            // Configuration is read and the panes are set up only for a connected, unlocked
            // projector. The order matters: ReadProjectorConfiguration can fill paramSystemConfig,
            // and InitializeTaskPanes reads that control's value to choose between the PIP and
            // edge blend pages.
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                ReadProjectorConfiguration();
                // After the panes are set up, a pane other than home is displayed again so it
                // reads its category from the newly selected projector. Home is skipped because
                // its category has no settings to read.
                InitializeTaskPanes(viewElement);

                // Switch to last selected category
                if (panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        /// <summary>
        /// A pane whose Tag is null keeps the previous _selectedcategory, while any tagged pane
        /// updates it. The enabled state is then recomputed for that category on every switch.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Reads the system configuration ahead of any pane, with no pane in the state data because
        /// it is not tied to one. A true result is treated as meaning the values can be shown at
        /// once. On false, nothing is displayed here, and the category and view travel in stateData
        /// to Projector_ReadCategoryAsyncCallback.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
                return;

            // We always read the SystemConfig
            AsyncStateData stateData = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, stateData))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Selects the pane first, then reads and displays its category. The None category skips
        /// all projector access. Any other category needs both _selectedProjector and _selectedView
        /// to be set.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;

            // Blank category items do not have a projector interface
            if (category != CommandCategory.None)
            {
                AsyncStateData stateData = new AsyncStateData(category, _selectedView, taskPane);
                // On false, the pane is left disabled with busy text, and nothing is displayed
                // here. stateData carries the pane, so the callback can find the pane it belongs
                // to.
                if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, stateData))
                {
                    // We need to block until we get a valid response from projector
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                    return;
                }

                DisplayTaskPaneParameters(category);
                // After displaying, the enabled state is recomputed because it depends on
                // projector values such as SystemConfig, which the read may just have changed.
                UpdateTaskPaneUI(category);

                // Determine if something happened that requires the task pane to be disabled
                taskPane.Enabled = IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// Unlike DisplayTaskPane, this always forces a refresh of the category and disables the
        /// pane before asking. It never displays values itself; they arrive only through the
        /// callback. Only the projector is null-checked, since SelectTaskView and Reset always set
        /// or clear the view together with it.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
                return;

            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;

            // We need to block until we get a valid response from projector
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData stateData = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, stateData);
        }

        /// <summary>
        /// Adapts the panes to the projector's capabilities: 3D support, PIP versus edge blend,
        /// blanking, lamp compensation and lamp count. It runs after the system configuration read,
        /// so it relies on paramSystemConfig already holding the displayed value.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // Determine if this is a 3D projector
            bool enable3D = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = enable3D;
            link3DSettings.Enabled = enable3D;
            // 3D and 2D projectors bind the input selector to different command parameters.
            if (enable3D)
            {
                paramInput.Parameter = ProjectorCommand.Input3D;
                paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                paramInput.Parameter = ProjectorCommand.Input2D;
                paramInput.Items[5] = "3G-SDI";
            }

            // Figure out which pip and edge blend pages we need to show
            bool showPIP = (paramSystemConfig.Value == (int)SystemConfig.PIP);
            linkPIPMode.Enabled = showPIP;
            taskPanePIP.Enabled = showPIP;
            linkEdgeBlend.Enabled = !showPIP;
            taskPaneEB.Enabled = !showPIP;
            taskPaneEBBLU.Enabled = !showPIP;
            taskPaneEBBLUR.Enabled = !showPIP;
            taskPaneEBWidth.Enabled = !showPIP;

            // Blanking
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            // Lamp Compensation
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            // Conditioning is enabled for only one model. Its Enabled state is touched only while
            // the advanced group is visible, otherwise it keeps its previous state.
            if (viewElement.Projector.SupportsLampCompensation)
                paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);

            // Lamp counts other than 4 or 2, including 0 and 3, fall into the single lamp branch.
            // For example, a count of 3 shows only lamp 1's serial and no lamp 2–4 groups.
            int lampCount = viewElement.Projector.LampCount;
            // Layout is suspended so the many visibility changes cause one layout pass when
            // ResumeLayout(true) runs.
            groupLamps.SuspendLayout();
            if (lampCount == 4)
            {
                // We have 4 lamps
                paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
                paramLampMode.Enabled = true;
                // Lamp Serial Numbers
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = true;
                paramLamp4Serial.Visible = true;
                // Lamp Hours and Starts
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
                groupLamp2.Visible = true;
                groupLamp3.Visible = true;
                groupLamp4.Visible = true;
            }
            else if (lampCount == 2)
            {
                // We have 2 lamps
                paramLampMode.Parameter = ProjectorCommand.Lamp2Mode;
                paramLampMode.Enabled = true;
                // Lamp Serial Numbers
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = false;
                paramLamp4Serial.Visible = false;
                // Lamp Hours and Starts
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
                groupLamp2.Visible = true;
            }
            else
            {
                // We have 1 lamp
                paramLampMode.Enabled = false;
                // Lamp Serial Numbers
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = false;
                paramLamp3Serial.Visible = false;
                paramLamp4Serial.Visible = false;
                // Lamp Hours and Starts
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
            }
            groupLamps.ResumeLayout(true);
        }

        /// <summary>
        /// A pane with no Tag is judged as category None, which is enabled whenever a connected,
        /// unlocked projector is selected.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
                return IsTaskPaneEnabled(CommandCategory.None);

            CommandCategory category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// The checks run in order: a missing view or projector returns false, then a disconnected
        /// or locked projector returns false, then feature checks apply per category. Categories
        /// not listed in the switch, including None, and Warp, which has no check of its own, are
        /// enabled whenever the first two checks pass. PIP is off in the EdgeBlend configuration
        /// and the whole edge blend family is off in the PIP configuration. Any other configuration
        /// allows both, unlike InitializeTaskPanes, which enables one side only.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if ((_selectedView == null) || (_selectedProjector == null))
                return false;

            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;

            switch (category)
            {
                case CommandCategory.Settings3D:
                    if (!_selectedProjector.Is3DProjector)
                        return false;
                    break;

                case CommandCategory.PIP:
                    if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
                        return false;
                    break;

                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    if (_selectedProjector.SystemConfig == SystemConfig.PIP)
                        return false;
                    break;

                case CommandCategory.Blanking:
                    if (!_selectedProjector.SupportsBlanking)
                        return false;
                    break;

                case CommandCategory.Warp:
                    break;
            }

            return true;
        }

        /// <summary>
        /// Copies one category's values from _selectedProjector properties into the pane's
        /// controls. _internalChanging stays true across all the writes, so they are marked as
        /// programmatic. Categories with no case here leave every control untouched.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
                return;

            _internalChanging = true;
            switch (category)
            {
                case CommandCategory.Input:
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;

                case CommandCategory.Lens:
                    // The Lens category displays no values. It only enables or disables the
                    // calibrate button, turning it off for the listed models and on for all
                    // others.
                    var model = _selectedProjector.Information.ModelID;

                    //verify lens calibrate is enabled
                    switch (model)
                    {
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
                    // Each chromaticity value is clamped to the range 0 to 1 before it is
                    // converted to decimal. For example, 1.2 becomes 1.0, -0.05 becomes 0.0 and
                    // 0.31 stays 0.31. Tcgd1Data must hold at least eight elements, and indices
                    // 0–7 fill the controls in the order shown.
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1.0f), 0.0f);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1.0f), 0.0f);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1.0f), 0.0f);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1.0f), 0.0f);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1.0f), 0.0f);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1.0f), 0.0f);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1.0f), 0.0f);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1.0f), 0.0f);

                    // The second Tcgd set uses the same index order and the same clamping.
                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1.0f), 0.0f);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1.0f), 0.0f);
                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1.0f), 0.0f);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1.0f), 0.0f);
                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1.0f), 0.0f);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1.0f), 0.0f);
                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1.0f), 0.0f);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1.0f), 0.0f);

                    // McgdData follows the same eight index layout and the same 0 to 1 clamp.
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
                    // The EdgeBlend, EdgeBlendWidth, EdgeBlendBLU and EdgeBlendBLUR cases all
                    // write the same four array size and position controls. Whichever of them
                    // loads last therefore decides what those shared controls show.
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
                    // Each of the four reduced corner points is split into separate X and Y
                    // controls.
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
                    // The four corner warp points are likewise split into X and Y controls, in the
                    // order upper left, upper right, lower left, lower right.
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
                    // The frame rate control is one lower than the projector's frame multiplier;
                    // for example, a multiplier of 2 is shown as control value 1.
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;

                case CommandCategory.Lamps:
                    // Both branches write the same mode, compensation, conditioning and lamp 1–2
                    // fields, and the second branch adds lamps 3 and 4. A lamp count of 3 takes
                    // the second branch, so all four lamps' values are read. Start counts are
                    // shown as text in the general ("G") format.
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

                    // Display the lamp power with a model dependent lower limit:
                    // 60 or greater for these models, 85 or greater for all others.
                    switch (_selectedProjector.Information.ModelID)
                    {
                        case ModelType.Lightning2D:
                        case ModelType.Lightning3D:
                            // For example, a reported power of 50 on these models displays as 60,
                            // and 90 stays 90. On other models 70 displays as 85.
                            paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60);
                            break;
                        default:
                            paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 85);
                            break;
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
                    // Addresses, subnets and DHCP flags are written separately for the LAN and
                    // control interfaces.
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
                    // All four lamp serial fields are written regardless of lamp count;
                    // InitializeTaskPanes only controls which of them are visible.
                    paramLamp1Serial.Value = _selectedProjector.Lamp1SerialNo;
                    paramLamp2Serial.Value = _selectedProjector.Lamp2SerialNo;
                    paramLamp3Serial.Value = _selectedProjector.Lamp3SerialNo;
                    paramLamp4Serial.Value = _selectedProjector.Lamp4SerialNo;
                    // The 3D firmware and board fields are written only for 3D projectors, so on
                    // other projectors they keep whatever they held before.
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
                    // Temperatures are shown as text with a degree Celsius suffix; for example, a
                    // reading of 35 becomes "35 °C".
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;

                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    // Power and shutter are also written by UpdateStatus, so both paths keep these
                    // two controls current.
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;

                case CommandCategory.SystemConfig:
                    // This case lets ReadProjectorConfiguration update only the system
                    // configuration control, which InitializeTaskPanes then reads.
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }
            // Clearing the flag after the switch ends the programmatic update, so later changes to
            // these controls count as user edits.
            _internalChanging = false;
        }

        #endregion
    }
}
