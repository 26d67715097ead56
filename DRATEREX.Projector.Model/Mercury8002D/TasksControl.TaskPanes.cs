/*
 * Runs the settings panel for one selected projector view: it picks which settings page is shown,
 * fills that page's controls from the projector's stored values, and decides whether the page may
 * be edited. Choosing a view calls SelectTaskView, which reads the system configuration, sets up
 * the 3D, PIP, edge-blend and lamp controls for that model, and shows the current page again.
 * Showing a page (DisplayTaskPane) asks the projector to read that page's category in the
 * background, fills the controls with DisplayTaskPaneParameters, then adjusts their layout with
 * UpdateTaskPaneUI. IsTaskPaneEnabled holds the single rule for whether a page is enabled, and the
 * selection, page-change and status paths all use it. The fields _selectedView, _selectedProjector
 * and _selectedcategory are shared by all of these, and _internalChanging is raised while values
 * are written into controls in code.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury8002D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// A change to the PIP position can change which PIP controls apply, so the PIP page layout
        /// is worked out again.
        /// </summary>
        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// The edge-blend mode decides which edge-blend controls apply, so that page's layout is
        /// updated whenever the mode changes.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// Turning blanking on or off changes which blanking controls apply, so the blanking page
        /// is updated.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        /// <summary>Must be called to initialize all parameter control for each parameter control.</summary>
        internal void BindParameterControls(Control parent)
        {
            // Walks the control tree depth first, so a ParameterControl at any depth gets the
            // shared parameter list. A container is searched even when it is itself a
            // ParameterControl.
            for (Int32 i = 0; i < parent.Controls.Count; i++)
            {
                Control control = parent.Controls[i];
                // Each ParameterControl gets the same ProjectorParameters.Parameters list, so
                // every control reads its parameter definitions from one shared source.
                if (control is ParameterControl)
                {
                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
                }
                // The recursion ends at controls with no children, so the depth of the tree sets
                // the depth of the recursion.
                if (control.Controls.Count > 0)
                {
                    BindParameterControls(control);
                }
            }
        }

        /// <summary>Resets the display by displaying the main Menu panel.</summary>
        public void Reset()
        {
            // Clearing the view and projector makes IsTaskPaneEnabled return false for every
            // category until SelectTaskView is called again.
            _selectedView = null;
            _selectedProjector = null;
            // With the category set to None, the Refresh override does nothing until another page
            // is selected.
            _selectedcategory = CommandCategory.None;

            // Display the main Task Panel.
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // The home page is disabled straight after it is shown, because no projector is
            // selected at this point.
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Re-reads the settings of the page on screen from the projector. The home page (category
        /// None) and an empty container are skipped, since neither has settings to read.
        /// </summary>
        public override void Refresh()
        {
            if ((panelGroupContainer.SelectedPanel != null) && (_selectedcategory != CommandCategory.None))
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        /// <summary>
        /// Only switches the panel. SelectedPanelChanged then updates the category and enabled
        /// state from the home pane's Tag.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Returns to the remembered pane only when one is stored and it is not already on screen;
        /// in every other case the home pane is shown.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if ((_previousTaskPane != null) && (_previousTaskPane != panelGroupContainer.SelectedPanel))
            {
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            }
            else
            {
                panelGroupContainer.SelectedPanel = taskPaneHome;
            }
            // Clearing the stored pane makes a second call in a row fall back to home.
            _previousTaskPane = null;
        }

        /// <summary>
        /// Maps a category to its page. Categories with no case here (for example SystemConfig) leave
        /// taskPane null, so nothing changes unless the category is disabled,
        /// in which case home is shown.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskPane = null;

            // Get the corresponding Task Panel.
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

            // A disabled category sends the user to home instead of a page they cannot edit.
            // Example: with no projector selected, IsTaskPaneEnabled returns false for every
            // category, so any request shows home.
            if (!IsTaskPaneEnabled(category))
            {
                taskPane = taskPaneHome;
            }

            // Clearing the stored previous pane means a later SelectPreviousTaskPane goes to home
            // unless some other code stores a pane again.
            if (taskPane != null)
            {
                 _previousTaskPane = null;
                // DisplayTaskPane starts the background read and fills in the page, so choosing a
                // page always asks for fresh values.
                DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Status updates for views other than the selected one are ignored. Power and shutter are
        /// copied only while the projector is connected and unlocked, because those values mean
        /// nothing otherwise.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                // Update the task panel status controls.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // The flag brackets the two writes, so any code checking _internalChanging can
                    // tell these writes from user edits.
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }

                // The enabled state is worked out again on every status update, so a projector
                // that disconnects or locks disables the current page at once.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// When the lamp page is enabled or disabled, the compensation level control is redrawn so
        /// its look matches the new state.
        /// </summary>
        void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            paramLampCompLevel.Refresh();
        }

        /// <summary>
        /// Makes viewElement the current selection. A null view, or a view without a projector,
        /// clears the selection and leaves home shown and disabled.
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
            // The "as" cast yields null if the projector is not this model's Projector type.
            // IsTaskPaneEnabled then returns false for every page.
            _selectedProjector = viewElement.Projector as Projector;

            // For a disconnected or locked projector the steps below are skipped, but the page
            // shown is still disabled here. A page whose read is queued below stays disabled until
            // the read completes.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);

            // Update the properties controls.
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                // The configuration is read first because InitializeTaskPanes decides PIP versus
                // edge blend from paramSystemConfig.Value, which this read fills in.
                ReadProjectorConfiguration();

                // Update the 3D and PIP task panes.
                InitializeTaskPanes(viewElement);

                // A non-home page that was already open is shown again, so its values are read
                // from the newly selected projector.
                if (panelGroupContainer.SelectedPanel != taskPaneHome)
                {
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        /// <summary>
        /// A pane with no Tag keeps the previous category, so the enabled state below is worked out
        /// for that category.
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
        /// Asks for the SystemConfig category in the background. Only when the call returns true
        /// are the stored values shown and the dependent layout updated at once.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
            {
                return;
            }

            // The state data carries the category and view, but no pane, because this read is not
            // tied to a visible page.
            AsyncStateData stateData = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig,
                new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData))
            {
                // Display the Home Task Panel.
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);

                // Update the Task Panel's UI.
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// The pane's Tag must hold a CommandCategory, or the cast throws. For any category other
        /// than None, a projector and view must be selected, since both are used without a check.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;

            // Display the corresponding Task Panel.
            panelGroupContainer.SelectedPanel = taskPane;

            // The home pane (None) is only shown; no read is started for it.
            if (category != CommandCategory.None && _selectedProjector != null)
            {
                AsyncStateData stateData = new AsyncStateData(category, _selectedView, taskPane);
                // False means no background read was started. The view shows a busy text and the
                // page stays disabled, with its old values not refreshed.
                if (!_selectedProjector.BeginReadCategorySettings(category,
                    new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData))
                {
                    // No background calls made. We are busy.
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";

                    // Disable task panel if no valid.
                    taskPane.Enabled = false;
                    // Returning here skips filling in the controls, so stale values are never
                    // shown on a page marked as enabled.
                    return;
                }

                // Display the value of the Task Pane category parameters.
                DisplayTaskPaneParameters(category);

                // Update the Task Panel's UI.
                UpdateTaskPaneUI(category);

                // Disable task panel if no valid.
                taskPane.Enabled = IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// Forces a fresh read, unlike DisplayTaskPane, which may show values as soon as the begin
        /// call succeeds. The page is disabled and marked busy first, and nothing in this method
        /// enables it again.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
            {
                return;
            }

            // The pane's Tag must hold a CommandCategory; a null Tag makes this cast throw.
            CommandCategory category = (CommandCategory)taskPane.Tag;

            // Display the corresponding Task Panel.
            panelGroupContainer.SelectedPanel = taskPane;

            // We are busy reading.
            _selectedView.BusyText = "Reading " + category.ToString() + "...";

            // Disable task panel if no valid.
            taskPane.Enabled = false;

            // The pane travels in the state data so the callback gets the page this read was
            // started for.
            AsyncStateData stateData = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData);
        }

        /// <summary>
        /// Initializes 3D, PIP and lamp task panes.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            #region 3D Task Pane
            // The 3D page and its link follow the projector's 3D support. The input list switches
            // between the 3D and 2D input parameters.
            Boolean is3D = viewElement.Projector.Is3DProjector;

            taskPane3D.Enabled = is3D;
            link3DSettings.Enabled = is3D;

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

            #endregion

            #region PIP Task Panes
            // Single-display mode enables PIP and disables every edge-blend page. Any other
            // configuration does the opposite, so exactly one of the two groups is enabled. This
            // must run after the system configuration has been read.
            Boolean pipConfig = (paramSystemConfig.Value == (Int32)SystemConfig.PIP);
            linkPIPMode.Enabled = pipConfig;
            taskPanePIP.Enabled = pipConfig;
            linkEdgeBlend.Enabled = !pipConfig;
            taskPaneEB.Enabled = !pipConfig;
            taskPaneEBBLU.Enabled = !pipConfig;
            taskPaneEBBLUR.Enabled = !pipConfig;
            taskPaneEBWidth.Enabled = !pipConfig;
            #endregion
            // The blanking link and the advanced lamp group follow the model's support flags. Lamp
            // conditioning is only enabled on the SuperQuad model.
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            if (viewElement.Projector.SupportsLampCompensation)
            {
                paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.SuperQuad;
            }

            // The lamp count sets which lamp mode parameter applies and how many lamp serial
            // fields and lamp groups are shown. Example: 4 lamps shows serials 1 to 4 and groups 2
            // to 4; 2 lamps shows serials 1 and 2 and group 2 only.
            Int32 count = viewElement.Projector.LampCount;
            // Layout is suspended while several controls change visibility, then resumed with a
            // full layout pass so the group is arranged only once.
            groupLamps.SuspendLayout();
            if (count == 4)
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
            else if (count == 2)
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
                // Any count other than 2 or 4, including 3, disables lamp mode and shows only lamp
                // 1.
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
        /// Determines if a TaskPane is enabled depending on the projector WindowShade, offline and system configuration state.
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
        /// Determines if a TaskPane is enabled depending on the projector WindowShade, offline and system configuration state.
        /// </summary>
        public Boolean IsTaskPaneEnabled(CommandCategory category)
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
                    if (!_selectedProjector.SupportsBlanking) return false;
                    break;

                case CommandCategory.Settings3D:
                    if (!_selectedProjector.Is3DProjector) return false;
                    break;

                case CommandCategory.PIP:
                    // PIP is blocked only in edge-blend configuration. Example: SystemConfig
                    // EdgeBlend makes the PIP page return false, while SingleDisplay keeps it
                    // enabled.
                    if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend) return false;
                    break;

                
                // All four edge-blend pages share one rule: in SingleDisplay configuration they
                // return false, in any other configuration true.
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    if (_selectedProjector.SystemConfig == SystemConfig.PIP) return false;
                    break;

                case CommandCategory.Warp:
                    break;
            }

            return true;
        }

        /// <summary>Display the value of the task panel parameters.</summary>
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
                    paramTestPattern.Value = (Int32)_selectedProjector.TestPattern;
                    break;

                case CommandCategory.Lens:
                    // Lens calibration is disabled on the listed models and enabled on every other
                    // model. No lens values are copied here.
                    switch (_selectedProjector.Information.ModelID)
                    {
                        case ModelType.SuperQuad:
                        case ModelType.Lightning3D:
                        case ModelType.Lightning2D:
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
                    // Each chromaticity value is clamped to the range 0 to 1 before it becomes a
                    // decimal. Example: 1.2 shows as 1, and -0.05 shows as 0. Each of the three
                    // arrays must hold at least eight entries.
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

                // Each edge-blend sub-page copies the shared array size and position values as
                // well as its own, so any one of these pages shows them without the others.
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
                    // The frame-rate control starts at 0 while the multiplier starts at 1.
                    // Example: a multiplier of 2 selects item 1.
                    param3DFrameRate.Value = (Int32)_selectedProjector.FrameMultiplier3D - 1;
                    param3DFormat.Value = (Int32)_selectedProjector.Format3D;
                    param3DDarktime.Value = (Int32)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (Int32)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (Int32)_selectedProjector.Dominance3D;
                    break;

                case CommandCategory.Lamps:
                    // Projectors with up to two lamps fill in only lamps 1 and 2. A one-lamp
                    // projector still writes lamp 2 values, though its lamp 2 controls are hidden
                    // by InitializeTaskPanes.
                    if (_selectedProjector.LampCount <= 2)
                    {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (Int32)_selectedProjector.CompensationMode;
                        paramLampCompLevel.Value = _selectedProjector.Compensation;
                        paramLampConditioning.Value = _selectedProjector.Conditioning;
                        paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        // Start counts are shown as text using the general "G" number format.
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

                    // Lamp power is shown as at least 60 on Lightning models and at least 85 on
                    // all others. Example: a stored 40 shows as 60 on a Lightning2D and 85 on
                    // other models.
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
                    // The 3D firmware and board fields are only written for 3D projectors, so on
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
                    // Temperatures are shown as text with a degree Celsius suffix, such as "42
                    // °C".
                    paramInletTemp.Value = String.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = String.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;

                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (Int32)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (Int32)_selectedProjector.Latency;
                    // Setup also writes the system configuration, which InitializeTaskPanes reads
                    // to choose between PIP and edge blend.
                    paramSystemConfig.Value = (Int32)_selectedProjector.SystemConfig;
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;

                // Used by ReadProjectorConfiguration, so paramSystemConfig holds the current
                // configuration before the pages are set up.
                case CommandCategory.SystemConfig:
                    paramSystemConfig.Value = (Int32)_selectedProjector.SystemConfig;
                    break;
            }

            // The flag is only cleared here. An exception thrown during the copy would leave it
            // raised.
            _internalChanging = false;
        }

        /// <summary>
        /// Update the selected task pane UI to reflect the selected input.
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

                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
            }
        }
    }
}
