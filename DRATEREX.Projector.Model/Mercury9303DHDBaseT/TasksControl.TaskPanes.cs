/*
 * Drives a task-pane panel for one selected projector view. SelectTaskView stores the view and
 * projector, reads the system configuration and sets which panes, links and lamp controls apply.
 * SelectTaskPane and DisplayTaskPane show a pane by starting an asynchronous category read and
 * filling its controls from the projector's properties. IsTaskPaneEnabled is the one rule that
 * decides whether a pane is usable, and it is checked again on status updates and panel changes.
 * All methods share the selected view, projector, category, previous pane and the
 * _internalChanging flag that brackets code-driven writes into controls, while the value-changed
 * handlers hand control back to the pane UI updaters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Mercury9303DHDBaseT
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Each ValueChanged handler below recomputes the UI of the pane that owns the changed
        /// control. Most pass that pane's category to UpdateTaskPaneUI, while edge blend mode and
        /// blanking enable go to their own updaters.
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

        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        /// <summary>
        /// Walks the control tree depth-first from parent and gives every ParameterControl found at
        /// any depth the shared ProjectorParameters.Parameters list. Children are visited even when
        /// the control is itself a ParameterControl, so parameter controls nested inside a
        /// container or inside another parameter control are bound too. A parent with no children
        /// does nothing.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            // Bind Parameter
            for (var i = 0; i < parent.Controls.Count; i++)
            {
                var control = parent.Controls[i];

                if (control is Controls.ParameterControl)
                {
                    ((Controls.ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
                }

                // Recursion depth equals the nesting depth of the container tree, so a control in
                // a group in a panel is reached three calls down.
                if (control.Controls.Count > 0)
                {
                    BindParameterControls(control);
                }
            }
        }

        /// <summary>
        /// Returns the panel to its unselected state: no view, no projector, category None and the
        /// home pane shown but disabled. SelectTaskView sets the same state when it is given a null
        /// view.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        public override void Refresh()
        {
            // Re-reads only when a pane other than home is active; with category None, as after
            // Reset, nothing is sent to the projector.
            if ((panelGroupContainer.SelectedPanel != null) && (_selectedcategory != CommandCategory.None))
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        public void SelectHomeTaskPane()
        {
            // Switches to home without clearing _previousTaskPane, so a later
            // SelectPreviousTaskPane can still return to a recorded pane.
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        public void SelectPreviousTaskPane()
        {
            // Goes back to the recorded previous pane when there is one that is not already shown,
            // and otherwise to home. For example, with _previousTaskPane set to the lens pane and
            // home showing, the first call shows the lens pane. Setting SelectedPanel directly
            // skips DisplayTaskPane, so no category read is started here.
            if ((_previousTaskPane != null) && (_previousTaskPane != panelGroupContainer.SelectedPanel))
            {
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            }
            else
            {
                panelGroupContainer.SelectedPanel = taskPaneHome;
            }
            // Clearing the pane here makes the return one-shot whichever branch ran, so a second
            // call in the example above shows home.
            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its pane and shows it through DisplayTaskPane, which starts the
        /// asynchronous read. Categories without a case, such as SystemConfig, map to null and
        /// cause no change, unless the enable check below sends
        /// them home.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel newTaskPane = null;
            switch (category)
            {
                // Null marks a category with no pane of its own here; it is replaced only if the
                // category turns out to be disabled.
                default:
                    newTaskPane = null;
                    break;
                case CommandCategory.None:
                    newTaskPane = taskPaneHome;
                    break;
                case CommandCategory.Input:
                    newTaskPane = taskPaneInput;
                    break;
                case CommandCategory.Lens:
                    newTaskPane = taskPaneLens;
                    break;
                case CommandCategory.Image:
                    newTaskPane = taskPaneImage;
                    break;
                case CommandCategory.Color:
                    newTaskPane = taskPaneColor;
                    break;
                case CommandCategory.ColorMax:
                    newTaskPane = taskPaneColorMax;
                    break;
                case CommandCategory.Geometry:
                    newTaskPane = taskPaneGeometry;
                    break;
                case CommandCategory.SizePosition:
                    newTaskPane = taskPaneSizePos;
                    break;
                case CommandCategory.Blanking:
                    newTaskPane = taskPaneBlanking;
                    break;
                case CommandCategory.EdgeBlend:
                    newTaskPane = taskPaneEB;
                    break;
                case CommandCategory.EdgeBlendWidth:
                    newTaskPane = taskPaneEBWidth;
                    break;
                case CommandCategory.EdgeBlendBLU:
                    newTaskPane = taskPaneEBBLU;
                    break;
                case CommandCategory.EdgeBlendBLUR:
                    newTaskPane = taskPaneEBBLUR;
                    break;
                case CommandCategory.Warp:
                    newTaskPane = taskPaneWarp;
                    break;
                case CommandCategory.PIP:
                    newTaskPane = taskPanePIP;
                    break;
                case CommandCategory.Settings3D:
                    newTaskPane = taskPane3D;
                    break;
                case CommandCategory.Lamps:
                    newTaskPane = taskPaneLamps;
                    break;
                case CommandCategory.VideoFilters:
                    newTaskPane = taskPaneVideoFilters;
                    break;
                case CommandCategory.InputConfig:
                    newTaskPane = taskPaneInputConfig;
                    break;
                case CommandCategory.Information:
                    newTaskPane = taskPaneInformation;
                    break;
                case CommandCategory.VGASetup:
                    newTaskPane = taskPaneVGASetup;
                    break;
                case CommandCategory.Diagnostics:
                    newTaskPane = taskPaneDiagnostics;
                    break;
                case CommandCategory.Setup:
                    newTaskPane = taskPaneSetup;
                    break;
                case CommandCategory.Network:
                    newTaskPane = taskPaneNetworkSetup;
                    break;
            }

            // A disabled category falls back to the home pane instead of opening an unusable pane.
            // Examples are PIP while the projector is in edge blend configuration, or any category
            // when no connected and unlocked projector is selected.
            if (!IsTaskPaneEnabled(category))
            {
                newTaskPane = taskPaneHome;
            }

            if (newTaskPane != null)
            {
                // Opening a pane by category drops any recorded previous pane, so a
                // SelectPreviousTaskPane call afterwards goes home.
                _previousTaskPane = null;
                DisplayTaskPane(newTaskPane);
            }
        }

        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            // Status may arrive for any view, but only the selected view updates the panel. Power
            // and shutter are copied only while its projector is connected and unlocked. The shown
            // pane's Enabled is recomputed on every call, so a lock or disconnect disables it at
            // the next status update.
            if (viewElement == _selectedView)
            {
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // The flag stays raised only for these two writes.
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }
                // This runs even when the values were not copied, so a locked or disconnected view
                // still gets its pane disabled.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            // Asks the compensation level control to refresh each time the lamps pane is enabled
            // or disabled.
            paramLampCompLevel.Refresh();
        }

        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // Makes viewElement the target of every pane. A null view, or a view without a
            // projector, clears the selection and disables home. Otherwise the projector is cast
            // to Projector with as. For a connected, unlocked projector the system configuration
            // is read, pane availability is set up, and a non-home pane that was already open is
            // read again.
            if ((viewElement == null) || (viewElement.Projector == null))
            {
                _selectedView = null;
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }

            _selectedView = viewElement;
            _selectedProjector = viewElement.Projector as Projector;

            // Runs for locked or disconnected views too, where IsTaskPaneEnabled returns false and
            // the shown pane is disabled.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                // Order matters here. ReadProjectorConfiguration writes paramSystemConfig when the
                // projector accepts its read, and InitializeTaskPanes reads
                // paramSystemConfig.Value to choose between the PIP and edge blend panes. Swapping
                // the two calls would base that choice on the previously shown value.
                ReadProjectorConfiguration();
                InitializeTaskPanes(viewElement); 

                // Home has no category to read; any other pane that is already open is displayed
                // again, so its controls reflect the newly selected projector.
                if (panelGroupContainer.SelectedPanel != taskPaneHome)
                {
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // Keeps _selectedcategory in step with the pane being shown. A pane with a null Tag
            // leaves the previous category in place, and the enable state below is then computed
            // from that earlier category.
            if (panelGroupContainer.SelectedPanel.Tag != null)
            {
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            }
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        internal void ReadProjectorConfiguration()
        {
            // Starts an asynchronous read of the SystemConfig category for the selected view. No
            // pane is passed in the state data because the display step for this category writes
            // only paramSystemConfig and is not tied to a visible pane. If the projector does not
            // accept the read, the controls are left as they were.
            if (_selectedProjector == null)
            {
                return;
            }

            CommandCategory category = CommandCategory.SystemConfig;
            var ar = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            if (_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, ar))
            {
                DisplayTaskPaneParameters(category);
                UpdateTaskPaneUI(category);
            }
        }

        internal void DisplayTaskPane(Panel taskPane)
        {
            // Shows taskPane, whose Tag must hold a CommandCategory, and for any category other
            // than None starts an asynchronous read with the pane in the state data, if a
            // projector is selected. When the read is accepted, the controls are filled at once
            // from the projector's current properties.
            var category = (CommandCategory)taskPane.Tag;

            // The pane is selected before the read, so the home pane or a busy pane is still shown
            // even when nothing more happens below.
            panelGroupContainer.SelectedPanel = taskPane;
            if (category == CommandCategory.None || _selectedProjector == null)
            {
                return;
            }

            var ar = new AsyncStateData(category, _selectedView, taskPane);
            // When BeginReadCategorySettings returns false, the pane is shown disabled with busy
            // text such as Reading Lamps..., and its controls keep whatever values they had.
            if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, ar))
            {
                // Projector is Busy
                _selectedView.BusyText = "Reading "+category.ToString()+"...";
                taskPane.Enabled = false;
                return;
            }

            // The steps run as display, UI update, then Enabled. The UI updater sees the freshly
            // written values, and the pane becomes usable only after both steps.
            DisplayTaskPaneParameters(category);
            UpdateTaskPaneUI(category);
            taskPane.Enabled = IsTaskPaneEnabled(category);
        }

        internal void RefreshTaskPane(Panel taskPane)
        {
            // Forces a fresh read of the pane's category through RefreshCategorySettings. Unlike
            // DisplayTaskPane, it always disables the pane and sets busy text first, writes no
            // control values itself and does not check the refresh call's result. The Tag must
            // hold a CommandCategory, and _selectedView must be set whenever _selectedProjector
            // is; Refresh only calls this when the category is not None.
            if (_selectedProjector == null)
            {
                return;
            }

            var category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading "+category.ToString()+"...";
            taskPane.Enabled = false;
            var ar = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, ar);
        }

        /// <summary>
        /// Sets the per-projector availability of panes, links and lamp controls from the
        /// projector's abilities and the system configuration value shown in paramSystemConfig. It
        /// only enables, shows or rebinds controls; a pane's final Enabled is still set from
        /// IsTaskPaneEnabled when DisplayTaskPane shows it.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // 3D Settings Task pane
            bool is3DProjector = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = is3DProjector;
            link3DSettings.Enabled = is3DProjector;
            // A 3D projector binds the input selector to the Input3D command and any other
            // projector to Input2D; item 5 gets the same text either way.
            if (is3DProjector)
            {
                paramInput.Parameter = ProjectorCommand.Input3D;
                paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                paramInput.Parameter = ProjectorCommand.Input2D;
                paramInput.Items[5] = "3G-SDI";
            }

            // PIP
            bool isEnable = (paramSystemConfig.Value == (int)SystemConfig.PIP);
            // PIP is offered only in Normal system configuration, and the edge blend link and
            // panes only outside it, so exactly one of the two is available at a time. This reads
            // the control's value, which ReadProjectorConfiguration set, while IsTaskPaneEnabled
            // checks the projector's SystemConfig property.
            linkPIPMode.Enabled = isEnable;
            taskPanePIP.Enabled = isEnable;

            // Edge Blend
            linkEdgeBlend.Enabled = !isEnable;
            taskPaneEB.Enabled = !isEnable;
            taskPaneEBBLU.Enabled = !isEnable;
            taskPaneEBBLUR.Enabled = !isEnable;
            taskPaneEBWidth.Enabled = !isEnable;

            // Blanking
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            // Advanced Lamp Compensation 
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            if (viewElement.Projector.SupportsLampCompensation)
            {
                // Lamp conditioning is editable only on the SuperQuad model. The choice is made
                // only when the advanced group is visible; otherwise Enabled is left as it was.
                paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);
            }

            // LAMP Configuration
            int lampCount = viewElement.Projector.LampCount;
            // Layout of the lamps group is suspended while visibility and bindings change, then
            // resumed with a forced layout at the end, so the group is laid out for the final
            // state.
            groupLamps.SuspendLayout();
            // Four lamps bind the mode control to Lamp4Mode and show all serial numbers and lamp
            // groups 2 to 4. Two lamps bind Lamp2Mode and show serials 1 and 2 and group 2 only.
            // Any other count, such as 1, disables the mode control, keeps only lamp 1's serial
            // and hides groups 2 to 4.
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

        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            // A pane without a Tag is judged as category None, which passes whenever a connected,
            // unlocked projector is selected.
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            }

            var category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // Nothing is enabled without a selected view and projector, or while the projector is
            // disconnected or the view is locked. After that, 3D needs a 3D projector, blanking
            // needs blanking support, PIP is refused in edge blend configuration, and the four
            // edge blend categories are refused in Normal configuration. Every other category,
            // Warp included, is enabled. For example, a connected, unlocked projector in Normal
            // configuration gives true for PIP and false for EdgeBlendWidth.
            if ((_selectedView == null) || (_selectedProjector == null))
            {
                return false;
            }

            if ((!_selectedView.IsProjectorConnected) || _selectedView.Locked)
            {
                return false;
            }

            switch (category)
            {
                default:
                    break;
                case CommandCategory.Settings3D:
                    if (!_selectedProjector.Is3DProjector)
                    {
                        return false;
                    }
                    break;
                case CommandCategory.Blanking:
                    if (!_selectedProjector.SupportsBlanking)
                    {
                        return false;
                    }
                    break;
                case CommandCategory.PIP:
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
                case CommandCategory.Warp:
                    break;
            }
            return true;
        }

        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // Copies the projector's current property values into the controls of one category's
            // pane, without sending anything to the projector. Nothing happens when no projector
            // is selected, and categories without a case write nothing. The edge blend array
            // controls are rewritten by every edge blend category, and Setup also writes power,
            // shutter and system configuration.
            if (_selectedProjector == null)
            {
                return;
            }

            // _internalChanging brackets all the writes below, so it is true only while this
            // method fills the controls.
            _internalChanging = true;
            switch (category)
            {
                case CommandCategory.Input:
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
                case CommandCategory.Lens:
                    // The lens calibrate button is disabled for the listed models and enabled for
                    // every other model, and this is decided again each time the lens pane is
                    // shown.
                    ModelType type = _selectedProjector.Information.ModelID;
                    if (type == ModelType.Lightning2D || type == ModelType.Lightning3D)
                    {
                        buttonLensCalibrate.Enabled = false;
                    }
                    else
                    {
                        buttonLensCalibrate.Enabled = true;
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
                    // Each coordinate is clamped into 0 to 1 before conversion to decimal: 1.2
                    // shows as 1.0, -0.05 as 0.0, and 0.3127 is unchanged. Indexes 0 to 7 fill the
                    // G, R, B and W x/y controls in that order, so each array must hold at least
                    // eight values.
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1.0f), 0.0f);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1.0f), 0.0f);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1.0f), 0.0f);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1.0f), 0.0f);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1.0f), 0.0f);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1.0f), 0.0f);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1.0f), 0.0f);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1.0f), 0.0f);

                    // Tcgd2Data uses the same eight-entry index layout and clamping as the first
                    // set.
                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1.0f), 0.0f);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1.0f), 0.0f);
                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1.0f), 0.0f);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1.0f), 0.0f);
                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1.0f), 0.0f);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1.0f), 0.0f);
                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1.0f), 0.0f);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1.0f), 0.0f);

                    // McgdData follows the same layout, with no set number in its control names.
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

                    // Every edge blend category rewrites the array width, height and horizontal
                    // and vertical position controls. These are the same fields in each case, so
                    // they match whichever edge blend category was read last.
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

                    // Each reduced corner point is split into its X and Y controls, with the
                    // corners taken in TL, TR, BL, BR order.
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

                    // Warp mode and map are enum values cast to the controls' integer indexes;
                    // keystone, rotation and pincushion are written as they are.
                    paramWarpMode.Value = (int)_selectedProjector.GeometryEngine;
                    paramWarpMap.Value = (int)_selectedProjector.WarpSlot;
                    paramHKeyStone.Value = _selectedProjector.HorzKeystone;
                    paramVKeystone.Value = _selectedProjector.VertKeystone;
                    paramRotation.Value = _selectedProjector.Rotation;
                    paramPincushion.Value = _selectedProjector.PinBarrel;

                    // 4 Corner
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
                    // The PIP enums are shown as integer indexes, and the custom positions are
                    // written whatever position mode is selected.
                    paramPIPMode.Value = (int)_selectedProjector.PipMode;
                    paramPIPInput.Value = (int)_selectedProjector.PipInput;
                    paramPIPSize.Value = (int)_selectedProjector.PipSize;
                    paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
                    paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
                    paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
                    break;

                case CommandCategory.Settings3D:
                    param3DEnable.Value = _selectedProjector.Enable3D;
                    // The frame multiplier is shifted down by one to form the control's index: a
                    // multiplier of 2 selects index 1, and a multiplier of 1 selects index 0.
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;

                case CommandCategory.Lamps:

                    // With two or fewer lamps, only lamp 1 and 2 hours and starts are filled; with
                    // more lamps, lamps 3 and 4 are filled too. Mode, compensation and
                    // conditioning are written in both branches. Start counts use the general G
                    // format, so 1234 shows as 1234.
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
                    // Lamp power is shown with a floor that depends on the model: 60 for Lightning
                    // 2D and 3D, and 85 for all others. A reported 50 shows as 60 on a Lightning
                    // model and 85 otherwise, while 90 shows as 90 on either.
                    if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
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
                    // Filter and noise-reduction levels are enums written as integer indexes,
                    // while sharpness, detail and CCS are written as they are.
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
                    // The LAN and control interfaces each get their address, subnet and DHCP flag,
                    // copied in matching pairs.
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

                    // All four lamp serial numbers are written whatever the lamp count; which ones
                    // are visible was set by InitializeTaskPanes.
                    paramLamp1Serial.Value = _selectedProjector.Lamp1SerialNo;
                    paramLamp2Serial.Value = _selectedProjector.Lamp2SerialNo;
                    paramLamp3Serial.Value = _selectedProjector.Lamp3SerialNo;
                    paramLamp4Serial.Value = _selectedProjector.Lamp4SerialNo;

                    // The 3D firmware and board controls are filled only for 3D projectors;
                    // otherwise they keep their previous values.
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
                    // 35 shows as 35 °C.
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);

                    break;

                case CommandCategory.Setup:

                    // The Setup pane also holds the system configuration, power and shutter
                    // controls, so showing it refreshes values that UpdateStatus and
                    // ReadProjectorConfiguration also write.
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;

                    paramIRAddress.Value = _selectedProjector.IrAddress;

                    break;

                case CommandCategory.SystemConfig:

                    // Used by ReadProjectorConfiguration; it writes only the system configuration
                    // control, which InitializeTaskPanes reads afterwards.
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }
            // The flag is lowered after every category, including those with no case, so later
            // user edits are not bracketed.
            _internalChanging = false;
        }
    }
}
