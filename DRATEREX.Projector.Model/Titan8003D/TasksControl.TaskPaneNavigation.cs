/*
 * Drives the projector task pages: it decides which settings page is shown, whether it may be
 * edited, and fills its controls from the selected projector. Selecting a view stores the view and
 * projector, reads the system configuration, and then adapts pages and lamp layout to the
 * projector's abilities. Showing a page starts a category read with
 * `Projector_ReadCategoryAsyncCallback` and state data. If the read reports success at once,
 * values are copied into the controls and the page's dependent UI is updated. Otherwise the page
 * stays disabled with busy text. `_selectedView`, `_selectedProjector` and `_selectedcategory` are
 * shared by every method, and `IsTaskPaneEnabled` gates each page from them.
 */
using DRATEREX.Controls;
using System;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan8003D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Parameter Event Handlers
        /// <summary>
        /// Changing the PIP position reruns the whole PIP page update, so controls that depend on
        /// the chosen position are re-evaluated each time it changes.
        /// </summary>
        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            // Routed through the category dispatcher rather than calling the PIP updater directly,
            // so both paths stay in step.
            UpdateTaskPaneUI(CommandCategory.PIP);
        }
        /// <summary>
        /// Any edge-blend mode change reapplies the shared edge-blend UI rules used by all four
        /// edge-blend categories.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }
        /// <summary>
        /// Toggling blanking on or off reapplies the blanking page rules, so the side values follow
        /// the enable switch.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }
        #endregion

        /// <summary>
        /// Walks the control tree depth first and hands the shared `ProjectorParameters.Parameters`
        /// list to every `ParameterControl`, however deeply it is nested inside panels or group
        /// boxes. Controls that are not parameter controls are not changed, but their children are
        /// still visited. An empty parent returns at once.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control control = parent.Controls[i];
                if (control is ParameterControl)
                {
                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
                }
                // Recursion happens even for a `ParameterControl`, so parameter controls nested
                // inside another parameter control are bound too.
                if (control.Controls.Count > 0)
                {
                    BindParameterControls(control);
                }
            }
        }
        /// <summary>
        /// Clears the selection back to the no-projector state. After this, `IsTaskPaneEnabled`
        /// returns false for every category until `SelectTaskView` sets a view again.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            // The home page is reselected first, so it is the page that gets disabled.
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }
        /// <summary>
        /// Re-reads the current page from the device, but only when a real category page is
        /// showing. The home page, or any state whose category is None, does nothing.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }
        /// <summary>
        /// Switches to the home page without touching `_previousTaskPane` or the selected view. The
        /// category update then happens through the selected-panel-changed handler.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }
        /// <summary>
        /// Returns to the remembered page when it exists and differs from the current one;
        /// otherwise it goes home. The memory is cleared in every case, so a second call always
        /// lands on the home page.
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
        /// Maps a category to its page and shows it, starting a read from the device. Categories
        /// with no case here, such as `SystemConfig`, leave the page null. If
        /// such a category is still allowed, nothing happens.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel selectedPane = null;
            switch (category)
            {
                case CommandCategory.None: selectedPane = taskPaneHome; break;
                case CommandCategory.Input: selectedPane = taskPaneInput; break;
                case CommandCategory.Lens: selectedPane = taskPaneLens; break;
                case CommandCategory.Image: selectedPane = taskPaneImage; break;
                case CommandCategory.Color: selectedPane = taskPaneColor; break;
                case CommandCategory.ColorMax: selectedPane = taskPaneColorMax; break;
                case CommandCategory.Geometry: selectedPane = taskPaneGeometry; break;
                case CommandCategory.SizePosition: selectedPane = taskPaneSizePos; break;
                case CommandCategory.Blanking: selectedPane = taskPaneBlanking; break;
                case CommandCategory.EdgeBlend: selectedPane = taskPaneEB; break;
                case CommandCategory.EdgeBlendWidth: selectedPane = taskPaneEBWidth; break;
                case CommandCategory.EdgeBlendBLU: selectedPane = taskPaneEBBLU; break;
                case CommandCategory.EdgeBlendBLUR: selectedPane = taskPaneEBBLUR; break;
                case CommandCategory.Warp: selectedPane = taskPaneWarp; break;
                case CommandCategory.PIP: selectedPane = taskPanePIP; break;
                case CommandCategory.Settings3D: selectedPane = taskPane3D; break;
                case CommandCategory.Lamps: selectedPane = taskPaneLamps; break;
                case CommandCategory.VideoFilters: selectedPane = taskPaneVideoFilters; break;
                case CommandCategory.InputConfig: selectedPane = taskPaneInputConfig; break;
                case CommandCategory.Information: selectedPane = taskPaneInformation; break;
                case CommandCategory.VGASetup: selectedPane = taskPaneVGASetup; break;
                case CommandCategory.Diagnostics: selectedPane = taskPaneDiagnostics; break;
                case CommandCategory.Setup: selectedPane = taskPaneSetup; break;
                case CommandCategory.Network: selectedPane = taskPaneNetworkSetup; break;
            }
            // A page that is not allowed falls back to home. For example, `Settings3D` on a
            // projector without 3D, or any category while the projector is disconnected or locked,
            // shows the home page instead.
            if (IsTaskPaneEnabled(category) == false)
            {
                selectedPane = taskPaneHome;
            }
            if (selectedPane != null)
            {
                // A direct selection forgets the previous page, so `SelectPreviousTaskPane`
                // afterwards goes home.
                _previousTaskPane = null;
                DisplayTaskPane(selectedPane);
            }
        }

        /// <summary>
        /// Status updates for views other than the selected one are ignored. For the selected view,
        /// power and shutter are copied only while it is connected and unlocked. The current page's
        /// enabled state is always recomputed, so a lock or disconnect disables it at once.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Raised around the two assignments so the value changes are marked as coming
                    // from the device rather than from the user.
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;              
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// Redraws `paramLampCompLevel` whenever the lamps page is enabled or disabled, so that
        /// control reflects the page's new state.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            paramLampCompLevel.Refresh();
        }
        /// <summary>
        /// Makes a view the current target. A null view, or a view with no projector, clears the
        /// selection and leaves a disabled home page. `Projector` is cast with `as`, so a projector
        /// of another type leaves `_selectedProjector` null; `IsTaskPaneEnabled` then returns
        /// false.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if (viewElement == null || viewElement.Projector  == null)
            {
                _selectedView = null;
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }
            _selectedView = viewElement;
            _selectedProjector = viewElement.Projector as Projector;
            // Runs on every path for a non-null view, so a disconnected or locked view still ends
            // with its page disabled.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            // Device reads happen only for a connected, unlocked view; otherwise the stored
            // selection is kept and the page ends up disabled above.
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                // The system configuration is read before `InitializeTaskPanes`, because that
                // method chooses between PIP and edge-blend pages from `paramSystemConfig.Value`.
                // That value is only filled here when the read succeeds at once.
                ReadProjectorConfiguration();
                InitializeTaskPanes(viewElement);
                // The home page has no category to read, so only a category page is shown again,
                // which re-reads its values for the newly selected projector.
                if (panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
                {
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }
        /// <summary>
        /// Keeps `_selectedcategory` in step with the visible page. A page whose `Tag` is null
        /// keeps the previous category, and the enabled state is then judged with that older
        /// category.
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
        /// Starts a `SystemConfig` read with no page in the state data. Only when the begin call
        /// returns true is `paramSystemConfig` filled and the system-config UI updated here; a
        /// false return leaves both unchanged in this method.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
            {
                return;
            }
            AsyncStateData data = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, data))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }
        /// <summary>
        /// Shows a page and loads its values. It requires the page's `Tag` to hold its
        /// `CommandCategory`. The page is selected before the read starts, so the busy or filled
        /// state applies to the visible page.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            // The None category has nothing to read, so the page is only selected.
            if (category != CommandCategory.None)
            {
                AsyncStateData data = new AsyncStateData(category, _selectedView, taskPane);
                // A false return marks the values as not yet available: the view shows busy text
                // such as "Reading Lens..." and the page stays disabled. Anything later is left to
                // the callback passed in.
                if (_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, data) == false)
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // A true return is treated as the values being ready now: controls are filled,
                    // dependent UI is updated, then the enable rules are applied.
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }
        /// <summary>
        /// Forces a fresh read of a page's category. Unlike `DisplayTaskPane`, it always shows busy
        /// text and disables the page before calling `RefreshCategorySettings`, and it ignores any
        /// result. Re-enabling the page is left to the callback passed in. It does nothing when no
        /// projector is selected.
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
            AsyncStateData data = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, data);
        }

        /// <summary>
        /// Adapts pages and controls to the selected projector: 3D availability, input list, PIP
        /// versus edge blend, blanking, lamp compensation and lamp count. It expects
        /// `paramSystemConfig` to be filled already, which `SelectTaskView` arranges by reading the
        /// system configuration first.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool is3DProjector = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = is3DProjector;
            link3DSettings.Enabled = is3DProjector;
            // The input control is pointed at the 3D or 2D input command so that it lists and
            // writes the matching input set. Item 5 is given the same label in both cases.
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
            // A system configuration of 0 enables the PIP link and page and disables every
            // edge-blend page. Any other value does the reverse, so exactly one of the two groups
            // is usable.
            bool isEdgeBlend2D = paramSystemConfig.Value == 0;
            linkPIPMode.Enabled = isEdgeBlend2D;
            taskPanePIP.Enabled = isEdgeBlend2D;
            linkEdgeBlend.Enabled = !isEdgeBlend2D;
            taskPaneEB.Enabled = !isEdgeBlend2D;
            taskPaneEBBLU.Enabled = !isEdgeBlend2D;
            taskPaneEBBLUR.Enabled = !isEdgeBlend2D;
            taskPaneEBWidth.Enabled = !isEdgeBlend2D;

            // Only the link is gated here; `IsTaskPaneEnabled` separately refuses the blanking
            // page when blanking is unsupported.
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            // Conditioning is only configured when lamp compensation is supported, and then only
            // the `SuperQuad` model gets it enabled.
            if(viewElement.Projector.SupportsLampCompensation)
            {
                paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.SuperQuad;
            }

            // Lamp controls follow the reported count. With 4 lamps: 4-lamp mode command, four
            // serial fields and lamp groups 2 to 4. With 2 lamps: 2-lamp mode, two serials and
            // group 2. Any other count, such as 1 or 3, disables lamp mode and shows only lamp 1.
            int lamps = viewElement.Projector.LampCount;
            // Layout is suspended while many visibility flags change, and `ResumeLayout(true)`
            // then performs one layout pass for the whole group.
            groupLamps.SuspendLayout();
            if (lamps == 4)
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
            else if (lamps == 2)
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
                // In this branch `paramLampMode.Parameter` is not reassigned, so it keeps whatever
                // command it held before.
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
        /// Panel overload: reads the category from the panel's `Tag` and treats a missing tag as
        /// the None category. With a view connected, None is then allowed, because it matches no
        /// restriction.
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
        /// Decides whether a category page may be edited. It refuses when no view or projector is
        /// selected, and when the projector is disconnected or locked. After that it refuses only
        /// for unsupported features; every other category, including None, `Warp` and unlisted
        /// ones, is allowed.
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
                // PIP and edge blend exclude each other: PIP is refused in the `EdgeBlend` system
                // configuration, and all four edge-blend pages are refused in `Normal2D`. Any
                // other configuration allows both.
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
                default: break;
            }
            return true;
        }
        /// <summary>
        /// Copies the projector's cached values for one category into its page's controls. It reads
        /// properties only and sends nothing. It does nothing without a selected projector.
        /// Categories without a case, such as None, change no control.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
            {
                return;
            }
            // Raised for the whole switch so every assignment below is marked as device-driven; it
            // is lowered after the switch.
            _internalChanging = true;
            switch (category)
            {
                #region Input
                case CommandCategory.Input:
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
                #endregion

                #region Lens
                case CommandCategory.Lens:
                    ModelType modelType = _selectedProjector.Information.ModelID;
                    // Lens calibration is disabled for the listed model and enabled for every
                    // other model ID.
                    if (modelType == ModelType.SuperQuad)
                    {
                        buttonLensCalibrate.Enabled = false;
                    }
                    else
                    {
                        buttonLensCalibrate.Enabled = true;
                    }
                    break;
                #endregion

                #region Image
                case CommandCategory.Image:
                    paramBrightness.Value = _selectedProjector.Brightness;
                    paramContrast.Value = _selectedProjector.Contrast;
                    // Gamma and black level offset are enum-like values stored as their integer
                    // codes in the controls.
                    paramGamma.Value = (int)_selectedProjector.Gamma;

                    paramHue.Value = _selectedProjector.Hue;
                    paramSaturation.Value = _selectedProjector.Saturation;
                    paramBlackLevelOffset.Value = (int)_selectedProjector.BlackLevelOffset;
                    break;
                #endregion

                #region Color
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
                #endregion

                #region ColorMax
                case CommandCategory.ColorMax:
                    // Each chromaticity value is clamped to the range 0 to 1 before conversion to
                    // decimal, so an out-of-range device value cannot exceed the control's limits.
                    // For example, 1.2 shows as 1, -0.05 as 0, and 0.64 is unchanged. The eight
                    // entries go, by index 0 to 7, to the controls named GX, GY, RX, RY, BX, BY,
                    // WX, WY.
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1f), 0f);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1f), 0f);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1f), 0f);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1f), 0f);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1f), 0f);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1f), 0f);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1f), 0f);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1f), 0f);

                    // Same clamping and index order for the second set of values.
                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1f), 0f);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1f), 0f);
                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1f), 0f);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1f), 0f);
                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1f), 0f);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1f), 0f);
                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1f), 0f);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1f), 0f);

                    // Same clamping and index order for the `McgdData` values.
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1f), 0f);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1f), 0f);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1f), 0f);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1f), 0f);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1f), 0f);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1f), 0f);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1f), 0f);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1f), 0f);
                    break;
                #endregion

                #region Geometry
                case CommandCategory.Geometry:
                    paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    paramOverscan.Value = (int)_selectedProjector.OverScan;
                    break;
                #endregion

                #region Blanking
                case CommandCategory.Blanking:
                    // The enable switch is written first, then the four side values, left, top,
                    // right and bottom.
                    paramBlankingEnable.Value = _selectedProjector.EnableBlanking;
                    paramBlankingL.Value = _selectedProjector.BlankingL;
                    paramBlankingT.Value = _selectedProjector.BlankingT;
                    paramBlankingR.Value = _selectedProjector.BlankingR;
                    paramBlankingB.Value = _selectedProjector.BlankingB;
                    break;
                #endregion

                #region Size/Positon
                case CommandCategory.SizePosition:
                    paramHPos.Value = _selectedProjector.HorzPosition;
                    paramVPos.Value = _selectedProjector.VertPosition;
                    paramHSize.Value = _selectedProjector.HorzSize;
                    paramVSize.Value = _selectedProjector.VertSize;
                    paramSizePosEnable.Value = _selectedProjector.SizePosistionEnable;
                    paramSizePosScope.Value = (int)_selectedProjector.SizePositionScope;
                    paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
                    break;
                #endregion

                #region Edge Blend
                // The edge-blend page shows the blend mode and S-curve level together with the
                // array layout.
                case CommandCategory.EdgeBlend:
                    paramEBMode.Value = (int)_selectedProjector.EdgeBlendBlending;
                    paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
                    paramEBSegmentation.Value = _selectedProjector.Segmentation;
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    break;
                #endregion

                #region Edge Blend Width
                // The width, brightness and reduced-brightness pages each repeat the array width,
                // height and position assignments. Whichever edge-blend page is read, those shared
                // controls are refreshed with it.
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
                #endregion

                #region Edge Blend Brightness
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
                #endregion

                #region Edge Blend Brightness Reduced
                case CommandCategory.EdgeBlendBLUR:
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;

                    // Each reduced-brightness corner point is split into separate X and Y
                    // controls, one pair per corner: top left, top right, bottom left, bottom
                    // right.
                    paramEBBLURTLX1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.X;
                    paramEBBLURTLY1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.Y;

                    paramEBBLURTRX2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.X;
                    paramEBBLURTRY2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.Y;

                    paramEBBLURBLX3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.X;
                    paramEBBLURBLY3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.Y;

                    paramEBBLURBRX4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.X;
                    paramEBBLURBRY4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.Y;
                    break;
                #endregion

                #region Warp
                case CommandCategory.Warp:
                    // The warp mode and map slot are stored as integer codes. The keystone,
                    // rotation and pincushion values are copied directly, and each of the four
                    // corner points is split into X and Y.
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
                #endregion

                #region PIP
                case CommandCategory.PIP:
                    // The PIP enum values are stored as integer codes, and the custom H and V
                    // positions are copied as they are.
                    paramPIPMode.Value = (int)_selectedProjector.PipMode;
                    paramPIPInput.Value = (int)_selectedProjector.PipInput;
                    paramPIPSize.Value = (int)_selectedProjector.PipSize;
                    paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
                    paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
                    paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
                    break;
                #endregion

                #region 3D Settings
                case CommandCategory.Settings3D:
                    param3DEnable.Value = _selectedProjector.Enable3D;
                    // The frame multiplier is shifted down by one to become a list index, so a
                    // multiplier of 1 selects item 0 and a multiplier of 2 selects item 1.
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;
                #endregion

                #region Lamp
                case CommandCategory.Lamps:
                    // Counts of 2 or fewer fill lamps 1 and 2 only. Any higher count fills all
                    // four lamp hour and start fields.
                    if (_selectedProjector.LampCount <= 2)
                    {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
                        paramLampCompLevel.Value = _selectedProjector.Compensation;
                        paramLampConditioning.Value = _selectedProjector.Conditioning;
                        paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        // Start counts are shown as text in the general numeric format, so 1234
                        // appears as "1234".
                        paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
                        paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                        paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
                    }
                    // 4 lamp 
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
                    // The lamp power control gets a lower bound before display: 60 for the two
                    // `Lightning` models and 85 for every other model. For example, a reported 50
                    // shows as 60 or 85, while 90 is unchanged.
                    if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                        paramLampPower.Value = (int)Math.Max(_selectedProjector.LampPower, 60);
                    else
                        paramLampPower.Value = (int)Math.Max(_selectedProjector.LampPower, 85);
                    break;
                #endregion

                #region VideoFilters
                case CommandCategory.VideoFilters:
                    paramSharpness.Value = _selectedProjector.Sharpness;
                    paramDetail.Value = _selectedProjector.Detail;
                    paramLumaFilter.Value = (int)_selectedProjector.LtiLevel;
                    paramChromaFilter.Value = (int)_selectedProjector.CtiLevel;
                    paramRecursiveNR.Value = (int)_selectedProjector.TrnrLevel;
                    paramMpegNR.Value = (int)_selectedProjector.MnrLevel;
                    paramCCS.Value = _selectedProjector.CcsEnabled;
                    break;
                #endregion

                #region InputConfig
                case CommandCategory.InputConfig:
                    paramDigitalColorSpace.Value = (int)_selectedProjector.DigitalColorSpace;
                    paramDigitalRange.Value = (int)_selectedProjector.DigitalRange;
                    paramDVIPort.Value = (int)_selectedProjector.DviPort;
                    paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;
                    paramCompColorSpace.Value = (int)_selectedProjector.ComponentColorSpace;
                    paramCompSyncType.Value = (int)_selectedProjector.ComponentSyncType;
                    param3GSDI.Value = (int)_selectedProjector.Stream3GSDI;
                    break;
                #endregion

                #region Network
                case CommandCategory.Network:
                    paramLanIP.Value = _selectedProjector.LanIP;
                    paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    paramLanDHCP.Value = _selectedProjector.LanDHCP;
                    paramControlIP.Value = _selectedProjector.ControlIP;
                    paramControlSubnet.Value = _selectedProjector.ControlSubnet;
                    paramControlDHCP.Value = _selectedProjector.ControlDHCP;
                    break;
                #endregion

                #region Information
                // All four lamp serial fields are filled regardless of lamp count; their
                // visibility is set by `InitializeTaskPanes`.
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
                    // The 3D firmware and board fields are only written for 3D projectors. On
                    // other models they keep their earlier text.
                    if (_selectedProjector.Is3DProjector)
                    {
                        param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
                        param3DBoardID.Value = _selectedProjector.BoardID3D;
                    }
                    break;
                #endregion

                #region VGA Setup
                case CommandCategory.VGASetup:
                    paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    paramHSamples.Value = _selectedProjector.VGASamples;
                    break;
                #endregion

                #region Diagnostics
                case CommandCategory.Diagnostics:
                    // Temperatures are shown as text with a degree suffix, so an inlet reading of
                    // 41 appears as "41 °C".
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;
                #endregion

                #region Setup
                // The setup page also refreshes `paramSystemConfig`, power and shutter, so those
                // controls follow whichever of these reads ran last.
                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;
                #endregion

                #region SystemConfig
                // Only the system configuration control is filled. `InitializeTaskPanes` later
                // reads it to choose between PIP and edge blend.
                case CommandCategory.SystemConfig:
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
                #endregion
            }
            // Lowered only after the switch, so all assignments above are covered.
            _internalChanging = false;
        }
        /// <summary>
        /// Applies the extra show and hide rules of a page after its values are loaded. All four
        /// edge-blend categories share one updater. Categories not listed, such as Image or
        /// Network, need no extra rules and do nothing.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Input: UpdateInputTaskPaneUI(); break;
                case CommandCategory.Color: UpdateColorTaskPaneUI(); break;
                case CommandCategory.Lamps: UpdateLampTaskPaneUI(); break;
                case CommandCategory.Warp: UpdateWarpTaskPaneUI(); break;
                case CommandCategory.PIP: UpdatePIPTaskPaneUI(); break;
                case CommandCategory.SizePosition: UpdateSizePositionTaskPaneUI(); break;
                case CommandCategory.EdgeBlend: UpdateEdgeBlendTaskPaneUI(); break;
                case CommandCategory.EdgeBlendWidth: UpdateEdgeBlendTaskPaneUI(); break;
                case CommandCategory.EdgeBlendBLU: UpdateEdgeBlendTaskPaneUI(); break;
                case CommandCategory.EdgeBlendBLUR: UpdateEdgeBlendTaskPaneUI(); break;
                case CommandCategory.Blanking: UpdateBlankingTaskPaneUI(); break;
                case CommandCategory.SystemConfig: UpdateSystemConfigTaskPaneUI(); break;
            }
        }
    }
}
