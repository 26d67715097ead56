/*
 * Drives the task-pane side of a projector settings view. Each pane is tagged with a
 * CommandCategory, and selecting one starts an asynchronous read of that category from the
 * selected projector, then copies the returned values into the pane's parameter controls.
 * SelectTaskView, Reset and UpdateStatus set the shared selection state (_selectedView,
 * _selectedProjector, _selectedcategory) that IsTaskPaneEnabled consults. A pane is therefore
 * enabled only while a projector is selected, connected and unlocked, and only when its model or
 * system configuration supports that pane. DisplayTaskPaneParameters writes values with
 * _internalChanging raised, and UpdateTaskPaneUI then adjusts each pane's layout through a helper
 * per category. ReadProjectorConfiguration must run before InitializeTaskPanes, because the PIP
 * and edge-blend enabling reads the system configuration value that it fills in.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Mercury9302D
{
    using DRATEREX.Controls;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Moving the PIP position re-runs the PIP layout update through UpdateTaskPaneUI, so the
        /// pane is recomputed from the new value; no read from the projector is started here.
        /// </summary>
        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Changing the edge-blend mode goes straight to UpdateEdgeBlendTaskPaneUI, the same helper
        /// UpdateTaskPaneUI uses for all four edge-blend categories.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// Toggling blanking calls the blanking layout helper directly, just as UpdateTaskPaneUI
        /// does for CommandCategory.Blanking.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        /// <summary>
        /// Walks the whole control tree below parent depth-first and gives every ParameterControl
        /// the same shared ProjectorParameters.Parameters list. Recursion also continues into a
        /// ParameterControl's own children, so nested parameter controls at any depth are bound; a
        /// control with no children ends that branch.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            // Reading Controls.Count on every pass is sound here because the loop only reads the
            // collection and never adds or removes children while walking.
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control control = parent.Controls[i];
                if (control is ParameterControl)
                {
                    ((ParameterControl) control).ParametersList = ProjectorParameters.Parameters;
                }
                if (control.Controls.Count > 0)
                {
                    this.BindParameterControls(control);
                }
            }
        }

        /// <summary>
        /// Clears the selection, so IsTaskPaneEnabled returns false for every category, and then
        /// shows the home pane disabled. After this, Refresh does nothing because the category is
        /// None.
        /// </summary>
        public void Reset()
        {
            this._selectedView = null;
            this._selectedProjector = null;
            this._selectedcategory = CommandCategory.None;
            // The home pane is selected before it is disabled, since the Enabled write that
            // follows goes to whichever panel is currently selected.
            panelGroupContainer.SelectedPanel = this.taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Replaces the control's repaint with a re-read of the visible pane; base.Refresh is not
        /// called. Nothing happens while the category is None, which covers the state left by
        /// Reset.
        /// </summary>
        public override void Refresh()
        {
            if ((this.panelGroupContainer.SelectedPanel != null) && (this._selectedcategory != CommandCategory.None))
            {
                this.RefreshTaskPane(this.panelGroupContainer.SelectedPanel);
            }
        }

        /// <summary>
        /// Only switches panels: no read is started and _previousTaskPane is left untouched.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = this.taskPaneHome;
        }

        /// <summary>
        /// Returns to the remembered pane once and then forgets it. If nothing is remembered, or
        /// the remembered pane is already showing, the home pane is shown instead, so a second call
        /// in a row always lands on home. Only the selected panel changes; no read is started.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if ((this._previousTaskPane != null) && (this._previousTaskPane != panelGroupContainer.SelectedPanel))
            {
                panelGroupContainer.SelectedPanel = this._previousTaskPane;
            }
            else
            {
                panelGroupContainer.SelectedPanel = this.taskPaneHome;
            }
            this._previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its pane, then falls back to home when IsTaskPaneEnabled rejects the
        /// category, so with no connected, unlocked projector every request shows home. Categories
        /// without a case here, for example SystemConfig, leave taskPane null.
        /// They still reach home when disabled; otherwise nothing changes.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskPane = null;
            switch (category)
            {
                case CommandCategory.None:
                    taskPane = this.taskPaneHome;
                    break;
                case CommandCategory.Input:
                    taskPane = this.taskPaneInput;
                    break;
                case CommandCategory.Lens:
                    taskPane = this.taskPaneLens;
                    break;
                case CommandCategory.Image:
                    taskPane = this.taskPaneImage;
                    break;
                case CommandCategory.Color:
                    taskPane = this.taskPaneColor;
                    break;
                case CommandCategory.ColorMax:
                    taskPane = this.taskPaneColorMax;
                    break;
                case CommandCategory.Geometry:
                    taskPane = this.taskPaneGeometry;
                    break;
                case CommandCategory.SizePosition:
                    taskPane = this.taskPaneSizePos;
                    break;
                case CommandCategory.Blanking:
                    taskPane = this.taskPaneBlanking;
                    break;
                case CommandCategory.EdgeBlend:
                    taskPane = this.taskPaneEB;
                    break;
                case CommandCategory.EdgeBlendWidth:
                    taskPane = this.taskPaneEBWidth;
                    break;
                case CommandCategory.EdgeBlendBLU:
                    taskPane = this.taskPaneEBBLU;
                    break;
                case CommandCategory.EdgeBlendBLUR:
                    taskPane = this.taskPaneEBBLUR;
                    break;
                case CommandCategory.Warp:
                    taskPane = this.taskPaneWarp;
                    break;
                case CommandCategory.PIP:
                    taskPane = this.taskPanePIP;
                    break;
                case CommandCategory.Settings3D:
                    taskPane = this.taskPane3D;
                    break;
                case CommandCategory.Lamps:
                    taskPane = this.taskPaneLamps;
                    break;
                case CommandCategory.VideoFilters:
                    taskPane = this.taskPaneVideoFilters;
                    break;
                case CommandCategory.InputConfig:
                    taskPane = this.taskPaneInputConfig;
                    break;
                case CommandCategory.Information:
                    taskPane = this.taskPaneInformation;
                    break;
                case CommandCategory.VGASetup:
                    taskPane = this.taskPaneVGASetup;
                    break;
                case CommandCategory.Diagnostics:
                    taskPane = this.taskPaneDiagnostics;
                    break;
                case CommandCategory.Setup:
                    taskPane = this.taskPaneSetup;
                    break;
                case CommandCategory.Network:
                    taskPane = this.taskPaneNetworkSetup;
                    break;
            }
            // Example: Blanking on a projector whose SupportsBlanking is false first maps to
            // taskPaneBlanking, then is replaced here by taskPaneHome.
            if (!this.IsTaskPaneEnabled(category))
            {
                taskPane = this.taskPaneHome;
            }
            if (taskPane != null)
            {
                // An explicit selection discards any remembered pane, so a later
                // SelectPreviousTaskPane goes to home.
                this._previousTaskPane = null;
                // DisplayTaskPane starts the read; for a pane whose tag is None it only selects
                // the panel.
                this.DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Receives status for one view and ignores it unless that view is the selected one. Power
        /// and shutter are copied only while the projector is connected and unlocked, with
        /// _internalChanging raised. The open pane's Enabled is recomputed either way, so a lost
        /// connection or a lock disables it.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    this._internalChanging = true;
                    this.paramPower.Value = viewElement.Power;
                    this.paramPicMute.Value = viewElement.Shutter;
                    this._internalChanging = false;
                }
                panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
            }
        }

        /// <summary>
        /// Whenever the lamps pane is enabled or disabled, paramLampCompLevel is redrawn so its
        /// appearance follows the pane's new state.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            this.paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Makes viewElement the selection. A null view, or a view without a projector, clears the
        /// selection and parks on a disabled home pane. Otherwise the stored projector is the
        /// view's projector cast with as, so any other projector type leaves _selectedProjector
        /// null.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if ((viewElement == null) || (viewElement.Projector == null))
            {
                this._selectedView = null;
                this._selectedProjector = null;
                panelGroupContainer.SelectedPanel = this.taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                this._selectedView = viewElement;
                this._selectedProjector = viewElement.Projector as Projector;
                // Enabled is set for whichever pane is selected, using the category remembered
                // from the last panel change. A pane whose read is queued below stays disabled
                // until the read completes.
                panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
                // Reads and pane setup happen only for a connected, unlocked projector. Otherwise
                // the selection is still stored, and the current pane is merely enabled or
                // disabled above.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Must precede InitializeTaskPanes, because it refreshes paramSystemConfig,
                    // which InitializeTaskPanes reads to choose between the PIP and edge-blend
                    // controls. When the read is not answered at once, paramSystemConfig keeps its
                    // earlier value.
                    this.ReadProjectorConfiguration();
                    this.InitializeTaskPanes(viewElement);
                    // A non-home pane already on screen is displayed again, so its values are read
                    // from the newly selected projector instead of being left over from the
                    // previous one.
                    if (panelGroupContainer.SelectedPanel != this.taskPaneHome)
                    {
                        this.DisplayTaskPane(panelGroupContainer.SelectedPanel);
                    }
                }
            }
        }

        /// <summary>
        /// A panel with a null Tag keeps the previous _selectedcategory, so its Enabled state is
        /// judged by the category of the panel shown before it.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
            {
                this._selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            }
            panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
        }

        /// <summary>
        /// Starts an asynchronous SystemConfig read whose state object carries no pane. When
        /// BeginReadCategorySettings returns true, the value is shown and the SystemConfig layout
        /// is updated at once. When it returns false, nothing more happens here.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
            {
                return;
            }
            AsyncStateData asyncState = new AsyncStateData(CommandCategory.SystemConfig, this._selectedView, null);
            if (this._selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), asyncState))
            {
                this.DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                this.UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Selects taskPane and, unless its tag is None, asks the selected projector for that
        /// category. taskPane.Tag must hold a CommandCategory, because the unboxing cast throws on
        /// null. A projector must also be selected for any tag other than None.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory tag = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            if (tag != CommandCategory.None && this._selectedProjector != null)
            {
                AsyncStateData asyncState = new AsyncStateData(tag, this._selectedView, taskPane);
                // A false return is treated as pending: the view shows busy text built from the
                // category name, for example "Reading Lamps...", and the pane is disabled. The
                // pane travels in asyncState, so Projector_ReadCategoryAsyncCallback receives it.
                if (!this._selectedProjector.BeginReadCategorySettings(tag, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), asyncState))
                {
                    this._selectedView.BusyText = "Reading " + tag.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // A true return is treated as the values being available now: they are copied
                    // into the controls, the layout is adjusted, and the pane is enabled by the
                    // same rules used everywhere else.
                    this.DisplayTaskPaneParameters(tag);
                    this.UpdateTaskPaneUI(tag);
                    taskPane.Enabled = this.IsTaskPaneEnabled(tag);
                }
            }
        }

        /// <summary>
        /// Forces a fresh read of the pane's category. Unlike DisplayTaskPane, it always shows busy
        /// text and disables the pane before calling RefreshCategorySettings, whose return value is
        /// not checked.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
            {
                return;
            }
            CommandCategory tag = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + tag.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData asyncState = new AsyncStateData(tag, this._selectedView, taskPane);
            this._selectedProjector.RefreshCategorySettings(tag, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), asyncState);
        }

        /// <summary>
        /// Adapts the panes to the selected model: the 3D controls, the input list, PIP versus edge
        /// blend, blanking, lamp compensation and the number of lamp groups. For the visible pane,
        /// Enabled values set here are later overwritten by IsTaskPaneEnabled, which applies the
        /// same 3D, blanking and system-config rules.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool is3DProjector = viewElement.Projector.Is3DProjector;
            this.taskPane3D.Enabled = is3DProjector;
            this.link3DSettings.Enabled = is3DProjector;
            if (is3DProjector)
            {
                // The input selector switches to the 3D or 2D input command. Item 5 is given the
                // same text in both branches, so that entry reads "3G-SDI" for either model.
                this.paramInput.Parameter = ProjectorCommand.Input3D;
                this.paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                this.paramInput.Parameter = ProjectorCommand.Input2D;
                this.paramInput.Items[5] = "3G-SDI";
            }
            // paramSystemConfig is filled by ReadProjectorConfiguration or by the Setup read. A
            // value of 0 enables the PIP link and pane and disables every edge-blend link and
            // pane; any other value does the reverse.
            bool pipConfig = paramSystemConfig.Value == (int)SystemConfig.PIP;
            this.linkPIPMode.Enabled = pipConfig;
            this.taskPanePIP.Enabled = pipConfig;
            this.linkEdgeBlend.Enabled = !pipConfig;
            this.taskPaneEB.Enabled = !pipConfig;
            this.taskPaneEBBLU.Enabled = !pipConfig;
            this.taskPaneEBBLUR.Enabled = !pipConfig;
            this.taskPaneEBWidth.Enabled = !pipConfig;
            // For blanking, only the link is set here; the pane itself is gated by
            // IsTaskPaneEnabled.
            this.linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
            this.groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            // Conditioning is considered only when lamp compensation is supported, and even then
            // it is enabled only for the SuperQuad model.
            if (viewElement.Projector.SupportsLampCompensation)
            {
                this.paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.SuperQuad;
            }
            // The lamp count picks the lamp-mode command and how many serial fields and lamp
            // groups are visible. Example: a count of 2 selects Lamp2Mode, shows serials 1 and 2,
            // and shows only groupLamp2. Any count other than 2 or 4, such as 1, disables the mode
            // selector and shows only lamp 1.
            int lampCount = viewElement.Projector.LampCount;
            // Layout is suspended while visibility changes, so the group is laid out once, when
            // ResumeLayout(true) runs.
            this.groupLamps.SuspendLayout();
            if (lampCount == 4)
            {
                this.paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
                this.paramLampMode.Enabled = true;
                this.paramLamp1Serial.Visible = true;
                this.paramLamp2Serial.Visible = true;
                this.paramLamp3Serial.Visible = true;
                this.paramLamp4Serial.Visible = true;
                // Groups 2 to 4 are hidden and then shown again in ascending order, so each lamp
                // count starts from the same all-hidden state before its groups are made visible.
                this.groupLamp2.Visible = false;
                this.groupLamp3.Visible = false;
                this.groupLamp4.Visible = false;
                this.groupLamp2.Visible = true;
                this.groupLamp3.Visible = true;
                this.groupLamp4.Visible = true;
            }
            else if (lampCount == 2)
            {
                this.paramLampMode.Parameter = ProjectorCommand.Lamp2Mode;
                this.paramLampMode.Enabled = true;
                this.paramLamp1Serial.Visible = true;
                this.paramLamp2Serial.Visible = true;
                this.paramLamp3Serial.Visible = false;
                this.paramLamp4Serial.Visible = false;
                this.groupLamp2.Visible = false;
                this.groupLamp3.Visible = false;
                this.groupLamp4.Visible = false;
                this.groupLamp2.Visible = true;
            }
            else
            {
                this.paramLampMode.Enabled = false;
                this.paramLamp1Serial.Visible = true;
                this.paramLamp2Serial.Visible = false;
                this.paramLamp3Serial.Visible = false;
                this.paramLamp4Serial.Visible = false;
                this.groupLamp2.Visible = false;
                this.groupLamp3.Visible = false;
                this.groupLamp4.Visible = false;
            }
            this.groupLamps.ResumeLayout(true);
        }

        /// <summary>
        /// Panel overload: a pane with no Tag is judged as CommandCategory.None. None has no case
        /// of its own, so it passes whenever a connected, unlocked projector is selected.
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
        /// Central enabling rule used by every pane. Nothing is enabled without a selected view and
        /// projector, or while the projector is disconnected or the view is locked. Beyond that,
        /// only Blanking, Settings3D, PIP and the four edge-blend categories have extra conditions;
        /// every other category is enabled.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if ((this._selectedView == null) || (this._selectedProjector == null))
            {
                return false;
            }
            if (!this._selectedView.IsProjectorConnected || this._selectedView.Locked)
            {
                return false;
            }
            switch (category)
            {
                case CommandCategory.Blanking:
                    if (!this._selectedProjector.SupportsBlanking)
                    {
                        return false;
                    }
                    break;
                case CommandCategory.Settings3D:
                    if (!this._selectedProjector.Is3DProjector)
                    {
                        return false;
                    }
                    break;
                // PIP and edge blend exclude each other: PIP is off in the EdgeBlend
                // configuration, and all edge-blend panes are off in the Normal configuration. A
                // configuration that is neither disables neither.
                case CommandCategory.PIP:
                    if (this._selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
                    {
                        return false;
                    }
                    break;
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    if (this._selectedProjector.SystemConfig == SystemConfig.PIP)
                    {
                        return false;
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// Copies the selected projector's current property values for one category into that
        /// pane's controls. _internalChanging is true for the whole switch and false afterwards.
        /// Categories without a case only toggle the flag. Enum-backed settings are written as
        /// their int values.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
            {
                return;
            }
            this._internalChanging = true;
            switch (category)
            {
                case CommandCategory.Input:
                    this.paramInput.Value = this._selectedProjector.Input;
                    this.paramTestPattern.Value = (int)this._selectedProjector.TestPattern;
                    break;
                case CommandCategory.Lens:
                    // Lens has no values to show. The category only decides whether lens
                    // calibration is offered: it is turned off for the five listed models and on
                    // for all others.
                    switch (this._selectedProjector.Information.ModelID)
                    {
                        case ModelType.Lightning2D:
                        case ModelType.Lightning3D:
                        case ModelType.SuperQuad:
                            this.buttonLensCalibrate.Enabled = false;
                            break;

                        default:
                            this.buttonLensCalibrate.Enabled = true;
                            break;
                    }
                    break;
                case CommandCategory.Image:
                    this.paramBrightness.Value = this._selectedProjector.Brightness;
                    this.paramContrast.Value = this._selectedProjector.Contrast;
                    this.paramGamma.Value = (int)this._selectedProjector.Gamma;
                    this.paramHue.Value = this._selectedProjector.Hue;
                    this.paramSaturation.Value = this._selectedProjector.Saturation;
                    this.paramBlackLevelOffset.Value = (int)this._selectedProjector.BlackLevelOffset;
                    break;
                case CommandCategory.Color:
                    this.paramGamutTable.Value = (int)this._selectedProjector.GamutTable;
                    this.paramRedLift.Value = this._selectedProjector.RedLift;
                    this.paramGreenLift.Value = this._selectedProjector.GreenLift;
                    this.paramBlueLift.Value = this._selectedProjector.BlueLift;
                    this.paramRedGain.Value = this._selectedProjector.RedGain;
                    this.paramGreenGain.Value = this._selectedProjector.GreenGain;
                    this.paramBlueGain.Value = this._selectedProjector.BlueGain;
                    this.paramRedDMD.Value = this._selectedProjector.RedDMD;
                    this.paramGreenDMD.Value = this._selectedProjector.GreenDMD;
                    this.paramBlueDMD.Value = this._selectedProjector.BlueDMD;
                    break;
                case CommandCategory.ColorMax:
                    // Each TCGD and MCGD coordinate is clamped to the range 0 to 1 before
                    // conversion to decimal: Math.Min caps it at 1 and Math.Max lifts it to 0.
                    // Examples: 1.2 becomes 1, -0.05 becomes 0, and 0.3127 is kept. Indexes 0 to 7
                    // of each array go to the G, R, B and W X/Y pairs in that order, so every
                    // array needs at least eight entries.
                    this.nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[0], 1f), 0f);
                    this.nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[1], 1f), 0f);
                    this.nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[2], 1f), 0f);
                    this.nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[3], 1f), 0f);
                    this.nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[4], 1f), 0f);
                    this.nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[5], 1f), 0f);
                    this.nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[6], 1f), 0f);
                    this.nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[7], 1f), 0f);
                    this.nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[0], 1f), 0f);
                    this.nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[1], 1f), 0f);
                    this.nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[2], 1f), 0f);
                    this.nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[3], 1f), 0f);
                    this.nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[4], 1f), 0f);
                    this.nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[5], 1f), 0f);
                    this.nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[6], 1f), 0f);
                    this.nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[7], 1f), 0f);
                    this.nudMCGDGX.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[0], 1f), 0f);
                    this.nudMCGDGY.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[1], 1f), 0f);
                    this.nudMCGDRX.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[2], 1f), 0f);
                    this.nudMCGDRY.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[3], 1f), 0f);
                    this.nudMCGDBX.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[4], 1f), 0f);
                    this.nudMCGDBY.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[5], 1f), 0f);
                    this.nudMCGDWX.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[6], 1f), 0f);
                    this.nudMCGDWY.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[7], 1f), 0f);
                    break;
                case CommandCategory.Geometry:
                    this.paramAspectRatio.Value = (int)this._selectedProjector.AspectRatio;
                    this.paramOverscan.Value = (int)this._selectedProjector.OverScan;
                    break;
                case CommandCategory.Blanking:
                    this.paramBlankingEnable.Value = this._selectedProjector.EnableBlanking;
                    this.paramBlankingL.Value = this._selectedProjector.BlankingL;
                    this.paramBlankingT.Value = this._selectedProjector.BlankingT;
                    this.paramBlankingR.Value = this._selectedProjector.BlankingR;
                    this.paramBlankingB.Value = this._selectedProjector.BlankingB;
                    break;
                case CommandCategory.SizePosition:
                    this.paramHPos.Value = this._selectedProjector.HorzPosition;
                    this.paramVPos.Value = this._selectedProjector.VertPosition;
                    this.paramHSize.Value = this._selectedProjector.HorzSize;
                    this.paramVSize.Value = this._selectedProjector.VertSize;
                    this.paramSizePosEnable.Value = this._selectedProjector.SizePosistionEnable;
                    this.paramSizePosScope.Value = (int)this._selectedProjector.SizePositionScope;
                    this.paramAspectLock.Value = this._selectedProjector.SizePositionAspectLock;
                    break;
                case CommandCategory.EdgeBlend:
                    // All four edge-blend categories rewrite the same array width, height and
                    // position fields, so whichever category is read last sets them.
                    this.paramEBMode.Value = (int)this._selectedProjector.EdgeBlendBlending;
                    this.paramEBSCurveLevel.Value = this._selectedProjector.ScurvePower;
                    this.paramEBSegmentation.Value = this._selectedProjector.Segmentation;
                    this.paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
                    this.paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
                    this.paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
                    this.paramEBVPosition.Value = this._selectedProjector.ArrayVSet;
                    break;
                case CommandCategory.EdgeBlendWidth:
                    this.paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
                    this.paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
                    this.paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
                    this.paramEBVPosition.Value = this._selectedProjector.ArrayVSet;
                    this.paramEBWidthL.Value = this._selectedProjector.EdgeBlendL;
                    this.paramEBWidthT.Value = this._selectedProjector.EdgeBlendT;
                    this.paramEBWidthR.Value = this._selectedProjector.EdgeBlendR;
                    this.paramEBWidthB.Value = this._selectedProjector.EdgeBlendB;
                    break;
                case CommandCategory.EdgeBlendBLU:
                    this.paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
                    this.paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
                    this.paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
                    this.paramEBVPosition.Value = this._selectedProjector.ArrayVSet;
                    this.paramEBBLUT.Value = this._selectedProjector.EdgeBlendBluT;
                    this.paramEBBLUTL.Value = this._selectedProjector.EdgeBlendBluTL;
                    this.paramEBBLUTR.Value = this._selectedProjector.EdgeBlendBluTR;
                    this.paramEBBLUUnBlended.Value = this._selectedProjector.EdgeBlendBluUnblended;
                    this.paramEBBLUML.Value = this._selectedProjector.EdgeBlendBluMiddleL;
                    this.paramEBBLUMR.Value = this._selectedProjector.EdgeBlendBluMiddleR;
                    this.paramEBBLUB.Value = this._selectedProjector.EdgeBlendBluB;
                    this.paramEBBLUBL.Value = this._selectedProjector.EdgeBlendBluBL;
                    this.paramEBBLUBR.Value = this._selectedProjector.EdgeBlendBluBR;
                    break;
                case CommandCategory.EdgeBlendBLUR:
                    this.paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
                    this.paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
                    this.paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
                    this.paramEBVPosition.Value = this._selectedProjector.ArrayVSet;
                    // Each reduced corner point is split into separate X and Y controls.
                    this.paramEBBLURTLX1.Value = this._selectedProjector.EdgeBlendBluReducedTLXY1.X;
                    this.paramEBBLURTLY1.Value = this._selectedProjector.EdgeBlendBluReducedTLXY1.Y;
                    this.paramEBBLURTRX2.Value = this._selectedProjector.EdgeBlendBluReducedTRXY2.X;
                    this.paramEBBLURTRY2.Value = this._selectedProjector.EdgeBlendBluReducedTRXY2.Y;
                    this.paramEBBLURBLX3.Value = this._selectedProjector.EdgeBlendBluReducedBLXY3.X;
                    this.paramEBBLURBLY3.Value = this._selectedProjector.EdgeBlendBluReducedBLXY3.Y;
                    this.paramEBBLURBRX4.Value = this._selectedProjector.EdgeBlendBluReducedBRXY4.X;
                    this.paramEBBLURBRY4.Value = this._selectedProjector.EdgeBlendBluReducedBRXY4.Y;
                    break;
                case CommandCategory.Warp:
                    this.paramWarpMode.Value = (int)this._selectedProjector.GeometryEngine;
                    this.paramWarpMap.Value = (int)this._selectedProjector.WarpSlot;
                    this.paramHKeyStone.Value = this._selectedProjector.HorzKeystone;
                    this.paramVKeystone.Value = this._selectedProjector.VertKeystone;
                    this.paramRotation.Value = this._selectedProjector.Rotation;
                    this.paramPincushion.Value = this._selectedProjector.PinBarrel;
                    this.param4CornerULX.Value = this._selectedProjector.Corner4UL.X;
                    this.param4CornerULY.Value = this._selectedProjector.Corner4UL.Y;
                    this.param4CornerURX.Value = this._selectedProjector.Corner4UR.X;
                    this.param4CornerURY.Value = this._selectedProjector.Corner4UR.Y;
                    this.param4CornerLLX.Value = this._selectedProjector.Corner4LL.X;
                    this.param4CornerLLY.Value = this._selectedProjector.Corner4LL.Y;
                    this.param4CornerLRX.Value = this._selectedProjector.Corner4LR.X;
                    this.param4CornerLRY.Value = this._selectedProjector.Corner4LR.Y;
                    break;
                case CommandCategory.PIP:
                    this.paramPIPMode.Value = (int)this._selectedProjector.PipMode;
                    this.paramPIPInput.Value = (int)this._selectedProjector.PipInput;
                    this.paramPIPSize.Value = (int)this._selectedProjector.PipSize;
                    this.paramPIPPosition.Value = (int)this._selectedProjector.PipPosition;
                    this.paramPIPCustomHPosition.Value = this._selectedProjector.PipHposition;
                    this.paramPIPCustomVPosition.Value = this._selectedProjector.PipVposition;
                    break;
                case CommandCategory.Settings3D:
                    this.param3DEnable.Value = this._selectedProjector.Enable3D;
                    // The 3D frame multiplier is shown one lower than its enum value. For example,
                    // a multiplier value of 2 selects entry 1, and a value of 1 selects entry 0.
                    this.param3DFrameRate.Value = ((int)this._selectedProjector.FrameMultiplier3D) - 1;
                    this.param3DFormat.Value = (int)this._selectedProjector.Format3D;
                    this.param3DDarktime.Value = (int)this._selectedProjector.DarkTime3D;
                    this.param3DSyncOffset.Value = this._selectedProjector.SynchOffset3D;
                    this.param3DSyncPolarity.Value = (int)this._selectedProjector.SynchPolarity3D;
                    this.param3DSourceDominance.Value = (int)this._selectedProjector.Dominance3D;
                    break;
                case CommandCategory.Lamps:
                    // Counts of 1 and 2 fill lamps 1 and 2 only; larger counts also fill lamps 3
                    // and 4. Lamp 2 is written even for a single lamp, whose lamp 2 group
                    // InitializeTaskPanes hides.
                    if (this._selectedProjector.LampCount <= 2)
                    {
                        this.paramLampMode.Value = this._selectedProjector.LampMode;
                        this.paramLampCompMode.Value = (int)this._selectedProjector.CompensationMode;
                        this.paramLampCompLevel.Value = this._selectedProjector.Compensation;
                        this.paramLampConditioning.Value = this._selectedProjector.Conditioning;
                        this.paramLamp1Hours.Value = this._selectedProjector.Lamp1Hours;
                        // Start counts are shown as text using the general "G" format.
                        this.paramLamp1Starts.Value = this._selectedProjector.Lamp1Starts.ToString("G");
                        this.paramLamp2Hours.Value = this._selectedProjector.Lamp2Hours;
                        this.paramLamp2Starts.Value = this._selectedProjector.Lamp2Starts.ToString("G");
                    }
                    else
                    {
                        this.paramLampMode.Value = this._selectedProjector.LampMode;
                        this.paramLampCompMode.Value = (int)this._selectedProjector.CompensationMode;
                        this.paramLampCompLevel.Value = this._selectedProjector.Compensation;
                        this.paramLampConditioning.Value = this._selectedProjector.Conditioning;
                        this.paramLamp1Hours.Value = this._selectedProjector.Lamp1Hours;
                        this.paramLamp1Starts.Value = this._selectedProjector.Lamp1Starts.ToString("G");
                        this.paramLamp2Hours.Value = this._selectedProjector.Lamp2Hours;
                        this.paramLamp2Starts.Value = this._selectedProjector.Lamp2Starts.ToString("G");
                        this.paramLamp3Hours.Value = this._selectedProjector.Lamp3Hours;
                        this.paramLamp3Starts.Value = this._selectedProjector.Lamp3Starts.ToString("G");
                        this.paramLamp4Hours.Value = this._selectedProjector.Lamp4Hours;
                        this.paramLamp4Starts.Value = this._selectedProjector.Lamp4Starts.ToString("G");
                    }
                    // The displayed lamp power never falls below a model floor: 60 for Lightning2D
                    // and Lightning3D, 85 for every other model. Example: a reported 40 shows as
                    // 60 on a Lightning model and as 85 otherwise, while 95 stays 95.
                    if ((this._selectedProjector.Information.ModelID == ModelType.Lightning2D) || (this._selectedProjector.Information.ModelID == ModelType.Lightning3D))
                    {
                        this.paramLampPower.Value = Math.Max(this._selectedProjector.LampPower, 60);
                    }
                    else
                    {
                        this.paramLampPower.Value = Math.Max(this._selectedProjector.LampPower, 85);
                    }
                    break;
                case CommandCategory.VideoFilters:
                    this.paramSharpness.Value = this._selectedProjector.Sharpness;
                    this.paramDetail.Value = this._selectedProjector.Detail;
                    this.paramLumaFilter.Value = (int)this._selectedProjector.LtiLevel;
                    this.paramChromaFilter.Value = (int)this._selectedProjector.CtiLevel;
                    this.paramRecursiveNR.Value = (int)this._selectedProjector.TrnrLevel;
                    this.paramMpegNR.Value = (int)this._selectedProjector.MnrLevel;
                    this.paramCCS.Value = this._selectedProjector.CcsEnabled;
                    break;
                case CommandCategory.InputConfig:
                    this.paramDigitalColorSpace.Value = (int)this._selectedProjector.DigitalColorSpace;
                    this.paramDigitalRange.Value = (int)this._selectedProjector.DigitalRange;
                    this.paramDVIPort.Value = (int)this._selectedProjector.DviPort;
                    this.paramDVIBoostEQ.Value = this._selectedProjector.DviBoostEq;
                    this.paramCompColorSpace.Value = (int)this._selectedProjector.ComponentColorSpace;
                    this.paramCompSyncType.Value = (int)this._selectedProjector.ComponentSyncType;
                    this.param3GSDI.Value = (int)this._selectedProjector.Stream3GSDI;
                    break;
                case CommandCategory.Network:
                    this.paramLanIP.Value = this._selectedProjector.LanIP;
                    this.paramLanSubnet.Value = this._selectedProjector.LanSubnet;
                    this.paramLanDHCP.Value = this._selectedProjector.LanDHCP;
                    this.paramControlIP.Value = this._selectedProjector.ControlIP;
                    this.paramControlSubnet.Value = this._selectedProjector.ControlSubnet;
                    this.paramControlDHCP.Value = this._selectedProjector.ControlDHCP;
                    break;
                case CommandCategory.Information:
                    this.paramProjectorModel.Value = this._selectedProjector.ModelName;
                    this.paramProjectorSerial.Value = this._selectedProjector.SerialNo;
                    this.paramSoftwareVer.Value = this._selectedProjector.SoftwareVersion;
                    this.paramFirmwareVer.Value = this._selectedProjector.FirmwareVersion;
                    this.paramFactoryROM.Value = this._selectedProjector.ROMVersion;
                    this.paramBoardID.Value = this._selectedProjector.BoardID;
                    this.paramLensVer.Value = this._selectedProjector.LensVersion;
                    this.paramSeqVer.Value = this._selectedProjector.SequenceVersion;
                    this.paramLamp1Serial.Value = this._selectedProjector.Lamp1SerialNo;
                    this.paramLamp2Serial.Value = this._selectedProjector.Lamp2SerialNo;
                    this.paramLamp3Serial.Value = this._selectedProjector.Lamp3SerialNo;
                    this.paramLamp4Serial.Value = this._selectedProjector.Lamp4SerialNo;
                    // The 3D firmware version and board ID are written only for 3D projectors; on
                    // 2D models those fields keep whatever they held before.
                    if (this._selectedProjector.Is3DProjector)
                    {
                        this.param3DFirmwareVer.Value = this._selectedProjector.FirmwareVersion3D;
                        this.param3DBoardID.Value = this._selectedProjector.BoardID3D;
                    }
                    break;
                case CommandCategory.VGASetup:
                    this.paramVGAPhase.Value = this._selectedProjector.VGAPhase;
                    this.paramHSamples.Value = this._selectedProjector.VGASamples;
                    break;
                case CommandCategory.Diagnostics:
                    // Temperatures are shown as formatted text with a degree Celsius suffix; for
                    // example, 35 becomes "35 °C".
                    this.paramInletTemp.Value = string.Format("{0} °C", this._selectedProjector.InletTemp);
                    this.paramDMDTemp.Value = string.Format("{0} °C", this._selectedProjector.DmdTemp);
                    break;
                case CommandCategory.Setup:
                    this.paramSetupOrientation.Value = (int)this._selectedProjector.Orientation;
                    this.paramSetupDisplayMode.Value = (int)this._selectedProjector.Latency;
                    // Setup also refreshes paramSystemConfig, power and shutter, the same controls
                    // filled by the SystemConfig category and by UpdateStatus.
                    this.paramSystemConfig.Value = (int)this._selectedProjector.SystemConfig;
                    this.paramPower.Value = this._selectedProjector.Power;
                    this.paramPicMute.Value = this._selectedProjector.Shutter;
                    this.paramIRAddress.Value = this._selectedProjector.IrAddress;
                    break;
                // SystemConfig, which ReadProjectorConfiguration requests, touches only this one
                // control.
                case CommandCategory.SystemConfig:
                    this.paramSystemConfig.Value = (int)this._selectedProjector.SystemConfig;
                    break;
            }
            this._internalChanging = false;
        }

        /// <summary>
        /// Routes a category to its layout helper after its values are shown. Image, Geometry and
        /// Settings3D return with nothing to adjust. Categories without a case, such as Lens,
        /// ColorMax or Setup, fall through and do nothing as well. All the edge-blend categories
        /// share one helper.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Input:
                    this.UpdateInputTaskPaneUI();
                    return;

                case CommandCategory.Image:
                case CommandCategory.Geometry:
                case CommandCategory.Settings3D:
                    return;

                case CommandCategory.Color:
                    this.UpdateColorTaskPaneUI();
                    return;

                case CommandCategory.Lamps:
                    this.UpdateLampTaskPaneUI();
                    return;

                case CommandCategory.Warp:
                    this.UpdateWarpTaskPaneUI();
                    return;

                case CommandCategory.PIP:
                    this.UpdatePIPTaskPaneUI();
                    return;

                case CommandCategory.SizePosition:
                    this.UpdateSizePositionTaskPaneUI();
                    return;

                case CommandCategory.Blanking:
                    this.UpdateBlankingTaskPaneUI();
                    return;

                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    this.UpdateEdgeBlendTaskPaneUI();
                    return;

                case CommandCategory.SystemConfig:
                    this.UpdateSystemConfigTaskPaneUI();
                    return;
            }
        }
    }
}
