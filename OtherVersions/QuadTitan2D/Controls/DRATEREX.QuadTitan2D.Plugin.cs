/*
 * Hosts the task pages of a projector control panel and keeps them in step with the selected
 * projector view. Selecting a view or a page goes through SelectTaskView, SelectTaskPane or
 * DisplayTaskPane. These ask the projector for that category's settings through
 * BeginReadCategorySettings, passing an AsyncStateData to the shared callback. When the settings
 * come back at once, they are displayed on the spot; otherwise the page is disabled and busy text
 * is shown. The fields _selectedView, _selectedProjector and _selectedcategory are shared by every
 * method. IsTaskPaneEnabled turns them into the enabled state of the current page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.PlugIn;
using DRATEREX.Shared;
using DRATEREX.Projector;
using DRATEREX.Projector.QuadTitan2D;

// Ignore Spelling: isconnected Diag Prot LastMsg Humid Temp Mhz reboot Polk septo ipcnt Secdand Auxdand Pwrdan Actemp Actcnt nkcheck LCSTGall Nkcheck lcstgall Lampdan Lampdan lampdan Fanxxx Serietype Sshot Controlboard Pwrboard Idx subarg PIP subarg Autopos subarg Autophase Int Mtpxo Mtpy Mtpxg subarg Subarg Refpoint Refpos subarg Pgx Vga subarg Subarg Progctrl subarg Subarg Trigps subarg Subarg Osv info unknown subarg subcmd projinf subarg sysinf subarg Lampinf subarg Lampinfo Idx subarg Idx Mbx mtpx subarg Mtpy Mtpxg Pgx Mbx Mtpclr SubArg Pgn Filterbd eflst subarg Softver memory memory cpuon subarg eb subarg ebgetlap ebsetlap ebgetblu ebsetblu ebgetblur ebsetblur Blukey ebgetmlt ebbluinit Subarg gplgetbl opinfo Detail Subargn superwhite SuperDRC DRC subarg Cmpcoef Subarg subsys colprofile subarg subfile Cmpcoef Subarg subsys cctx Dwarp subsys err unknown EEpr vergrid Colbri Subarg Nstep 


namespace DRATEREX.Controls.QuadTitan2D
{
    #region - Projector Task Pane User Control

    public partial class TasksControl : UserControl, ITasksControl
    {
        #region - Methods (External)

        /// <summary>
        /// Returns the control to its empty state: no view, no projector and category None, with
        /// the home page shown but disabled. IsTaskPaneEnabled also reports false for every
        /// category until SelectTaskView is called with a usable view.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = ProjectorParameterCategory.None;
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            this.panelGroupContainer.SelectedPanel.Enabled = false;
        }
        /// <summary>
        /// Only re-reads when a real category page is showing; the home page (category None) has
        /// nothing to fetch. RefreshTaskPane itself returns early when no projector is selected.
        /// </summary>
        public override void Refresh()
        {
            if (this.panelGroupContainer.SelectedPanel != null &&
                _selectedcategory != ProjectorParameterCategory.None)
            {
                RefreshTaskPane(this.panelGroupContainer.SelectedPanel);
            }
        }

        public void SelectHomeTaskPane()
        {
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
        }
        /// <summary>
        /// Goes back one step at most: _previousTaskPane is cleared on every call, so a second call
        /// always lands on the home page. If the remembered page is the current one, it also falls
        /// back to home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if (_previousTaskPane != null && 
                _previousTaskPane != this.panelGroupContainer.SelectedPanel)
            {
                this.panelGroupContainer.SelectedPanel = _previousTaskPane;
            }
            else
            {
                this.panelGroupContainer.SelectedPanel = taskPaneHome;
            }
            _previousTaskPane = null;
        }
        /// <summary>
        /// Maps a category to its page and displays it; the mapping is one-to-one with the panes
        /// listed below.
        /// </summary>
        public void SelectTaskPane(ProjectorParameterCategory category)
        {
            Panel selectTaskPane = null;

            // Categories without a case here, such as EBBLU, EBWidth or ModelInformation, leave
            // selectTaskPane null, so the call does nothing.
            switch (category)
            {
                case ProjectorParameterCategory.None:
                    selectTaskPane = taskPaneHome;
                    break;
                case ProjectorParameterCategory.Input:
                    selectTaskPane = taskPaneInput;
                    break;
                case ProjectorParameterCategory.Lens:
                    selectTaskPane = taskPaneLens;
                    break;
                case ProjectorParameterCategory.Image:
                    selectTaskPane = taskPaneImage;
                    break;
                case ProjectorParameterCategory.Color:
                    selectTaskPane = taskPaneColor;
                    break;
                case ProjectorParameterCategory.ColorMax:
                    selectTaskPane = taskPaneColorMax;
                    break;
                case ProjectorParameterCategory.Geometry:
                    selectTaskPane = taskPaneGeometry;
                    break;
                case ProjectorParameterCategory.SizePos:
                    selectTaskPane = taskPaneSizePos;
                    break;
                case ProjectorParameterCategory.Blanking:
                    selectTaskPane = taskPaneBlanking;
                    break;
                case ProjectorParameterCategory.EdgeBlend:
                    selectTaskPane = taskPaneEB;
                    break;
                case ProjectorParameterCategory.Warp:
                    selectTaskPane = taskPaneWarp;
                    break;
                case ProjectorParameterCategory.PIP:
                    selectTaskPane = taskPanePIP;
                    break;
                case ProjectorParameterCategory.ThreeD:
                    selectTaskPane = taskPane3D;
                    break;
                case ProjectorParameterCategory.Lamps:
                    selectTaskPane = taskPaneLamps;
                    break;
                case ProjectorParameterCategory.VideoFilters:
                    selectTaskPane = taskPaneVideoFilters;
                    break;
                case ProjectorParameterCategory.InputConfig:
                    selectTaskPane = taskPaneInputConfig;
                    break;
                case ProjectorParameterCategory.Information:
                    selectTaskPane = taskPaneInformation;
                    break;
                case ProjectorParameterCategory.VGASetup:
                    selectTaskPane = taskPaneVGASetup;
                    break;
                case ProjectorParameterCategory.Diagnostics:
                    selectTaskPane = taskPaneDiagnostics;
                    break;
                case ProjectorParameterCategory.Setup:
                    selectTaskPane = taskPaneSetup;
                    break;
                case ProjectorParameterCategory.NetworkSetup:
                    selectTaskPane = taskPaneNetworkSetup;
                    break;
            }
            if (selectTaskPane != null)
            {
                // A direct selection discards any remembered previous page, so
                // SelectPreviousTaskPane then returns home.
                _previousTaskPane = null;
                DisplayTaskPane(selectTaskPane);
            }
        }
        /// <summary>
        /// Status updates for views other than the selected one are ignored. Power and shutter are
        /// copied only while the projector is connected and unlocked. The page's enabled state is
        /// re-evaluated either way, because the connection or lock may just have changed.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                if (viewElement.IsConnected && !viewElement.Locked)
                {
                    // _internalChanging is true only while these two values are copied from the
                    // view element, which lets code that checks the flag tell them apart from user
                    // edits.
                    _internalChanging = true;
                    paramPower.Value = viewElement.Power;
                    paramPicMute.Value = viewElement.Shutter;
                    _internalChanging = false;
                }
                this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }
        /// <summary>
        /// Redraws the lamp compensation level control whenever the lamps page is enabled or
        /// disabled.
        /// </summary>
        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            this.paramLampCompLevel.Refresh();
        }

        #endregion

        #region - Methods (Internal)

        /// <summary>
        /// Makes viewElement the current view. With no view or no projector, everything is cleared
        /// and the home page is shown disabled.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _selectedProjector = null;
                this.panelGroupContainer.SelectedPanel = taskPaneHome;
                this.panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }
            _selectedView = viewElement;
            // The cast yields null for any projector that is not this QuadTitan2D type, and
            // IsTaskPaneEnabled then reports false for every category.
            _selectedProjector = viewElement.Projector as DRATEREX.Projector.QuadTitan2D.Projector;
            // Configuration is read and the pages are set up only for a connected, unlocked
            // projector. The model information read runs before InitializeTaskPanes, so values it
            // displays at once can be current when the pages are configured.
            if (viewElement.IsConnected && !viewElement.Locked)
            {
                ReadProjectorConfiguration();
                InitializeTaskPanes(viewElement);
                if (this.panelGroupContainer.SelectedPanel != taskPaneHome)
                {
                    // Re-reads the page that was already open, so it shows the newly selected
                    // projector's settings.
                    DisplayTaskPane(this.panelGroupContainer.SelectedPanel);
                    return;
                }
            }
            this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        
        /// <summary>
        /// A page without a Tag keeps the previous _selectedcategory, so its enabled state is
        /// judged by the category of the page shown before it.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (this.panelGroupContainer.SelectedPanel.Tag != null)
            {
                _selectedcategory = (ProjectorParameterCategory)this.panelGroupContainer.SelectedPanel.Tag;
            }
            this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Does nothing without a projector. A true return from BeginReadCategorySettings means the
        /// settings are available now and are displayed at once. With false, nothing more is done
        /// here, and the callback receives the read through stateData, whose page is null because
        /// no page belongs to model information.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
            {
                return;
            }

            // read model information first
            AsyncStateData stateData = new AsyncStateData(
				ProjectorParameterCategory.ModelInformation,
				_selectedView, null);
            if (_selectedProjector.BeginReadCategorySettings(
                ProjectorParameterCategory.ModelInformation,
                new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData))
            {
                DisplayTaskPaneParameters(ProjectorParameterCategory.ModelInformation);
                UpdateTaskPaneUI(ProjectorParameterCategory.ModelInformation);
            }
        }

        /// <summary>
        /// Selects the page, then fetches its category. The Tag must hold a
        /// ProjectorParameterCategory, since it is cast without a check.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            ProjectorParameterCategory taskCategory = (ProjectorParameterCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;
            // The home page (category None) needs no read, and its enabled state is left as it is.
            if (taskCategory != ProjectorParameterCategory.None)
            {
                if (_selectedProjector == null)
                {
                    taskPane.Enabled = false;
                    return;
                }
                AsyncStateData stateData = new AsyncStateData(taskCategory, _selectedView, taskPane);
                // False means the settings are not yet available. The page is disabled and busy
                // text is shown until the callback, which receives stateData, gets the read. True
                // means they can be displayed immediately.
                if (!_selectedProjector.BeginReadCategorySettings(taskCategory,
                    new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData))
                {
                    _selectedView.BusyText = "Reading " + taskCategory.ToString() + "...";
                    taskPane.Enabled = false;
                    return;
                }
                DisplayTaskPaneParameters(taskCategory);
                UpdateTaskPaneUI(taskCategory);
                // For example, the PIP page on a projector whose SystemConfig is EdgeBlend is
                // displayed but left disabled.
                taskPane.Enabled = IsTaskPaneEnabled(taskCategory);
            }
        }
        /// <summary>
        /// Forces a fresh read of the page's category. Unlike DisplayTaskPane, no return value is
        /// checked: the busy text is set and the page disabled before every refresh request.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
            {
                return;
            }
            ProjectorParameterCategory taskCategory = (ProjectorParameterCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + taskCategory.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData stateData = new AsyncStateData(taskCategory, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(taskCategory,
                new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData);
        }

        /// <summary>
        /// Configures pages and lamp controls for the projector's 3D support, system configuration,
        /// blanking support, lamp compensation and lamp count. It is called only for a connected,
        /// unlocked view.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // 3D Taskpane
            bool is3DProjector = viewElement.Projector.Is3DProjector;
            this.taskPane3D.Enabled = is3DProjector;
            this.link3DSettings.Enabled = is3DProjector;
            if (is3DProjector)
            {
                // The input selector switches between the 3D and 2D input parameter. Both branches
                // then set entry 5 to the same text, so Items must already hold at least six
                // entries.
                paramInput.Parameter = ProjectorParameter.Input3D;
                paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                paramInput.Parameter = ProjectorParameter.Input2D;
                paramInput.Items[5] = "3G-SDI";
            }
            // System tasks pane
            bool isSystemConfigON = paramSystemConfig.Value == (int)SystemConfig.Off;
            // isSystemConfigON is true when the control's value equals SystemConfig.Off: PIP is
            // then enabled and all edge blend pages disabled, and any other value does the
            // reverse. IsTaskPaneEnabled applies its own rule from the projector's SystemConfig
            // property instead of this control.
            linkPIPMode.Enabled = isSystemConfigON;
            taskPanePIP.Enabled = isSystemConfigON;
            linkEdgeBlend.Enabled = !isSystemConfigON;
            taskPaneEB.Enabled = !isSystemConfigON;
            taskPaneEBBLU.Enabled = !isSystemConfigON;
            taskPaneEBBLUR.Enabled = !isSystemConfigON;
            taskPaneEBWidth.Enabled = !isSystemConfigON;
            // Blanking Task pane
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
            // Lamp Task Pane
            this.groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            if (this.groupLampAdvanced.Visible)
            {
                // Lamp conditioning is enabled only for one model id, and only when the advanced
                // lamp group is shown.
                this.paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.DWU870;
            }
            int lampCount = viewElement.Projector.LampCount;
            // Layout is suspended, so the many visibility changes below cause a single layout pass
            // when ResumeLayout(true) runs.
            this.groupLamps.SuspendLayout();
            // Four lamps use the four-lamp mode parameter and show all serial fields and lamp
            // groups 2 to 4.
            if (lampCount == 4) 
            {
                this.paramLampMode.Parameter = ProjectorParameter.LampMode4;
                this.paramLampMode.Enabled = true;
                this.paramLamp1Serial.Visible = true;
                this.paramLamp2Serial.Visible = true;
                this.paramLamp3Serial.Visible = true;
                this.paramLamp4Serial.Visible = true;
                this.groupLamp2.Visible = false;
                this.groupLamp3.Visible = false;
                this.groupLamp4.Visible = false;
                this.groupLamp2.Visible = true;
                this.groupLamp3.Visible = true;
                this.groupLamp4.Visible = true;
            }
            else if (lampCount == 2) 
            {
                // Two lamps use the two-lamp mode parameter and show serials 1 and 2 and lamp
                // group 2 only.
                this.paramLampMode.Parameter = ProjectorParameter.LampMode2;
                this.paramLampMode.Enabled = true;
                this.paramLamp1Serial.Visible = true;
                this.paramLamp2Serial.Visible = true;
                this.paramLamp3Serial.Visible = false;
                this.paramLamp4Serial.Visible = false;
                this.groupLamp2.Visible = false;
                this.groupLamp3.Visible = false;
                this.groupLamp4.Visible = false;
                this.groupLamp2.Visible = true;
            }
            else 
            {
                // Any other count, including 1, 3 or 0, disables lamp mode and shows only lamp 1's
                // serial, with no extra lamp groups.
                this.paramLampMode.Enabled = false;
                this.paramLamp1Serial.Visible = true;
                this.paramLamp2Serial.Visible = false;
                this.paramLamp3Serial.Visible = false;
                this.paramLamp4Serial.Visible = false;
                this.groupLamp2.Visible = false;
                this.groupLamp3.Visible = false;
                this.groupLamp4.Visible = false;
            }
            this.groupLamps.ResumeLayout(true);
        }

        /// <summary>
        /// A page without a Tag is treated as category None, which is enabled whenever a connected,
        /// unlocked projector is selected.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(ProjectorParameterCategory.None);
            }
            ProjectorParameterCategory category = (ProjectorParameterCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }
        /// <summary>
        /// Returns false without a selected view and projector, or when the view is disconnected or
        /// locked. After that, only the categories below can still be refused, and every other
        /// category, Warp included, returns true.
        /// </summary>
        public bool IsTaskPaneEnabled(ProjectorParameterCategory category)
        {
            if (_selectedView == null || _selectedProjector == null)
            {
                return false;
            }
            if (!_selectedView.IsConnected || _selectedView.Locked)
            {
                return false;
            }
            switch (category)
            {
                case ProjectorParameterCategory.Blanking:
                    if (!_selectedProjector.SupportsBlanking)
                    {
                        return false;
                    }
                    break;
                case ProjectorParameterCategory.ThreeD:
                    if (!_selectedProjector.Is3DProjector)
                    {
                        return false;
                    }
                    break;
                // The SystemConfig property gives these results. EdgeBlend disables PIP but
                // enables the edge blend pages. Off enables PIP but disables the edge blend pages.
                // Any other value enables both.
                case ProjectorParameterCategory.PIP:
                    if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
                    {
                        return false;
                    }
                    break;
                case ProjectorParameterCategory.EdgeBlend:
                case ProjectorParameterCategory.EBBLU:
                case ProjectorParameterCategory.EBBLUR:
                case ProjectorParameterCategory.EBWidth:
                    if (_selectedProjector.SystemConfig == SystemConfig.Off)
                    {
                        return false;
                    }
                    break;
                case ProjectorParameterCategory.Warp:
                    break;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Carries a read request's category, view and page to Projector_ReadCategoryAsyncCallback
        /// through the async state object. The fields are set once in the constructor.
        /// </summary>
        [System.ComponentModel.ToolboxItem(false)]
        private class AsyncStateData
        {
            public ProjectorParameterCategory Category;
            public ProjectorViewElement ViewElement;
            /// <summary>
            /// Null for the model information read, which belongs to no page.
            /// </summary>
            public Panel TaskPane;

            public AsyncStateData(
                ProjectorParameterCategory category,
                ProjectorViewElement viewElement,
                Panel taskPane)
            {
                this.Category = category;
                this.ViewElement = viewElement;
                this.TaskPane = taskPane;
            }
        }
    }
    #endregion
}
