/*
 * Drives a projector settings panel. It chooses which category pane is shown, asks the selected
 * projector to read that category, copies the projector's values into the pane's parameter
 * controls and decides whether the pane may be edited. SelectTaskView sets the shared
 * _selectedView and _selectedProjector fields that every other method reads. It then reads the
 * system configuration and adjusts panes by model, lamp count and that configuration.
 * SelectTaskPane, DisplayTaskPane and RefreshTaskPane start asynchronous reads with one shared
 * callback; DisplayTaskPaneParameters writes values under the _internalChanging flag, and
 * UpdateTaskPaneUI then runs the per-pane layout step. IsTaskPaneEnabled is the single rule for
 * edit access and is checked again whenever the selected panel, the view's status or the selection
 * changes.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Lightning3D
{
    public partial class TasksControl : UserControl, ITasksControl
    {

        #region ParameterControl_ValueChanged

        /// <summary>
        /// Changing the PIP position re-runs the PIP pane's layout step through UpdateTaskPaneUI,
        /// which routes PIP to UpdatePIPTaskPaneUI. There is no _internalChanging check here, so it
        /// also runs if the control raises this event for values written by
        /// DisplayTaskPaneParameters.
        /// </summary>
        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        { 
            UpdateTaskPaneUI(CommandCategory.PIP); 
        }

        /// <summary>
        /// Edge blend mode changes go straight to the shared edge blend updater, the same one
        /// UpdateTaskPaneUI uses for all four edge blend categories.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        { 
            UpdateEdgeBlendTaskPaneUI();
        }
        
        /// <summary>
        /// Toggling blanking re-runs the blanking pane's layout step directly, as UpdateTaskPaneUI
        /// does for CommandCategory.Blanking.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        { 
            UpdateBlankingTaskPaneUI();
        }

        /// <summary>
        /// Walks the control tree depth first and gives every ParameterControl it finds, at any
        /// nesting depth, the shared ProjectorParameters.Parameters list. The recursion test is
        /// separate from the type test, so the children of a ParameterControl are visited too.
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
                // Recursing into any control that has children is what reaches controls placed
                // inside panels and group boxes below the starting container.
                if (c.Controls.Count > 0)
                {
                    BindParameterControls(c); 
                }
            }
        }

        #endregion

        #region ITasksControl Members

        /// <summary>
        /// Returns the control to its no-projector state. Both selection fields and the category
        /// are cleared before the home pane is selected, so any enable check raised by the
        /// selection change sees no view and answers false.
        /// </summary>
        public void Reset()
        {
            // NOTE: Keep this. Set selected view to null so that no tasks panes 
            // are enabled by default, regardless of what tab the task pane is on
           _selectedView = null;
           _selectedProjector = null;
           _selectedcategory = CommandCategory.None;
           // Disabling explicitly keeps the home pane locked even when home was already the
           // selected panel, so no selection change took place.
           panelGroupContainer.SelectedPanel = taskPaneHome;
           panelGroupContainer.SelectedPanel.Enabled = false;
        }
        
        /// <summary>
        /// Re-reads the visible pane from the projector through RefreshTaskPane, but only when a
        /// real category is selected; with CommandCategory.None, as left by Reset, nothing happens.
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
            // Only changes the selected panel and starts no read, unlike SelectTaskPane, which
            // goes through DisplayTaskPane.
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Returns to the pane stored in _previousTaskPane when one is stored and it is not already
        /// shown; otherwise it falls back to home. The stored pane is cleared in both cases, so
        /// calling this twice in a row ends on home.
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
        /// Call from another control to switch task panes
        /// </summary>
        /// <param name="category"></param>
        public void SelectTaskPane(CommandCategory category)
        {
            // Maps the category to its pane. Categories with no case here, such as EdgeBlendWidth
            // or SystemConfig, leave taskPane null and are ignored below unless the enable check
            // redirects them to home.
            Panel taskPane = null;
            switch (category)
            {
                case CommandCategory.None:
                    // None maps to home, the same pane Reset and SelectHomeTaskPane use.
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

            
            // A pane the user may not edit is replaced by home. Example: CommandCategory.PIP while
            // the projector's SystemConfig is EdgeBlend gives false here, so home is shown
            // instead; with no projector selected, every category ends up on home.
            if (!IsTaskPaneEnabled(category))
            {
                taskPane = taskPaneHome;
            }

            if (taskPane != null)
            {
                // Clearing the stored pane means a later SelectPreviousTaskPane goes home rather
                // than back to a pane chosen before this explicit switch.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Applies a status update only when it comes from the selected view. The test is reference
        /// equality, so updates for any other view element are dropped.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                // Only do this if it's the same as the projector selected
                
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Power and shutter are mirrored into their controls with _internalChanging
                    // raised, which marks these writes as made by code. The writes are skipped
                    // while the projector is disconnected or locked.
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }

                // Re-evaluated on every status update, so the current pane locks or unlocks as
                // soon as the connection or lock state changes.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        #endregion

        #region Event Handlers

        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            // Refreshes the compensation level control whenever the lamp pane's enabled state
            // flips, for example when DisplayTaskPane or RefreshTaskPane disables it during a
            // read.
            paramLampCompLevel.Refresh();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Makes viewElement the current selection. A null view, or a view without a projector,
        /// clears both fields and shows a disabled home pane. Otherwise, while connected and
        /// unlocked, the system configuration is read first, because InitializeTaskPanes decides
        /// between PIP and edge blend from paramSystemConfig, which that read fills. A non-home
        /// pane is then redisplayed so that it reads from the newly selected projector.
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
            // The as cast yields null when Projector is not a Projector, and the methods that
            // check _selectedProjector then return early.
            _selectedProjector = viewElement.Projector as Projector;
            // Runs whether or not the projector is connected, so a disconnected or locked
            // selection leaves the current pane disabled. A pane whose read is queued below stays
            // disabled until the read completes.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                ReadProjectorConfiguration();
                InitializeTaskPanes(viewElement);

                if ((panelGroupContainer.SelectedPanel != taskPaneHome) && (_selectedProjector != null))
                {
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        /// <summary>
        /// Keeps _selectedcategory in step with the shown panel. A panel with a null Tag leaves the
        /// previous category in place, so the enable check that follows uses that older category.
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
        /// Same as READ category, as a SystemConfig, but simply does not change 
        /// pane selection. Used on startup of control without UTIL for example, or switching 
        /// UTIL back and forth.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
                return;

            // The state carries a null pane because this read belongs to no pane; only
            // SystemConfig is requested and the selected panel is left alone.
            AsyncStateData stateData = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            
            // When the read call returns true, paramSystemConfig is filled at once and the system
            // configuration layout step runs. When it returns false, the control keeps its
            // previous value, which InitializeTaskPanes then uses.
            if(_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        // _selectedView _selectedProjector Set during SelectTaskView()

        /// <summary>
        /// Selects the task pane and starts reading its category from the projector
        /// </summary>
        /// <param name="taskPane"></param>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // Panels passed here must carry a CommandCategory in Tag; unboxing a null Tag throws
            // NullReferenceException.
            CommandCategory category = (CommandCategory)taskPane.Tag;

            // The panel is selected even for CommandCategory.None, where no read is started.
            panelGroupContainer.SelectedPanel = taskPane;

            if (category != CommandCategory.None)
            {
                AsyncStateData stateData = new AsyncStateData(category,  _selectedView, taskPane);
                // A false return sets the view's busy text, disables the pane and returns without
                // writing values, so the pane shows its old values disabled. A true return fills
                // the controls at once, runs the pane's layout step and then applies the enable
                // rule. _selectedProjector and _selectedView are used without a null check, so
                // SelectTaskView must have set them first.
                if (!_selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData))
                {
                     _selectedView.BusyText = "Reading " + category + "...";
                     taskPane.Enabled = false;
                     return;
                }

                DisplayTaskPaneParameters(category);
                UpdateTaskPaneUI(category);
                // Enabled comes from the same rule used elsewhere; for example, the PIP pane stays
                // disabled in edge blend configuration even after a successful read.
                taskPane.Enabled = IsTaskPaneEnabled(category);                
            }
        }

        /// <summary>
        /// Forces a fresh read of the pane's category. The pane is selected, disabled and marked
        /// busy before RefreshCategorySettings is called. Its result is not checked, so the pane is
        /// left disabled here and any re-enabling happens outside this method.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if(_selectedProjector == null)
                return;

            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;

            _selectedView.BusyText = "Reading " + category + "...";
            taskPane.Enabled = false;
            
            AsyncStateData stateData = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData);
        }

        /// <summary>
        /// Adjusts panes and controls that depend only on the model, the lamp count and the system
        /// configuration already held in paramSystemConfig, without reading anything from the
        /// projector.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // This affects things that do not read from the projector
            bool is3DProjector = viewElement.Projector.Is3DProjector;

            taskPane3D.Enabled = is3DProjector;
            link3DSettings.Enabled = is3DProjector;

            // Input selection is different for 3D
            if (is3DProjector)
            {
                // 3D models use the Input3D command and other models use Input2D. In both branches
                // entry 5 of the item list is set to "3G-SDI", which needs at least six entries or
                // the indexer throws.
                paramInput.Parameter = ProjectorCommand.Input3D;
                paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                paramInput.Parameter = ProjectorCommand.Input2D;
                paramInput.Items[5] = "3G-SDI";
            }

            // PIP and edge blend exclude each other: Normal enables the PIP link and pane and
            // disables the edge blend link and the four edge blend panes, and any other value does
            // the reverse. This reads the control value, while IsTaskPaneEnabled reads
            // _selectedProjector.SystemConfig, so the two agree only after the SystemConfig read
            // has filled the control.
            bool isPIP = paramSystemConfig.Value == (int)SystemConfig.PIP;

            linkPIPMode.Enabled = isPIP;
            taskPanePIP.Enabled = isPIP;

            linkEdgeBlend.Enabled = !isPIP;
            taskPaneEB.Enabled = !isPIP;
            taskPaneEBBLU.Enabled = !isPIP;
            taskPaneEBBLUR.Enabled = !isPIP;
            taskPaneEBWidth.Enabled = !isPIP;
            

            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

           // The test below reads the capability itself, because Visible reads back the effective
           // visibility and would be false while this control is not on screen.
           // When the test passes, conditioning is enabled only on the SuperQuad model.
           groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            if (viewElement.Projector.SupportsLampCompensation)
            {
                paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.SuperQuad;
            }

            // Layout is suspended while the lamp controls change and is performed once by
            // ResumeLayout(true). Four lamps select the Lamp4Mode command and show lamp groups 2
            // to 4; two lamps select Lamp2Mode and show group 2 only. Any other count, 1 or 3
            // alike, disables the mode control, keeps its current command and shows lamp 1 only.
            int lampCount = viewElement.Projector.LampCount;
            groupLamps.SuspendLayout();
            if (lampCount == 4)
            {
                paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
                paramLampMode.Enabled = true;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = true;
                paramLamp4Serial.Visible = true;

                // Each group is hidden and then shown again, so all three end visible once the
                // suspended layout is resumed.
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

                // Only group 2 is shown again, so groups 3 and 4 end hidden.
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
        /// Looks up the category in the panel's Tag. A panel without a Tag is treated as
        /// CommandCategory.None, which passes whenever a connected, unlocked projector is selected.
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
        /// The single rule for edit access. It fails when nothing is selected or when the selected
        /// view is disconnected or locked, then checks capabilities per category; Warp and
        /// categories without a case pass. Example: SystemConfig Normal gives true for PIP and
        /// false for EdgeBlend, EdgeBlendWidth, EdgeBlendBLU and EdgeBlendBLUR, and EdgeBlend gives
        /// the reverse.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {

            if (_selectedView == null || _selectedProjector == null)
                return false;


            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;

            switch (category)
            {
                case CommandCategory.Blanking:
                    if (!_selectedProjector.SupportsBlanking)
                        return false;
                    break;
                case CommandCategory.Settings3D:
                    if (!_selectedProjector.Is3DProjector)
                    {
                        return false;
                    }
                    break;
                case CommandCategory.PIP:
                    // A configuration other than Normal or EdgeBlend fails neither this test nor
                    // the edge blend test, so both PIP and edge blend panes would pass.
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
            }

            return true;            
        }

        // Called from projector change event  
        // OR after SelectTaskPane() 
        /// <summary>
        /// Called by DisplayTaskPane(Panel taskPane) or from the projector change event
        /// in the application
        /// </summary>
        /// <param name="category"></param>
        internal void DisplayTaskPaneParameters(CommandCategory  category)
        {
            // Copies the projector's values for one category into the pane's controls. It reads
            // only properties of _selectedProjector and starts no read itself; categories without
            // a case only raise and lower the flag.
            if (_selectedProjector == null)
                return;

            // _internalChanging stays raised for the whole switch and is lowered at the end,
            // marking every write below as made by code.
            _internalChanging = true;

            switch (category)
            {
                case CommandCategory.Input:
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
                case CommandCategory.Lens:
                    // The Lens case writes no values. It only disables the calibrate button for
                    // the listed models and enables it for every other model.
                    switch (_selectedProjector.Information.ModelID)
                    {
                        case ModelType.SuperQuad:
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
                    // Each chromaticity value is clamped to 0..1 before conversion to decimal: 1.3
                    // becomes 1, -0.2 becomes 0 and 0.31 stays 0.31. Indexes 0 to 7 go to the G,
                    // R, B and W x and y controls in that order, so each array needs at least
                    // eight entries.
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0],1f),0f);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1],1f),0f);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1f), 0f);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1f), 0f);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1f), 0f);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1f), 0f);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1f), 0f);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1f), 0f);

                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0],1f),0f);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1],1f),0f);
                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1f), 0f);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1f), 0f);
                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1f), 0f);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1f), 0f);
                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1f), 0f);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1f), 0f);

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
                // Each edge blend sub-category writes the array size and position again, so
                // whichever of the four panes is read, those shared controls hold the latest
                // values.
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
                    // The cast applies before the subtraction, so a multiplier of 2 is shown as
                    // item 1 and a multiplier of 1 as item 0.
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D-1;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;
                case CommandCategory.Lamps:
                    // With two lamps or fewer, only the first two lamps' hours and starts are
                    // written, so the lamp 3 and 4 controls keep older values; a single-lamp
                    // projector still writes lamp 2. Start counts are shown as text in the G
                    // format.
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

                    // Lamp power is shown no lower than 60 on Lightning2D and Lightning3D and no
                    // lower than 85 on other models. A reported 50 shows as 60 or 85 respectively,
                    // and 90 shows as 90 on both.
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
                    paramLamp1Serial.Value = _selectedProjector.Lamp1SerialNo;
                    paramLamp2Serial.Value = _selectedProjector.Lamp2SerialNo;
                    paramLamp3Serial.Value = _selectedProjector.Lamp3SerialNo;
                    paramLamp4Serial.Value = _selectedProjector.Lamp4SerialNo;
                    // The 3D firmware and board fields are written only for 3D models; otherwise
                    // they keep whatever they held.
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
                    // Temperatures are shown as text with a degree Celsius suffix; for example, a
                    // value of 35 becomes "35 °C".
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;
                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    // Setup writes power and shutter as UpdateStatus does, so both paths keep
                    // those two controls in step.
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;
                case CommandCategory.SystemConfig:
                    // Only paramSystemConfig is written here; InitializeTaskPanes relies on this
                    // value to choose between PIP and edge blend.
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }

            _internalChanging = false;
        }

        /// <summary>
        /// Runs the extra layout step for panes that need one. It is called after
        /// DisplayTaskPaneParameters, so the updaters see the new values; categories without a
        /// case, such as Image or Network, have no step.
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
                // All four edge blend categories share one updater, matching how IsTaskPaneEnabled
                // groups them.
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
        #endregion
    }
}
