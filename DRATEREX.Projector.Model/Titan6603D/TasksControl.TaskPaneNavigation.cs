/*
 * Drives which task pane is shown for the selected projector view, reads each pane's category of
 * settings from the device and copies the results into the pane's controls. Selection enters
 * through SelectTaskView, SelectTaskPane or the previous/home helpers, and all of them funnel into
 * DisplayTaskPane. DisplayTaskPane asks the projector for the category and either fills the
 * controls at once with DisplayTaskPaneParameters plus UpdateTaskPaneUI, or disables the pane and
 * leaves the asynchronous callback to finish. The fields _selectedView, _selectedProjector and
 * _selectedcategory are shared by every method, and IsTaskPaneEnabled combines them with
 * connection, lock, model and system configuration to decide whether the visible pane is usable.
 * The _internalChanging flag brackets every programmatic write into the controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan6603D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Parameter Events

        /// <summary>
        /// A new PIP position can change which of the other PIP controls apply, so the PIP layout
        /// is recomputed from the current control values.
        /// </summary>
        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Switching the blend mode reruns the shared edge-blend layout update, which serves all
        /// four edge-blend categories.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// Turning blanking on or off recomputes the blanking pane's layout.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        #endregion //Parameter Events

        /// <summary>
        /// Walks the control tree depth first and hands every ParameterControl, at any nesting
        /// depth, the same ProjectorParameters.Parameters list. A control is recursed into even
        /// when it is itself a ParameterControl, so parameter controls nested inside other
        /// parameter controls are bound too. Containers with no children end the recursion.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control c = parent.Controls[i];
                if (c is ParameterControl)
                {
                    ((ParameterControl)c).ParametersList = ProjectorParameters.Parameters;
                }
                if (c.Controls.Count > 0)
                {
                    BindParameterControls(c);
                }
            }
        }

        #region ITaskControls

        public void Reset()
        {
            // Clears the whole selection so IsTaskPaneEnabled returns false for every category
            // until a view is selected again.
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            // The home pane is disabled rather than hidden, because with no projector there is
            // nothing it can act on.
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Rather than repainting, re-reads the visible pane's category from the device. Nothing
        /// happens while the category is None, which is the state after Reset or on the home pane.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null &&
                _selectedcategory != CommandCategory.None)
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Returns to the remembered pane when there is one and it differs from the current pane,
        /// and otherwise falls back to home. The memory is cleared afterwards, so a second call in
        /// a row always lands on home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if (_previousTaskPane != null &&
                _previousTaskPane != panelGroupContainer.SelectedPanel)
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
        /// Maps a category to its pane and shows it. A category with no case here, such as
        /// SystemConfig, leaves taskPane null. If that category is enabled the call then does
        /// nothing; if it is disabled, the check below swaps in the home pane instead.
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
            } //switch

            // A disabled category redirects to home. For example, asking for PIP while the
            // projector's SystemConfig is EdgeBlend shows home rather than the PIP pane. With no
            // view selected, every category is disabled, so every request ends on home.
            if (!IsTaskPaneEnabled(category))
            {
                taskPane = taskPaneHome;
            }

            if (taskPane != null)
            {
                // An explicit selection discards any remembered previous pane, so
                // SelectPreviousTaskPane afterwards goes to home.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Status updates for views other than the selected one are ignored. Power and shutter are
        /// only copied while the projector is connected and unlocked. The enabled state is
        /// recomputed on every update, so a disconnect or lock disables the visible pane without
        /// changing which pane is shown.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // The flag marks these writes as coming from the device and not from the user.
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        #endregion //ITaskControls

        #region Events

        /// <summary>
        /// Asks the compensation-level control to refresh whenever the lamp pane's enabled state
        /// flips.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            paramLampCompLevel.Refresh();
        }

        #endregion //Events

        /// <summary>
        /// Makes a view the current one. A null view, or one without a projector, clears the
        /// selection and leaves home shown but disabled. Otherwise the projector is taken with an
        /// as-cast, so a projector of another type leaves _selectedProjector null; the methods
        /// called below check for that.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if (viewElement == null ||
                viewElement.Projector == null)
            {
                _selectedView = null;
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                _selectedView = viewElement;
                _selectedProjector = viewElement.Projector as Projector;

                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                // Configuration is only read from a projector that is connected and unlocked.
                // Otherwise the previous pane stays selected and the line above disables it.
                if (viewElement.IsProjectorConnected &&
                    !viewElement.Locked)
                {
                    // This must run before InitializeTaskPanes. When the read completes at once,
                    // it fills paramSystemConfig, and InitializeTaskPanes bases the PIP and
                    // edge-blend enabling on that control's value.
                    ReadProjectorConfiguration();
                    InitializeTaskPanes(viewElement);
                    // A non-home pane stays selected while the view changes, so it is re-read for
                    // the new projector instead of showing values left over from the previous one.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
                    {
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                    }
                }
            }
        }

        #region Events

        /// <summary>
        /// A panel with a null Tag keeps the previous category, so its enabled state is judged by
        /// whatever category was selected before.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        #endregion //Events

        /// <summary>
        /// Reads only the SystemConfig category. A true return from BeginReadCategorySettings means
        /// the values can be used now, so the control and its dependent layout are filled at once.
        /// A false return passes no pane in the state object and sets no busy text, leaving
        /// Projector_ReadCategoryAsyncCallback to handle the result.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
                return;
            AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, state))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// The pane's Tag must hold a CommandCategory, or the cast throws. For a pane tagged None
        /// only the selection changes. For any other category _selectedProjector and _selectedView
        /// must be set, since both are used without a null check.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            if (category != CommandCategory.None)
            {
                AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
                // A false return means the values are not ready yet. The view shows a busy text
                // such as "Reading Lamps..." and the pane stays disabled;
                // Projector_ReadCategoryAsyncCallback receives the pane in the state object.
                if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, state))
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // Values are written before the layout update because the layout updates read
                    // the controls' values, for example the blend mode or blanking enable.
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Forces a fresh read instead of using whatever the projector already holds. Unlike
        /// DisplayTaskPane it ignores any immediate result and always shows the busy text and
        /// disables the pane, leaving the refresh to Projector_ReadCategoryAsyncCallback. The Tag
        /// must hold a CommandCategory and _selectedView must be set.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
                return;

            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, state);
        }

        /// <summary>
        /// Fits the panes to the projector's model and mode. It is run from SelectTaskView after
        /// the configuration read.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool is3D = viewElement.Projector.Is3DProjector;

            taskPane3D.Enabled = is3D;
            link3DSettings.Enabled = is3D;
            // 3D projectors bind the input selector to the 3D input command and 2D projectors to
            // the 2D one. In both cases the item at index 5 is set to the same label, so the list
            // must hold at least six items.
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

            // paramSystemConfig holds whatever ReadProjectorConfiguration last wrote. Normal mode
            // allows PIP and blocks every edge-blend pane; any other configuration does the
            // reverse.
            bool isNormalMode = (paramSystemConfig.Value == (int)SystemConfig.PIP);

            linkPIPMode.Enabled = isNormalMode;
            taskPanePIP.Enabled = isNormalMode;

            linkEdgeBlend.Enabled = !isNormalMode;
            taskPaneEB.Enabled = !isNormalMode;
            taskPaneEBBLU.Enabled = !isNormalMode;
            taskPaneEBBLUR.Enabled = !isNormalMode;
            taskPaneEBWidth.Enabled = !isNormalMode;

            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            // Lamp conditioning is shown only when lamp compensation is supported, and it can only
            // be changed on the SuperQuad model.
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            if (viewElement.Projector.SupportsLampCompensation)
            {
                paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.SuperQuad;
            }

            int lampCount = viewElement.Projector.LampCount;

            // Layout is suspended so the many visibility changes cause a single layout pass when
            // ResumeLayout(true) runs.
            groupLamps.SuspendLayout();
            // Four lamps use the four-lamp mode command and show every serial field and lamp
            // group. Two lamps use the two-lamp command and show only group 2 beyond lamp 1. Any
            // other count, for example 1 or 3, disables the mode selector and shows only lamp 1.
            if (lampCount == 4)
            {
                paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
                paramLampMode.Enabled = true;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = true;
                paramLamp4Serial.Visible = true;

                // The groups are hidden first and then shown again, all while layout is suspended.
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
        /// An untagged panel is treated as None, which is enabled whenever a connected, unlocked
        /// projector is selected.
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
        /// Returns false with no selection, a disconnected projector or a locked view. After that,
        /// only 3D (which needs a 3D projector), blanking (which needs blanking support), PIP
        /// (blocked in EdgeBlend configuration) and the four edge-blend categories (blocked in
        /// Normal configuration) can be refused. Every other category, None included, is enabled.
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
                case CommandCategory.Settings3D:
                    if (!_selectedProjector.Is3DProjector)
                        return false;
                    break;

                case CommandCategory.Blanking:
                    if (!_selectedProjector.SupportsBlanking)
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

                case CommandCategory.Warp:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Copies the projector's cached values for one category into the pane's controls and does
        /// no device I/O. Enum values are cast to int because the list-style controls take an
        /// index. Categories with no case change nothing. The flag is raised for the whole switch
        /// so every write counts as a device update.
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
                    // Lens calibration is on for every model.
                    switch (_selectedProjector.Information.ModelID)
                    {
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
                    // Display(1) Row
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1f), 0f);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1f), 0f);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1f), 0f);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1f), 0f);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1f), 0f);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1f), 0f);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1f), 0f);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1f), 0f);

                    // Display(2) Row
                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1f), 0f);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1f), 0f);
                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1f), 0f);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1f), 0f);
                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1f), 0f);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1f), 0f);
                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1f), 0f);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1f), 0f);

                    // MCGD Row
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1f), 0f);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1f), 0f);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1f), 0f);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1f), 0f);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1f), 0f);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1f), 0f);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1f), 0f);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1f), 0f);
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
                    // The control's value is one less than the multiplier, so a multiplier of 2
                    // selects entry 1.
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;

                case CommandCategory.Lamps:
                    // With two or fewer lamps only lamps 1 and 2 are filled; on a single-lamp
                    // projector the lamp 2 fields are still written but stay hidden. With three or
                    // more, all four lamps are filled. Start counts are written as text using the
                    // general "G" format.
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
                    // Lamp power is shown with a floor that depends on the model: 60 on the
                    // Lightning 2D and 3D models and 85 on the rest. A reported 50 therefore shows
                    // as 60 or 85, and a reported 90 shows unchanged.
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


                case CommandCategory.Information:
                    paramProjectorModel.Value = _selectedProjector.ModelName;
                    paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    paramSoftwareVer.Value = _selectedProjector.SoftwareVersion;
                    paramFirmwareVer.Value = _selectedProjector.FirmwareVersion;
                    paramFactoryROM.Value = _selectedProjector.ROMVersion;
                    paramBoardID.Value = _selectedProjector.BoardID;
                    paramLensVer.Value = _selectedProjector.LensVersion;
                    paramSeqVer.Value = _selectedProjector.SequenceVersion;

                    // All four lamp serials are written whatever the lamp count;
                    // InitializeTaskPanes decides which of them are visible.
                    paramLamp1Serial.Value = _selectedProjector.Lamp1SerialNo;
                    paramLamp2Serial.Value = _selectedProjector.Lamp2SerialNo;
                    paramLamp3Serial.Value = _selectedProjector.Lamp3SerialNo;
                    paramLamp4Serial.Value = _selectedProjector.Lamp4SerialNo;
                    // The 3D firmware and board fields are only filled on 3D projectors, so on 2D
                    // projectors they keep their previous text.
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
                    // Temperatures are shown as text with a unit, so an inlet reading of 35
                    // appears as "35 °C".
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;

                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    // Power and shutter are written here as well as in UpdateStatus, so the setup
                    // pane matches the device when it is opened.
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;

                // Used by ReadProjectorConfiguration. Only the system configuration control is
                // written, which is the value InitializeTaskPanes and UpdateSystemConfigTaskPaneUI
                // depend on.
                case CommandCategory.SystemConfig:
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }

            _internalChanging = false;
        }

        /// <summary>
        /// Recomputes the layout of a pane from its control values after they are filled or
        /// changed. Only categories whose controls depend on each other have an updater, and the
        /// four edge-blend categories share one. Any other category is left unchanged.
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
            }
        }
    }
}
