/*
 * Runs the task-pane side of the projector panel: each settings area is a Panel inside
 * panelGroupContainer, and the panel's Tag holds the CommandCategory it covers. Choosing a view
 * stores _selectedView and _selectedProjector, reads the system configuration and sets which
 * panes, links and lamp controls apply. Showing a pane starts an asynchronous category read
 * through BeginReadCategorySettings, then copies projector values into the pane's controls with
 * DisplayTaskPaneParameters and adjusts dependent controls with UpdateTaskPaneUI.
 * IsTaskPaneEnabled combines connection, lock, features and system configuration, and is checked
 * again on every pane change, status update and display.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite8000c3D
{
    public partial class TasksControl : UserControl, ITasksControl
    {

        #region Projector Event Methods

        /// <summary>
        /// Runs on every change of the edge-blend mode value, including the programmatic writes in
        /// DisplayTaskPaneParameters, since _internalChanging is not checked here, so the dependent
        /// edge-blend controls always follow the shown mode.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// Like the edge-blend handler, this fires for user edits and for values loaded from the
        /// projector alike, keeping the blanking controls in step with the enable switch.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        #endregion

        #region TaskPane Control Methods

        /// <summary>
        /// Walks the whole control tree depth first and gives every ParameterControl the same
        /// ProjectorParameters.Parameters list. For example, a ParameterControl in a GroupBox
        /// inside a Panel is reached on the third level of recursion.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control c = parent.Controls[i];
                if (c is ParameterControl)
                {
                    (c as ParameterControl).ParametersList = ProjectorParameters.Parameters;
                }
                // The recursion also descends into a ParameterControl's own children, so nested
                // parameter controls are bound too.
                if (c.Controls.Count > 0)
                {
                    BindParameterControls(c);
                }
            }
        }

        /// <summary>
        /// Drops the selected view and projector and shows the home pane disabled. With both
        /// references null, IsTaskPaneEnabled returns false until a new view is selected.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            // Disabled by hand because no category check can pass without a projector.
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Rereads the current pane's settings from the projector. It does nothing while no
        /// category is selected, so the home pane never starts a read.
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
        /// Goes back to the stored previous pane, or to home when there is none or it is already
        /// the pane shown. Because the field is cleared afterwards, a second call in a row always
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
        /// Maps a category to its pane and shows it, falling back to home when the category is not
        /// enabled. Trace: EdgeBlendBLU in Standard configuration fails IsTaskPaneEnabled and home
        /// is shown; in EdgeBlend configuration it passes and taskPaneEBBLU is shown.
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

            // The check runs after the switch, so an unavailable area, such as 3D on a 2D
            // projector or any pane while disconnected or locked, is always replaced by home.
            if (!IsTaskPaneEnabled(category))
            {
                taskPane = taskPaneHome;
            }

            if (taskPane != null)
            {
                // Choosing a pane directly clears the back target, so SelectPreviousTaskPane will
                // then return home.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Status updates for views other than the selected one are ignored. For the selected view,
        /// power and shutter are copied only while connected and unlocked, but the pane's enabled
        /// state is recomputed on every call, so a disconnect or lock disables the shown pane at
        /// once.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                     // Brackets the two writes so that code checking _internalChanging treats them
                     // as loaded values rather than user edits.
                     _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                     _internalChanging = false;
                }
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        /// <summary>
        /// Redraws the compensation level control whenever the lamp pane is enabled or disabled, so
        /// its look follows the pane's state.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            paramLampCompLevel.Refresh();
        }

        #endregion

        #region Private TaskPane Methods

        /// <summary>
        /// Makes a view the current one. A null view or one without a projector shows home
        /// disabled. Otherwise the configuration is read and the panes are set up for that
        /// projector, but only while it is connected and unlocked; the shown pane's enabled state
        /// is set in every case.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // Select default home taskpane...
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }

            _selectedView = viewElement;
            // Cast with as: a projector of another type leaves _selectedProjector null, so
            // IsTaskPaneEnabled returns false and the pane ends disabled.
            _selectedProjector = viewElement.Projector as Projector;

            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);

            if (viewElement.IsProjectorConnected && !viewElement.Locked )
            {
                // Must precede InitializeTaskPanes, which decides PIP against edge-blend from
                // paramSystemConfig, the control this read fills when its settings come back at
                // once.
                ReadProjectorConfiguration();
                InitializeTaskPanes(viewElement);

                // A non-home pane left open from a previous view is shown again, so its values are
                // read for the newly selected projector.
                if (panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
                {
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        /// <summary>
        /// Keeps _selectedcategory in step with the shown pane. A pane without a Tag leaves the
        /// previous category in place, and the enabled state is then checked against that category.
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
        /// Starts reading the SystemConfig category. A true result from BeginReadCategorySettings
        /// lets the value be copied into paramSystemConfig and the system-config UI be updated
        /// straight away. With false, nothing is shown here and the outcome goes to
        /// Projector_ReadCategoryAsyncCallback with the state object. No pane is passed in the
        /// state because this read belongs to no pane.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
            {
                return;
            }

            AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Selects the pane and starts a read of its category. On true the controls are filled now
        /// and the pane's enabled state is set from IsTaskPaneEnabled. On false the view shows busy
        /// text, the pane stays disabled, and the state passed to
        /// Projector_ReadCategoryAsyncCallback carries category, view and pane.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // Read values of any commands which are currently Unknown...

            CommandCategory command = (CommandCategory)taskPane.Tag;
            // Set before the read, so the pane is already shown and
            // panelGroupContainer_SelectedPanelChanged has updated _selectedcategory when the
            // result arrives.
            panelGroupContainer.SelectedPanel = taskPane;

            // The home category has no settings to read, so only the selection changes.
            if (command != CommandCategory.None)
            {
                AsyncStateData state = new AsyncStateData(command, _selectedView, taskPane);
                if (!_selectedProjector.BeginReadCategorySettings(command, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
                {
                    _selectedView.BusyText = "Reading " + command.ToString() + "...";
                    taskPane.Enabled = false;
                    return;
                }

                DisplayTaskPaneParameters(command);
                UpdateTaskPaneUI(command);
                taskPane.Enabled = IsTaskPaneEnabled(command);
            }
        }

        /// <summary>
        /// Unlike DisplayTaskPane, this always goes through RefreshCategorySettings and never fills
        /// controls itself. The pane is disabled with busy text before the call, and its state
        /// object names the pane for Projector_ReadCategoryAsyncCallback.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
            {
                return; 
            }

            CommandCategory command = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + command.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData state = new AsyncStateData(command, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(command, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state);
        }

        /// <summary>
        /// Sets per-projector availability of panes, links and controls from the projector's
        /// features, its system configuration and its lamp count. It changes layout only and reads
        /// no settings.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool is3DProjector = viewElement.Projector.Is3DProjector;

            taskPane3D.Enabled = is3DProjector;
            link3DSettings.Enabled = is3DProjector;

            // The input selector is bound to a different command for 3D and 2D projectors; the
            // sixth list entry is given the same text in both branches.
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

            // Edge Blend & PIP taskpane UIs
            bool isPIPAvailable = (paramSystemConfig.Value == (int)SystemConfig.PIP);
            // PIP and edge blending exclude each other. In Standard configuration PIP is usable
            // and all four edge-blend panes with their link are disabled; any other value, such as
            // EdgeBlend, reverses this.
            linkPIPMode.Enabled = isPIPAvailable;
            taskPanePIP.Enabled = isPIPAvailable;
            linkEdgeBlend.Enabled = !isPIPAvailable;
            taskPaneEB.Enabled = !isPIPAvailable;
            taskPaneEBBLU.Enabled = !isPIPAvailable;
            taskPaneEBBLUR.Enabled = !isPIPAvailable;
            taskPaneEBWidth.Enabled = !isPIPAvailable;

            //Blanking and Test Pattern
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            //Lamp Advanced Controls
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            // Lamp conditioning is only offered on the SuperQuad model, and only when the advanced
            // lamp group is shown at all.
            if (viewElement.Projector.SupportsLampCompensation)
            {
                paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);
            }

            // Lamp modes
            int lampcount = viewElement.Projector.LampCount;
            // Layout is suspended while several visibility and binding changes are made and
            // resumed with ResumeLayout(true), so the group is laid out once at the end.
            groupLamps.SuspendLayout();
            // Four lamps bind the mode control to Lamp4Mode and show all four serial fields. Two
            // lamps use Lamp2Mode and show two. Any other count, for example 1 or 3, disables the
            // mode control and shows only the first serial.
            if (lampcount == 4)
            {
                paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
                paramLampMode.Enabled = true;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = true;
                paramLamp4Serial.Visible = true;

                // to force change rebuild of groupbox...
                groupLamp2.Visible = false;
                // Hiding and then showing the lamp groups again makes the group box rebuild its
                // layout for the new lamp count.
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
                groupLamp2.Visible = true;
                groupLamp3.Visible = true;
                groupLamp4.Visible = true;
            }
            else if (lampcount == 2)
            {
                paramLampMode.Parameter = ProjectorCommand.Lamp2Mode;
                paramLampMode.Enabled = true;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = false;
                paramLamp4Serial.Visible = false;

                // to force change rebuild of groupbox...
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
                // doesn't refresh in time...
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
            }

            groupLamps.ResumeLayout(true);
        }

        /// <summary>
        /// A pane without a Tag is treated as the home category, which passes whenever a projector
        /// is connected and unlocked.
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
        /// Returns false without a selected view and projector, or when the projector is
        /// disconnected or locked. Past that, only Blanking, 3D, PIP and the edge-blend categories
        /// have further rules; every other category is enabled.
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
                
                // PIP is allowed only in Standard (PIP, 0) configuration, and the edge-blend panes
                // are refused only there.
                case CommandCategory.PIP:
                    if( _selectedProjector.SystemConfig != SystemConfig.PIP )
                    {
                        return false;
                    }
                    break;

                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    if( _selectedProjector.SystemConfig == SystemConfig.PIP )
                    {
                        return false;
                    }
                    break;
            }

            return true;
        }

        /// <summary>
        /// Copies the projector's current values for one category into that category's controls.
        /// Enum values are cast to int for list controls. Categories with no case, and a null
        /// projector, change nothing.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
            {
                return;
            }

            // Held true across all writes below and cleared at the end, so code checking
            // _internalChanging sees these as loaded values.
            _internalChanging = true;

            switch (category)
            {
                case CommandCategory.Input:
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;

                case CommandCategory.Lens:
                    // Lens calibration is turned off for the listed models and on for every other
                    // model, each time the lens category is shown.
                    ModelType model = _selectedProjector.Information.ModelID;

                    if (model == ModelType.SuperQuad || model == ModelType.Lightning3D)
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

                case CommandCategory.ColorMax:
                    // Each chromaticity coordinate is clamped to the range 0 to 1 before the
                    // decimal conversion: 1.2 becomes 1.0 and -0.1 becomes 0.0. The eight array
                    // entries go in order to the G, R, B and W X and Y controls.
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1.0f), 0.0f);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1.0f), 0.0f);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1.0f), 0.0f);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1.0f), 0.0f);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1.0f), 0.0f);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1.0f), 0.0f);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1.0f), 0.0f);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1.0f), 0.0f);

                    // The second TCGD set uses the same order and clamping as the first.
                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1.0f), 0.0f);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1.0f), 0.0f);
                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1.0f), 0.0f);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1.0f), 0.0f);
                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1.0f), 0.0f);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1.0f), 0.0f);
                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1.0f), 0.0f);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1.0f), 0.0f);

                    // The MCGD set follows the same order and clamping.
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1.0f), 0.0f);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1.0f), 0.0f);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1.0f), 0.0f);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1.0f), 0.0f);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1.0f), 0.0f);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1.0f), 0.0f);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1.0f), 0.0f);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1.0f), 0.0f);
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

                // The edge-blend width, BLU and BLUR panes each rewrite the shared array size and
                // position controls, so those controls are current whichever of the panes was
                // read.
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

                    // Each reduced corner point is split into its X and Y controls.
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

                    // The four warp corners are written the same way, as X and Y pairs in
                    // upper-left, upper-right, lower-left, lower-right order.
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
                    // The frame-rate list is indexed one below the multiplier value: a
                    // FrameMultiplier3D of 2 selects list index 1.
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;

                case CommandCategory.Lamps:
                    // Two lamps or fewer fill lamp 1 and 2 statistics only; three or more fill all
                    // four. Mode, compensation and conditioning are written identically in both
                    // branches.
                    if (_selectedProjector.LampCount <= 2)
                    {
                        paramLampMode.Value = _selectedProjector.LampMode;
                        paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
                        paramLampCompLevel.Value = _selectedProjector.Compensation;
                        paramLampConditioning.Value = _selectedProjector.Conditioning;

                        paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        // Start counts are shown as general-format text, not as numbers.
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
                    // Lamp power is shown no lower than a model-dependent floor: a reported 50
                    // appears as 60 on Lightning2D and Lightning3D and as 85 on other models,
                    // while 90 appears as 90 on both.
                    if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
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
                    // taskpane commands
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
                    // On a 2D projector the 3D firmware and board controls are not written and
                    // keep whatever they held before.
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
                    // Both temperatures are formatted as text with a degree Celsius suffix.
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;

                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;

                    // The Setup pane writes the same system configuration control as the
                    // SystemConfig category, so either read updates the value that
                    // InitializeTaskPanes uses.
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;

                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;

                case CommandCategory.SystemConfig:
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }

            _internalChanging = false;
        }

        /// <summary>
        /// Runs the area-specific UI update for categories whose controls depend on other values.
        /// The four edge-blend categories share one update, and categories without a case, such as
        /// Image or Lens, need none.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Input:
                    UpdateInputTaskPaneUI();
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

                // Reached from ReadProjectorConfiguration after a system configuration read whose
                // settings came back at once.
                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;

                case CommandCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;
            }
        }
        #endregion
    }
}
