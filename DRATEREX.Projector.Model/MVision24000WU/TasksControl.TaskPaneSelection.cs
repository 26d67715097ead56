/*
 * Maps command categories to their task panes in the control and decides whether each pane may be
 * used for the currently selected projector view. SelectTaskView sets the shared fields
 * _selectedView and _selectedProjector and subscribes to the projector's status changes. Every
 * enable check reads those fields through IsTaskPaneEnabled. DisplayTaskPane and RefreshTaskPane
 * select a pane and either show its parameters at once or start a read whose result comes back
 * through Projector_ReadCategoryAsyncCallback. Until that callback runs, the pane stays disabled
 * with busy text shown on the view.
 */
using DRATEREX.Tools;
using System;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.MVision24000WU
{
    public partial class TasksControl : UserControl, ITasksControl
    {

        #region Non Designer Code
        public void SelectTaskPane(DRATEREX.Tools.CommandCategory category)
        {
            // Stays null for any category without a case below, so an enabled category with no
            // pane leaves the current selection unchanged.
            System.Windows.Forms.Panel taskPane = null;

            switch (category)
            {
                case DRATEREX.Tools.CommandCategory.Home:
                    taskPane = this.taskPaneHome;
                    break;
                case DRATEREX.Tools.CommandCategory.Input:
                    taskPane = this.taskPaneInput;
                    break;
                case DRATEREX.Tools.CommandCategory.Lens:
                    taskPane = this.taskPaneLens;
                    break;
                case DRATEREX.Tools.CommandCategory.Image:
                    taskPane = this.taskPaneImage;
                    break;
                case DRATEREX.Tools.CommandCategory.Color:
                    taskPane = this.taskPaneColor;
                    break;
                case DRATEREX.Tools.CommandCategory.ColorMax:
                    taskPane = this.taskPaneColorMax;
                    break;
                case DRATEREX.Tools.CommandCategory.ManualColorMatching:
                    taskPane = this.taskPaneManualColorMatching;
                    break;
                case DRATEREX.Tools.CommandCategory.Geometry:
                    taskPane = this.taskPaneGeometry;
                    break;
                case DRATEREX.Tools.CommandCategory.SizePosition:
                    taskPane = this.taskPaneSizePos;
                    break;
                case DRATEREX.Tools.CommandCategory.Blanking:
                    taskPane = this.taskPaneBlanking;
                    break;
                case DRATEREX.Tools.CommandCategory.EB:
                    taskPane = this.taskPaneEB;
                    break;
                case DRATEREX.Tools.CommandCategory.EDID:
                    taskPane = this.taskPaneEdid;
                    break;
                case DRATEREX.Tools.CommandCategory.Shutter:
                    taskPane = this.taskPaneShutter;
                    break;
                case DRATEREX.Tools.CommandCategory.Warp:
                    taskPane = this.taskPaneWarp;
                    break;
                case DRATEREX.Tools.CommandCategory.Settings3D:
                    taskPane = this.taskPane3D;
                    break;
                // Both laser categories share one pane.
                case DRATEREX.Tools.CommandCategory.LaserMode:
                case DRATEREX.Tools.CommandCategory.LaserPower:
                    taskPane = this.taskPaneLaser;
                    break;
                case DRATEREX.Tools.CommandCategory.VideoFilters:
                    taskPane = this.taskPaneVideoFilters;
                    break;
                case DRATEREX.Tools.CommandCategory.Information:
                    taskPane = this.taskPaneInformation;
                    break;
                case DRATEREX.Tools.CommandCategory.SystemInformation:
                    taskPane = this.taskPaneSystemInformation;
                    break;
                case DRATEREX.Tools.CommandCategory.ThermalInformation:
                    taskPane = this.taskPaneThermalInformation;
                    break;
                case DRATEREX.Tools.CommandCategory.ErrorInformation:
                    taskPane = this.taskPaneErrorInformation;
                    break;
                case DRATEREX.Tools.CommandCategory.VGASetup:
                    taskPane = this.taskPaneVGASetup;
                    break;
                case DRATEREX.Tools.CommandCategory.Setup:
                    taskPane = this.taskPaneSetup;
                    break;
                case DRATEREX.Tools.CommandCategory.Presets:
                    taskPane = this.taskPanePresets;
                    break;
                case DRATEREX.Tools.CommandCategory.Network:
                    taskPane = this.taskPaneNetworkSetup;
                    break;
                case DRATEREX.Tools.CommandCategory.IR:
                    taskPane = this.taskPaneIR;
                    break;
                case DRATEREX.Tools.CommandCategory.PIP:
                    taskPane = this.taskPanePIP;
                    break;
                case DRATEREX.Tools.CommandCategory.ClockAdjust:
                    taskPane = this.taskPaneClockAdjust;
                    break;
                case DRATEREX.Tools.CommandCategory.Power:
                    taskPane = this.taskPanePower;
                    break;
                case DRATEREX.Tools.CommandCategory.MaskSetup:
                    taskPane = this.taskPaneMaskSetup;
                    break;
            }

            // A category that fails the enable check always falls back to the Home pane. This
            // includes every category when no projector is selected, so the null check below only
            // skips unmapped categories that pass the check.
            if (!IsTaskPaneEnabled(category))
            {
                taskPane = this.taskPaneHome;
            }

            if (taskPane != null)
            {
                this._previousTaskPane = null;
                this.DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Re-evaluates only the visible pane, and only when the status change concerns the view
        /// currently shown; updates for other views are ignored.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);
                log.Debug("SelectedPanel enable=" + this.panelGroupContainer.SelectedPanel.Enabled.ToString());
            }
        }

        /// <summary>
        /// Switches the control to a new projector view; passing null, or a view without a
        /// projector, resets the control to a disabled Home pane.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // Detaches from the previous projector first, so a projector that is no longer
            // selected cannot keep raising status updates here, and reselecting the same projector
            // does not add a second handler.
            if (this._selectedProjector != null)
                this._selectedProjector.StatusChanged -= _selectedProjector_StatusChanged;

            if (viewElement == null || viewElement.Projector == null)
            {
                this._selectedView = null;
                this._selectedProjector = null;
                // Display home panel
                this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
                this.panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }

            this._selectedView = viewElement;
            this._selectedProjector = viewElement.Projector as Projector;
            this._selectedProjector.StatusChanged += _selectedProjector_StatusChanged;

            // Configuration is read only for a connected, unlocked projector; otherwise the
            // current pane is kept and the enable checks will report it disabled.
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                // read projector configuration
                this.ReadProjectorConfiguration();

                this.InitializeTaskPanes(viewElement);

                // Home needs no category read, so only a non-Home pane is redisplayed, which
                // starts a read of its settings for the new projector.
                if (this.panelGroupContainer.SelectedPanel != this.taskPaneHome)
                {
                    this.DisplayTaskPane(this.panelGroupContainer.SelectedPanel);
                }
            }
            this.PowerStatusViewUpdate();
        }

        /// <summary>
        /// A panel without a Tag keeps the previous _selectedcategory, so its enabled state follows
        /// the last tagged pane.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (this.panelGroupContainer.SelectedPanel.Tag != null)
            {
                this._selectedcategory = (DRATEREX.Tools.CommandCategory)this.panelGroupContainer.SelectedPanel.Tag;
            }
            this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);
        }


        /// <summary>
        /// The pane's Tag must hold a CommandCategory, since it is unboxed without a null check.
        /// </summary>
        internal void DisplayTaskPane(System.Windows.Forms.Panel taskPane)
        {
            DRATEREX.Tools.CommandCategory category = (DRATEREX.Tools.CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;

            // Home, or no selected projector, only switches the visible panel; no settings are
            // read.
            if (category != DRATEREX.Tools.CommandCategory.Home && _selectedProjector != null)
            {
                AsyncStateData asyncData = new AsyncStateData(category, _selectedView, taskPane);

                // start async Projector configuration reading
                if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncData))
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";

                    taskPane.Enabled = false;
                }
                else
                {
                    this.DisplayTaskPaneParameters(category);
                    this.UpdateTaskPaneUI(category);
                    taskPane.Enabled = this.IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Unlike DisplayTaskPane, this always asks the projector to re-read the category, even for
        /// Home, and always disables the pane until the callback. _selectedView is not null
        /// whenever _selectedProjector is set, because SelectTaskView assigns both together.
        /// </summary>
        internal void RefreshTaskPane(System.Windows.Forms.Panel taskPane)
        {
            if (_selectedProjector == null)
            {
                return;
            }
            DRATEREX.Tools.CommandCategory category = (DRATEREX.Tools.CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;

            _selectedView.BusyText = "Reading " + category.ToString() + "...";

            taskPane.Enabled = false;

            AsyncStateData asyncData = new AsyncStateData(category, _selectedView, taskPane);

            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncData);
        }

        /// <summary>
        /// Only the 3D pane and its link depend on the projector model; all other panes are left as
        /// they are.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool is3D = viewElement.Projector.Is3DProjector;

            taskPane3D.Enabled = is3D;
            link3DSettings.Enabled = is3D;
        }

        internal bool IsTaskPaneEnabled(System.Windows.Forms.Panel taskPane)
        {
            // An untagged panel is judged by the Home rule, which reduces to the connection and
            // lock checks below.
            if (taskPane.Tag == null)
            {
                return this.IsTaskPaneEnabled(DRATEREX.Tools.CommandCategory.Home);
            }
            DRATEREX.Tools.CommandCategory category = (DRATEREX.Tools.CommandCategory)taskPane.Tag;
            return this.IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// Check projector property is exist by category
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public bool IsTaskPaneEnabled(DRATEREX.Tools.CommandCategory category)
        {
            // A category is usable only with a selected view and projector that is connected and
            // not locked. Settings3D is the only category rejected on its own, and only on a
            // projector without 3D. For example, Settings3D on a connected, unlocked non-3D
            // projector gives false, while Lens on the same projector gives true.
            if (_selectedView == null || _selectedProjector == null)
            {
                log.Debug("IsTaskPaneEnabled null view or no projector");
                return false;
            }
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
            {
                log.Debug("IsTaskPaneEnabled connected or loacked=" + _selectedView.IsProjectorConnected.ToString());
                return false;
            }

            if (category != DRATEREX.Tools.CommandCategory.EB && category == DRATEREX.Tools.CommandCategory.Settings3D && !_selectedProjector.Is3DProjector)
            {
                log.Debug("IsTaskPaneEnabled Is3DProjector=" + _selectedProjector.Is3DProjector.ToString());
                return false;
            }

            return true;
        }
        #endregion
    }
}
