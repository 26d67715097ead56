/*
 * Drives the projector panel's settings pages. It chooses which page is shown, decides whether
 * that page may be used, and copies the selected projector's values into the page's controls. A
 * selection passes through SelectTaskView, which stores the view and projector, reads the system
 * configuration, and sets which pages are available from the model's 3D, blanking and lamp traits
 * and from the PIP or edge-blend mode. Showing a page starts an asynchronous category read: if the
 * call returns true the values are shown at once, otherwise the page is disabled behind a busy
 * text and Projector_ReadCategoryAsyncCallback receives the category, view and page. Every page's
 * Tag holds its CommandCategory, and IsTaskPaneEnabled is the one rule used whenever a page's
 * Enabled flag is set.
 */
using System;
using DRATEREX.Tools;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Mercury9303D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// When the PIP position value changes, the PIP UI update runs again so the PIP page
        /// follows the new position.
        /// </summary>
        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// A change of edge-blend mode runs the shared edge-blend UI update again so the page
        /// follows the new mode.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// Turning blanking on or off runs the blanking UI update again for the blanking page.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        /// <summary>
        /// 将所有参数绑定给ParameterControl控件。
        /// </summary>
        /// <param name="parent"></param>
        internal void BindParameterControls(Control parent)
        {
            // Walks the control tree depth first. Every ParameterControl at any depth gets the
            // shared ProjectorParameters.Parameters list, and any control with children is
            // searched recursively, so one call on the form root binds every nested control. A
            // ParameterControl that has children is both bound and searched.
            for (Int32 icon = 0; icon < parent.Controls.Count; icon++)
            {
                Control c = parent.Controls[icon];
                if (c is DRATEREX.Controls.ParameterControl)
                {
                    ((DRATEREX.Controls.ParameterControl)c).ParametersList =
                    ProjectorParameters.Parameters;
                }
                if (c.Controls.Count > 0)
                {
                    BindParameterControls(c);
                }
            }
        }

        /// <summary>
        /// Clears the selected view, projector and category and returns to the home page.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            // The home page is disabled because nothing is selected; with no view,
            // IsTaskPaneEnabled would also report false.
            this.panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// 刷新当前正在显示的任务面板。
        /// </summary>
        public override void Refresh()
        {
            // Only a page with a real category is read again. On the home page, or with category
            // None, the call does nothing, and base Control.Refresh is not called here.
            if (panelGroupContainer.SelectedPanel != null &&
                this._selectedcategory != CommandCategory.None)
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        public void SelectHomeTaskPane()
        {
            // Shows the home page without clearing the selection or the remembered previous page.
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
        }

        public void SelectPreviousTaskPane()
        {
            // Returns to the remembered page when one is stored and differs from the current page,
            // and otherwise goes home.
            if (_previousTaskPane != null &&
                _previousTaskPane != this.panelGroupContainer.SelectedPanel)
            {
                this.panelGroupContainer.SelectedPanel = _previousTaskPane;
            }
            else
            {
                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            }
            // The remembered page is cleared either way, so a second call in a row always lands on
            // the home page.
            _previousTaskPane = null;
        }

        /// <summary>
        /// 主界面选择指定分类的任务面板。
        /// </summary>
        /// <param name="category"></param>
        public void SelectTaskPane(CommandCategory category)
        {
            // Maps each category to its page. Categories with no case here, such as EdgeBlendWidth
            // or SystemConfig, leave taskPane null.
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

            // A category that IsTaskPaneEnabled rejects falls back to the home page, for example
            // Settings3D on a projector whose Is3DProjector is false. This also replaces a null
            // result: an unmapped category opens home when it is rejected and changes nothing when
            // it is accepted.
            if (!IsTaskPaneEnabled(category))
            {
                taskPane = taskPaneHome;
            }

            if (taskPane != null)
            {
                // Choosing a page directly forgets the remembered previous page, so a later
                // SelectPreviousTaskPane goes home unless a page is remembered again in between.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            // Status updates for any view other than the selected one are ignored.
            if (viewElement == _selectedView)
            {
                // Power and shutter are copied only while the projector is connected and unlocked,
                // and the writes are bracketed by _internalChanging so they are marked as coming
                // from the projector rather than from the user.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }
                // Runs on every status update of the selected view. A projector that disconnects
                // or becomes locked has its current page disabled, and the page is enabled again
                // once the projector is back.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            // The lamp compensation level control is redrawn each time the lamps page is enabled
            // or disabled.
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// 选择指定的投影机显示界面元素，并设置任务面板显示的内容。
        /// </summary>
        /// <param name="viewElement"></param>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // With no view, or a view without a projector, the panel ends in the same state as
            // Reset: nothing selected and the home page disabled.
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _selectedProjector = null;
                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
                this.panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }
            _selectedView = viewElement;
            // The projector is cast with as, so a projector of another type leaves
            // _selectedProjector null, and IsTaskPaneEnabled then reports false for every page.
            _selectedProjector = viewElement.Projector as Projector;

            // Runs even when the projector is disconnected or locked, so the current page ends up
            // disabled in those cases.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            // Order matters here. ReadProjectorConfiguration may fill paramSystemConfig,
            // InitializeTaskPanes then reads that control to choose between PIP and edge blend,
            // and only after that is the current non-home page read again for the new projector.
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                ReadProjectorConfiguration();
                InitializeTaskPanes(viewElement);
                if (this.panelGroupContainer.SelectedPanel != this.taskPaneHome)
                {
                    DisplayTaskPane(this.panelGroupContainer.SelectedPanel);
                }
            }
        }

        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // The category is taken from the page's Tag. A page with no Tag keeps the previous
            // category, and the Enabled flag is then set for whichever category results.
            if (panelGroupContainer.SelectedPanel.Tag != null)
            {
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            }
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// 异步读取投影机的参数。
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
            {
                return;
            }

            // The state carries no page, because this read only feeds the system configuration
            // control.
            AsyncStateData state = new AsyncStateData(
                        CommandCategory.SystemConfig, _selectedView, null);
            // If the call returns true, the system configuration is shown and its dependent UI
            // updated at once. If it returns false, nothing changes here and the result is left to
            // the callback.
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig,
                new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// 显示指定的任务面板，并异步读取投影机的参数。
        /// </summary>
        /// <param name="taskPane"></param>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // Tag must hold a boxed CommandCategory, because the unboxing cast throws for any
            // other value, null included.
            CommandCategory category = (CommandCategory)taskPane.Tag;

            // The page is selected before the read starts, so it appears even while its values are
            // still loading.
            this.panelGroupContainer.SelectedPanel = taskPane;

            // The home page (None) is only shown and no read starts for it. Every other category
            // needs a selected view and projector.
            if (category != CommandCategory.None && _selectedProjector != null)
            {
                AsyncStateData state = new AsyncStateData(
                            category, _selectedView, taskPane);

                // The state hands the callback the category, the view and this page.
                if (!_selectedProjector.BeginReadCategorySettings(category,
                    new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
                {
                    // On false, the view shows a busy text such as "Reading Lamps..." and the page
                    // is disabled.
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // On true, the projector's current values go into the controls, dependent
                    // controls are updated, and the page is enabled only if IsTaskPaneEnabled
                    // allows it.
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// 显示指定的任务面板，并异步读取投影机的参数。
        /// </summary>
        /// <param name="taskPane"></param>
        internal void RefreshTaskPane(Panel taskPane)
        {
            // Returns early without a projector, but expects a selected view whenever a projector
            // is set.
            if (_selectedProjector == null)
            {
                return;
            }

            CommandCategory category = (CommandCategory)taskPane.Tag;

            this.panelGroupContainer.SelectedPanel = taskPane;

            // Unlike DisplayTaskPane, this always disables the page behind a busy text before
            // calling RefreshCategorySettings. Nothing in this method enables the page again; the
            // callback gets the page in its state.
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData state = new AsyncStateData(
                                    category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category,
                                 new AsyncCallback(Projector_ReadCategoryAsyncCallback), state);
        }

        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // The 3D page and its link follow the projector's 3D capability, and the input
            // selector switches between the 3D and 2D input commands.
            Boolean is3DProjector = viewElement.Projector.Is3DProjector;
            this.taskPane3D.Enabled = is3DProjector;
            this.link3DSettings.Enabled = is3DProjector;
            if (is3DProjector)
            {
                paramInput.Parameter = ProjectorCommand.Input3D;
                // Items[5] is written in both branches, so the input selector must hold at least
                // six items.
                paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                paramInput.Parameter = ProjectorCommand.Input2D;
                paramInput.Items[5] = "3G-SDI";
            }

            // Reads the control rather than the projector, so it relies on paramSystemConfig
            // having been filled, as ReadProjectorConfiguration does just before this in
            // SelectTaskView. A value of 0 enables the PIP page and link and disables every
            // edge-blend page and link; any other value does the reverse.
            Boolean isPipMode = (this.paramSystemConfig.Value == 0);

            this.linkPIPMode.Enabled = isPipMode;
            this.taskPanePIP.Enabled = isPipMode;

            this.linkEdgeBlend.Enabled = !isPipMode;
            this.taskPaneEB.Enabled = !isPipMode;

            this.taskPaneEBBLU.Enabled = !isPipMode;
            this.taskPaneEBBLUR.Enabled = !isPipMode;
            this.taskPaneEBWidth.Enabled = !isPipMode;

            // The blanking link follows SupportsBlanking. The advanced lamp group is shown only
            // with lamp compensation support, and inside it conditioning is enabled only for the
            // SuperQuad model.
            this.linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
            this.groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;

            if (viewElement.Projector.SupportsLampCompensation)
            {
                this.paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);
            }

            // Lamp controls follow the lamp count. A count of 4 uses the four-lamp mode command
            // and shows all four serial numbers and lamp groups 2 to 4. A count of 2 uses the
            // two-lamp command and shows two of each. Any other count disables lamp mode and shows
            // only lamp 1.
            Int32 lampCount = viewElement.Projector.LampCount;
            // Layout is suspended so that all the visibility changes below are laid out once, at
            // ResumeLayout(true).
            groupLamps.SuspendLayout();
            if (lampCount == 4)
            {
                this.paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
                this.paramLampMode.Enabled = true;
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
                this.paramLampMode.Parameter = ProjectorCommand.Lamp2Mode;
                this.paramLampMode.Enabled = true;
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
                this.paramLampMode.Enabled = false;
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

        internal Boolean IsTaskPaneEnabled(Panel taskPane)
        {
            // A page with no Tag is judged as category None, which is enabled whenever a projector
            // is selected, connected and unlocked.
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            }
            else
            {
                CommandCategory category =
                        (CommandCategory)taskPane.Tag;
                return IsTaskPaneEnabled(category);
            }
        }

        public Boolean IsTaskPaneEnabled(CommandCategory category)
        {
            // No page is available without both a selected view and a projector, or while the
            // projector is disconnected or locked.
            if (_selectedView == null || _selectedProjector == null)
            {
                return false;
            }
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
            {
                return false;
            }
            // Model and mode rules. Settings3D needs a 3D projector, Blanking needs blanking
            // support, PIP is refused while SystemConfig is EdgeBlend, and the four edge-blend
            // categories are refused while it is PIP. Warp and all other categories pass. For
            // example, with SystemConfig PIP, EdgeBlendBLU returns false and PIP returns true.
            switch (category)
            {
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
                    if (this._selectedProjector.SystemConfig ==
                        SystemConfig.EdgeBlend)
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
                case CommandCategory.Warp:
                    break;
            }
            return true;
        }

        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
            {
                return;
            }

            // Held true for all the control writes below and cleared after the switch, so the
            // value changes made here are marked as loads from the projector.
            _internalChanging = true;

            // Each case copies one category's current projector values into its controls, and
            // categories with no case change nothing. Enum properties are cast to Int32 for the
            // integer-valued controls.
            switch (category)
            {
                case CommandCategory.Input:
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (Int32)_selectedProjector.TestPattern;
                    break;

                case CommandCategory.Lens:
                    // Lens calibration is disabled for the listed model and enabled for all
                    // others; no values are read for this page.
                    ModelType mt = this._selectedProjector.Information.ModelID;
                    if (mt == ModelType.SuperQuad)
                    {
                        this.buttonLensCalibrate.Enabled = false;
                    }
                    else
                    {
                        this.buttonLensCalibrate.Enabled = true;
                    }
                    break;

                case CommandCategory.Image:
                    paramBrightness.Value = _selectedProjector.Brightness;
                    paramContrast.Value = _selectedProjector.Contrast;
                    paramGamma.Value = (Int32)_selectedProjector.Gamma;
                    paramHue.Value = _selectedProjector.Hue;
                    paramSaturation.Value = _selectedProjector.Saturation;
                    paramBlackLevelOffset.Value = (Int32)_selectedProjector.BlackLevelOffset;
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

                case CommandCategory.ColorMax:
                    // Each of the eight entries of Tcgd1Data, Tcgd2Data and McgdData is clamped to
                    // 0 through 1 before conversion to Decimal, so 1.2 becomes 1, -0.05 becomes 0
                    // and 0.313 stays 0.313. Each array must hold at least eight entries, with
                    // indices 0 to 7 going in order to the G, R, B and W X/Y controls.
                    nudTCGDGX1.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[0], 1.0f), 0.0f);
                    nudTCGDGY1.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[1], 1.0f), 0.0f);
                    nudTCGDRX1.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[2], 1.0f), 0.0f);
                    nudTCGDRY1.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[3], 1.0f), 0.0f);
                    nudTCGDBX1.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[4], 1.0f), 0.0f);
                    nudTCGDBY1.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[5], 1.0f), 0.0f);
                    nudTCGDWX1.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[6], 1.0f), 0.0f);
                    nudTCGDWY1.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[7], 1.0f), 0.0f);
                    nudTCGDGX2.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[0], 1.0f), 0.0f);
                    nudTCGDGY2.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[1], 1.0f), 0.0f);
                    nudTCGDRX2.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[2], 1.0f), 0.0f);
                    nudTCGDRY2.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[3], 1.0f), 0.0f);
                    nudTCGDBX2.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[4], 1.0f), 0.0f);
                    nudTCGDBY2.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[5], 1.0f), 0.0f);
                    nudTCGDWX2.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[6], 1.0f), 0.0f);
                    nudTCGDWY2.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd2Data[7], 1.0f), 0.0f);
                    nudMCGDGX.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[0], 1.0f), 0.0f);
                    nudMCGDGY.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[1], 1.0f), 0.0f);
                    nudMCGDRX.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[2], 1.0f), 0.0f);
                    nudMCGDRY.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[3], 1.0f), 0.0f);
                    nudMCGDBX.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[4], 1.0f), 0.0f);
                    nudMCGDBY.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[5], 1.0f), 0.0f);
                    nudMCGDWX.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[6], 1.0f), 0.0f);
                    nudMCGDWY.Value = (Decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[7], 1.0f), 0.0f);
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
                    paramSizePosScope.Value = (int)_selectedProjector.SizePositionScope;
                    paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
                    break;

                case CommandCategory.EdgeBlend:
                    // Every edge-blend category also writes the shared array width, height and
                    // position controls, so these show the values from whichever of these
                    // categories loaded last.
                    paramEBMode.Value = (Int32)_selectedProjector.EdgeBlendBlending;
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
                    // Each corner point supplies its X and Y to two separate controls, in the
                    // order top-left, top-right, bottom-left, bottom-right.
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
                    // Geometry engine and warp slot are enum properties given to the controls as
                    // integers; the keystone, rotation and pincushion values are copied as they
                    // are.
                    paramWarpMode.Value = (Int32)_selectedProjector.GeometryEngine;
                    paramWarpMap.Value = (Int32)_selectedProjector.WarpSlot;
                    paramHKeyStone.Value = _selectedProjector.HorzKeystone;
                    paramVKeystone.Value = _selectedProjector.VertKeystone;
                    paramRotation.Value = _selectedProjector.Rotation;
                    paramPincushion.Value = _selectedProjector.PinBarrel;
                    // 设置MM变形的左上角的位置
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
                    // The frame multiplier is shifted down by one for the control, so a multiplier
                    // of 2 shows as value 1.
                    param3DFrameRate.Value = (Int32)_selectedProjector.FrameMultiplier3D - 1;
                    param3DFormat.Value = (Int32)_selectedProjector.Format3D;
                    param3DDarktime.Value = (Int32)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (Int32)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (Int32)_selectedProjector.Dominance3D;
                    break;

                case CommandCategory.Lamps:
                    // With two or fewer lamps only lamps 1 and 2 are read; with more, lamps 3 and
                    // 4 are read too. Start counts are shown as text in general format, so 1500
                    // becomes "1500".
                    if (this._selectedProjector.LampCount <= 2)
                    {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (Int32)_selectedProjector.CompensationMode;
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
                    // Lamp power is shown with a floor of 60 on the two Lightning models and 85 on
                    // all others. A reported 50 therefore shows as 60 or 85, while a reported 90
                    // stays 90.
                    if (this._selectedProjector.Information.ModelID == ModelType.Lightning2D ||
                       this._selectedProjector.Information.ModelID == ModelType.Lightning3D)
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

                    // All four lamp serial fields are written whatever the lamp count; which of
                    // them are visible was decided in InitializeTaskPanes.
                    paramLamp1Serial.Value = _selectedProjector.Lamp1SerialNo;
                    paramLamp2Serial.Value = _selectedProjector.Lamp2SerialNo;
                    paramLamp3Serial.Value = _selectedProjector.Lamp3SerialNo;
                    paramLamp4Serial.Value = _selectedProjector.Lamp4SerialNo;

                    // The 3D firmware and board fields are written only for 3D projectors;
                    // otherwise they keep whatever they held.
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
                    // Temperatures are shown as text with a Celsius suffix, so 42 becomes "42 °C".
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;

                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (Int32)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (Int32)_selectedProjector.Latency;
                    paramSystemConfig.Value = (Int32)_selectedProjector.SystemConfig;
                    // The setup page also carries power and shutter, the same controls that
                    // UpdateStatus keeps in step.
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;

                case CommandCategory.SystemConfig:
                    // SystemConfig fills only paramSystemConfig, the control InitializeTaskPanes
                    // reads to choose between PIP and edge blend.
                    paramSystemConfig.Value = (Int32)_selectedProjector.SystemConfig;
                    break;
            }

            _internalChanging = false;
        }

        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            // Runs the category's UI update helper. The four edge-blend categories share one
            // helper, and categories with no case here have no extra step.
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
