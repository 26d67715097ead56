/*
 * Drives the projector settings panel: picks which task pane is shown, fills its controls from the
 * selected projector, and enables a pane only when the projector is connected, unlocked and
 * supports that category. Showing a pane goes through DisplayTaskPane, which asks the projector
 * for the pane's category with BeginReadCategorySettings; when that call returns true,
 * DisplayTaskPaneParameters copies the values into the controls and UpdateTaskPaneUI adjusts the
 * controls that depend on them, otherwise the pane is disabled under busy text. The methods share
 * the selected view, projector, category, remembered previous pane and the _internalChanging flag.
 * SelectTaskView must run first for a view, because the display and read methods use the projector
 * it stores.
 */
using System;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED2D
{
    /// <summary>
    /// Summary description for TasksControl.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Event handlers

        /// <summary>
        /// A new PIP position reruns the whole PIP pane update, so the controls that depend on the
        /// position follow the new choice straight away.
        /// </summary>
        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Changing the edge blend mode reruns the edge blend pane update so the controls tied to
        /// the mode match the new selection.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// Toggling blanking reruns the blanking pane update so the controls that depend on it
        /// follow the new state.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Recursively bind 'ParameterControl' control to ProjectorParameters instance
        /// </summary>
        /// <param name="parent"></param>
        internal void BindParameterControls(Control parent)
        {
            // Walks the control tree depth first, so ParameterControls nested in group boxes or
            // inner panels at any depth get the same parameter list as those placed directly on
            // the parent.
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control control = parent.Controls[i];
                if (control is ParameterControl)
                {
                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
                }

                // Every container is descended into, including a ParameterControl that holds child
                // controls of its own.
                if (control.Controls.Count > 0)
                {
                    BindParameterControls(control);
                }
            }
        }

        /// <summary>
        /// Clears the selected view, projector and category, then parks the container on the home
        /// pane and disables it. With no view stored, IsTaskPaneEnabled returns false for every
        /// category until SelectTaskView sets a projector again.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            this.panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Re-reads the current pane only when a real category is selected, so the home pane, whose
        /// category is None, never starts a projector read.
        /// </summary>
        public override void Refresh()
        {
            if (this.panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
            {
                this.RefreshTaskPane(this.panelGroupContainer.SelectedPanel);
            }
        }

        /// <summary>
        /// Switches the container to the home pane without clearing the remembered previous pane.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Returns to the remembered pane when there is one and it is not already showing; in every
        /// other case, including a null memory, it falls back to home. The memory is cleared
        /// afterwards, so a second call in a row always lands on home.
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
            _previousTaskPane = null;
        }
        
        /// <summary>
        /// Maps a category to its pane and shows it. Categories without a case here, such as
        /// SystemConfig, leave panel null, and nothing changes
        /// unless the category is also disabled.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel panel = null;

            switch (category)
            {
                case CommandCategory.None:
                    panel = taskPaneHome;
                    break;
                case CommandCategory.Input:
                    panel = taskPaneInput;
                    break;
                case CommandCategory.Lens:
                    panel = taskPaneLens;
                    break;
                case CommandCategory.Image:
                    panel = taskPaneImage;
                    break;
                case CommandCategory.Color:
                    panel = taskPaneColor;
                    break;
                case CommandCategory.ColorMax:
                    panel = taskPaneColorMax;
                    break;
                case CommandCategory.Geometry:
                    panel = taskPaneGeometry;
                    break;
                case CommandCategory.SizePosition:
                    panel = taskPaneSizePos;
                    break;
                case CommandCategory.Blanking:
                    panel = taskPaneBlanking;
                    break;
                case CommandCategory.EdgeBlend:
                    panel = taskPaneEB;
                    break;
                case CommandCategory.EdgeBlendWidth:
                    panel = taskPaneEBWidth;
                    break;
                case CommandCategory.EdgeBlendBLU:
                    panel = taskPaneEBBLU;
                    break;
                case CommandCategory.EdgeBlendBLUR:
                    panel = taskPaneEBBLUR;
                    break;
                case CommandCategory.Warp:
                    panel = taskPaneWarp;
                    break;
                case CommandCategory.PIP:
                    panel = taskPanePIP;
                    break;
                case CommandCategory.Settings3D:
                    panel = taskPane3D;
                    break;
                case CommandCategory.Lamps:
                    panel = taskPaneLamps;
                    break;
                case CommandCategory.VideoFilters:
                    panel = taskPaneVideoFilters;
                    break;
                case CommandCategory.InputConfig:
                    panel = taskPaneInputConfig;
                    break;
                case CommandCategory.Information:
                    panel = taskPaneInformation;
                    break;
                case CommandCategory.VGASetup:
                    panel = taskPaneVGASetup;
                    break;
                case CommandCategory.Diagnostics:
                    panel = taskPaneDiagnostics;
                    break;
                case CommandCategory.Setup:
                    panel = taskPaneSetup;
                    break;
                case CommandCategory.Network:
                    panel = taskPaneNetworkSetup;
                    break;
            }

            // A disabled category redirects to home. With no projector or a disconnected or locked
            // one, every category, None included, is disabled, so the home pane is shown even for
            // CommandCategory.None.
            if (!IsTaskPaneEnabled(category))
            {
                panel = taskPaneHome;
            }

            // Any pane chosen explicitly makes SelectPreviousTaskPane fall back to home, because
            // the remembered pane is cleared here.
            if (panel != null)
            {
                _previousTaskPane = null;
                DisplayTaskPane(panel);
            }
        }

        /// <summary>
        /// Reacts only to status changes of the view this control is showing; updates for other
        /// views are ignored.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                // Power and shutter are written while _internalChanging is true, so the flag is
                // set for exactly the span in which these controls receive values read from the
                // projector rather than typed by the user.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }
                // Re-evaluated on every status update, so a view that becomes locked or
                // disconnected disables the current pane even when power and shutter were not
                // refreshed.
                this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// Redraws the lamp compensation level control whenever the lamp pane's enabled state
        /// flips, so it matches the pane's new state.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            paramLampCompLevel.Refresh();
        }

        #endregion
        #region Internal Methods

        /// <summary>
        /// Binds the panel to a projector view. A missing view or projector clears the selection
        /// and shows a disabled home pane, then returns before any projector call.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }

            _selectedView = viewElement;
            _selectedProjector = viewElement.Projector as Projector;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);

            // Settings are read only from a connected, unlocked projector; otherwise the current
            // pane stays as it is and is only disabled by the line above.
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                // Must come before InitializeTaskPanes, which decides PIP versus edge blend from
                // paramSystemConfig. When the system configuration is already available, this call
                // has just written it into that control; otherwise the control still holds its
                // previous value.
                ReadProjectorConfiguration();

                // Setup the tasks view and switch to the home panel
                InitializeTaskPanes(viewElement);

                // A non-home pane left open from the previous view is shown again, which starts a
                // read of its category for the newly selected projector.
                if (panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
                {
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        /// <summary>
        /// Panes without a Tag keep the previously selected category, so the enabled state is then
        /// judged by that earlier category.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
            {
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            }
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Reads only the SystemConfig category. No pane is passed in the state data, and the
        /// controls are updated here only when the read call returns true, that is when the values
        /// are already available.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
            {
                return;
            }

            CommandCategory category = CommandCategory.SystemConfig;
            AsyncStateData asynchData = new AsyncStateData(category, _selectedView, null);

            if (_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, asynchData))
            {
                DisplayTaskPaneParameters(category);
                UpdateTaskPaneUI(category);
            }
        }

        /// <summary>
        /// The pane's Tag must hold its CommandCategory. The pane is selected before the read
        /// starts, so the container's selection change sets the current category first.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            if (category != CommandCategory.None)
            {
                // The pane travels in the state data so the read callback receives the pane that
                // asked for the data.
                AsyncStateData asynchData = new AsyncStateData(category, _selectedView, taskPane);

                // The task pane UI will be updated when all read operation are completed.
                if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, asynchData))
                {
                    // When the read is still pending, the busy text names the category and the
                    // pane is disabled; the method returns without touching the controls, leaving
                    // them with the values of the previous read.
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                    return;
                }

                // Refresh all the parameter controls in the selected task pane using the data already read
                DisplayTaskPaneParameters(category);
                UpdateTaskPaneUI(category);
                // The enabled state is set only after the controls are filled, so the user can
                // edit only once the pane shows this projector's values.
                taskPane.Enabled = IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// Unlike DisplayTaskPane, this always goes back to the projector through
        /// RefreshCategorySettings, so the pane is always disabled and marked busy here and filled
        /// later through the callback.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
            {
                return;
            }

            CommandCategory category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData asynchData = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, asynchData);
        }

        /// <summary>
        /// Configures which panes and controls apply to the connected model: stereo support, PIP
        /// versus edge blend, blanking, lamp compensation and the number of lamps.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool stereoProjector = viewElement.Projector.Is3DProjector;

            // Set up the 3D tasks
            taskPane3D.Enabled = stereoProjector;
            link3DSettings.Enabled = stereoProjector;
            // The input selector is bound to a different projector command for 3D and 2D models.
            // Both branches write entry 5 of its item list, so the list must already hold at least
            // six items.
            if (stereoProjector)
            {
                paramInput.Parameter = ProjectorCommand.Input3D;
                paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                paramInput.Parameter = ProjectorCommand.Input2D;
                paramInput.Items[5] = "3G-SDI";
            }

            // Set up PIP task pane
            bool systemNormal = (paramSystemConfig.Value == (int)SystemConfig.PIP);
            linkPIPMode.Enabled = systemNormal;
            taskPanePIP.Enabled = systemNormal;

            // Set up the ERF tasks
            linkEdgeBlend.Enabled = !systemNormal;
            taskPaneEB.Enabled = !systemNormal;
            taskPaneEBBLU.Enabled = !systemNormal;
            taskPaneEBBLUR.Enabled = !systemNormal;
            taskPaneEBWidth.Enabled = !systemNormal;

            // Set up the Geometry Blanking tasks
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            // Show/hide the Advanced button
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            // Lamp conditioning is enabled or disabled only when the advanced lamp group is shown;
            // otherwise its enabled state is left as it was.
            if (viewElement.Projector.SupportsLampCompensation)
            {
                // Lamp Conditioning only support for Titan
                paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);
            }

            // Only counts of exactly 4 and 2 get their own layouts; any other count, for example
            // 0, 1 or 3, gets the single-lamp layout with the lamp mode disabled.
            int lampCount = viewElement.Projector.LampCount;

            // Layout is suspended while many visibility changes are made, and ResumeLayout(true)
            // lays the group out once at the end.
            groupLamps.SuspendLayout();
            if (lampCount == 4)
            {
                // SQ 4-Lamp Mode
                paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
                paramLampMode.Enabled = true;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = true;
                paramLamp4Serial.Visible = true;

                // Groups 2 to 4 are hidden and then shown again, so the layout ends with all three
                // visible.
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;

                groupLamp2.Visible = true;
                groupLamp3.Visible = true;
                groupLamp4.Visible = true;
            }
            else if (lampCount == 2)
            {
                // L63 2-Lamp Mode
                paramLampMode.Parameter = ProjectorCommand.Lamp2Mode;
                paramLampMode.Enabled = true;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = false;
                paramLamp4Serial.Visible = false;

                // After all optional groups are hidden, only group 2 is shown again, which matches
                // the two serial number fields left visible.
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;

                groupLamp2.Visible = true;
            }
            else
            {
                // L60 1-Lamp Mode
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
        /// A pane without a Tag is treated as the None category, so its state depends only on the
        /// projector being selected, connected and unlocked.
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
        /// Returns false whenever no projector is selected or it is disconnected or locked; after
        /// that, only a few categories have model or configuration checks and every other category
        /// is allowed.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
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
                // PIP is refused only in the EdgeBlend configuration. Other configuration values
                // pass here, although InitializeTaskPanes enables PIP only in the Projector
                // configuration.
                case CommandCategory.PIP:
                    if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
                    {
                        return false;
                    }
                    break;
                // All four edge blend categories share one rule: they are refused only in the
                // Projector configuration.
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    if (_selectedProjector.SystemConfig == SystemConfig.PIP)
                    {
                        return false;
                    }
                    break;
                // Warp has no model check and is allowed whenever the connection checks pass.
                case CommandCategory.Warp:
                    break;
            }
            return true;
        }
        
        /// <summary>
        /// Copies the values already read from the projector into one category's controls. It does
        /// nothing without a projector, and categories with no case leave the controls unchanged.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
            {
                return;
            }
            // Raised for the duration of the copy so the flag marks the span in which controls
            // receive projector values; it is cleared again at the end of the method.
            _internalChanging = true;

            switch (category)
            {
                case CommandCategory.Input:
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
                case CommandCategory.Lens:
                    {
                        // The lens category writes no values; it only decides whether calibration
                        // is offered, disabling the button for the listed model families and
                        // enabling it for all others.
                        ModelType modelID = _selectedProjector.Information.ModelID;

                        if ((modelID == ModelType.Lightning2D || modelID == ModelType.Lightning3D))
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
                    paramBrightness.Value = _selectedProjector.Brightness;
                    paramContrast.Value = _selectedProjector.Contrast;
                    // Enumerated projector values are cast to int because these controls hold
                    // integer values, as do the other enumerations in this method.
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
                // Each chromaticity coordinate is clamped into 0 to 1 before it goes into its
                // numeric box, for example 1.2 becomes 1 and -0.05 becomes 0. Each array must hold
                // at least eight values, read in pairs for green, red, blue and white x and y.
                case CommandCategory.ColorMax:
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1), 0);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1), 0);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1), 0);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1), 0);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1), 0);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1), 0);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1), 0);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1), 0);

                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1), 0);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1), 0);
                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1), 0);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1), 0);
                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1), 0);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1), 0);
                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1), 0);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1), 0);

                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1), 0);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1), 0);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1), 0);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1), 0);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1), 0);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1), 0);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1), 0);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1), 0);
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
                // The edge blend category and its sub categories all re-read the array width,
                // height and position, so these shared controls show current values whichever edge
                // blend pane is open.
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
                    // Each corner of the reduced black-level region is shown as separate X and Y
                    // controls taken from one point value.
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
                    // Each of the four corners is shown as separate X and Y controls taken from
                    // one point value.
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
                    // The frame multiplier is shifted down by one before it is shown, so a
                    // multiplier of 1 selects value 0 and a multiplier of 2 selects value 1.
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
					param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;
                case CommandCategory.Lamps:
                    // Counts of two or fewer fill only the first two lamps; larger counts also
                    // fill lamps 3 and 4. Start counts are formatted as plain strings with the
                    // general format.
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
                    // Lamp power has a floor that depends on the model: a reported 40 is shown as
                    // 60 on Lightning models and as 85 on all others, while a value above the
                    // floor passes through unchanged.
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
                // The serial numbers of all four lamps are copied regardless of the lamp count;
                // InitializeTaskPanes controls which of those fields are visible.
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

                    // The 3D firmware and board fields are written only for stereo projectors;
                    // otherwise they keep whatever they showed before.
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
                    // Temperatures are shown as text with a degree Celsius suffix, for example a
                    // reading of 35 becomes "35 °C".
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;
                // Setup also writes power, shutter and the system configuration, so these controls
                // match the projector whenever the setup pane is read.
                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;
                // SystemConfig is the category read by ReadProjectorConfiguration and touches only
                // the configuration selector that InitializeTaskPanes reads.
                case CommandCategory.SystemConfig:
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }
            _internalChanging = false;
        }

        /// <summary>
        /// Runs after the controls are filled and adjusts the controls that depend on the values
        /// just shown. Categories without a case need no extra adjustment, and the four edge blend
        /// categories share one updater.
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
                // Reached from ReadProjectorConfiguration when the configuration read returns
                // true, right after the selector has been filled.
                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
            }
        }
        #endregion
    }
}
