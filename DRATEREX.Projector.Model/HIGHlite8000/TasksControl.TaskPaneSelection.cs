/*
 * Drives the task panes of a projector control: it picks the settings pane for a chosen category,
 * decides whether that pane may be enabled, and fills its parameter controls from the selected
 * projector. SelectTaskView stores the view and projector, reads the system configuration, adapts
 * panes to what the projector can do, and then re-reads the open pane. Showing a pane starts a
 * background category read whose callback receives the category, view and pane, while the controls
 * are filled from the projector's current values and dependent controls are updated. All methods
 * share _selectedView, _selectedProjector and _selectedcategory, and _internalChanging is true
 * only while values are written from the projector.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite8000
{
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Parameter changed event handlers
        /// <summary>
        /// A change of PIP mode re-runs the PIP pane's UI update, so controls that depend on the
        /// mode follow the new value. This handler does not check _internalChanging, so it also
        /// runs when DisplayTaskPaneParameters writes the value.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// A change of PIP position also re-runs the PIP pane's UI update, through the same
        /// category dispatch as the mode handler.
        /// </summary>
        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Edge blend mode changes go straight to the shared edge blend updater rather than through
        /// UpdateTaskPaneUI, which would reach the same method for any of the four edge blend
        /// categories.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// Toggling blanking refreshes the blanking pane so the controls that depend on the enable
        /// value are updated.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }
        #endregion

        /// <summary>
        /// Walks the whole control tree depth first and gives every ParameterControl it finds the
        /// shared ProjectorParameters list. Containers are searched recursively, so controls nested
        /// in groups or panels are bound as well. Controls that are neither ParameterControls nor
        /// containers are passed over.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int index = 0; index < parent.Controls.Count; index++)
            {
                Control control = parent.Controls[index];
                if (control is ParameterControl)
                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
                // Recurses into any control with children, including a ParameterControl that
                // itself holds controls.
                if (control.Controls.Count > 0)
                    BindParameterControls(control);
            }
        }

        /// <summary>
        /// Returns the control to its empty state: no view, no projector and no category, with the
        /// home pane shown and disabled.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;

            panelGroupContainer.SelectedPanel = taskPaneHome;
            // Disabling comes after the selection, so the home pane ends up disabled whatever the
            // selection change did to its enabled state.
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Re-reads the open pane's settings, but only when a category is selected; with
        /// CommandCategory.None nothing is read, so the home pane never starts a device read.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null)
                if (_selectedcategory != CommandCategory.None)
                    RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        /// <summary>
        /// Shows the home pane without touching the selected view or projector.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Goes back to the stored previous pane unless it is missing or already showing; in both
        /// of those cases the home pane is shown instead.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if ((_previousTaskPane != null) && (_previousTaskPane != panelGroupContainer.SelectedPanel))
                panelGroupContainer.SelectedPanel = (Panel)_previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;
            // Clear the previous task pane even if this task pane selection failed.
            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its pane, sends the user home when IsTaskPaneEnabled rejects the
        /// category, and otherwise shows the pane and starts reading its settings. Categories with
        /// no case here, such as SystemConfig, leave taskPane null, so nothing
        /// changes when they are enabled; they are only redirected home when disabled.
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

            // With no projector, a disconnected or locked projector, or a capability the projector
            // lacks, the request falls back to the home pane. For example, Settings3D on a
            // projector whose Is3DProjector is false shows home.
            if (!IsTaskPaneEnabled(category))
                taskPane = taskPaneHome;

            if (taskPane != null)
            {
                // Selecting a pane directly clears any remembered previous pane, so
                // SelectPreviousTaskPane afterwards goes home.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Handles a status notification for a view. Notifications for any view other than the
        /// selected one are ignored, and a null view matches only while no view is selected.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            // Check that the status notification is for the view
            if (viewElement == _selectedView)
            {
                // Power and shutter are copied only while the projector can be controlled;
                // otherwise the controls keep their last values, but the enable state below is
                // still refreshed.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {

                    // Update the status UI
                    _internalChanging = true;
                    // Writes are bracketed by _internalChanging so that code checking the flag can
                    // tell these values came from the projector and not from the user.
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;

                    _internalChanging = false;
                }

                // Refresh the enabled state of the task pane
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// EnabledChanged fires both when the lamps pane is enabled and when it is disabled, so the
        /// compensation level control is refreshed in both cases.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            // Force a validation when the task pane is enabled.
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Makes a view the current target. A null view, or a view with no projector, clears the
        /// selection, shows home and disables it; the selected category is kept in that case.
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
            // The as-cast yields null when the view's projector is not this model's Projector
            // type, and most methods then return early or the pane reports disabled.
            _selectedProjector = viewElement.Projector as Projector;

            // Refresh the enabled state of the task pane
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);

            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                // The system configuration is read first because InitializeTaskPanes uses
                // paramSystemConfig's value to choose between PIP and edge blend panes.
                ReadProjectorConfiguration();

                // If the task pane was in an enabled state, then apply
                // the new projector task pane configuration and read the current
                // setting for the task pane.
                InitializeTaskPanes(viewElement);
                // The home pane has nothing to read, so only a settings pane already open is
                // re-read for the newly selected projector.
                if (panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        /// <summary>
        /// Tracks the category of whichever pane is now shown. A pane whose Tag is null leaves
        /// _selectedcategory unchanged, and the enabled state is then computed for that older
        /// category.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

            // Refresh the enabled state of the task pane
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Starts a background read of the SystemConfig category for the selected projector. The
        /// house keeping runs only when the read actually starts; if BeginReadCategorySettings
        /// returns false, paramSystemConfig keeps whatever value it had before.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
                return;

            // No pane is passed in the state data because this read belongs to no single task
            // pane.
            AsyncStateData asyncState = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);

            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, asyncState))
            {
                // Do some house keeping if the read settings process has started
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Shows a pane and starts the read of its category. The pane's Tag must hold a
        /// CommandCategory, because the unboxing cast throws on a null Tag. For any category other
        /// than None, a selected projector and view are needed.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            // None marks a pane with no device settings, so showing it starts no read and leaves
            // its enabled state alone.
            if (category != CommandCategory.None)
            {
                // Read projector settings for the task pane
                AsyncStateData asyncState = new AsyncStateData(category, _selectedView, taskPane);

                if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncState))
                {
                    // New read operation was not fired off because one is already in progress
                    // Just update the view control with the bussy message
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    // The pane stays disabled while the earlier read is still running; this method
                    // does not re-enable it.
                    taskPane.Enabled = false;
                }
                else
                {
                    // New read operation is being performed.
                    DisplayTaskPaneParameters(category);
                    // The controls are filled at once from the projector's current values and
                    // dependent controls are updated, without waiting for the background read to
                    // finish.
                    UpdateTaskPaneUI(category);

                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Forces a fresh read of the pane's category. Unlike DisplayTaskPane, it always shows the
        /// busy text and disables the pane before the refresh starts, and it does not check whether
        /// the refresh was accepted. This method never re-enables the pane.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
                return;

            // As in DisplayTaskPane, the pane's Tag must hold a CommandCategory or the cast
            // throws.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            // Notify the UI that a busy read operation is in progress
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            // Refresh projector settings for the task pane
            AsyncStateData asyncState = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncState);
        }

        /// <summary>
        /// Adapts the panes to the projector's capabilities and current mode. It is called from
        /// SelectTaskView after ReadProjectorConfiguration, whose display step sets
        /// paramSystemConfig, which the mode check below reads.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // Check if the projector is 3D capable
            bool is3D = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = is3D;
            link3DSettings.Enabled = is3D;
            // The input selector is bound to the 3D or the 2D input command, depending on whether
            // the projector is 3D capable.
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

            // Check if the projector is in Standard or Edge Blend mode
            bool standard = (paramSystemConfig.Value == 0);
            linkPIPMode.Enabled = standard;
            taskPanePIP.Enabled = standard;
            linkEdgeBlend.Enabled = !standard;
            taskPaneEB.Enabled = !standard;
            taskPaneEBBLU.Enabled = !standard;
            taskPaneEBBLUR.Enabled = !standard;
            taskPaneEBWidth.Enabled = !standard;

            // The blanking linked pane is visible only if the projector supports blanking
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            // The lamp advanced group is visible only if the projector supports lamp compensation
            groupLampAdvanced.Visible =  viewElement.Projector.SupportsLampCompensation;
            // The test reads the capability itself, because in WinForms Visible returns false while
            // any parent is hidden. Conditioning is enabled only for the SuperQuad model.
            if (viewElement.Projector.SupportsLampCompensation)
                paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);

            // Configure the lamps task pane based on how many lamps are available.
            int lampCount = viewElement.Projector.LampCount;
            // Layout is suspended while the lamp controls are switched, and ResumeLayout(true)
            // then performs one layout pass for all the changes.
            groupLamps.SuspendLayout();
            // Four lamps use the four-lamp mode command and show every lamp serial and lamp group;
            // two lamps use the two-lamp mode command and show lamps 1 and 2. Any other count,
            // such as 1, 3 or 0, disables lamp mode and leaves only lamp 1.
            if (lampCount == 4)
            {
                paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
                paramLampMode.Enabled = true;

                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = true;
                paramLamp4Serial.Visible = true;

                // Force repainting here for the parameters controls to layout correctly.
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
        /// A pane with a null Tag is judged as CommandCategory.None, so it is enabled whenever a
        /// connected, unlocked projector is selected.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
                return IsTaskPaneEnabled(CommandCategory.None);

            CommandCategory category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// Decides whether a category's pane may be used. First there must be a selected view and
        /// projector, then the projector must be connected and not locked, and finally the
        /// category's capability or mode must match. Categories without a case below pass once the
        /// first two checks succeed.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // Is there a projector selected?
            if ((_selectedView == null) || (_selectedProjector == null))
                return false;

            // Is the projector connected and not locked?
            if (!_selectedView.IsProjectorConnected ||
                _selectedView.Locked)
                return false;

            switch (category)
            {
                case CommandCategory.Blanking:
                    // Is blanking supported on this projector?
                    if (!_selectedProjector.SupportsBlanking)
                        return false;
                    break;
                case CommandCategory.Settings3D:
                    // Is the projector 3D capable?
                    if (!_selectedProjector.Is3DProjector)
                        return false;
                    break;
                // PIP is allowed only in Standard (PIP) configuration, and the edge blend
                // categories are refused only there.
                case CommandCategory.PIP:
                    // Is the projector in Standard mode?
                    if (_selectedProjector.SystemConfig != SystemConfig.PIP)
                        return false;
                    break;
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // Is the projector in Edge Blend mode?
                    if (_selectedProjector.SystemConfig == SystemConfig.PIP)
                        return false;
                    break;
                // Warp has no extra condition and is allowed whenever the projector is connected
                // and unlocked.
                case CommandCategory.Warp:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Copies the projector's current values for one category into that pane's controls while
        /// _internalChanging is true. Categories without a case change no controls. Enum values are
        /// cast to int, so each selector's item order must match the enum's numeric values.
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
                    // Lens calibration is disabled for the SuperQuad, Lightning2D and
                    // Lightning3D models and enabled for every other model.
                    ModelType ModelId = _selectedProjector.Information.ModelID;
                    if ((ModelId == ModelType.SuperQuad) || (ModelId == ModelType.Lightning2D) || (ModelType.Lightning3D == ModelId))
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
                    // Each value is clamped to the range 0 to 1 before it is converted to decimal:
                    // 1.2 becomes Min(1.2, 1) = 1 and stays 1, while -0.1 stays -0.1 after Min and
                    // becomes 0 after Max. Each of the three arrays must hold at least eight
                    // entries.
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

                // The array size and position values are written by all four edge blend
                // categories, so any of these panes shows the same array layout.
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
                    // The frame rate selector is zero-based while the multiplier is not: a
                    // multiplier of 2 selects item 1.
                    param3DFrameRate.Value = (int)(_selectedProjector.FrameMultiplier3D) - 1;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;

                case CommandCategory.Lamps:
                    // With at most two lamps, only lamps 1 and 2 get hours and starts. With more
                    // lamps, lamps 3 and 4 are filled as well. The mode, compensation and
                    // conditioning values are written in both branches.
                    if (_selectedProjector.LampCount <= 2)
                    {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
                        paramLampCompLevel.Value = _selectedProjector.Compensation;
                        paramLampConditioning.Value = _selectedProjector.Conditioning;
                        paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        // Start counts are shown as text using the general "G" format.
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
                    // The power shown has a lower bound: 60 for the Lightning models and 85 for
                    // all others. For example, a reading of 40 shows as 60 on a Lightning model,
                    // while 90 shows as 90.
                    if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60);
                    else
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 85);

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
                    // The 3D firmware and board fields are written only for 3D projectors; on 2D
                    // projectors they keep whatever they held before.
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
                    // 35 appears as "35 °C".
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;

                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    // The Setup read also refreshes the system configuration value that
                    // InitializeTaskPanes uses to choose between PIP and edge blend.
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;

                case CommandCategory.SystemConfig:
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }
            _internalChanging = false;
        }

        /// <summary>
        /// Runs the extra UI logic that some panes need after their values change, such as enabling
        /// controls that depend on a mode. Categories without a case, such as Image or Lens, need
        /// none, and the four edge blend categories share one updater.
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

    }
}
