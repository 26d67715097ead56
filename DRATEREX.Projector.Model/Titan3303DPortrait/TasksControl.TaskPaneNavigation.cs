/*
 * Drives a side panel that shows one projector settings pane at a time, fills it from the selected
 * view's projector, and greys out panes the unit cannot use. SelectTaskView stores the view and
 * projector, reads the system configuration, adapts the panes to the model and redisplays the
 * current pane. DisplayTaskPane asks the projector for a category's settings. If they are
 * available at once, DisplayTaskPaneParameters copies them into the controls and UpdateTaskPaneUI
 * adjusts dependent controls. Otherwise the pane stays disabled with busy text and the state goes
 * to Projector_ReadCategoryAsyncCallback. Every enabled state comes from IsTaskPaneEnabled, and
 * the selected category is taken from the shown panel's Tag.
 */
namespace DRATEREX.Projector.Model.Titan3303DPortrait
{
    using DRATEREX.Controls;
    using DRATEREX.Tools;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;


    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Changing the picture-in-picture mode reruns the PIP layout update, so the controls that
        /// depend on the mode follow the new value.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// A change of PIP position triggers the same layout update as a mode change.
        /// </summary>
        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// A new edge-blend mode reruns the shared edge-blend layout helper that all four
        /// edge-blend categories use.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// Toggling blanking reruns the blanking layout update, so the four edge values follow the
        /// enable switch.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }
        /// <summary>
        /// Walks the control tree depth first and gives the shared ProjectorParameters.Parameters
        /// list to every ParameterControl at any nesting depth. A control with no children ends the
        /// recursion on that branch.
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
                // Every control with children is descended into, including a ParameterControl that
                // has children, so group boxes and panels nested inside panes are reached.
                if (control.Controls.Count > 0)
                {
                    BindParameterControls(control);
                }
            }
        }

        /// <summary>
        /// Drops the selected view, projector and category and returns to a disabled home pane.
        /// This is the same end state SelectTaskView produces for a null view.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            // Disabled directly instead of through IsTaskPaneEnabled. With no view selected that
            // call would return false as well.
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Forces a fresh read of the shown pane's settings, but only while a category pane is
        /// showing. On home, where the category is None, nothing happens.
        /// </summary>
        public override void Refresh()
        {
            if ((panelGroupContainer.SelectedPanel != null) && (_selectedcategory != CommandCategory.None))
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }
        /// <summary>
        /// Goes back to the remembered pane when one is stored and differs from the current pane,
        /// otherwise to home. Clearing _previousTaskPane afterwards means a second call always
        /// lands on home.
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
        /// Maps a category to its pane, then falls back to home when IsTaskPaneEnabled rejects the
        /// category. For example, EdgeBlend on a unit in NonEdgeBlend configuration shows home
        /// instead.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel panel = null;

            // Categories with no case here, such as SystemConfig, leave panel null.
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

            // The check also covers None, so with no connected, unlocked view the home pane is
            // chosen either way.
            if (!IsTaskPaneEnabled(category))
            {
                panel = taskPaneHome;
            }


            // A null panel only reaches here for an unmapped but enabled category. The call then
            // does nothing and the current pane stays.
            if (panel != null)
            {
                // An explicit selection clears the remembered pane, so a later
                // SelectPreviousTaskPane goes to home.
                _previousTaskPane = null;
                DisplayTaskPane(panel);
            }
        }
        /// <summary>
        /// Status updates for views other than the selected one are ignored.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Power and shutter mirror the unit only while it is connected and unlocked.
                    // _internalChanging is raised around these writes, the same bracketing
                    // DisplayTaskPaneParameters uses when it fills controls from the projector.
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }
                // Recomputed on every status update, so a disconnect or lock greys out the current
                // pane and reconnecting enables it again.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// Redraws the compensation level control whenever the lamps pane is enabled or disabled.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            paramLampCompLevel.Refresh();
        }
        /// <summary>
        /// Makes a view current. A null view, or one without a projector, clears the selection and
        /// leaves home disabled.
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
                // The as cast yields null when the view's projector is not this model's Projector
                // type. IsTaskPaneEnabled then returns false for every pane.
                _selectedProjector = viewElement.Projector as Projector;
                // Also runs for a disconnected or locked view. The current pane is then disabled
                // while the stored view and projector stay set.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Must run before InitializeTaskPanes, which chooses between PIP and
                    // edge-blend panes from paramSystemConfig.Value. This read fills that value
                    // when the data is available at once; otherwise the control keeps its earlier
                    // value.
                    ReadProjectorConfiguration();

                    InitializeTaskPanes(viewElement);
                    // Redisplaying a category pane reads its settings again for the newly selected
                    // projector. Home needs no read.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
                    {
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                    }
                }
            }
        }
        /// <summary>
        /// A panel without a Tag keeps the previously selected category, so its enabled state
        /// follows that earlier category.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
            {
                _selectedcategory = (CommandCategory) panelGroupContainer.SelectedPanel.Tag;
            }
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }
        /// <summary>
        /// Requests the SystemConfig category with no pane in the state. On a true return the value
        /// is copied and the system-config layout update runs at once; on false only the callback
        /// receives the state.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector != null)
            {
                AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
                if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, state))
                {
                    DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                    UpdateTaskPaneUI(CommandCategory.SystemConfig);
                }
            }
        }
        /// <summary>
        /// Requires taskPane.Tag to hold a CommandCategory, because unboxing a null Tag throws. For
        /// any category but None, a view and a projector must be selected. A true return from
        /// BeginReadCategorySettings means the values can be shown now. A false return leaves the
        /// pane disabled with busy text on the view and returns early, handing the state to
        /// Projector_ReadCategoryAsyncCallback.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory) taskPane.Tag;

            // Selecting the pane before the read lets the selected-panel change handler update
            // _selectedcategory first.
            panelGroupContainer.SelectedPanel = taskPane;

            // The home pane, category None, only needs selecting: there is nothing to read.
            if (category != CommandCategory.None)
            {
                AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
                if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, state))
                {
                    // The busy text names the category by its enum name, e.g. "Reading Lamps...".
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                    return;
                }
                else
                {
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                }
                // Only reached after an immediate read. The final state still depends on support,
                // so for example the 3D pane on a 2D unit stays disabled.
                taskPane.Enabled = IsTaskPaneEnabled(category);
            }
        }
        /// <summary>
        /// Unlike DisplayTaskPane, this always goes through RefreshCategorySettings, and always
        /// shows busy text and disables the pane before the request. Nothing here enables the pane
        /// again. It does nothing when no projector is selected.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector != null)
            {
                CommandCategory category = (CommandCategory) taskPane.Tag;

                panelGroupContainer.SelectedPanel = taskPane;
                _selectedView.BusyText = "Reading " + category.ToString() + "...";
                taskPane.Enabled = false;
                AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
                _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, state);
            }
        }



        /// <summary>
        /// Adapts panes, links and lamp controls to the unit's capabilities and current system
        /// configuration. It runs on every connected view selection, so each lamp-count branch sets
        /// all four serial fields and all three extra groups instead of relying on an earlier
        /// state.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool threeDSupported = viewElement.Projector.Is3DProjector;

            // 3D Settings
            taskPane3D.Enabled = threeDSupported;
            link3DSettings.Enabled = threeDSupported;


            // Input
            if (threeDSupported)
            {
                // 3D and 2D units use different input commands. Both branches put the same label
                // at index 5 of the input list.
                paramInput.Parameter = ProjectorCommand.Input3D;
                paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                paramInput.Parameter = ProjectorCommand.Input2D;
                paramInput.Items[5] = "3G-SDI";
            }


            // Setup and Installation
            bool nonEBMode = (paramSystemConfig.Value == (int)SystemConfig.PIP);
            // Only the NonEdgeBlend value matters here. It enables the PIP link and pane and
            // disables every edge-blend pane and link; any other configuration does the reverse.
            linkPIPMode.Enabled = nonEBMode;
            taskPanePIP.Enabled = nonEBMode;
            linkEdgeBlend.Enabled = !nonEBMode;
            taskPaneEB.Enabled = !nonEBMode;
            taskPaneEBBLU.Enabled = !nonEBMode;
            taskPaneEBBLUR.Enabled = !nonEBMode;
            taskPaneEBWidth.Enabled = !nonEBMode;

            // The blanking link follows the unit's blanking support. The blanking pane itself is
            // gated by IsTaskPaneEnabled.
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            // Lamp settings
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            // Conditioning is adjustable only on SuperQuad units, and this is decided only when
            // the advanced lamp group is shown.
            if (viewElement.Projector.SupportsLampCompensation)
            {
                paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);
            }

            // Layout is suspended while visibility changes and resumed with an immediate layout
            // pass, so the lamp group is rearranged once.
            int numLamps = viewElement.Projector.LampCount;
            groupLamps.SuspendLayout();
            // Four lamps: the four-lamp mode command is used, and all serial fields and all lamp
            // groups end up visible.
            if (numLamps == 4)
            {
                paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
                paramLampMode.Enabled = true;

                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = true;
                paramLamp4Serial.Visible = true;

                // The groups are hidden first and then shown, ending with groups 2 to 4 visible.
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
                groupLamp2.Visible = true;
                groupLamp3.Visible = true;
                groupLamp4.Visible = true;
            }
            else if (numLamps == 2)
            {
                // Two lamps: the two-lamp mode command, serials 1 and 2, and only group 2 besides
                // the first.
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
                // Any other count, including 1 or 3, disables lamp mode without changing its
                // Parameter, and shows only lamp 1's serial.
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
        /// A panel without a Tag is treated as the home category None.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            }

            CommandCategory category = (CommandCategory) taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }
        /// <summary>
        /// Returns false with no view or projector, or when the unit is disconnected or locked;
        /// only after that are model and configuration limits applied. With SystemConfig
        /// NonEdgeBlend, PIP returns true and all four edge-blend categories return false. With
        /// EdgeBlend it is the reverse. Categories not listed, including None, are enabled.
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
                    return _selectedProjector.SupportsBlanking;

                case CommandCategory.Settings3D:
                    return _selectedProjector.Is3DProjector;
                
                case CommandCategory.PIP:
                    return (_selectedProjector.SystemConfig != SystemConfig.EdgeBlend);

                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    return _selectedProjector.SystemConfig != SystemConfig.PIP;
            }
            return true;
        }
        /// <summary>
        /// Copies the projector's current values for one category into its controls, with
        /// _internalChanging held true during the copy. It does nothing without a projector, and
        /// unlisted categories leave the controls untouched.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
            {
                return;
            }

            _internalChanging = true;
            switch (category)
            {
                case CommandCategory.Input:
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = ((int) _selectedProjector.TestPattern);
                    break;

                // The Lens pane has no values to copy. Only the calibrate button depends on the
                // model, and the listed models get it disabled.
                case CommandCategory.Lens:
                    switch (_selectedProjector.Information.ModelID)
                    {
                        // Titan DRATEREX-3303D/DRATEREX-3503D portrait non shaped
                        case ModelType.Titan3303DPortrait:
                        case ModelType.Lightning2D:
                        case ModelType.Lightning3D:
                            buttonLensCalibrate.Enabled = false;
                            break;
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
                    // Each chromaticity coordinate is clamped to 0..1 before it becomes a decimal,
                    // e.g. 1.2 becomes 1 and -0.05 becomes 0. Each array needs at least eight
                    // entries, read as green, red, blue and white X/Y pairs.
                    nudTCGDGX1.Value = (decimal) Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1f), 0f);
                    nudTCGDGY1.Value = (decimal) Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1f), 0f);
                    nudTCGDRX1.Value = (decimal) Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1f), 0f);
                    nudTCGDRY1.Value = (decimal) Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1f), 0f);
                    nudTCGDBX1.Value = (decimal) Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1f), 0f);
                    nudTCGDBY1.Value = (decimal) Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1f), 0f);
                    nudTCGDWX1.Value = (decimal) Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1f), 0f);
                    nudTCGDWY1.Value = (decimal) Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1f), 0f);

                    // The second target set uses the same eight-entry layout and the same clamp.
                    nudTCGDGX2.Value = (decimal) Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1f), 0f);
                    nudTCGDGY2.Value = (decimal) Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1f), 0f);
                    nudTCGDRX2.Value = (decimal) Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1f), 0f);
                    nudTCGDRY2.Value = (decimal) Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1f), 0f);
                    nudTCGDBX2.Value = (decimal) Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1f), 0f);
                    nudTCGDBY2.Value = (decimal) Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1f), 0f);
                    nudTCGDWX2.Value = (decimal) Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1f), 0f);
                    nudTCGDWY2.Value = (decimal) Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1f), 0f);

                    // The measured set follows the same order and clamp as both target sets.
                    nudMCGDGX.Value = (decimal) Math.Max(Math.Min(_selectedProjector.McgdData[0], 1f), 0f);
                    nudMCGDGY.Value = (decimal) Math.Max(Math.Min(_selectedProjector.McgdData[1], 1f), 0f);
                    nudMCGDRX.Value = (decimal) Math.Max(Math.Min(_selectedProjector.McgdData[2], 1f), 0f);
                    nudMCGDRY.Value = (decimal) Math.Max(Math.Min(_selectedProjector.McgdData[3], 1f), 0f);
                    nudMCGDBX.Value = (decimal) Math.Max(Math.Min(_selectedProjector.McgdData[4], 1f), 0f);
                    nudMCGDBY.Value = (decimal) Math.Max(Math.Min(_selectedProjector.McgdData[5], 1f), 0f);
                    nudMCGDWX.Value = (decimal) Math.Max(Math.Min(_selectedProjector.McgdData[6], 1f), 0f);
                    nudMCGDWY.Value = (decimal) Math.Max(Math.Min(_selectedProjector.McgdData[7], 1f), 0f);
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

                // The width, BLU and BLUR panes each repeat the array size and position values, so
                // they are current on whichever edge-blend pane is shown.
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
                    // Each reduced-level corner point is split into separate X and Y controls.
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
                    // Each four-corner warp point is split into X and Y controls in the order
                    // upper left, upper right, lower left, lower right.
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
                    paramPIPMode.Value = (int) _selectedProjector.PipMode;
                    paramPIPInput.Value = (int) _selectedProjector.PipInput;
                    paramPIPSize.Value = (int) _selectedProjector.PipSize;
                    paramPIPPosition.Value = (int) _selectedProjector.PipPosition;
                    paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
                    paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
                    break;

                case CommandCategory.Settings3D:
                    param3DEnable.Value = _selectedProjector.Enable3D;
                    // The multiplier's enum value is shifted down by one for the list index, e.g.
                    // a value of 2 selects index 1.
                    param3DFrameRate.Value = (int) _selectedProjector.FrameMultiplier3D - 1;
                    param3DFormat.Value = (int) _selectedProjector.Format3D;
                    param3DDarktime.Value = (int) _selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (int) _selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int) _selectedProjector.Dominance3D;
                    break;

                // Units with two or fewer lamps fill only lamps 1 and 2; others also fill lamps 3
                // and 4, and the shared fields are the same in both branches. Afterwards the lamp
                // power shown is raised to a floor of 60 on Lightning2D and Lightning3D and 85 on
                // other models. For example, a reported 40 on a Lightning shows 60, while 90 stays
                // 90.
                case CommandCategory.Lamps:
                    // old commands
                    if (_selectedProjector.LampCount <= 2)
                    {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (int) _selectedProjector.CompensationMode;
                        paramLampCompLevel.Value = _selectedProjector.Compensation;
                        paramLampConditioning.Value = _selectedProjector.Conditioning;
                        paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        // Start counts are shown as text using the general "G" numeric format.
                        paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
                        paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                        paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
                    }
                    // new commands
                    else
                    {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (int) _selectedProjector.CompensationMode;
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

                    // Set the max power according to the model
                    if (_selectedProjector.Information.ModelID == ModelType.Lightning2D
                       || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60);
                    else
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 85);

                    break;

                case CommandCategory.VideoFilters:
                    paramSharpness.Value = _selectedProjector.Sharpness;
                    paramDetail.Value = _selectedProjector.Detail;
                    paramLumaFilter.Value = (int) _selectedProjector.LtiLevel;
                    paramChromaFilter.Value = (int) _selectedProjector.CtiLevel;
                    paramRecursiveNR.Value = (int) _selectedProjector.TrnrLevel;
                    paramMpegNR.Value = (int) _selectedProjector.MnrLevel;
                    paramCCS.Value = _selectedProjector.CcsEnabled;
                    break;

                case CommandCategory.InputConfig:
                    // Digital
                    paramDigitalColorSpace.Value = (int)_selectedProjector.DigitalColorSpace;
                    paramDigitalRange.Value = (int)_selectedProjector.DigitalRange;
                    paramDVIPort.Value = (int)_selectedProjector.DviPort;
                    paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;
                    // Component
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

                    // 3D
                    if (_selectedProjector.Is3DProjector)
                    {
                        // The 3D firmware and board fields are written only for 3D units; on other
                        // units they keep what they held.
                        param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
                        param3DBoardID.Value = _selectedProjector.BoardID3D;
                    }
                    break;

                case CommandCategory.VGASetup:
                    paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    paramHSamples.Value = _selectedProjector.VGASamples;
                    break;

                case CommandCategory.Diagnostics:
                    // Temperatures are shown as text with a degree Celsius suffix, e.g. 35 becomes
                    // "35 °C".
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;

                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    // The Setup pane also refreshes the power, shutter and system configuration
                    // controls that UpdateStatus and ReadProjectorConfiguration keep current.
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;

                // SystemConfig has no pane of its own. ReadProjectorConfiguration requests it, and
                // the value decides which of the PIP and edge-blend panes are available.
                case CommandCategory.SystemConfig:
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;

                default:
                    break;
            }
            _internalChanging = false;
        }
        /// <summary>
        /// Runs the layout helper for categories whose controls depend on other values. Lens,
        /// Image, Geometry and Information need none, and categories with no case, such as
        /// Settings3D or Network, do nothing. All four edge-blend categories share one helper.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Input:
                    UpdateInputTaskPaneUI();
                    break;

                case CommandCategory.Lens:
                    break;

                case CommandCategory.Image:
                    break;

                case CommandCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;

                case CommandCategory.Lamps:
                    UpdateLampTaskPaneUI();
                    break;

                case CommandCategory.Geometry:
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

                case CommandCategory.Information:
                    break;

                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
            }
        }
    }
}
