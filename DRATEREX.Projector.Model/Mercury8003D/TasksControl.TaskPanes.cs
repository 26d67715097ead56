/*
 * Drives one settings pane per category for the projector attached to the selected view. It
 * switches the visible pane, loads that pane's values, and enables the pane only when the
 * connection, lock state, model and system configuration allow it. SelectTaskView stores
 * _selectedView and _selectedProjector, reads the system configuration, adapts the input, PIP,
 * edge-blend and lamp controls, then redisplays the current pane. DisplayTaskPane and
 * RefreshTaskPane start an asynchronous category read; when it returns true,
 * DisplayTaskPaneParameters copies values into the controls and UpdateTaskPaneUI adjusts the pane,
 * otherwise the pane is disabled with a busy message. IsTaskPaneEnabled is the rule set checked
 * after every selection and status change, and _internalChanging is raised around every
 * programmatic write into the controls.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury8003D
{
    public partial class TasksControl : UserControl, ITasksControl 
    {
        /// <summary>
        /// Any change to the PIP position, including the write made while the PIP pane is being
        /// filled, re-runs the PIP pane adjustment; this handler does not consult
        /// _internalChanging.
        /// </summary>
        private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Edge-blend mode changes go straight to the shared edge-blend helper, the same one
        /// UpdateTaskPaneUI uses for all four edge-blend categories.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        /// <summary>
        /// Toggling blanking re-runs the blanking pane adjustment directly, whether the change came
        /// from the user or from DisplayTaskPaneParameters.
        /// </summary>
        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        /// <summary>
        /// Walks the control tree depth first and gives every ParameterControl, at any nesting
        /// depth, the shared ProjectorParameters.Parameters list. It recurses into every child that
        /// has children, ParameterControls included, so a ParameterControl nested inside another
        /// one is still bound. A parent with no children does nothing.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control subControl = parent.Controls[i];

                // The as-cast filters out ordinary controls, so only ParameterControl instances
                // receive the list and other containers are just passed through.
                if (subControl as ParameterControl != null)
                {
                    (subControl as ParameterControl).ParametersList = ProjectorParameters.Parameters;
                }

                // The recursion is what reaches controls inside group boxes and panels; with the
                // loop alone, nested parameter controls would keep no parameter list.
                if (subControl.Controls.Count > 0)
                {
                    BindParameterControls(subControl);
                }
            }
        }

        /// <summary>
        /// Reset to home task frame.
        /// </summary>
        public void Reset()
        {
            // Clearing the view and projector makes IsTaskPaneEnabled return false for every
            // category until SelectTaskView runs again.
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            // Home is shown but explicitly disabled, so nothing on it can be used while no
            // projector is selected.
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Refresh current task frame.
        /// </summary>
        public override void Refresh()
        {
            // Nothing is re-read while no category is active (None, which Reset sets); otherwise
            // the visible pane is re-read through RefreshTaskPane. base.Refresh is not called, so
            // this override reloads data instead of requesting a repaint.
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        /// <summary>
        /// Select home task frame.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            // Only switches the visible panel; _selectedcategory and _previousTaskPane are not
            // touched here.
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Select previous task frame.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            // Goes back only when a remembered pane exists and differs from the one on screen.
            // Otherwise, including when the remembered pane is already visible, home is shown.
            if(_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;
            // The memory is one step deep and is used up here, so two calls in a row end on the
            // home pane.
            _previousTaskPane = null;
        }

        /// <summary>
        /// Select a specified category task frame.
        /// </summary>
        /// <param name="category">Command category.</param>
        public void SelectTaskPane(CommandCategory category)
        {
            // Maps a category to its pane. Categories without a case here, such as EdgeBlendWidth,
            // EdgeBlendBLU, EdgeBlendBLUR and SystemConfig, leave taskFrame null.
            Panel taskFrame = null;
            switch(category)
            {
                case CommandCategory.None:
                    taskFrame = taskPaneHome;
                    break;

                case CommandCategory.Input:
                    taskFrame = taskPaneInput;
                    break;

                case CommandCategory.Lens:
                    taskFrame = taskPaneLens;
                    break;
                
                case CommandCategory.Image:
                    taskFrame = taskPaneImage;
                    break;

                case CommandCategory.Color:
                    taskFrame = taskPaneColor;
                    break;

                case CommandCategory.ColorMax:
                    taskFrame = taskPaneColorMax;
                    break;

                case CommandCategory.Geometry:
                    taskFrame = taskPaneGeometry;
                    break;

                case CommandCategory.SizePosition:
                    taskFrame = taskPaneSizePos;
                    break;

                case CommandCategory.Blanking:
                    taskFrame = taskPaneBlanking;
                    break;

                case CommandCategory.EdgeBlend:
                    taskFrame = taskPaneEB;
                    break;

                case CommandCategory.EdgeBlendWidth:
                    taskFrame = taskPaneEBWidth;
                    break;

                case CommandCategory.EdgeBlendBLU:
                    taskFrame = taskPaneEBBLU;
                    break;

                case CommandCategory.EdgeBlendBLUR:
                    taskFrame = taskPaneEBBLUR;
                    break;

                case CommandCategory.Warp:
                    taskFrame = taskPaneWarp;
                    break;

                case CommandCategory.PIP:
                    taskFrame = taskPanePIP;
                    break;

                case CommandCategory.Settings3D:
                    taskFrame = taskPane3D;
                    break;

                case CommandCategory.Lamps:
                    taskFrame = taskPaneLamps;
                    break;

                case CommandCategory.VideoFilters:
                    taskFrame = taskPaneVideoFilters;
                    break;

                case CommandCategory.InputConfig:
                    taskFrame = taskPaneInputConfig;
                    break;

                case CommandCategory.Information:
                    taskFrame = taskPaneInformation;
                    break;

                case CommandCategory.VGASetup:
                    taskFrame = taskPaneVGASetup;
                    break;

                case CommandCategory.Diagnostics:
                    taskFrame = taskPaneDiagnostics;
                    break;

                case CommandCategory.Setup:
                    taskFrame = taskPaneSetup;
                    break;

                case CommandCategory.Network:
                    taskFrame = taskPaneNetworkSetup;
                    break;
            }

            // The enable rules override the mapping. A category the projector can't show, or any
            // category while no connected and unlocked projector is selected, lands on home; for
            // example, PIP with SystemConfig EdgeBlend goes to taskPaneHome. A disabled unmapped
            // category therefore also goes home, while an enabled unmapped category keeps
            // taskFrame null and nothing changes.
            if (!IsTaskPaneEnabled(category))
                taskFrame = taskPaneHome;

            if (taskFrame != null)
            {
                // An explicit selection discards any remembered previous pane before
                // DisplayTaskPane starts the read. DisplayTaskPane needs taskFrame's Tag to hold
                // its category.
                _previousTaskPane = null;
                DisplayTaskPane(taskFrame);
            }
        }

        /// <summary>
        /// Update UI for a projector view.
        /// </summary>
        /// <param name="viewElement">View element to be updated.</param>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            // Status updates for any view other than the selected one are ignored, so background
            // views never touch these controls.
            if (viewElement == _selectedView)
            {
                // Power and shutter are mirrored only while the projector is connected and the
                // view is unlocked. The writes are bracketed by _internalChanging so they are
                // marked as internal rather than as user edits.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    _internalChanging = true;

                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;

                    _internalChanging = false;
                }

                // Runs even when the projector is disconnected or locked. A view that has just
                // lost its connection or become locked disables the visible pane at once, and one
                // that has regained it re-enables the pane.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            // Redraws paramLampCompLevel whenever the pane's Enabled value flips, for example when
            // a read disables the pane or the enable rules are re-evaluated.
            paramLampCompLevel.Refresh();
        }

        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // A missing view or projector clears the selection and leaves home disabled; the early
            // return skips every projector read and all control setup below.
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _selectedProjector = null;

                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;

                return;
            }

            _selectedView = viewElement;
            // The as-cast yields null when the view's projector is not this model's Projector
            // type. In that case _selectedProjector stays null, ReadProjectorConfiguration returns
            // at once, and IsTaskPaneEnabled reports false for every category.
            _selectedProjector = viewElement.Projector as Projector;

            // Applied even when the projector is disconnected or locked; IsTaskPaneEnabled then
            // returns false and the pane is shown greyed out. A pane whose read is queued below
            // stays disabled until the read completes.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);

            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                // Order matters here. ReadProjectorConfiguration fills paramSystemConfig when its
                // read returns true, and InitializeTaskPanes then bases PIP versus edge-blend
                // availability on that control's value. When the read returns false, the control
                // still holds whatever it showed before.
                ReadProjectorConfiguration();
                InitializeTaskPanes(viewElement);

                // The pane that was visible for the previous view is reloaded for the new one;
                // home carries no settings and is skipped.
                if (panelGroupContainer.SelectedPanel != taskPaneHome)
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // The pane's Tag carries its CommandCategory. A pane without a Tag leaves
            // _selectedcategory as it was, and the enable check below then uses that earlier
            // category.
            if(panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        internal void ReadProjectorConfiguration()
        {
            // Without a projector there is nothing to read; this also covers a view whose
            // projector is not this model's type.
            if (_selectedProjector == null)
                return;

            // Only the system configuration is read here, and the state carries no pane because no
            // pane is being displayed for this read.
            AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, state))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        internal void DisplayTaskPane(Panel taskPane)
        {
            // Unboxes the pane's Tag, so every pane passed in must carry a CommandCategory; a null
            // Tag throws here. For any category other than None, _selectedProjector and
            // _selectedView must also be set.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            // The panel is switched before the read starts, so the target pane is already visible
            // while it loads.
            panelGroupContainer.SelectedPanel = taskPane;

            // None, the home pane, has no settings, so no read is started and its Enabled state is
            // left as it is.
            if (category != CommandCategory.None && _selectedProjector != null)
            {
                AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
                // BeginReadCategorySettings receives the callback and a state object recording the
                // category, view and pane. A false return puts a busy message such as "Reading
                // Lamps..." on the view and disables the pane; nothing in this method re-enables
                // it.
                if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, state))
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // On true, the values are first copied into the controls, then the
                    // pane-specific adjustments run on them. Finally the pane's Enabled state is
                    // taken from the enable rules instead of being forced on.
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }

            }
        }


        internal void RefreshTaskPane(Panel taskPane)
        {
            // A null projector means no selection. _selectedView is expected to be set whenever
            // _selectedProjector is, since SelectTaskView and Reset assign both together.
            if (_selectedProjector == null)
                return;

            // Same Tag rule as in DisplayTaskPane: the pane must carry its CommandCategory or the
            // unboxing throws.
            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;

            // Unlike DisplayTaskPane, this always treats the read as pending. The busy text is set
            // and the pane disabled before RefreshCategorySettings is called, and nothing here
            // fills or re-enables the controls.
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, state);
        }

        /// <summary>
        /// Adapts panes and links to the selected projector: 3D availability, the input command
        /// set, PIP versus edge blend, blanking, lamp compensation and the number of lamp controls.
        /// It only changes which controls are enabled or visible and which command paramInput uses;
        /// it writes no setting values.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            //Enable settings 3D commands.
            bool is3D = viewElement.Projector.Is3DProjector;
            // The 3D pane and its link follow Is3DProjector directly, the same test
            // IsTaskPaneEnabled applies to Settings3D.
            taskPane3D.Enabled = is3D;
            link3DSettings.Enabled = is3D;

            if (is3D)
            {
                // 3D projectors bind the input list to Input3D and others to Input2D. Item index 5
                // gets the same label in both branches, so paramInput.Items must hold at least six
                // entries.
                paramInput.Parameter = ProjectorCommand.Input3D;
                paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                paramInput.Parameter = ProjectorCommand.Input2D;
                paramInput.Items[5] = "3G-SDI";
            }

            //PIP don't support on Edge Blend mode.
            bool pipModeOn = (paramSystemConfig.Value == (int)SystemConfig.PIP);
            // PIP is allowed only when paramSystemConfig shows Normal, and every edge-blend pane
            // and link gets the opposite value, so exactly one of the two groups is enabled. This
            // reads the control rather than _selectedProjector.SystemConfig, so it relies on
            // ReadProjectorConfiguration having filled the control first.
            linkPIPMode.Enabled = pipModeOn;
            taskPanePIP.Enabled = pipModeOn;

            //Edge Blend Mode.
            linkEdgeBlend.Enabled = !pipModeOn;
            taskPaneEB.Enabled = !pipModeOn;
            taskPaneEBBLU.Enabled = !pipModeOn;
            taskPaneEBBLUR.Enabled = !pipModeOn;
            taskPaneEBWidth.Enabled = !pipModeOn;
            // The blanking link follows SupportsBlanking, matching the Blanking rule in
            // IsTaskPaneEnabled.
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
            // The advanced lamp group is hidden on projectors without lamp compensation. When it
            // is shown, lamp conditioning is enabled only on the SuperQuad model.
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            if (viewElement.Projector.SupportsLampCompensation)
            {
                paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);
            }



            // The lamp count picks one of three layouts: 4 lamps, 2 lamps, or any other count (1,
            // 0 or 3), which is treated as a single lamp with lamp mode disabled. Layout of
            // groupLamps is suspended around all visibility changes, so it is arranged only once
            // at ResumeLayout(true).
            int lampCount = viewElement.Projector.LampCount;

            //Suspend layout.
            groupLamps.SuspendLayout();

            //Adjust Lamp item.
            if (lampCount == 4)
            {
                // With four lamps, the Lamp4Mode command drives the mode control and all four lamp
                // serial fields are shown.
                paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
                paramLampMode.Enabled = true;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = true;
                paramLamp4Serial.Visible = true;

                // Every extra lamp group is hidden before the needed ones are shown again, so each
                // branch starts from the same state.
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;

                groupLamp2.Visible = true;
                groupLamp3.Visible = true;
                groupLamp4.Visible = true;
            }
            else if (lampCount == 2)
            {
                // Two lamps use Lamp2Mode, show serials 1 and 2, and keep only groupLamp2 among
                // the extra groups.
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
                // Other counts keep paramLampMode on its previous Parameter but disabled, and show
                // only lamp 1's serial with no extra lamp groups.
                paramLampMode.Enabled = false;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = false;
                paramLamp3Serial.Visible = false;
                paramLamp4Serial.Visible = false;

                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
            }

            //Resume layout.
            groupLamps.ResumeLayout(true);
        }

        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            // A pane without a Tag is judged as None; otherwise it is judged by the category its
            // Tag holds.
            if (taskPane.Tag == null)
                return IsTaskPaneEnabled(CommandCategory.None);

            CommandCategory category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// Check whether the specified task frame enabled or not.
        /// </summary>
        /// <param name="category">Command category</param>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // Base rule for every category: there must be a selected view and projector, the
            // projector must be connected and the view unlocked. Otherwise every pane, home
            // included, is disabled.
            if (_selectedView == null || _selectedProjector == null)
                return false;

            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;

            // Category limits: Blanking needs SupportsBlanking, Settings3D needs a 3D projector,
            // PIP is refused in the EdgeBlend configuration, and the four edge-blend categories
            // are refused in the Normal configuration. Every other category, None included, is
            // enabled once the base rule passes. For example, with SystemConfig EdgeBlend, PIP
            // returns false and EdgeBlendWidth returns true.
            switch (category)
            {
                case CommandCategory.Blanking:
                    if (!_selectedProjector.SupportsBlanking)
                        return false;
                    break;
                case CommandCategory.Settings3D:
                    if (!_selectedProjector.Is3DProjector)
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
                default:
                    break;
            }

            return true;
        }

        /// <summary>
        /// Copies the selected projector's current property values for one category into that
        /// pane's controls; it starts no read of its own. Enum properties are written as their int
        /// values, and some numbers are formatted as text where the control shows a string.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
                return;

            // The flag stays raised for the whole switch and is lowered only at the end, so every
            // write below is marked as internal.
            _internalChanging = true;

            switch (category)
            {
                case CommandCategory.Input:
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;

                case CommandCategory.Lens:
                    ModelType modelID = _selectedProjector.Information.ModelID;
                    // The Lens pane loads no values; it only decides whether calibration is
                    // offered. The three listed models get the calibrate button disabled, and every
                    // other model gets it enabled.
                    if (modelID == ModelType.SuperQuad ||
                        modelID == ModelType.Lightning2D || modelID == ModelType.Lightning3D)
                        buttonLensCalibrate.Enabled = false;
                    else
                        buttonLensCalibrate.Enabled = true;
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
                    // Each coordinate is clamped to 0..1 before the float is converted to decimal:
                    // Min(v, 1) caps it from above and Max(..., 0) floors it. For example, 1.2
                    // becomes 1, -0.05 becomes 0, and 0.313 passes unchanged.
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdType.GX], (float)1), (float)0.0);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdType.GY], (float)1), (float)0.0);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdType.RX], (float)1), (float)0.0);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdType.RY], (float)1), (float)0.0);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdType.BX], (float)1), (float)0.0);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdType.BY], (float)1), (float)0.0);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdType.WX], (float)1), (float)0.0);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[(int)TcgdType.WY], (float)1), (float)0.0);

                    // The same clamp applies to the second set and to the Mcgd set. All three
                    // arrays are indexed by TcgdType, so each must hold an entry for every
                    // TcgdType index used here.
                    nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdType.GX], (float)1), (float)0.0);
                    nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdType.GY], (float)1), (float)0.0);
                    nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdType.RX], (float)1), (float)0.0);
                    nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdType.RY], (float)1), (float)0.0);
                    nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdType.BX], (float)1), (float)0.0);
                    nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdType.BY], (float)1), (float)0.0);
                    nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdType.WX], (float)1), (float)0.0);
                    nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[(int)TcgdType.WY], (float)1), (float)0.0);

                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[(int)TcgdType.GX], (float)1), (float)0.0);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[(int)TcgdType.GY], (float)1), (float)0.0);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[(int)TcgdType.RX], (float)1), (float)0.0);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[(int)TcgdType.RY], (float)1), (float)0.0);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[(int)TcgdType.BX], (float)1), (float)0.0);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[(int)TcgdType.BY], (float)1), (float)0.0);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[(int)TcgdType.WX], (float)1), (float)0.0);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[(int)TcgdType.WY], (float)1), (float)0.0);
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
                    // Every edge-blend category reloads the array width, height and H/V position,
                    // so those four shared controls are current whichever edge-blend pane is
                    // shown.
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
                    // Each of the four EdgeBlendBluReduced corner values is a point, and its X and
                    // Y go to separate controls.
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
                    // Each warp corner is likewise a point split into X and Y controls:
                    // upper-left, upper-right, lower-left, lower-right.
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
                    // The frame-rate control counts one below the multiplier: a FrameMultiplier3D
                    // of 1 is written as 0, 2 as 1, and so on.
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;

                case CommandCategory.Lamps:
                    // Two or fewer lamps (including one) fill lamp 1 and lamp 2 hours and starts;
                    // more than two also fill lamps 3 and 4. Start counts are written as text in
                    // the general "G" format, so 152 becomes "152".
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

                    // Lamp power is floored, not capped. Lightning models show at least 60 and all
                    // others at least 85, so a reported 50 appears as 60 on a Lightning and as 85
                    // elsewhere, while 90 passes unchanged.
                    if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60);
                    else
                        paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 85);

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
                    // The 3D firmware and board fields are written only for 3D projectors;
                    // otherwise they keep their previous text.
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
                    // Temperatures are shown as text with a unit, so 41 becomes "41 °C".
                    paramInletTemp.Value = String.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = String.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;

                case CommandCategory.Setup:
                    // The Setup pane also refreshes the system configuration, power and shutter,
                    // the same controls that UpdateStatus and the SystemConfig category write.
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;

                case CommandCategory.SystemConfig:
                    // SystemConfig fills only this control; InitializeTaskPanes reads it to choose
                    // between PIP and edge blend.
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }

            // A category with no case, such as None, just raises and lowers the flag without
            // writing anything.
            _internalChanging = false; 
        }

        /// <summary>
        /// Dispatches post-load adjustments for categories that have one; every other category,
        /// such as Image, Lens or Network, falls through untouched. Callers run it after
        /// DisplayTaskPaneParameters, so the adjustments see the freshly written values.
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

                // All four edge-blend categories share one helper, which the edge-blend mode
                // handler also calls.
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    UpdateEdgeBlendTaskPaneUI();
                    break;

                case CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;

                // SystemConfig has its own helper, which ReadProjectorConfiguration runs after
                // filling paramSystemConfig.
                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
            }
        }
    }
}
