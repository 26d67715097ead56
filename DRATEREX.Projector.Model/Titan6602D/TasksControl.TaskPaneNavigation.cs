/*
 * Drives the task-pane area for the selected projector view. It picks a pane, reads that pane's
 * settings group from the device, copies the values into the pane's controls and decides whether
 * the pane may be used. SelectTaskView and SelectTaskPane both lead into DisplayTaskPane. That
 * method starts a category read through BeginReadCategorySettings and, when the call returns true,
 * fills the controls at once with DisplayTaskPaneParameters and applies UpdateTaskPaneUI. Every
 * method shares _selectedView, _selectedProjector and _selectedcategory, and IsTaskPaneEnabled
 * gates each pane on connection, lock state, system configuration and model features.
 * ReadProjectorConfiguration has to run before InitializeTaskPanes, because the latter reads the
 * system configuration control that the former fills.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan6602D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Changing the picture-in-picture position re-runs the PIP pane's UI update through the
        /// category dispatcher, so the PIP controls are refreshed against the new position.
        /// </summary>
        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Edge blend mode changes call the shared edge blend updater directly; UpdateTaskPaneUI
        /// uses the same updater for all four edge blend categories.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// Toggling the blanking switch re-runs the blanking UI update, so the blanking controls
        /// are refreshed against the new switch value.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        /// <summary>
        /// Walks the control tree depth-first from parent and gives every ParameterControl, at any
        /// nesting depth, the same shared ProjectorParameters.Parameters list. The type test and
        /// the child test are independent, so a ParameterControl that has children is bound and
        /// also descended into. Controls added after this call are not bound.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int index = 0; index < parent.Controls.Count; index++)
            {
                Control control = parent.Controls[index];
                if (control is DRATEREX.Controls.ParameterControl)
                {
                    ((DRATEREX.Controls.ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
                }
                // Recursion is what reaches controls inside group boxes and nested panels; without
                // it only the direct children of parent would be bound.
                if (control.Controls.Count > 0)
                {
                    BindParameterControls(control);
                }
            }
        }

        /// <summary>
        /// Drops the current view, projector and category and shows the home pane disabled, so
        /// nothing can be edited until SelectTaskView supplies a projector again.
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
        /// Re-reads only while a real category pane is showing. With _selectedcategory at None
        /// (home pane, or nothing chosen yet) the call does nothing, and the base control's Refresh
        /// is never called.
        /// </summary>
        public override void Refresh()
        {
            if ((panelGroupContainer.SelectedPanel != null) && (_selectedcategory != CommandCategory.None))
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        /// <summary>
        /// Switches to home without touching _previousTaskPane and without starting a read, since
        /// the home category None needs no device data.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Goes back one step: to _previousTaskPane when it is set and not already showing,
        /// otherwise to home. The previous pane is cleared either way, so a second call in a row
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
        /// Maps a category to its pane, checks access and then displays the pane with a fresh read.
        /// Example: asking for Settings3D on a projector that is not 3D makes IsTaskPaneEnabled
        /// return false, so the home pane is shown instead.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel selpanel = null;
            // Categories without a case here, such as EdgeBlendWidth or SystemConfig, leave
            // selpanel null.
            switch (category)
            {
                case CommandCategory.None:
                    selpanel = taskPaneHome;
                    break;

                case CommandCategory.Input:
                    selpanel = taskPaneInput;
                    break;

                case CommandCategory.Lens:
                    selpanel = taskPaneLens;
                    break;

                case CommandCategory.Image:
                    selpanel = taskPaneImage;
                    break;

                case CommandCategory.Color:
                    selpanel = taskPaneColor;
                    break;

                case CommandCategory.ColorMax:
                    selpanel = taskPaneColorMax;
                    break;

                case CommandCategory.Geometry:
                    selpanel = taskPaneGeometry;
                    break;

                case CommandCategory.SizePosition:
                    selpanel = taskPaneSizePos;
                    break;

                case CommandCategory.Blanking:
                    selpanel = taskPaneBlanking;
                    break;

                case CommandCategory.EdgeBlend:
                    selpanel = taskPaneEB;
                    break;

                case CommandCategory.EdgeBlendWidth:
                    selpanel = taskPaneEBWidth;
                    break;

                case CommandCategory.EdgeBlendBLU:
                    selpanel = taskPaneEBBLU;
                    break;

                case CommandCategory.EdgeBlendBLUR:
                    selpanel = taskPaneEBBLUR;
                    break;

                case CommandCategory.Warp:
                    selpanel = taskPaneWarp;
                    break;

                case CommandCategory.PIP:
                    selpanel = taskPanePIP;
                    break;

                case CommandCategory.Settings3D:
                    selpanel = taskPane3D;
                    break;

                case CommandCategory.Lamps:
                    selpanel = taskPaneLamps;
                    break;

                case CommandCategory.VideoFilters:
                    selpanel = taskPaneVideoFilters;
                    break;

                case CommandCategory.InputConfig:
                    selpanel = taskPaneInputConfig;
                    break;

                case CommandCategory.Information:
                    selpanel = taskPaneInformation;
                    break;

                case CommandCategory.VGASetup:
                    selpanel = taskPaneVGASetup;
                    break;

                case CommandCategory.Diagnostics:
                    selpanel = taskPaneDiagnostics;
                    break;

                case CommandCategory.Setup:
                    selpanel = taskPaneSetup;
                    break;

                case CommandCategory.Network:
                    selpanel = taskPaneNetworkSetup;
                    break;
            }

            //Control access:
            if (!IsTaskPaneEnabled(category))
                selpanel = taskPaneHome;

            // selpanel is only null here when the category had no case above and is still allowed;
            // the request is then ignored and the current pane stays. A disconnected or locked
            // view sends every request, even None, to home.
            if (selpanel != null)
            {
                // A direct selection starts a new history, so a later SelectPreviousTaskPane goes
                // to home.
                _previousTaskPane = null;
                DisplayTaskPane(selpanel);
            }
        }

        /// <summary>
        /// Accepts any view's status but acts only on the selected view. Power and shutter are
        /// copied only while the projector is connected and unlocked. The current pane's enabled
        /// state is recomputed on every call, which is how a disconnect or lock greys out the pane
        /// already on screen.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Marks the two writes as coming from the device rather than the user; the
                    // flag is cleared straight after them.
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// Repaints the lamp compensation level control whenever the lamps pane is enabled or
        /// disabled.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Makes viewElement the target of every pane. A null view, or a view without a projector,
        /// clears the selection and shows a disabled home pane.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if ((viewElement == null) || (viewElement.Projector == null))
            {
                _selectedView = null;
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                _selectedView = viewElement;
                // The as-cast yields null for any other projector type; IsTaskPaneEnabled then
                // reports every pane as disabled.
                _selectedProjector = viewElement.Projector as Projector;
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Order matters here. When the configuration read completes at once it fills
                    // paramSystemConfig, and InitializeTaskPanes uses that control to choose
                    // between the PIP and edge blend panes.
                    ReadProjectorConfiguration();
                    InitializeTaskPanes(viewElement);
                    // The home pane carries no device data, so only a category pane is re-read for
                    // the newly selected projector.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
                    {
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                    }
                }
            }
        }

        /// <summary>
        /// Each pane's Tag holds its CommandCategory. A pane without a Tag keeps the previous
        /// category, and its enabled state is then worked out from that category.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Starts a read of the SystemConfig group for the selected projector. When
        /// BeginReadCategorySettings returns true the value is shown at once; otherwise nothing is
        /// shown here, and the reply goes to Projector_ReadCategoryAsyncCallback.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
            {
                return;
            }
            // The state carries the view but no pane, since the system configuration has no pane
            // of its own.
            AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, state))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Selects taskPane and loads its category. Each pane passed in must carry a
        /// CommandCategory in Tag, because the unboxing cast throws on null. For any category other
        /// than None, _selectedProjector must also be set. A true return from
        /// BeginReadCategorySettings fills the controls straight away. A false return sets busy
        /// text such as "Reading Lens..." on the view and leaves the pane disabled.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            if (category != CommandCategory.None)
            {
                // The category, view and pane are handed over together with the callback, so the
                // reply is tied to this pane.
                AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
                if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, state))
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    // On success the enabled state comes from IsTaskPaneEnabled rather than being
                    // forced on, so a pane that is barred for this projector stays disabled.
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Forces a fresh read through RefreshCategorySettings, whatever was read before. The busy
        /// text is set and the pane disabled first, so it cannot be edited while its values are
        /// replaced. Unlike DisplayTaskPane, nothing is filled here; the result goes to
        /// Projector_ReadCategoryAsyncCallback with this pane in the state.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
            {
                return;
            }
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, state);
        }

        /// <summary>
        /// Adapts the panes to the projector's features: 3D support, system configuration,
        /// blanking, lamp compensation and lamp count. It reads paramSystemConfig.Value, so the
        /// SystemConfig group must already have been displayed.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool enabled;

            // A 3D projector rebinds the shared input list to the Input3D command; any other
            // projector binds it to Input2D.
            enabled = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = enabled;
            link3DSettings.Enabled = enabled;
            if (enabled)
            {
                //Input 2D and 3D share the same drop down list.
                //Change the parameter binding:
                paramInput.Parameter = ProjectorCommand.Input3D;
                paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                paramInput.Parameter = ProjectorCommand.Input2D;
                paramInput.Items[5] = "3G-SDI";
            }

            //Control access based on System Configuration.
            enabled = (paramSystemConfig.Value == (int)SystemConfig.PIP);
            // Only the Normal configuration enables the PIP link and pane here.
            linkPIPMode.Enabled = enabled;
            taskPanePIP.Enabled = enabled;

            // Inverting the flag gives the edge blend link and its sub-panes the opposite state,
            // so in this method exactly one of the two groups is usable.
            enabled = !enabled;
            linkEdgeBlend.Enabled = enabled;
            taskPaneEB.Enabled = enabled;
            taskPaneEBBLU.Enabled = enabled;
            taskPaneEBBLUR.Enabled = enabled;
            taskPaneEBWidth.Enabled = enabled;

            //Enable link to geometry blanking task pane if projector supports blanking
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            // The advanced lamp group appears only when lamp compensation is supported. Inside it,
            // lamp conditioning is editable only on the SuperQuad model.
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            if (viewElement.Projector.SupportsLampCompensation)
            {
                paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);
            }

            // Example: a count of 4 binds Lamp4Mode and shows all four serials and lamp groups. A
            // count of 2 binds Lamp2Mode and shows lamps 1 and 2. Any other count, including 1 or
            // 3, disables the lamp mode control and shows only lamp 1's serial.
            int lampCount = viewElement.Projector.LampCount;
            // Layout is suspended while the visibility changes are made, then performed once by
            // ResumeLayout(true).
            groupLamps.SuspendLayout();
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

        /// <summary>
        /// Reads the category from the pane's Tag. An untagged pane is judged as the home category
        /// None, which is enabled whenever a connected, unlocked projector is selected.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
                return IsTaskPaneEnabled(CommandCategory.None);

            CommandCategory category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// The single access rule for all panes. Nothing is enabled without a selected view and
        /// projector, or while the projector is disconnected or the view locked. Beyond that, the
        /// edge blend groups need a configuration other than Normal, and PIP is barred only in the
        /// EdgeBlend configuration. 3D needs a 3D projector, Blanking needs blanking support, and
        /// Warp and all other categories are allowed.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if ((_selectedView == null) || (_selectedProjector == null))
                return false;
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;
            switch (category)
            {
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // Example: with SystemConfig Normal, EdgeBlend and its Width, BLU and BLUR
                    // groups return false while PIP returns true.
                    if (_selectedProjector.SystemConfig == SystemConfig.PIP)
                        return false;
                    break;

                case CommandCategory.Warp:
                    break;

                case CommandCategory.PIP:
                    if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
                        return false;
                    break;

                case CommandCategory.Settings3D:
                    if (!_selectedProjector.Is3DProjector)
                        return false;
                    break;

                default:
                    // Blanking has no case of its own, so it is checked inside the default branch.
                    if ((category == CommandCategory.Blanking) && (!_selectedProjector.SupportsBlanking))
                        return false;
                    break;
            }
            return true;
        }

        /// <summary>
        /// Copies the projector's current values for one category into the pane's controls; no
        /// device read is started here. Returns early when no projector is selected. TestPattern,
        /// ManualColorMatching and categories without a case change nothing.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
            {
                return;
            }
            // Marks every write below as device-driven rather than a user edit. The flag is
            // cleared only after the switch, so it stays set for the whole of it.
            _internalChanging = true;
            switch (category)
            {
                case CommandCategory.Input:
                    // The test pattern is filled with the input category, because the TestPattern
                    // case itself fills nothing.
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;

                case CommandCategory.TestPattern:
                    break;

                case CommandCategory.Lens:
                    // The lens calibrate button is disabled for the three listed models and enabled
                    // for all others.
                    ModelType model = _selectedProjector.Information.ModelID;
                    if ((model == ModelType.SuperQuad) || (model == ModelType.Lightning2D) || (model == ModelType.Lightning3D))
                    {
                        buttonLensCalibrate.Enabled = (false);
                    }
                    else
                    {
                        buttonLensCalibrate.Enabled = (true);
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
                    // Each value is clamped to 0..1 before the decimal conversion. Example: 1.2
                    // becomes Min(1.2, 1.0) = 1.0, -0.1 becomes Max(-0.1, 0.0) = 0.0, and 0.31
                    // passes through. The first eight controls take Tcgd1Data, the next eight
                    // Tcgd2Data and the last eight McgdData, each read at indexes 0 to 7, so every
                    // array needs at least eight entries.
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

                case CommandCategory.ManualColorMatching:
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
                    // All four edge blend categories write the shared array width, height and
                    // position controls, so the group read last decides what they show.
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
                    // Each reduced-corner point is split into its X and Y parts for separate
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
                    // The multiplier is shifted down by one for the control: a multiplier of 1
                    // shows as 0, and 2 as 1.
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;

                case CommandCategory.Lamps:
                    // More than two lamps fills all four lamps' hours and starts; two or fewer
                    // fills only lamps 1 and 2, so the lamp 3 and 4 controls keep their earlier
                    // values. Start counts are shown as text in the general format.
                    if (_selectedProjector.LampCount > 2)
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
                    else
                    {
                        // _selectedProjector.LampCount <=2
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
                        paramLampCompLevel.Value = _selectedProjector.Compensation;
                        paramLampConditioning.Value = _selectedProjector.Conditioning;
                        paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
                        paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                        paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
                    }
                    // Lightning2D and 3D accept 60% lamp power, others accept only 85%
                    if (_selectedProjector.Information.ModelID == ModelType.Lightning2D ||
                        _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                    {
                        // A lower reading is raised to the floor. A reading of 50 from a
                        // Lightning2D shows as 60, a reading of 70 from another model shows as 85,
                        // and 90 shows as 90 on either.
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
                    // The 3D firmware and board fields are filled only for 3D projectors;
                    // otherwise they keep what they held.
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
                    // Temperatures are shown as text with the unit, so a reading of 35 appears as
                    // "35 °C".
                    paramInletTemp.Value = String.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = String.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;

                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    // Power and shutter are written here as well as in UpdateStatus, so the setup
                    // pane matches the projector when it is read.
                    paramPower.Value = (_selectedProjector.Power);
                    paramPicMute.Value = (_selectedProjector.Shutter);
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;

                // Used by ReadProjectorConfiguration: only the configuration control is filled,
                // and InitializeTaskPanes reads it afterwards.
                case CommandCategory.SystemConfig:
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }
            _internalChanging = false;
        }

        /// <summary>
        /// Applies the per-pane rules that depend on the values just shown. The four edge blend
        /// categories share one updater and SystemConfig has its own; categories without a case
        /// need no extra work.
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

                case CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;

                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    UpdateEdgeBlendTaskPaneUI();
                    break;

                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;

                default:
                    break;
            }
        }
    }
}
