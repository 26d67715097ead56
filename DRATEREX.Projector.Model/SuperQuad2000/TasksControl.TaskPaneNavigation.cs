/*
 * Drives a panel of setting pages for one selected projector. Each page's Tag holds a
 * CommandCategory, and showing a page starts a read of that category through the projector's
 * BeginReadCategorySettings or RefreshCategorySettings, passing
 * Projector_ReadCategoryAsyncCallback and an AsyncStateData that carries the category, view and
 * page. When a read is answered at once, DisplayTaskPaneParameters copies the projector's values
 * into the page's controls and UpdateTaskPaneUI adjusts the controls that depend on them;
 * otherwise the page is disabled and shows busy text. All methods share _selectedView,
 * _selectedProjector, _selectedcategory and _previousTaskPane, and IsTaskPaneEnabled sets every
 * page's enabled state from these plus connection, lock, model features and system configuration.
 * SelectTaskView must run before a category page is displayed, because DisplayTaskPane and
 * RefreshTaskPane use the selected projector and view without checking for null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SuperQuad2000
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// A new gamut choice changes what the colour page should offer, so the whole Color page's
        /// dependent state is recomputed through UpdateTaskPaneUI rather than any single control.
        /// </summary>
        internal void paramGamut_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }
        /// <summary>
        /// The edge-blend curve type goes through the general EdgeBlend update. The blend mode
        /// itself has its own handler, UpdateEdgeBlendTaskPaneUI, further down.
        /// </summary>
        internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }
        /// <summary>
        /// The size/position enable flag and the aspect-lock handler both lead to the same
        /// SizePosition update, so either change recomputes the whole page.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }
        /// <summary>
        /// Changing the lamp compensation mode recomputes the Lamps page, which can change how the
        /// compensation-level control applies.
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
        /// PIP mode and PIP position both route to the PIP update. A position change matters
        /// because the custom horizontal and vertical position controls are on the same page.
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
        /// Unlike the other handlers, these two call dedicated updaters instead of UpdateTaskPaneUI
        /// with a category.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }
        /// <summary>
        /// Walks the control tree depth first and gives every ParameterControl, however deeply
        /// nested, the shared ProjectorParameters.Parameters list. The type check and the recursion
        /// are separate steps, so a ParameterControl that has its own children is bound and also
        /// searched. Pass the top container to bind a whole page in one call.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (Int32 index = 0; index < parent.Controls.Count; index++)
            {
                Control control = parent.Controls[index];

                if (control is ParameterControl)
                {
                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
                }

                if (control.Controls.Count > 0)
                {
                    BindParameterControls(control);
                }
            }
        }
        /// <summary>
        /// Puts the control back in its "nothing selected" state. Because both selections are null,
        /// IsTaskPaneEnabled will return false for every category until SelectTaskView supplies a
        /// view again. The home page is shown disabled.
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
        /// Overrides Control.Refresh so that it re-reads the visible page's category from the
        /// projector instead of only repainting. It does nothing while the home page or no category
        /// is current.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }
        /// <summary>
        /// Goes back to the page saved in _previousTaskPane only if one is saved and it differs
        /// from the current page; in every other case it goes to home. The saved page is always
        /// cleared afterwards, so a second call without a new save always lands on home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if ((_previousTaskPane != null) && (ReferenceEquals(_previousTaskPane, panelGroupContainer.SelectedPanel) == false))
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
        /// Maps a category to its page and displays it. Categories missing from the switch, such as
        /// SystemConfig, leave taskPane null; such a call does nothing when the
        /// category is enabled and falls back to home when it is disabled.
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

            // If this task pane is disabled, then use the Home task pane
            if (IsTaskPaneEnabled(category) == false)
            {
                taskPane = taskPaneHome;
            }

            if (taskPane != null)
            {
                // Choosing a page directly drops any remembered page, so a later
                // SelectPreviousTaskPane goes to home.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }
        /// <summary>
        /// Status updates for views other than the selected one are ignored. For the selected view,
        /// power and shutter are copied only while the projector is connected and unlocked.
        /// _internalChanging is raised around those two writes.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (ReferenceEquals(viewElement, _selectedView))
            {
                if (viewElement.IsProjectorConnected && (viewElement.Locked == false))
                {
                    _internalChanging = true;

                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;

                    _internalChanging = false;
                }

                // This runs on every status update, even when disconnected or locked, so a
                // projector that becomes locked or drops its connection greys out the visible page
                // right away.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            // The compensation-level control is redrawn whenever the Lamps page's enabled state
            // flips, so its look follows the page.
            paramLampCompLevel.Refresh();
        }
        /// <summary>
        /// Makes viewElement the current target. With no view or no projector, selection is cleared
        /// and home is shown disabled. The "as" cast gives null when the projector is not this
        /// namespace's Projector type, and then every page reports disabled.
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
            _selectedProjector = viewElement.Projector as Projector;

            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            // The order matters. ReadProjectorConfiguration runs first so that paramSystemConfig
            // can hold the new projector's configuration before InitializeTaskPanes uses it to
            // choose between PIP and edge blending.
            if (viewElement.IsProjectorConnected && (viewElement.Locked == false))
            {
                ReadProjectorConfiguration();
                InitializeTaskPanes(viewElement);

                // Make sure we are displaying a task pane
                if (ReferenceEquals(panelGroupContainer.SelectedPanel, taskPaneHome) == false)
                {
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // Only tagged pages update the current category. If a page's Tag is null,
            // _selectedcategory keeps its last value and the enabled state is judged by that
            // category.
            if (panelGroupContainer.SelectedPanel.Tag != null)
            {
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            }

            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }
        /// <summary>
        /// Requests the SystemConfig category. Only when the projector answers at once (returns
        /// true) is paramSystemConfig written and the UI updated here. Otherwise paramSystemConfig
        /// keeps what it last held, and the result arrives through the callback.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
            {
                return;
            }

            AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, state))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }
        /// <summary>
        /// Shows a page and fills it. Its Tag must hold a boxed CommandCategory, since it is
        /// unboxed without a null check. A None page is only shown and starts no read.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;

            if (category != CommandCategory.None && _selectedProjector != null)
            {
                AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
                // A false return means the values are not yet available. The page stays disabled
                // under busy text such as "Reading Lamps...", and nothing here enables it again;
                // that is left to the read callback.
                if (_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, state) == false)
                {
                    _selectedView.BusyText = "Reading " + category + "...";
                    taskPane.Enabled = false;
                    return;
                }

                // Values are filled in before UpdateTaskPaneUI runs, so dependent controls are
                // computed from the fresh values. The page is enabled last, so it is not usable
                // while half filled.
                DisplayTaskPaneParameters(category);
                UpdateTaskPaneUI(category);

                taskPane.Enabled = IsTaskPaneEnabled(category);
            }
        }
        /// <summary>
        /// Unlike DisplayTaskPane, this always forces a fresh read through RefreshCategorySettings.
        /// The page is disabled and shows busy text at once, and nothing in this method re-enables
        /// it, so it stays disabled until the callback responds.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
            {
                return;
            }

            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;

            _selectedView.BusyText = "Reading " + category + "...";
            taskPane.Enabled = false;

            AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, state);
        }
        /// <summary>
        /// Adapts pages to the projector's model and features. It runs once per selection, before
        /// any category page is displayed.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            Boolean enablePanes = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = enablePanes;
            link3DSettings.Enabled = enablePanes;

            if (enablePanes)
            {
                // 3D and 2D projectors use different input commands. Both branches put the same
                // label at index 5 of the input list, so paramInput.Items must already have at
                // least six entries.
                paramInput.Parameter = ProjectorCommand.Input3D;
                paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                paramInput.Parameter = ProjectorCommand.Input2D;
                paramInput.Items[5] = "3G-SDI";
            }

            // PIP and edge blending exclude each other. When paramSystemConfig reads PIP, the PIP
            // link and page are on and all four edge-blend pages plus their link are off; any
            // other value gives the reverse.
            enablePanes = paramSystemConfig.Value == (Int32)SystemConfig.PIP;
            linkPIPMode.Enabled = enablePanes;
            taskPanePIP.Enabled = enablePanes;

            enablePanes = paramSystemConfig.Value != (Int32)SystemConfig.PIP;
            linkEdgeBlend.Enabled = enablePanes;
            taskPaneEB.Enabled = enablePanes;
            taskPaneEBBLU.Enabled = enablePanes;
            taskPaneEBBLUR.Enabled = enablePanes;
            taskPaneEBWidth.Enabled = enablePanes;

            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;

            // Lamp conditioning is only adjusted when the advanced lamp group is visible. Within
            // it, only the SuperQuad model ID leaves the control enabled.
            if (viewElement.Projector.SupportsLampCompensation)
            {
                paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);
            }

            Int32 lampCount = viewElement.Projector.LampCount;
            // Layout is suspended so that the many visibility changes below produce a single
            // layout pass when ResumeLayout(true) runs.
            groupLamps.SuspendLayout();
            // Only counts of 4 and 2 get a lamp-mode command. Any other count, including 1, 3 or
            // 0, takes the last branch: lamp mode is disabled and only the lamp 1 serial and group
            // are left showing.
            if (lampCount == 4)
            {
                paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
                paramLampMode.Enabled = true;

                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = true;
                paramLamp4Serial.Visible = true;

                // Forces a layout refresh
                groupLamp2.Visible = false;
                // Groups 2 to 4 are hidden and then shown again, not simply set visible, so the
                // layout is rebuilt even when they were already visible.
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

                // Forces a layout refresh
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                // With two lamps, groups 3 and 4 stay hidden after the refresh and only group 2
                // comes back.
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

                // Forces a layout refresh
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
            }
            groupLamps.ResumeLayout(true);
        }
        /// <summary>
        /// Overload for pages. An untagged page is judged as CommandCategory.None, which is enabled
        /// whenever a connected, unlocked projector is selected.
        /// </summary>
        internal Boolean IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            }

            CommandCategory category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }
        /// <summary>
        /// Returns false with no selection, when disconnected, or when locked. Otherwise it applies
        /// per-category feature rules and returns true for every category not refused by a rule.
        /// </summary>
        public Boolean IsTaskPaneEnabled(CommandCategory category)
        {
            if ((_selectedView == null) || (_selectedProjector == null))
            {
                return false;
            }

            if ((_selectedView.IsProjectorConnected == false) || (_selectedView.Locked == true))
            {
                return false;
            }

            switch (category)
            {
                case CommandCategory.Blanking:
                    if (_selectedProjector.SupportsBlanking == false)
                    {
                        return false;
                    }
                    break;

                case CommandCategory.Settings3D:
                    if (_selectedProjector.Is3DProjector == false)
                    {
                        return false;
                    }
                    break;

                case CommandCategory.PIP:
                    // PIP is refused only when the projector's configuration equals EdgeBlend, and
                    // edge-blend pages only when it equals PIP. This check reads the projector's
                    // own SystemConfig, while InitializeTaskPanes reads paramSystemConfig.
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

                // Warp has no feature rule, so it is enabled whenever the projector is connected
                // and unlocked.
                case CommandCategory.Warp:
                    break;
            }

            return true;
        }
        /// <summary>
        /// Copies the projector's current values for one category into that page's controls.
        /// _internalChanging is raised for the whole switch and lowered only after it. A category
        /// with no case, such as None, changes no control.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
            {
                return;
            }

            // Update the given tasklist with the current Projector evaluation
            _internalChanging = true;
            switch (category)
            {
                case CommandCategory.Input:
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (Int32)_selectedProjector.TestPattern;
                    break;

                case CommandCategory.Lens:
                    ModelType modelID = _selectedProjector.Information.ModelID;
                    // Lens calibration is turned off for the listed models and on for every other
                    // model ID.
                    if ((modelID == ModelType.Lightning2D) ||
                       (modelID == ModelType.Lightning3D))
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
                    paramGamma.Value = (Int32)_selectedProjector.Gamma;
                    paramHue.Value = _selectedProjector.Hue;
                    paramSaturation.Value = _selectedProjector.Saturation;
                    paramBlackLevelOffset.Value = (Int32)_selectedProjector.BlackLevelOffset;
                    paramFreeze.Value = _selectedProjector.Freeze;
                    break;

                case CommandCategory.Color:
                    paramGamutTable.Value = (Int32)_selectedProjector.GamutTable;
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

                // The 24 colour coordinates are clamped to the range 0 to 1 before the cast to
                // Decimal, so they stay within that range. For example, 1.2f becomes 1.0 and
                // -0.05f becomes 0.0. Each of Tcgd1Data, Tcgd2Data and McgdData must hold at least
                // eight values, read in the order G x,y, R x,y, B x,y, W x,y.
                case CommandCategory.ColorMax:
                    // Column TCGD1
                    nudTCGDGX1.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1.0f), 0.0f);
                    nudTCGDGY1.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1.0f), 0.0f);
                    nudTCGDRX1.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1.0f), 0.0f);
                    nudTCGDRY1.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1.0f), 0.0f);
                    nudTCGDBX1.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1.0f), 0.0f);
                    nudTCGDBY1.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1.0f), 0.0f);
                    nudTCGDWX1.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1.0f), 0.0f);
                    nudTCGDWY1.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1.0f), 0.0f);

                    // Column TCGD2
                    nudTCGDGX2.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1.0f), 0.0f);
                    nudTCGDGY2.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1.0f), 0.0f);
                    nudTCGDRX2.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1.0f), 0.0f);
                    nudTCGDRY2.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1.0f), 0.0f);
                    nudTCGDBX2.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1.0f), 0.0f);
                    nudTCGDBY2.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1.0f), 0.0f);
                    nudTCGDWX2.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1.0f), 0.0f);
                    nudTCGDWY2.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1.0f), 0.0f);

                    // Column MCGD
                    nudMCGDGX.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1.0f), 0.0f);
                    nudMCGDGY.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1.0f), 0.0f);
                    nudMCGDRX.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1.0f), 0.0f);
                    nudMCGDRY.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1.0f), 0.0f);
                    nudMCGDBX.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1.0f), 0.0f);
                    nudMCGDBY.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1.0f), 0.0f);
                    nudMCGDWX.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1.0f), 0.0f);
                    nudMCGDWY.Value = (Decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1.0f), 0.0f);
                    break;

                case CommandCategory.Geometry:
                    paramAspectRatio.Value = (Int32)_selectedProjector.AspectRatio;
                    paramOverscan.Value = (Int32)_selectedProjector.OverScan;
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
                    paramSizePosScope.Value = (Int32)_selectedProjector.SizePositionScope;
                    paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
                    break;

                case CommandCategory.EdgeBlend:
                    paramEBMode.Value = (Int32)_selectedProjector.EdgeBlendBlending;
                    paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
                    paramEBSegmentation.Value = _selectedProjector.Segmentation;
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    break;

                // Each edge-blend sub-page writes the array size and position controls again, so
                // they show current values whichever edge-blend page is opened first.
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
                    paramWarpMode.Value = (Int32)_selectedProjector.GeometryEngine;
                    paramWarpMap.Value = (Int32)_selectedProjector.WarpSlot;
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
                    paramPIPMode.Value = (Int32)_selectedProjector.PipMode;
                    paramPIPInput.Value = (Int32)_selectedProjector.PipInput;
                    paramPIPSize.Value = (Int32)_selectedProjector.PipSize;
                    paramPIPPosition.Value = (Int32)_selectedProjector.PipPosition;
                    paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
                    paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
                    break;

                case CommandCategory.Settings3D:
                    param3DEnable.Value = _selectedProjector.Enable3D;
                    // The frame-rate control is zero-based while FrameMultiplier3D is not. A
                    // multiplier of 2 selects item 1, and a multiplier of 1 selects item 0.
                    param3DFrameRate.Value = (Int32)_selectedProjector.FrameMultiplier3D - 1;
                    param3DFormat.Value = (Int32)_selectedProjector.Format3D;
                    param3DDarktime.Value = (Int32)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (Int32)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (Int32)_selectedProjector.Dominance3D;
                    break;

                case CommandCategory.Lamps:
                    // Projectors with two lamps or fewer update only lamp 1 and lamp 2 counters.
                    // Lamp 3 and 4 controls keep their earlier contents, which InitializeTaskPanes
                    // hides for these counts.
                    if (_selectedProjector.LampCount <= 2)
                    {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (Int32)_selectedProjector.CompensationMode;
                        paramLampCompLevel.Value = _selectedProjector.Compensation;
                        paramLampConditioning.Value = _selectedProjector.Conditioning;

                        paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        // Start counts go to text controls, so they are turned into text with the
                        // general "G" format.
                        paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
                        paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                        paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
                    }
                    else
                    {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (Int32)_selectedProjector.CompensationMode;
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

                    // The shown lamp power never goes below a model-dependent floor: 60 on the
                    // Lightning models and 85 on the others. For example, a reported 50 shows as
                    // 60 on Lightning and as 85 elsewhere; a reported 90 shows as 90 on both.
                    if ((_selectedProjector.Information.ModelID == ModelType.Lightning2D) ||
                       (_selectedProjector.Information.ModelID == ModelType.Lightning3D))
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
                    paramLumaFilter.Value = (Int32)_selectedProjector.LtiLevel;
                    paramChromaFilter.Value = (Int32)_selectedProjector.CtiLevel;
                    paramRecursiveNR.Value = (Int32)_selectedProjector.TrnrLevel;
                    paramMpegNR.Value = (Int32)_selectedProjector.MnrLevel;
                    paramCCS.Value = _selectedProjector.CcsEnabled;
                    break;

                case CommandCategory.InputConfig:
                    paramDigitalColorSpace.Value = (Int32)_selectedProjector.DigitalColorSpace;
                    paramDigitalRange.Value = (Int32)_selectedProjector.DigitalRange;
                    paramDVIPort.Value = (Int32)_selectedProjector.DviPort;
                    paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;
                    paramCompColorSpace.Value = (Int32)_selectedProjector.ComponentColorSpace;
                    paramCompSyncType.Value = (Int32)_selectedProjector.ComponentSyncType;
                    param3GSDI.Value = (Int32)_selectedProjector.Stream3GSDI;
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
                    // 3D firmware and board fields are written only for 3D projectors. On other
                    // projectors they keep whatever they showed before.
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
                    // Temperatures go to text controls, formatted with a degrees Celsius suffix.
                    // For example, 35 becomes "35 °C".
                    paramInletTemp.Value = String.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = String.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;

                // The Setup page also rewrites power, shutter and system configuration. These are
                // the same controls that UpdateStatus and ReadProjectorConfiguration write.
                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (Int32)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (Int32)_selectedProjector.Latency;
                    paramSystemConfig.Value = (Int32)_selectedProjector.SystemConfig;
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;

                // This category is read alone by ReadProjectorConfiguration and writes only
                // paramSystemConfig, which InitializeTaskPanes uses next.
                case CommandCategory.SystemConfig:
                    paramSystemConfig.Value = (Int32)_selectedProjector.SystemConfig;
                    break;
            }
            // Lowered only after every write for the category, so the flag spans the whole fill.
            _internalChanging = false;
        }
    }
}
