/*
 * Chooses which task pane the control shows for a projector command category, and whether that
 * pane can be used. SelectTaskView stores the chosen view and its Projector and moves the single
 * StatusChanged subscription to that projector. When the projector is connected and unlocked, it
 * also redisplays the current pane. DisplayTaskPane and RefreshTaskPane read a category's settings
 * through the Projector's begin and refresh calls, using Projector_ReadCategoryAsyncCallback, and
 * mark the pane busy and disabled while the read is pending. Every enable decision goes through
 * IsTaskPaneEnabled, which depends on the stored view and projector.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using DRATEREX.Tools;

using Model = DRATEREX.Projector.Model.EVisionLaser10K;
using DRATEREX.Projector.Model.EVisionLaser10K;
using DRATEREX.Projector.Model;

namespace DRATEREX.Projector.Model.EVisionLaser10K
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        #region ITasksControl implementation

        /// <summary>
        /// Maps a category to its pane and shows it. A category with no case, such as Image3D,
        /// leaves the pane null: if that category is enabled nothing changes, but if it is disabled
        /// the Home pane is shown instead.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskPane = null;
            switch(category)
            {
                case CommandCategory.Home:
                    taskPane = this.taskPaneHome;
                    break;
                case CommandCategory.Input:
                    taskPane = this.taskPaneInput;
                    break;
                case CommandCategory.Lens:
                    taskPane = this.taskPaneLens;
                    break;
                case CommandCategory.Image:
                    taskPane = this.taskPaneImage;
                    break;
                case CommandCategory.Color:
                    taskPane = this.taskPaneColor;
                    break;
                case CommandCategory.ColorMax:
                    taskPane = this.taskPaneColorMax;
                    break;
                case CommandCategory.ManualColorMatching:
                    taskPane = this.taskPaneManualColorMatching;
                    break;
                case CommandCategory.Geometry:
                    taskPane = this.taskPaneGeometry;
                    break;
                case CommandCategory.SizeAndPosition:
                    taskPane = this.taskPaneSizePos;
                    break;
                case CommandCategory.Blanking:
                    taskPane = this.taskPaneBlanking;
                    break;
                case CommandCategory.EdgeBlend:
                    taskPane = this.taskPaneEB;
                    break;
                case CommandCategory.Warp2D:
                    taskPane = this.taskPaneWarp;
                    break;
                case CommandCategory.Settings3D:
                    taskPane = this.taskPane3D;
                    break;
                case CommandCategory.Lamp:
                // Lamp and Laser share the laser pane.
                case CommandCategory.Laser:
                    taskPane = this.taskPaneLaser;
                    break;
                case CommandCategory.Video:
                    taskPane = this.taskPaneVideoFilters;
                    break;
                case CommandCategory.Information:
                    taskPane = this.taskPaneInformation;
                    break;
                case CommandCategory.SystemInformation:
                    taskPane = taskPaneSystemInformation;
                    break;
                case CommandCategory.ThermalInformation:
                    taskPane = taskPaneThermalInformation;
                    break;
                case CommandCategory.ErrorInformation:
                    taskPane = taskPaneErrorInformation;
                    break;
                case CommandCategory.VGAOption:
                    taskPane = this.taskPaneVGASetup;
                    break;
                case CommandCategory.Setup:
                    taskPane = this.taskPaneSetup;
                    break;
                case CommandCategory.Preset:
                    taskPane = this.taskPanePresets;
                    break;
                case CommandCategory.NetworkSetup:
                    taskPane = this.taskPaneNetworkSetup;
                    break;
                case CommandCategory.IR:
                    taskPane = this.taskPaneIR;
                    break;
                case CommandCategory.PictureInPicture:
                    taskPane = this.taskPanePIP;
                    break;
                case CommandCategory.ClockAdjust:
                    taskPane = this.taskPaneClockAdjust;
                    break;
                case CommandCategory.Automation:
                    taskPane = this.taskPanePower;
                    break;
                default:
                    break;
            }
            // A disabled category falls back to the Home pane rather than showing an unusable one.
            // When no connected, unlocked projector is selected, every category is disabled, so
            // every call lands here.
            if(!IsTaskPaneEnabled(category))
                taskPane = this.taskPaneHome;
            if (taskPane != null)
            {
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Ignores status changes from any view other than the selected one, so another projector's
        /// status cannot enable or disable the visible pane. For the selected view, the current
        /// pane's enabled state is re-evaluated from the stored category.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled((CommandCategory)this._selectedcategory);
            }
        }
        #endregion

        /// <summary>
        /// A null view, or a view without a projector, clears both _selectedView and
        /// _selectedProjector together and shows the Home pane disabled. Because the two are always
        /// set or cleared as a pair, other methods can test either one.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                if (this._selectedProjector != null)
                    this._selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
                this._selectedProjector = null;
                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
                this.panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                _selectedView = viewElement;
                if (this._selectedProjector != null)
                    this._selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
                this._selectedProjector = viewElement.Projector as Projector;
                // The handler is removed from the previously selected projector and added to the
                // newly selected one, so only one StatusChanged subscription is kept.
                _selectedProjector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);
                // Configuration and panes are read only for a connected, unlocked projector.
                // Otherwise the current pane is left in place and IsTaskPaneEnabled reports it
                // disabled, while the power status view is still updated below.
                if (viewElement.IsProjectorConnected && !viewElement.Locked )
                {
                    ReadProjectorConfiguration();
                    InitializeTaskPanes(viewElement);
                    // Home has no settings to read, so only a non-Home pane is redisplayed, which
                    // reloads its category from the newly selected projector.
                    if (this.panelGroupContainer.SelectedPanel != taskPaneHome)
                        DisplayTaskPane(this.panelGroupContainer.SelectedPanel);                        
                }
                PowerStatusViewUpdate();
            }
        }

        /// <summary>
        /// A pane with no Tag keeps the previous _selectedcategory, so its enabled state is then
        /// judged by the category of the last tagged pane.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, System.EventArgs e)
        {
            if (this.panelGroupContainer.SelectedPanel.Tag != null)
                this._selectedcategory = (CommandCategory)this.panelGroupContainer.SelectedPanel.Tag;
            this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(this._selectedcategory);
        }

        /// <summary>
        /// The pane's Tag must hold a CommandCategory, because it is unboxed directly. The Home
        /// pane only switches the visible panel and starts no read.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;
            if (category != CommandCategory.Home)
            {
                AsyncStateData stateData = new AsyncStateData(category, _selectedView, taskPane);
                // A false return is handled as a read still pending: the view shows busy text such
                // as "Reading Lens...", the pane is disabled, and the rest is left to
                // Projector_ReadCategoryAsyncCallback. A true return shows the parameters and sets
                // the pane's enabled state at once.
                if (!_selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData))
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Unlike DisplayTaskPane, this always marks the pane busy and disabled before asking the
        /// projector to refresh, and the same callback completes the read. It relies on
        /// _selectedView being set whenever _selectedProjector is, as SelectTaskView keeps them in
        /// step.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
                return;
            CommandCategory category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;
	        _selectedView.BusyText = "Reading " + category.ToString() + "...";
	        taskPane.Enabled = false;
	        AsyncStateData stateData = new AsyncStateData(category, _selectedView, taskPane);
	        _selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData);
        }

        /// <summary>
        /// Only the 3D pane and its link depend on the projector here; other panes keep their
        /// enabled state.
        /// </summary>
        void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool is3d = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = is3d;
            link3DSettings.Enabled = is3d;
        }

        #region Disable/Enable Task Panes
        /// <summary>
        /// An untagged pane is judged as Home, so it is enabled exactly when a connected, unlocked
        /// projector is selected.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.Home);
            }
            else
            {
                CommandCategory panelCategory = (CommandCategory)taskPane.Tag;
                return IsTaskPaneEnabled(panelCategory); 
            }
        }

        /// <summary>
        /// Returns false when nothing is selected, the projector is disconnected, or the view is
        /// locked. Beyond that, only Image3D and Threed also require a 3D projector, and every
        /// other category is enabled.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _selectedProjector == null)
                return false;

            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;

            switch (category)
            {
                case CommandCategory.Image3D:
                case CommandCategory.Threed:
                    if(!_selectedProjector.Is3DProjector)
                        return false;
                    break;
                // EdgeBlend adds no condition, so it is enabled under the same rules as the
                // default case.
                case CommandCategory.EdgeBlend:
                    break;
                default:
                    break;
            }

            return true;
        }
        #endregion
    }
}
