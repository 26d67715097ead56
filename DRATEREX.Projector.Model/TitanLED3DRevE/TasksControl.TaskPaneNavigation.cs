/*
 * Drives the per-group setting pages for one selected projector view. SelectTaskView records the
 * view and projector, reads the system configuration, and adapts which pages and lamp controls
 * exist to the model. DisplayTaskPane shows a page and loads its category. Each page's Tag holds
 * its CommandCategory, which keeps page selection, enablement and loading on the same category. A
 * read that reports true copies values into the controls at once through
 * DisplayTaskPaneParameters; otherwise the pane stays disabled behind busy text. IsTaskPaneEnabled
 * alone decides whether a page may be used, and it is reapplied on every selection change and
 * status update.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DRevE
{
    /// <summary>
    /// TasksControl is a tabbed window that displays the available controls for a projector.
    /// </summary>
    /// <threadsafety instance="false" static="true" />
    public partial class TasksControl : UserControl, ITasksControl
    {

        /// <summary>
        /// A new curve type re-runs the EdgeBlend page update, so controls that depend on the curve
        /// are recomputed from the new value instead of keeping the state of the old one.
        /// </summary>
        internal void paramEBCurveType_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// The size/position enable switch and the aspect lock below both feed the same
        /// SizePosition update, so toggling either recomputes the whole page.
        /// </summary>
        private void paramSizePosEnable_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// A change of compensation mode re-runs the Lamps page update.
        /// </summary>
        private void paramLampCompMode_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Lamps);
        }

        private void paramAspectLock_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.SizePosition);
        }

        /// <summary>
        /// PIP mode and PIP position both re-run the PIP page update, so the custom position
        /// controls follow whichever of the two changed.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        private void paramPIPPosition_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Edge blend mode and blanking enable call their own dedicated updaters rather than the
        /// category-wide UpdateTaskPaneUI.
        /// </summary>
        private void paramEBMode_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        private void paramBlankingEnable_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        /// <summary>
        /// Walks the whole control tree under parent depth-first and gives every ParameterControl
        /// it finds the shared ProjectorParameters.Parameters list. Controls nested in group boxes
        /// or panels at any depth are reached through the recursion; a parent with no children
        /// simply ends the walk for that branch.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control ctrl = parent.Controls[i];
                if (ctrl is ParameterControl)
                {
                    ((ParameterControl)ctrl).ParametersList = ProjectorParameters.Parameters;
                }
                // Recursion covers ParameterControls that are themselves containers as well as
                // plain containers, since the child check runs for every control.
                if (ctrl.Controls.Count > 0)
                {
                    this.BindParameterControls(ctrl);
                }
            }
        }

        /// <summary>
        /// Drops the selected view and projector, so IsTaskPaneEnabled returns false for every
        /// category until SelectTaskView is called again. It then shows the home page in a disabled
        /// state.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            this.panelGroupContainer.SelectedPanel = taskPaneHome;
            this.panelGroupContainer.SelectedPanel.Enabled = false;
        }
        
        /// <summary>
        /// A re-read happens only when a real category page is selected; the home page, or a state
        /// after Reset, leaves the pane untouched.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }
        
        /// <summary>
        /// Switches straight to the home page without touching the category or the previous-pane
        /// memory; the category is updated by panelGroupContainer_SelectedPanelChanged.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }
        
        /// <summary>
        /// Returns to the remembered pane only when one exists and differs from the current one; in
        /// every other case it goes home. The memory is cleared afterwards, so a second call always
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
        /// Maps a category to its page. Categories with no entry here, such as
        /// SystemConfig, leave panel null, and then nothing happens unless the category is
        /// disabled.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel panel = null;
            switch (category)
            {
                case CommandCategory.None:         panel = taskPaneHome;  break;
                case CommandCategory.Input:        panel = taskPaneInput; break;
                case CommandCategory.Lens:         panel = taskPaneLens; break;
                case CommandCategory.Image:        panel = taskPaneImage; break;
                case CommandCategory.Color:        panel = taskPaneColor; break;
                case CommandCategory.ColorMax:     panel = taskPaneColorMax; break;
                case CommandCategory.Geometry:     panel = taskPaneGeometry; break;
                case CommandCategory.SizePosition: panel = taskPaneSizePos; break;
                case CommandCategory.Blanking:     panel = taskPaneBlanking; break;
                case CommandCategory.EdgeBlend:    panel = taskPaneEB; break;
                case CommandCategory.EdgeBlendWidth: panel = taskPaneEBWidth; break;
                case CommandCategory.EdgeBlendBLU: panel = taskPaneEBBLU; break;
                case CommandCategory.EdgeBlendBLUR: panel = taskPaneEBBLUR; break;
                case CommandCategory.Warp:         panel = taskPaneWarp; break;
                case CommandCategory.PIP:          panel = taskPanePIP; break;
                case CommandCategory.Settings3D:   panel = taskPane3D; break;
                case CommandCategory.Lamps:        panel = taskPaneLamps; break;
                case CommandCategory.VideoFilters: panel = taskPaneVideoFilters; break;
                case CommandCategory.InputConfig:  panel = taskPaneInputConfig; break;
                case CommandCategory.Information:  panel = taskPaneInformation; break;
                case CommandCategory.VGASetup:     panel = taskPaneVGASetup; break;
                case CommandCategory.Diagnostics:  panel = taskPaneDiagnostics; break;
                case CommandCategory.Setup:        panel = taskPaneSetup; break;
                case CommandCategory.Network:      panel = taskPaneNetworkSetup; break;
            }
            // A disabled category redirects to home instead of showing an unusable page. For
            // example, Blanking on a projector whose SupportsBlanking is false opens taskPaneHome;
            // with no projector selected every category goes home.
            if (false == IsTaskPaneEnabled(category))
            {
                panel = taskPaneHome;
            }
            // An explicit selection forgets the previous pane, so SelectPreviousTaskPane cannot
            // return to a pane chosen before this one.
            if (panel != null)
            {
                _previousTaskPane = null;
                DisplayTaskPane(panel);
            }
        }
        
        /// <summary>
        /// Status updates for any view other than the selected one are ignored.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                // Power and shutter are mirrored only from a connected, unlocked projector. The
                // _internalChanging bracket marks these as values pushed from the model rather
                // than user edits.
                if (viewElement.IsProjectorConnected == true && viewElement.Locked == false)
                {
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }
                // Enablement is recomputed on every status update, so a projector that becomes
                // locked or disconnected greys out the current page at the next update.
                this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }
        
        /// <summary>
        /// Repaints the compensation level control whenever the lamps page changes its enabled
        /// state, so its look follows the page.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            paramLampCompLevel.Refresh();
        }
        
        /// <summary>
        /// Makes viewElement the current target of all pages. The order matters: the system
        /// configuration is read before InitializeTaskPanes uses paramSystemConfig, and the current
        /// page is reloaded only after the pages have been adapted to the new model.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // A missing view or projector clears the selection and parks the UI on a disabled home
            // page; every later IsTaskPaneEnabled call then returns false.
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }
            _selectedView = viewElement;
            // The cast yields null when the view's projector is not of this model's Projector
            // type. Methods that check _selectedProjector then do nothing, and IsTaskPaneEnabled
            // returns false.
            _selectedProjector = viewElement.Projector as Projector;
            // Uses _selectedcategory rather than the panel's own Tag, so the home page takes the
            // enablement of the last category recorded by
            // panelGroupContainer_SelectedPanelChanged.
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            
            // For a disconnected or locked projector no read is started and the pages are not
            // reconfigured; only the enabled state above is updated.
            if (viewElement.IsProjectorConnected == true && viewElement.Locked == false)
            {
                this.ReadProjectorConfiguration();
                this.InitializeTaskPanes(viewElement);
                // A non-home page that was already open is loaded again for the newly selected
                // projector, so it does not show values from the previous one.
                if (panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
                {
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }
        
        /// <summary>
        /// Keeps _selectedcategory in step with whichever page the container shows, however the
        /// switch was made.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, System.EventArgs e)
        {
            // A page without a Tag leaves the previous category in place.
            if (panelGroupContainer.SelectedPanel.Tag != null)
            {
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            }
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }
        
        /// <summary>
        /// Starts a read of the SystemConfig category, which decides whether PIP or edge blend
        /// pages may be used. Nothing is done without a selected projector.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
            {
                return;
            }
            var state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            // When the call reports true, the configuration value is put into paramSystemConfig at
            // once. On false the control keeps its old value until the asynchronous read completes
            // through the callback.
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }
        
        /// <summary>
        /// Shows taskPane and loads its category from the selected projector. taskPane.Tag must
        /// hold a CommandCategory. For any category other than None, _selectedProjector and
        /// _selectedView must be set, because they are used without a null check.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            if (category != CommandCategory.None)
            {
                // The state object carries the category, view and pane to
                // Projector_ReadCategoryAsyncCallback, so the completed read can be matched to its
                // page.
                var state = new AsyncStateData(category, _selectedView, taskPane);
                // A false result leaves the page disabled behind a busy message such as "Reading
                // Color..." and does not fill its controls here.
                if (!_selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // A true result fills the controls, re-runs the page's dependent UI and
                    // applies the same enablement rule used everywhere else, in that order, so the
                    // UI update sees the new values.
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }
        
        /// <summary>
        /// Forces a fresh read of the page's category through RefreshCategorySettings. Unlike
        /// DisplayTaskPane, it always disables the page and shows busy text first, and it does not
        /// fill the controls itself.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
            {
                return;
            }
            
            // taskPane.Tag must hold a CommandCategory, and _selectedView must be set whenever
            // _selectedProjector is, since both are used without further checks.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            
            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            
            var state = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state);
        }
        
        /// <summary>
        /// Adapts the pages to the model and mode of the projector in viewElement: 3D availability
        /// and input list, PIP against edge blend, blanking, lamp compensation and the number of
        /// lamps. It runs only from SelectTaskView for a connected, unlocked projector.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool is3DProjector = viewElement.Projector.Is3DProjector;
            
            // 1) 3D
            taskPane3D.Enabled = is3DProjector;
            // The 3D page and its link follow Is3DProjector. The input control is bound to the 3D
            // or 2D input command, and entry 5 of its item list is set to "3G-SDI" in both cases.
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
            
            // 2) PIP and Edge Blend
            bool supportsPIPMode = this.paramSystemConfig.Value == 0;
            // PIP pages are usable only while paramSystemConfig holds 0, and the four edge blend
            // pages only while it does not, so exactly one of the two groups is enabled. The value
            // comes from the control, so it is only as current as the last SystemConfig display.
            linkPIPMode.Enabled = supportsPIPMode;
            taskPanePIP.Enabled = supportsPIPMode;
            
            linkEdgeBlend.Enabled = !supportsPIPMode;
            taskPaneEB.Enabled = !supportsPIPMode;
            taskPaneEBBLU.Enabled = !supportsPIPMode;
            taskPaneEBBLUR.Enabled = !supportsPIPMode;
            taskPaneEBWidth.Enabled = !supportsPIPMode;

            // 3) Blanking
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            // 4) Lamp Compensation
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            // Lamp conditioning is switched on only for SuperQuad, and only when the advanced
            // group is visible. Otherwise its enabled state is left as it was.
            if (viewElement.Projector.SupportsLampCompensation)
            {
                paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.SuperQuad;
            }
            
            // 5) Lamps
            int count = viewElement.Projector.LampCount;
            // Layout of the lamps group is suspended while many visibility flags change and
            // resumed with a forced layout at the end, so the group is arranged once.
            groupLamps.SuspendLayout();
            // Four lamps bind lamp mode to Lamp4Mode and show all serial fields. Groups 2 to 4 are
            // hidden and then shown again, ending visible.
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
                // Two lamps bind lamp mode to Lamp2Mode and show serials 1 and 2. Only group 2
                // ends visible.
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
                // Any other count, including 1 or 0, disables the mode control and shows only lamp
                // 1's serial.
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
        /// A page without a Tag is judged as the None category. That category passes the switch and
        /// is enabled whenever a connected, unlocked projector is selected.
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
        /// Returns the single rule for page availability. With no view or projector, or when the
        /// projector is disconnected or locked, the result is always false. Otherwise a category is
        /// refused only for the model and mode conditions in the switch, and every category not
        /// listed is allowed.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _selectedProjector == null)
            {
                return false;
            }
            if (_selectedView.IsProjectorConnected == false || _selectedView.Locked == true)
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
                    // PIP is refused only in the EdgeBlend system configuration, and the edge
                    // blend pages only in SinglePIP. Any other configuration allows both.
                    if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend) return false;
                    break;
                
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
        
        /// <summary>
        /// Copies the cached values of one category from _selectedProjector into its controls. It
        /// does not read from the projector itself. Callers run it after a read reports true, or
        /// once the values are known to be available.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
            {
                return;
            }
            // _internalChanging is true only while this method pushes model values into controls,
            // and it is reset at the end for every category, including ones with no case.
            _internalChanging = true;
            
            switch (category)
            {
                case CommandCategory.Input:
                    paramInput.Value = _selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;

                case CommandCategory.Lens:
                // Lens calibration is disabled for the listed models and enabled for all others.
                // This is the only Lens setting filled here.
                ModelType modelID = this._selectedProjector.Information.ModelID;
                if (modelID==ModelType.SuperQuad)
                {
                    this.buttonLensCalibrate.Enabled = false;
                }
                else this.buttonLensCalibrate.Enabled = true;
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
                    // Each chromaticity coordinate is clamped into 0 to 1 before conversion to
                    // decimal. For example, 1.3 shows as 1 and -0.2 as 0, which keeps the value
                    // inside a 0 to 1 range on the NumericUpDown. All three arrays are indexed 0
                    // to 7, so each must hold at least eight entries.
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
                    // Each edge blend sub-page reloads the shared array width, height and position
                    // controls, so whichever page is loaded last sets them.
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
                    // The frame rate control is zero-based while FrameMultiplier3D is not. For
                    // example, a multiplier of 2 selects item 1.
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;
                
                case CommandCategory.Lamps:
                    // Up to two lamps fill only the lamp 1 and 2 hour and start fields; more lamps
                    // also fill lamps 3 and 4. Start counts are shown as text in general ("G")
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
                    // The shown lamp power never goes below a model-dependent floor: 60 for
                    // Lightning2D and Lightning3D, 85 for all others. For example, a reported 40
                    // shows as 60 on a Lightning2D and as 85 on another model, while 90 shows as
                    // 90 on either.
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
                    // The 3D firmware and board fields are filled only for 3D projectors; on
                    // others they keep whatever they held before.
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
                    // Temperatures are shown as text with a degree Celsius suffix. For example, an
                    // inlet value of 35 becomes "35 °C".
                    paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;
                
                case CommandCategory.Setup:
                    // Setup also refreshes power and shutter, the same two values UpdateStatus
                    // mirrors.
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    paramPower.Value = _selectedProjector.Power;
                    paramPicMute.Value = _selectedProjector.Shutter;
                    paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;
                
                case CommandCategory.SystemConfig:
                    // The SystemConfig category fills only this control, which InitializeTaskPanes
                    // then reads to choose between the PIP and edge blend pages.
                    paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }
            _internalChanging = false;
        }
    }
}
