/*
 * Drives a side panel of settings pages for one selected projector of this model, switching pages
 * and filling their controls from the projector's cached or freshly read settings. SelectTaskView
 * stores the view and projector that every other method reads, reads the system configuration
 * first, and then sets page and link availability from it. DisplayTaskPane and RefreshTaskPane
 * start a category read through BeginReadCategorySettings or RefreshCategorySettings, passing
 * Projector_ReadCategoryAsyncCallback and an AsyncStateData carrying category, view and pane. When
 * values are available, DisplayTaskPaneParameters copies them into the controls with
 * _internalChanging raised, and UpdateTaskPaneUI then adjusts dependent controls.
 * IsTaskPaneEnabled is the single rule for whether a page may be used, and every page switch
 * re-applies it.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.HIGHlite8000Quaralin
{
    using DRATEREX.Controls;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Changing the PIP position re-runs the PIP page's UI update so that controls depending on
        /// the position follow the new choice.
        /// </summary>
        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Changing the edge-blend mode re-runs the shared edge-blend UI update, the same one
        /// UpdateTaskPaneUI uses for all four edge-blend categories.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// Turning blanking on or off re-runs the blanking UI update so the dependent blanking
        /// controls follow the switch.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateBlankingTaskPaneUI();
        }
        /// <summary>
        /// Walks the control tree depth first and gives every ParameterControl it finds the same
        /// shared ProjectorParameters.Parameters list. It recurses into any control that has
        /// children, including a ParameterControl's own children, so nested pages and group boxes
        /// are covered by one call on the top container.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int index = 0; index < parent.Controls.Count; index++)
            {
                Control child = parent.Controls[index];
                if (child is ParameterControl)
                {
                    ((ParameterControl) child).ParametersList = ProjectorParameters.Parameters;
                }
                if (child.Controls.Count > 0)
                {
                    this.BindParameterControls(child);
                }
            }
        }
        /// <summary>
        /// Drops the selected view, projector and category, then shows the home page disabled,
        /// leaving the same state SelectTaskView produces for a null view.
        /// </summary>
        public void Reset()
        {
            this._selectedView = null;
            this._selectedProjector = null;
            this._selectedcategory = CommandCategory.None;
            // The home page must be selected before it is disabled, because the next line disables
            // whatever panel is currently selected.
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Re-reads the settings of the page on screen, but only when a real category is selected;
        /// the home page, or nothing selected, makes this a no-op.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
            {
                this.RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        /// <summary>
        /// Switches pages directly, without starting a read; the SelectedPanelChanged handler still
        /// recomputes the enabled state.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Goes back to the remembered page once, if one is stored and it is not the page already
        /// shown; otherwise it falls back to home. The memory is always cleared, so a second call
        /// goes home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if ((this._previousTaskPane != null) && (this._previousTaskPane != panelGroupContainer.SelectedPanel))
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
        /// Maps a category to its page, falls back to home when the category is not currently
        /// allowed, then displays the page and starts its read. A category with no case here, such
        /// as SystemConfig, leaves panel null and does nothing if it is allowed.
        /// If it is disallowed, it still ends on home; for example, EdgeBlendWidth while the
        /// projector is in the Normal system configuration.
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
            // This check overrides the mapping, so a page that is present but not applicable, such
            // as 3D on a 2D projector, is never shown. With no view or projector selected, every
            // category is refused and home is shown.
            if (!this.IsTaskPaneEnabled(category))
            {
                panel = taskPaneHome;
            }
            if (panel != null)
            {
                // Choosing a page explicitly forgets the page SelectPreviousTaskPane would return
                // to.
                this._previousTaskPane = null;
                this.DisplayTaskPane(panel);
            }
        }

        /// <summary>
        /// Status pushes for views other than the selected one are ignored. For the selected view,
        /// the power and picture-mute controls are updated only while the projector is connected
        /// and unlocked, and the current page's enabled state is re-evaluated every time, so losing
        /// the connection or gaining a lock greys the page out.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == this._selectedView)
            {
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // The flag is raised around these two programmatic assignments so code reading
                    // it can tell them apart from user edits.
                    this._internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }
                panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
            }
        }

        /// <summary>
        /// Repaints the lamp compensation level control whenever the lamp page's enabled state
        /// flips, so its drawing matches the new state.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Makes a view the target of the panel. A null view, or a view without a projector, clears
        /// the selection and shows home disabled, as Reset does. Otherwise the system configuration
        /// is read and the pages are set up before the current page is reloaded.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if ((viewElement == null) || (viewElement.Projector == null))
            {
                this._selectedView = null;
                this._selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                this._selectedView = viewElement;
                // The 'as' cast yields null for a projector of another type, and IsTaskPaneEnabled
                // then refuses every page for it.
                this._selectedProjector = viewElement.Projector as Projector;
                // Runs for a disconnected or locked view too, where IsTaskPaneEnabled returns
                // false, so the page stays visible but unusable.
                panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Must run before InitializeTaskPanes, which decides PIP versus edge-blend
                    // availability from paramSystemConfig.Value. That value is only filled here
                    // when the read result is available at once; if the read is still pending, the
                    // control keeps whatever value it had.
                    this.ReadProjectorConfiguration();
                    this.InitializeTaskPanes(viewElement);
                    // The home page has no category to read, so only another page is reloaded for
                    // the newly selected projector.
                    if ((panelGroupContainer.SelectedPanel != taskPaneHome) && (this._selectedProjector != null))
                    {
                        this.DisplayTaskPane(panelGroupContainer.SelectedPanel);
                    }
                }
            }
        }

        /// <summary>
        /// Takes the current category from the new page's Tag. A page with a null Tag keeps the
        /// previous category, and the enabled state is then computed for that category.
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
        /// Requests the SystemConfig category, with no pane in the state because no page shows it.
        /// A true return from BeginReadCategorySettings is treated as the values being ready now,
        /// so they are copied into paramSystemConfig and the dependent UI is updated at once. A
        /// false return leaves the work to the callback.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (this._selectedProjector != null)
            {
                AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, this._selectedView, null);
                if (this._selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), state))
                {
                    this.DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                    this.UpdateTaskPaneUI(CommandCategory.SystemConfig);
                }
            }
        }

        /// <summary>
        /// Selects the page, then asks the projector for its category. A false return is treated as
        /// a read in progress: busy text is shown and the page is disabled, with the pane carried
        /// in the state for the callback. A true return fills the controls immediately and sets the
        /// enabled state from the category rules.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // The page's Tag must hold a CommandCategory for this cast to succeed; a page tagged
            // None only switches, with no read and no projector access.
            CommandCategory tag = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            if (tag != CommandCategory.None)
            {
                AsyncStateData state = new AsyncStateData(tag, this._selectedView, taskPane);
                // _selectedProjector is used without a null check, so callers must display a
                // categorised page only after a projector has been selected; SelectTaskPane
                // ensures this by redirecting to home when none is selected.
                if (!this._selectedProjector.BeginReadCategorySettings(tag, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), state))
                {
                    this._selectedView.BusyText = "Reading " + tag.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    this.DisplayTaskPaneParameters(tag);
                    this.UpdateTaskPaneUI(tag);
                    taskPane.Enabled = this.IsTaskPaneEnabled(tag);
                }
            }
        }

        /// <summary>
        /// Forces a new read of the page's category through RefreshCategorySettings, instead of
        /// accepting a ready result. Unlike DisplayTaskPane, it always shows the busy text and
        /// disables the page first, and nothing here enables it again.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (this._selectedProjector != null)
            {
                CommandCategory tag = (CommandCategory)taskPane.Tag;
                panelGroupContainer.SelectedPanel = taskPane;
                this._selectedView.BusyText = "Reading " + tag.ToString() + "...";
                taskPane.Enabled = false;
                AsyncStateData state = new AsyncStateData(tag, this._selectedView, taskPane);
                this._selectedProjector.RefreshCategorySettings(tag, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), state);
            }
        }

        /// <summary>
        /// Adapts the pages to the selected projector's capabilities: 2D or 3D input command set,
        /// PIP versus edge-blend availability, blanking and lamp compensation support, and how many
        /// lamp controls are shown.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // The 3D page and its link follow the projector's 3D capability, which matches the
            // Settings3D rule in IsTaskPaneEnabled.
            bool is3DProjector = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = is3DProjector;
            link3DSettings.Enabled = is3DProjector;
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
            // A system-config value of 0 enables the PIP link and page and disables every
            // edge-blend page and link; any other value does the reverse. The value comes from the
            // control filled by ReadProjectorConfiguration, not from the projector object.
            bool isPipMode = paramSystemConfig.Value == 0;
            linkPIPMode.Enabled = isPipMode;
            taskPanePIP.Enabled = isPipMode;
            linkEdgeBlend.Enabled = !isPipMode;
            taskPaneEB.Enabled = !isPipMode;
            taskPaneEBBLU.Enabled = !isPipMode;
            taskPaneEBBLUR.Enabled = !isPipMode;
            taskPaneEBWidth.Enabled = !isPipMode;
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
            // Lamp conditioning is only enabled on the SuperQuad model, and only considered when
            // the advanced lamp group is visible. When the group is hidden, the control keeps its
            // previous enabled state.
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            if (viewElement.Projector.SupportsLampCompensation)
            {
                paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.SuperQuad;
            }
            // Only counts of exactly 4 or 2 select a multi-lamp layout; any other count, for
            // example 1 or 3, takes the single-lamp branch, which disables lamp mode and shows
            // only lamp 1's serial and group.
            int lampCount = viewElement.Projector.LampCount;
            // Layout is suspended so the many visibility changes below cause a single relayout at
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
                // All three lamp groups are hidden first and then shown in 2, 3, 4 order, so each
                // one is made visible again on every call.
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
                // With two lamps, groups 3 and 4 stay hidden and only group 2 is shown again after
                // the reset to hidden.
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
        /// A page with no Tag is judged as CommandCategory.None, which passes whenever a connected,
        /// unlocked projector is selected.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                return this.IsTaskPaneEnabled(CommandCategory.None);
            }
            CommandCategory tag = (CommandCategory)taskPane.Tag;
            return this.IsTaskPaneEnabled(tag);
        }

        /// <summary>
        /// The shared availability rule for pages and categories. Nothing is allowed without a
        /// selected view and projector, or while the view is disconnected or locked. Edge-blend
        /// categories are refused in the Normal system configuration, PIP in the EdgeBlend
        /// configuration, Blanking without blanking support, and Settings3D on a non-3D projector.
        /// Every other category, including None, is allowed.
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
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    if (this._selectedProjector.SystemConfig == SystemConfig.PIP)
                    {
                        return false;
                    }
                    break;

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

                case CommandCategory.PIP:
                    if (this._selectedProjector.SystemConfig != SystemConfig.PIP)
                    {
                        return false;
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// Copies the projector's current values for one category into that page's controls. Enum
        /// properties are cast to int because the list controls take an index. Categories with no
        /// case write nothing. _internalChanging stays raised for every assignment, so the
        /// value-changed handlers that run meanwhile can tell these writes from user input.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (this._selectedProjector != null)
            {
                this._internalChanging = true;
                switch (category)
                {
                    case CommandCategory.Input:
                        paramInput.Value = this._selectedProjector.Input;
                        paramTestPattern.Value = (int)this._selectedProjector.TestPattern;
                        break;

                    case CommandCategory.Lens:
                        {
                            // The calibrate button is disabled for the listed models and enabled
                            // for every other model, so it is reset each time the lens page is
                            // shown.
                            ModelType modelID = this._selectedProjector.Information.ModelID;
                            switch (modelID)
                            {
                                case ModelType.SuperQuad:
                                    buttonLensCalibrate.Enabled = false;
                                    break;

                                default:
                                    buttonLensCalibrate.Enabled = true;
                                    break;
                            }
                            break;
                        }
                    case CommandCategory.Image:
                        paramBrightness.Value = this._selectedProjector.Brightness;
                        paramContrast.Value = this._selectedProjector.Contrast;
                        paramGamma.Value = (int)this._selectedProjector.Gamma;
                        paramHue.Value = this._selectedProjector.Hue;
                        paramSaturation.Value = this._selectedProjector.Saturation;
                        paramBlackLevelOffset.Value = (int)this._selectedProjector.BlackLevelOffset;
                        break;

                    case CommandCategory.Color:
                        paramGamutTable.Value = (int)this._selectedProjector.GamutTable;
                        paramRedLift.Value = this._selectedProjector.RedLift;
                        paramGreenLift.Value = this._selectedProjector.GreenLift;
                        paramBlueLift.Value = this._selectedProjector.BlueLift;
                        paramRedGain.Value = this._selectedProjector.RedGain;
                        paramGreenGain.Value = this._selectedProjector.GreenGain;
                        paramBlueGain.Value = this._selectedProjector.BlueGain;
                        paramRedDMD.Value = this._selectedProjector.RedDMD;
                        paramGreenDMD.Value = this._selectedProjector.GreenDMD;
                        paramBlueDMD.Value = this._selectedProjector.BlueDMD;
                        break;

                    // Each chromaticity value from the three eight-entry arrays is clamped to 0
                    // through 1 before the decimal conversion; for example, 1.2 shows as 1 and
                    // -0.05 shows as 0. The projector's stored data itself is left unchanged.
                    case CommandCategory.ColorMax:
                        nudTCGDGX1.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[0], 1f), 0f));
                        nudTCGDGY1.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[1], 1f), 0f));
                        nudTCGDRX1.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[2], 1f), 0f));
                        nudTCGDRY1.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[3], 1f), 0f));
                        nudTCGDBX1.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[4], 1f), 0f));
                        nudTCGDBY1.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[5], 1f), 0f));
                        nudTCGDWX1.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[6], 1f), 0f));
                        nudTCGDWY1.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[7], 1f), 0f));
                        nudTCGDGX2.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[0], 1f), 0f));
                        nudTCGDGY2.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[1], 1f), 0f));
                        nudTCGDRX2.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[2], 1f), 0f));
                        nudTCGDRY2.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[3], 1f), 0f));
                        nudTCGDBX2.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[4], 1f), 0f));
                        nudTCGDBY2.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[5], 1f), 0f));
                        nudTCGDWX2.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[6], 1f), 0f));
                        nudTCGDWY2.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[7], 1f), 0f));
                        nudMCGDGX.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.McgdData[0], 1f), 0f));
                        nudMCGDGY.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.McgdData[1], 1f), 0f));
                        nudMCGDRX.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.McgdData[2], 1f), 0f));
                        nudMCGDRY.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.McgdData[3], 1f), 0f));
                        nudMCGDBX.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.McgdData[4], 1f), 0f));
                        nudMCGDBY.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.McgdData[5], 1f), 0f));
                        nudMCGDWX.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.McgdData[6], 1f), 0f));
                        nudMCGDWY.Value = Convert.ToDecimal(Math.Max(Math.Min(this._selectedProjector.McgdData[7], 1f), 0f));
                        break;

                    case CommandCategory.Geometry:
                        paramAspectRatio.Value = (int)this._selectedProjector.AspectRatio;
                        paramOverscan.Value = (int)this._selectedProjector.OverScan;
                        break;

                    case CommandCategory.Blanking:
                        paramBlankingEnable.Value = this._selectedProjector.EnableBlanking;
                        paramBlankingL.Value = this._selectedProjector.BlankingL;
                        paramBlankingT.Value = this._selectedProjector.BlankingT;
                        paramBlankingR.Value = this._selectedProjector.BlankingR;
                        paramBlankingB.Value = this._selectedProjector.BlankingB;
                        break;

                    case CommandCategory.SizePosition:
                        paramHPos.Value = this._selectedProjector.HorzPosition;
                        paramVPos.Value = this._selectedProjector.VertPosition;
                        paramHSize.Value = this._selectedProjector.HorzSize;
                        paramVSize.Value = this._selectedProjector.VertSize;
                        paramSizePosEnable.Value = this._selectedProjector.SizePosistionEnable;
                        paramSizePosScope.Value = (int)this._selectedProjector.SizePositionScope;
                        paramAspectLock.Value = this._selectedProjector.SizePositionAspectLock;
                        break;

                    // The array width, height and position values appear in all four edge-blend
                    // categories, so they are refreshed from whichever edge-blend page is read.
                    case CommandCategory.EdgeBlend:
                        paramEBMode.Value = (int)this._selectedProjector.EdgeBlendBlending;
                        paramEBSCurveLevel.Value = this._selectedProjector.ScurvePower;
                        paramEBSegmentation.Value = this._selectedProjector.Segmentation;
                        paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
                        paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
                        paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
                        paramEBVPosition.Value = this._selectedProjector.ArrayVSet;
                        break;

                    case CommandCategory.EdgeBlendWidth:
                        paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
                        paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
                        paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
                        paramEBVPosition.Value = this._selectedProjector.ArrayVSet;
                        paramEBWidthL.Value = this._selectedProjector.EdgeBlendL;
                        paramEBWidthT.Value = this._selectedProjector.EdgeBlendT;
                        paramEBWidthR.Value = this._selectedProjector.EdgeBlendR;
                        paramEBWidthB.Value = this._selectedProjector.EdgeBlendB;
                        break;

                    case CommandCategory.EdgeBlendBLU:
                        paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
                        paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
                        paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
                        paramEBVPosition.Value = this._selectedProjector.ArrayVSet;
                        paramEBBLUT.Value = this._selectedProjector.EdgeBlendBluT;
                        paramEBBLUTL.Value = this._selectedProjector.EdgeBlendBluTL;
                        paramEBBLUTR.Value = this._selectedProjector.EdgeBlendBluTR;
                        paramEBBLUUnBlended.Value = this._selectedProjector.EdgeBlendBluUnblended;
                        paramEBBLUML.Value = this._selectedProjector.EdgeBlendBluMiddleL;
                        paramEBBLUMR.Value = this._selectedProjector.EdgeBlendBluMiddleR;
                        paramEBBLUB.Value = this._selectedProjector.EdgeBlendBluB;
                        paramEBBLUBL.Value = this._selectedProjector.EdgeBlendBluBL;
                        paramEBBLUBR.Value = this._selectedProjector.EdgeBlendBluBR;
                        break;

                    case CommandCategory.EdgeBlendBLUR:
                        paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
                        paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
                        paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
                        paramEBVPosition.Value = this._selectedProjector.ArrayVSet;
                        paramEBBLURTLX1.Value = this._selectedProjector.EdgeBlendBluReducedTLXY1.X;
                        paramEBBLURTLY1.Value = this._selectedProjector.EdgeBlendBluReducedTLXY1.Y;
                        paramEBBLURTRX2.Value = this._selectedProjector.EdgeBlendBluReducedTRXY2.X;
                        paramEBBLURTRY2.Value = this._selectedProjector.EdgeBlendBluReducedTRXY2.Y;
                        paramEBBLURBLX3.Value = this._selectedProjector.EdgeBlendBluReducedBLXY3.X;
                        paramEBBLURBLY3.Value = this._selectedProjector.EdgeBlendBluReducedBLXY3.Y;
                        paramEBBLURBRX4.Value = this._selectedProjector.EdgeBlendBluReducedBRXY4.X;
                        paramEBBLURBRY4.Value = this._selectedProjector.EdgeBlendBluReducedBRXY4.Y;
                        break;

                    case CommandCategory.Warp:
                        paramWarpMode.Value = (int)this._selectedProjector.GeometryEngine;
                        paramWarpMap.Value = (int)this._selectedProjector.WarpSlot;
                        paramHKeyStone.Value = this._selectedProjector.HorzKeystone;
                        paramVKeystone.Value = this._selectedProjector.VertKeystone;
                        paramRotation.Value = this._selectedProjector.Rotation;
                        paramPincushion.Value = this._selectedProjector.PinBarrel;
                        param4CornerULX.Value = this._selectedProjector.Corner4UL.X;
                        param4CornerULY.Value = this._selectedProjector.Corner4UL.Y;
                        param4CornerURX.Value = this._selectedProjector.Corner4UR.X;
                        param4CornerURY.Value = this._selectedProjector.Corner4UR.Y;
                        param4CornerLLX.Value = this._selectedProjector.Corner4LL.X;
                        param4CornerLLY.Value = this._selectedProjector.Corner4LL.Y;
                        param4CornerLRX.Value = this._selectedProjector.Corner4LR.X;
                        param4CornerLRY.Value = this._selectedProjector.Corner4LR.Y;
                        break;

                    case CommandCategory.PIP:
                        paramPIPMode.Value = (int)this._selectedProjector.PipMode;
                        paramPIPInput.Value = (int)this._selectedProjector.PipInput;
                        paramPIPSize.Value = (int)this._selectedProjector.PipSize;
                        paramPIPPosition.Value = (int)this._selectedProjector.PipPosition;
                        paramPIPCustomHPosition.Value = this._selectedProjector.PipHposition;
                        paramPIPCustomVPosition.Value = this._selectedProjector.PipVposition;
                        break;

                    case CommandCategory.Settings3D:
                        param3DEnable.Value = this._selectedProjector.Enable3D;
                        // The frame-rate control takes the multiplier minus one, so a multiplier
                        // of 1 selects entry 0 and a multiplier of 2 selects entry 1.
                        param3DFrameRate.Value = ((int)this._selectedProjector.FrameMultiplier3D) - 1;
                        param3DFormat.Value = (int)this._selectedProjector.Format3D;
                        param3DDarktime.Value = (int)this._selectedProjector.DarkTime3D;
                        param3DSyncOffset.Value = this._selectedProjector.SynchOffset3D;
                        param3DSyncPolarity.Value = (int)this._selectedProjector.SynchPolarity3D;
                        param3DSourceDominance.Value = (int)this._selectedProjector.Dominance3D;
                        break;

                    case CommandCategory.Lamps:
                        // Two or fewer lamps fill only the lamp 1 and 2 fields; three or more also
                        // fill lamps 3 and 4. The mode, compensation and conditioning fields are
                        // set identically in both branches. Start counts are shown as text in the
                        // general "G" number format.
                        if (this._selectedProjector.LampCount <= 2)
                        {
                            paramLampMode.Value = this._selectedProjector.LampMode;
                            paramLampCompMode.Value = (int)this._selectedProjector.CompensationMode;
                            paramLampCompLevel.Value = this._selectedProjector.Compensation;
                            paramLampConditioning.Value = this._selectedProjector.Conditioning;
                            paramLamp1Hours.Value = this._selectedProjector.Lamp1Hours;
                            paramLamp1Starts.Value = this._selectedProjector.Lamp1Starts.ToString("G");
                            paramLamp2Hours.Value = this._selectedProjector.Lamp2Hours;
                            paramLamp2Starts.Value = this._selectedProjector.Lamp2Starts.ToString("G");
                        }
                        else
                        {
                            paramLampMode.Value = this._selectedProjector.LampMode;
                            paramLampCompMode.Value = (int)this._selectedProjector.CompensationMode;
                            paramLampCompLevel.Value = this._selectedProjector.Compensation;
                            paramLampConditioning.Value = this._selectedProjector.Conditioning;
                            paramLamp1Hours.Value = this._selectedProjector.Lamp1Hours;
                            paramLamp1Starts.Value = this._selectedProjector.Lamp1Starts.ToString("G");
                            paramLamp2Hours.Value = this._selectedProjector.Lamp2Hours;
                            paramLamp2Starts.Value = this._selectedProjector.Lamp2Starts.ToString("G");
                            paramLamp3Hours.Value = this._selectedProjector.Lamp3Hours;
                            paramLamp3Starts.Value = this._selectedProjector.Lamp3Starts.ToString("G");
                            paramLamp4Hours.Value = this._selectedProjector.Lamp4Hours;
                            paramLamp4Starts.Value = this._selectedProjector.Lamp4Starts.ToString("G");
                        }
                        // The displayed lamp power has a floor of 60 on the two Lightning models
                        // and 85 on every other model; for example, a reported 50 shows as 60 or
                        // 85, while 90 shows unchanged.
                        if ((this._selectedProjector.Information.ModelID == ModelType.Lightning2D) || (this._selectedProjector.Information.ModelID == ModelType.Lightning3D))
                        {
                            paramLampPower.Value = Math.Max(this._selectedProjector.LampPower, 60);
                        }
                        else
                        {
                            paramLampPower.Value = Math.Max(this._selectedProjector.LampPower, 85);
                        }
                        break;

                    case CommandCategory.VideoFilters:
                        paramSharpness.Value = this._selectedProjector.Sharpness;
                        paramDetail.Value = this._selectedProjector.Detail;
                        paramLumaFilter.Value = (int)this._selectedProjector.LtiLevel;
                        paramChromaFilter.Value = (int)this._selectedProjector.CtiLevel;
                        paramRecursiveNR.Value = (int)this._selectedProjector.TrnrLevel;
                        paramMpegNR.Value = (int)this._selectedProjector.MnrLevel;
                        paramCCS.Value = this._selectedProjector.CcsEnabled;
                        break;

                    case CommandCategory.InputConfig:
                        paramDigitalColorSpace.Value = (int)this._selectedProjector.DigitalColorSpace;
                        paramDigitalRange.Value = (int)this._selectedProjector.DigitalRange;
                        paramDVIPort.Value = (int)this._selectedProjector.DviPort;
                        paramDVIBoostEQ.Value = this._selectedProjector.DviBoostEq;
                        paramCompColorSpace.Value = (int)this._selectedProjector.ComponentColorSpace;
                        paramCompSyncType.Value = (int)this._selectedProjector.ComponentSyncType;
                        param3GSDI.Value = (int)this._selectedProjector.Stream3GSDI;
                        break;

                    case CommandCategory.Network:
                        paramLanIP.Value = this._selectedProjector.LanIP;
                        paramLanSubnet.Value = this._selectedProjector.LanSubnet;
                        paramLanDHCP.Value = this._selectedProjector.LanDHCP;
                        paramControlIP.Value = this._selectedProjector.ControlIP;
                        paramControlSubnet.Value = this._selectedProjector.ControlSubnet;
                        paramControlDHCP.Value = this._selectedProjector.ControlDHCP;
                        break;

                    case CommandCategory.Information:
                        paramProjectorModel.Value = this._selectedProjector.ModelName;
                        paramProjectorSerial.Value = this._selectedProjector.SerialNo;
                        paramSoftwareVer.Value = this._selectedProjector.SoftwareVersion;
                        paramFirmwareVer.Value = this._selectedProjector.FirmwareVersion;
                        paramFactoryROM.Value = this._selectedProjector.ROMVersion;
                        paramBoardID.Value = this._selectedProjector.BoardID;
                        paramLensVer.Value = this._selectedProjector.LensVersion;
                        paramSeqVer.Value = this._selectedProjector.SequenceVersion;
                        paramLamp1Serial.Value = this._selectedProjector.Lamp1SerialNo;
                        paramLamp2Serial.Value = this._selectedProjector.Lamp2SerialNo;
                        paramLamp3Serial.Value = this._selectedProjector.Lamp3SerialNo;
                        paramLamp4Serial.Value = this._selectedProjector.Lamp4SerialNo;
                        // The 3D firmware and board fields are written only for 3D projectors; on
                        // a 2D projector they keep whatever they showed before.
                        if (this._selectedProjector.Is3DProjector)
                        {
                            param3DFirmwareVer.Value = this._selectedProjector.FirmwareVersion3D;
                            param3DBoardID.Value = this._selectedProjector.BoardID3D;
                        }
                        break;

                    case CommandCategory.VGASetup:
                        paramVGAPhase.Value = this._selectedProjector.VGAPhase;
                        paramHSamples.Value = this._selectedProjector.VGASamples;
                        break;

                    case CommandCategory.Diagnostics:
                        // Temperatures are shown as text with a degree-Celsius suffix, so a
                        // reading of 35 shows as "35 °C".
                        paramInletTemp.Value = $"{this._selectedProjector.InletTemp} °C";
                        paramDMDTemp.Value = $"{this._selectedProjector.DmdTemp} °C";
                        break;

                    // The Setup page also carries the system configuration, power and picture-mute
                    // values, so it refreshes the same controls that ReadProjectorConfiguration
                    // and UpdateStatus write.
                    case CommandCategory.Setup:
                        paramSetupOrientation.Value = (int)this._selectedProjector.Orientation;
                        paramSetupDisplayMode.Value = (int)this._selectedProjector.Latency;
                        paramSystemConfig.Value = (int)this._selectedProjector.SystemConfig;
                        paramPower.Value = this._selectedProjector.Power;
                        paramPicMute.Value = this._selectedProjector.Shutter;
                        paramIRAddress.Value = this._selectedProjector.IrAddress;
                        break;

                    // This category has no page of its own; it only fills the system-config
                    // control that InitializeTaskPanes reads.
                    case CommandCategory.SystemConfig:
                        paramSystemConfig.Value = (int)this._selectedProjector.SystemConfig;
                        break;
                }
                this._internalChanging = false;
            }
        }

        /// <summary>
        /// Runs the per-page update that adjusts dependent controls after values are loaded. It is
        /// called after DisplayTaskPaneParameters, and by the value-changed handlers above. The
        /// four edge-blend categories share one updater, and categories without a case get no extra
        /// adjustment.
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

                case CommandCategory.Blanking:
                    this.UpdateBlankingTaskPaneUI();
                    break;

                case CommandCategory.SystemConfig:
                    this.UpdateSystemConfigTaskPaneUI();
                    break;
            }
        }
    }
}
