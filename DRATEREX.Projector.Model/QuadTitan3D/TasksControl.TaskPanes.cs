/*
 * Runs a settings panel with one pane per setting category for the selected projector view.
 * SelectTaskView binds a view and its projector, reads the system configuration and fits the panes
 * to the model. SelectTaskPane and DisplayTaskPane map a CommandCategory to a panel whose Tag
 * holds that category and start an asynchronous read of it. When BeginReadCategorySettings returns
 * true, DisplayTaskPaneParameters copies the projector's values into the pane's controls and
 * UpdateTaskPaneUI adjusts the controls that depend on them; otherwise the pane is disabled behind
 * a busy text. IsTaskPaneEnabled decides whether a pane may be used, from connection, lock state,
 * model features and system configuration.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.QuadTitan3D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region private event handling

        /// <summary>
        /// Changing the PIP mode re-runs the PIP pane update so the controls that depend on the
        /// mode follow the new value.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// A PIP position change goes through the same PIP pane update as a mode change, since both
        /// feed UpdatePIPTaskPaneUI.
        /// </summary>
        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Only the edge-blend mode triggers an edge-blend UI update here; the other edge-blend
        /// values have no handler in this class.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        #endregion

        #region internal event handling

        /// <summary>
        /// Toggling blanking on or off re-runs the blanking pane update so the four edge values
        /// follow the switch.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        #endregion

        #region public interface

        /// <summary>
        /// Walks the control tree depth first and hands ProjectorParameters.Parameters to every
        /// ParameterControl it finds, at any nesting depth. It should run before any pane is shown,
        /// since the controls need the parameter list to work.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control control = parent.Controls[i];

                if (control is ParameterControl)
                {
                    //-----------------------------------------------------------------------------
                    // bind parameter control to projector parameters.
                    //-----------------------------------------------------------------------------
                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
                    //--------------------------------------------------------------------------<<
                }

                // Recursion happens for every control with children, including a ParameterControl
                // that itself contains controls, so nested parameter controls are bound too.
                if (control.Controls.Count > 0)
                {
                    BindParameterControls(control);
                }
            }
        }

        /// <summary>
        /// Drops the bound view and projector and returns to a disabled home pane, so nothing can
        /// be edited until SelectTaskView binds a new view.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;

            // With the category at None, Refresh does nothing until a category pane is chosen
            // again.
            _selectedcategory = CommandCategory.None;

            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Re-reads the current pane's category from the device. It is skipped while the home pane
        /// (category None) is selected or when no panel is selected.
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
        /// Returns to the remembered pane if there is one and it differs from the current pane;
        /// otherwise it falls back to home.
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

            // The memory is cleared on every call, so a second call in a row always lands on the
            // home pane.
            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its pane and shows it. Categories without a case here (for example
        /// SystemConfig) leave selectedPanel null, so nothing happens unless the
        /// category is also disabled.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel selectedPanel = null;

            switch (category)
            {
                case CommandCategory.None:
                    selectedPanel = taskPaneHome;
                    break;

                case CommandCategory.Input:
                    selectedPanel = taskPaneInput;
                    break;

                case CommandCategory.Lens:
                    selectedPanel = taskPaneLens;
                    break;

                case CommandCategory.Image:
                    selectedPanel = taskPaneImage;
                    break;

                case CommandCategory.Color:
                    selectedPanel = taskPaneColor;
                    break;

                case CommandCategory.ColorMax:
                    selectedPanel = taskPaneColorMax;
                    break;

                case CommandCategory.Geometry:
                    selectedPanel = taskPaneGeometry;
                    break;

                case CommandCategory.SizePosition:
                    selectedPanel = taskPaneSizePos;
                    break;

                case CommandCategory.Blanking:
                    selectedPanel = taskPaneBlanking;
                    break;

                case CommandCategory.EdgeBlend:
                    selectedPanel = taskPaneEB;
                    break;

                case CommandCategory.EdgeBlendWidth:
                    selectedPanel = taskPaneEBWidth;
                    break;

                case CommandCategory.EdgeBlendBLU:
                    selectedPanel = taskPaneEBBLU;
                    break;

                case CommandCategory.EdgeBlendBLUR:
                    selectedPanel = taskPaneEBBLUR;
                    break;

                case CommandCategory.Warp:
                    selectedPanel = taskPaneWarp;
                    break;

                case CommandCategory.PIP:
                    selectedPanel = taskPanePIP;
                    break;

                case CommandCategory.Settings3D:
                    selectedPanel = taskPane3D;
                    break;

                case CommandCategory.Lamps:
                    selectedPanel = taskPaneLamps;
                    break;

                case CommandCategory.VideoFilters:
                    selectedPanel = taskPaneVideoFilters;
                    break;

                case CommandCategory.InputConfig:
                    selectedPanel = taskPaneInputConfig;
                    break;

                case CommandCategory.Information:
                    selectedPanel = taskPaneInformation;
                    break;

                case CommandCategory.VGASetup:
                    selectedPanel = taskPaneVGASetup;
                    break;

                case CommandCategory.Diagnostics:
                    selectedPanel = taskPaneDiagnostics;
                    break;

                case CommandCategory.Setup:
                    selectedPanel = taskPaneSetup;
                    break;

                case CommandCategory.Network:
                    selectedPanel = taskPaneNetworkSetup;
                    break;
            }

            // A disabled category is redirected to the home pane. For example, EdgeBlend while the
            // projector reports SystemConfig.Stacked shows home instead of the edge-blend pane.
            // This check also sends an unmapped category home when it is disabled.
            if (!IsTaskPaneEnabled(category))
            {
                selectedPanel = taskPaneHome;
            }

            if (selectedPanel != null)
            {
                // An explicit selection forgets the remembered pane, so SelectPreviousTaskPane
                // after this goes home.
                _previousTaskPane = null;
                DisplayTaskPane(selectedPanel);
            }
        }

        /// <summary>
        /// Status pushes for any view other than the selected one are ignored.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                // Power and shutter are mirrored only while the projector is connected and
                // unlocked. _internalChanging is raised around the two writes to mark them as
                // coming from the device rather than the user.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    _internalChanging = true;

                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;

                    _internalChanging = false;
                }

                // Runs on every status update for the selected view, so a disconnect or lock
                // disables the visible pane and a reconnect re-enables it.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }


        #endregion

        #region private event handling

        /// <summary>
        /// Redraws the lamp compensation level control each time the lamp pane's Enabled flag
        /// flips, for example when DisplayTaskPane or UpdateStatus re-evaluates IsTaskPaneEnabled.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            paramLampCompLevel.Refresh();
        }

        #endregion

        #region internal implementation

        /// <summary>
        /// Binds the panel to a view. A null view, or a view without a projector, clears the
        /// bindings and leaves a disabled home pane.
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

                return;
            }

            _selectedView = viewElement;
            // The cast yields null if the view's projector is not this model's Projector type.
            // Later methods then return early or treat every pane as disabled.
            _selectedProjector = viewElement.Projector as Projector;

            // Runs whether or not the projector is connected, so a locked or offline view leaves
            // the current pane disabled.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            // Configuration is read before InitializeTaskPanes because that method decides the
            // stacked layout from paramSystemConfig, which the read fills when it completes at
            // once.
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                ReadProjectorConfiguration();
                InitializeTaskPanes(viewElement);

                // A non-home pane that stays selected across a view change is displayed again,
                // which starts a read of its category from the newly bound projector.
                if (panelGroupContainer.SelectedPanel != taskPaneHome)
                {
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        /// <summary>
        /// Tracks the category of whichever pane becomes visible. A pane with a null Tag keeps the
        /// previous category, and the enabled state is then judged from that category.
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
        /// Reads the SystemConfig category with a null pane in the state data. An immediate success
        /// updates paramSystemConfig and the dependent UI right away.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null) return;

            AsyncStateData asyncData = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);

            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, asyncData))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// taskPane.Tag must hold a CommandCategory, because the unboxing cast below throws on
        /// null. For any pane other than home, _selectedView must already be bound, as it is not
        /// null-checked here.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;

            if (category != CommandCategory.None && _selectedProjector != null)
            {
                // The state data carries the category, view and pane through to
                // Projector_ReadCategoryAsyncCallback.
                AsyncStateData asyncData = new AsyncStateData(category, _selectedView, taskPane);

                // A true result means the values can be shown now: the controls are filled,
                // dependent UI updated and the pane enabled by the usual rules.
                if (_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncData))
                {
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);

                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
                else
                {
                    // On a false result the pane stays disabled with a busy text such as "Reading
                    // Lamps..."; nothing in this method re-enables it.
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Forces a fresh read of the pane's category. Unlike DisplayTaskPane, it never fills
        /// controls immediately: it always disables the pane and shows the busy text, then hands
        /// the pane to Projector_ReadCategoryAsyncCallback via asyncData.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null) return;

            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;

            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData asyncData = new AsyncStateData(category, _selectedView, taskPane);

            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncData);
        }

        #region private

        /// <summary>
        /// Fits the panes to the bound projector's model, features and system configuration. It
        /// runs only from SelectTaskView while the projector is connected and unlocked.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool bIs3DModel = viewElement.Projector.Is3DProjector;

            taskPane3D.Enabled = bIs3DModel;
            link3DSettings.Enabled = bIs3DModel;

            // The input selector is pointed at the 3D or 2D input command depending on the model.
            // In either case item 5 of its list is set to "3G-SDI", so the list must already hold
            // at least six items.
            if (bIs3DModel)
            {
                paramInput.Parameter = ProjectorCommand.Input3D;

                paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                paramInput.Parameter = ProjectorCommand.Input2D;

                paramInput.Items[5] = "3G-SDI";
            }

            // Uses the value currently in paramSystemConfig, not the projector's SystemConfig
            // property. PIP is allowed only in the stacked configuration and all edge-blend panes
            // only outside it.
            bool bIsStacked = paramSystemConfig.Value == (int)SystemConfig.PIP;

            linkPIPMode.Enabled = bIsStacked;
            taskPanePIP.Enabled = bIsStacked;

            linkEdgeBlend.Enabled = !bIsStacked;
            taskPaneEB.Enabled = !bIsStacked;
            taskPaneEBBLU.Enabled = !bIsStacked;
            taskPaneEBBLUR.Enabled = !bIsStacked;
            taskPaneEBWidth.Enabled = !bIsStacked;

            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            // The advanced lamp group is shown only when lamp compensation is supported. Inside
            // it, conditioning is enabled for just one model type.
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            if (viewElement.Projector.SupportsLampCompensation)
            {
                paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);
            }

            int lampCount = viewElement.Projector.LampCount;

            // Layout is suspended while many lamp controls change visibility and resumed after, so
            // the group lays out once rather than after each change.
            groupLamps.SuspendLayout();

            // Four lamps select the four-lamp mode command and show all serials and lamp groups.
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

            groupLamps.ResumeLayout();
        }

        /// <summary>
        /// Panel overload that reads the category from the pane's Tag; a null Tag is judged as
        /// CommandCategory.None.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            }
            else
            {
                CommandCategory category = (CommandCategory)taskPane.Tag;

                return IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// Returns false with no bound view or projector, or while the view is disconnected or
        /// locked. Otherwise a category is blocked only by the feature and configuration rules
        /// below, and every other category, including None, is allowed.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null ||
                _selectedProjector == null)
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

                // PIP is blocked only in the edge-blend configuration, so any other configuration
                // allows it.
                case CommandCategory.PIP:
                    if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
                    {
                        return false;
                    }
                    break;

                // All four edge-blend categories share one rule: they are blocked in the stacked
                // configuration. This mirrors the panes InitializeTaskPanes disables when stacked.
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    if (_selectedProjector.SystemConfig == SystemConfig.PIP)
                    {
                        return false;
                    }
                    break;

                // Warp is listed with the default case and so is always allowed once the
                // connection checks pass.
                case CommandCategory.Warp:
                default:
                    break;
            }

            return true;
        }

        /// <summary>
        /// Copies the projector's cached values for one category into that category's controls. It
        /// does no device I/O, so it reflects whatever the last read stored. Categories without a
        /// case change nothing.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null) return;

            // Raised while the controls are written below and cleared at the end, marking these
            // writes as device values rather than user edits.
            _internalChanging = true;

            switch (category)
            {
                case CommandCategory.Input:
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;

                case CommandCategory.Lens:
                    // This case reads no settings; it only enables lens calibration for models
                    // other than the three listed.
                    ModelType modelId = _selectedProjector.Information.ModelID;
                    if (modelId == ModelType.SuperQuad ||
                        modelId == ModelType.Lightning2D ||
                        modelId == ModelType.Lightning3D)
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

                // Every chromaticity value is clamped to the range 0 to 1 before conversion to
                // decimal. For example, 1.2 becomes 1.0 and -0.1 becomes 0.0. Each array is read
                // at indices 0–7, so it must hold at least eight entries.
                case CommandCategory.ColorMax:
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1.00f), 0.00f);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1.00f), 0.00f);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1.00f), 0.00f);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1.00f), 0.00f);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1.00f), 0.00f);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1.00f), 0.00f); ;
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1.00f), 0.00f);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1.00f), 0.00f);

                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1.00f), 0.00f);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1.00f), 0.00f);
                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1.00f), 0.00f);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1.00f), 0.00f);
                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1.00f), 0.00f);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1.00f), 0.00f);
                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1.00f), 0.00f);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1.00f), 0.00f);

                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1.00f), 0.00f);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1.00f), 0.00f);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1.00f), 0.00f);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1.00f), 0.00f);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1.00f), 0.00f);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1.00f), 0.00f);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1.00f), 0.00f);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1.00f), 0.00f);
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

                // The array size and position fields are written by all four edge-blend cases, so
                // whichever of those panes is read leaves them current.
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

                // Each reduced black-level-uplift corner point is split into its X and Y
                // components across two controls.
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

                // Each corner point is split into separate X and Y controls, like the edge-blend
                // corners.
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
                    // For example, a multiplier of 2 selects item 1 and a multiplier of 3 selects
                    // item 2.
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1; // (2 = 1, 3 = 2 base 1 index)
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;

                case CommandCategory.Lamps:
                    // Counts of 0, 1 and 2 all take this branch, so lamp 2's hours and starts are
                    // written even for a single-lamp projector. Starts are shown as text in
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

                    // The shown lamp power is raised to a floor that depends on the model. For
                    // example, a reading of 50 shows as 60 on the two listed models and as 85 on
                    // any other, while a reading of 90 shows unchanged.
                    if (_selectedProjector.Information.ModelID == ModelType.Lightning2D ||
                        _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                    {
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60); // set to min of 60% if needed for Lightning
                    }
                    else
                    {
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 85); // set to min of 85% if needed for SuperQuad or SuperQuad3D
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

                    // All four lamp serials are written regardless of lamp count;
                    // InitializeTaskPanes decides which of them are visible.
                    paramLamp1Serial.Value = _selectedProjector.Lamp1SerialNo;
                    paramLamp2Serial.Value = _selectedProjector.Lamp2SerialNo;
                    paramLamp3Serial.Value = _selectedProjector.Lamp3SerialNo;
                    paramLamp4Serial.Value = _selectedProjector.Lamp4SerialNo;

                    // The 3D firmware and board fields are written only for 3D projectors, so on
                    // other models they keep whatever they held before.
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
                    // Temperatures are shown as text with a degree Celsius suffix. For example, 35
                    // becomes "35 °C".
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;

                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation; // (ProjectorOrientationType)
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency; // (LatencyType)
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig; // (SystemConfig)
                    // Power and shutter are written here as well as in UpdateStatus, so both paths
                    // keep these two controls in step with the device.
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;

                // The SystemConfig category, read by ReadProjectorConfiguration, fills only the
                // configuration selector.
                case CommandCategory.SystemConfig:
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }

            _internalChanging = false;
        }

        /// <summary>
        /// Runs the dependent-control update for a category after its values are shown or changed.
        /// Categories with no case here, such as Image or Geometry, need no such update and fall
        /// through to default.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                // pane: control_taskPaneInput
                case CommandCategory.Input:
                    {
                        UpdateInputTaskPaneUI();
                    }
                    break;

                // pane: control_taskPaneColor
                case CommandCategory.Color:
                    {
                        UpdateColorTaskPaneUI();
                    }
                    break;

                // pane: control_taskPaneLamps
                case CommandCategory.Lamps:
                    {
                        UpdateLampTaskPaneUI();
                    }
                    break;

                // pane: control_taskPaneWarp
                case CommandCategory.Warp:
                    {
                        UpdateWarpTaskPaneUI();
                    }
                    break;

                // pane: control_taskPanePIP
                case CommandCategory.PIP:
                    {
                        UpdatePIPTaskPaneUI();
                    }
                    break;

                // pane: control_taskPaneSizePos
                case CommandCategory.SizePosition:
                    {
                        UpdateSizePositionTaskPaneUI();
                    }
                    break;

                // pane: control_taskPaneEB
                // pane: control_taskPaneEBWidth
                // pane: control_taskPaneEBBLU
                // pane: control_taskPaneEBBLUR
                case CommandCategory.EdgeBlend:
                // All four edge-blend categories share one update, so any of those panes refreshes
                // the whole edge-blend UI.
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    {
                        UpdateEdgeBlendTaskPaneUI();
                    }
                    break;

                // pane: control_taskPaneBlanking
                case CommandCategory.Blanking:
                    {
                        UpdateBlankingTaskPaneUI();
                    }
                    break;

                // pane: control_taskPaneSetup
                case CommandCategory.SystemConfig:
                    {
                        UpdateSystemConfigTaskPaneUI();
                    }
                    break;

                default:
                    break;
            }
        }

        #endregion
        #endregion
    }
}
