using System;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.MVision18000WU
{
    using Tools;
    using Controls;

    /// <summary>
    /// Properties task pane tasks and handlers.
    /// </summary>
    public partial class TasksControl: UserControl, ITasksControl
    {

        #region Static and instance fields
        #endregion

        #region Public entrypoints
        /// <summary>
        /// Called when the user opens or switches to properties window
        /// or the user selects a command from the Projector menu.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel pane = null;
            switch (category)
            {
                case CommandCategory.Home:
                    pane = taskPaneHome;
                    break;

                case CommandCategory.Input:
                    pane = taskPaneInput;
                    break;

                case CommandCategory.Lens:
                    pane = taskPaneLens;
                    break;

                case CommandCategory.Image:
                    pane = taskPaneImage;
                    break;

                case CommandCategory.Color:
                    pane = taskPaneColor;
                    break;

                case CommandCategory.ColorMax:
                    pane = taskPaneColorMax;
                    break;

                case CommandCategory.ManualColorMatching:
                    pane = taskPaneManualColorMatching;
                    break;

                case CommandCategory.Geometry:
                    pane = taskPaneGeometry;
                    break;

                case CommandCategory.SizeAndPosition:
                    pane = taskPaneSizePos;
                    break;

                case CommandCategory.Blanking:
                    pane = taskPaneBlanking;
                    break;

                case CommandCategory.EB:
                    pane = taskPaneEB;
                    break;

                case CommandCategory.Edid:
                    pane = taskPaneEdid;
                    break;

                case CommandCategory.Shutter:
                    pane = taskPaneShutter;
                    break;

                case CommandCategory.Warp:
                    pane = taskPaneWarp;
                    break;

                case CommandCategory.Settings3D:
                    pane = taskPane3D;
                    break;

                case CommandCategory.LaserMode:
                    pane = taskPaneLaser;
                    break;

                // LCASPS and RPU commands share the laser pane, so either category selects the
                // same panel.
                case CommandCategory.LaserPower:
                    pane = taskPaneLaser;
                    break;

                case CommandCategory.VideoFilters:
                    pane = taskPaneVideoFilters;
                    break;

                case CommandCategory.Information:
                    pane = taskPaneInformation;
                    break;

                case CommandCategory.SysInfo:
                    pane = taskPaneSystemInformation;
                    break;

                case CommandCategory.ThermalInfo:
                    pane = taskPaneThermalInformation;
                    break;

                case CommandCategory.ErrorInformation:
                    pane = taskPaneErrorInformation;
                    break;

                case CommandCategory.VGASetup:
                    pane = taskPaneVGASetup;
                    break;

                case CommandCategory.Setup:
                    pane = taskPaneSetup;
                    break;

                case CommandCategory.Macro:
                    pane = taskPanePresets;
                    break;
                case CommandCategory.TCPIP:
                    pane = taskPaneNetworkSetup;
                    break;
                case CommandCategory.IR:
                    pane = taskPaneIR;
                    break;
                case CommandCategory.PIP:
                    pane = taskPanePIP;
                    break;
                case CommandCategory.ClockAdjust:
                    pane = taskPaneClockAdjust;
                    break;
                case CommandCategory.Power:
                    pane = taskPanePower;
                    break;
                case CommandCategory.MaskSetup:
                    pane = taskPaneMaskSetup;
                    break;
            }

            // The category check runs after the switch so that a disabled category, such as a 3D
            // pane on a non-3D unit or any pane while disconnected or locked, falls back to the
            // Home pane instead of showing a page that cannot be used.
            if (!IsTaskPaneEnabled(category))
            {
                pane = taskPaneHome;
            }

            // A category with no case above leaves pane null, and the call is then ignored. Home
            // is always assigned when the category is disabled, so that path still displays
            // something.
            if (pane != null)
            {
                // Clearing the previous pane before showing the new one means this explicit
                // selection is never overridden by whatever pane was remembered earlier.
                _previousTaskPane = null;
                DisplayTaskPane(pane);
            }
        }

        /// <summary>
        /// Called when projector status changes.
        /// </summary>
        /// <param name="viewElement">The view element.</param>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                // Only the view currently shown affects the panel. Status changes from other views
                // are ignored.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                log.Debug("SelectedPanel enable=" + panelGroupContainer.SelectedPanel.Enabled.ToString());
            }
        }
        #endregion

        /// <summary>
        /// - when a view is actived and a properities window is already opened
        /// - then when the window is opened the first time.
        /// </summary>
        /// <param name="viewElement"></param>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if (_selectedProjector != null)
                _selectedProjector.StatusChanged -= _selectedProjector_StatusChanged;

            // Get rid of what we know about the current view
            if (viewElement == null || viewElement.Projector == null)
            {
                // With no view or projector, the Home pane is shown disabled, and
                // IsTaskPaneEnabled returns false until a projector is tracked again.
                _selectedView = null;
                _selectedProjector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }

            // Start tracking the new view
            _selectedView = viewElement;
            // If Projector is not of the Projector type, the cast yields null and the event
            // subscription on the next line throws.
            _selectedProjector = viewElement.Projector as Projector;
            // The handler is added each time a view is selected.
            _selectedProjector.StatusChanged += _selectedProjector_StatusChanged;

            // Enable/disable the task pane as appropriate
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                // First read of projector congfiguration must be synchronous
                ReadProjectorConfiguration();

                // Configure based on the read
                InitializeTaskPanes(viewElement);

                // Home needs no category read. Any other pane that was already selected is
                // reloaded for the newly tracked projector.
                if (panelGroupContainer.SelectedPanel != taskPaneHome)
                {
                    DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }

            // Display the power status
            PowerStatusViewUpdate();
        }

        /// <summary>
        /// Called when the user selects a task pane.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
            {
                // Panels without a Tag keep the previous category, so the enabled state below is
                // computed from the last tagged selection.
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            }
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Called in circumstances other than the user selecting a task pane.
        /// </summary>
        /// <remarks>This is the entrypoint for non-user-initiated task pane selection.</remarks>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // The cast requires every pane passed here to carry a CommandCategory in its Tag. A
            // null Tag throws here.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            // Home has no category settings on the projector, so no read is started for it.
            if (category == CommandCategory.Home || _selectedProjector == null)
            {
                return;
            }

            AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
            // A false result means the read is still pending and the callback will fill the pane
            // later. A true result means the settings are already available and the pane can be
            // filled right away.
            bool handled = _selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, state);
            if (!handled)
            {
                // The pane stays disabled while the read is pending, so the user cannot edit
                // values that have not arrived yet.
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

        internal void RefreshTaskPane(Panel taskPane)
        {
            // Refreshing without a selected projector would have nothing to read from, so it does
            // nothing.
            if (_selectedProjector == null)
            {
                return;
            }
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            // Unlike DisplayTaskPane, a refresh always disables the pane and shows the busy text,
            // because it always waits for the callback to deliver fresh values.
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, state);
        }

        /// <summary>
        /// Adjusts the properties task panes to properly represent the currently selected projector.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // Both the 3D pane and its link follow the unit's 3D capability, which matches the
            // MCAD check in IsTaskPaneEnabled.
            bool is3d = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = is3d;
            link3DSettings.Enabled = is3d;
        }

        /// <summary>
        /// Test some basic embodiment of the projector state to determine if a task pane is relevant or appicable.
        /// </summary>
        /// <param name="taskPane">The task pane.</param>
        /// <returns></returns>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                // An untagged panel is treated as Home, so it is enabled exactly when a connected,
                // unlocked projector is selected.
                return IsTaskPaneEnabled(CommandCategory.Home);
            }
            CommandCategory category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }
        /// <summary>
        /// Test some basic embodiment of the projector state to determine if a task pane is relevant or appicable.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <returns></returns>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _selectedProjector == null)
            {
                log.Debug("IsTaskPaneEnabled null view or no projector");
                return false;
            }

            // Generally, if we are not connected or the view is locked,
            // it is because we know we are not connected or the user has locked us out.
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
            {
                log.Debug("IsTaskPaneEnabled connected or loacked=" + _selectedView.IsProjectorConnected.ToString());
                return false;
            }

            // This condition is true only for MCAD on a non-3D projector. The EdgeBlendCommands
            // test never changes the outcome, because MCAD is never EdgeBlendCommands.
            if (
                // Edge blending has to do with the native frame rate; this task pane is always applicable
                category != CommandCategory.EB &&

                // Irrelevant if not a 3D projector
                (category == CommandCategory.Settings3D && !_selectedProjector.Is3DProjector))
            {
                log.Debug("IsTaskPaneEnabled Is3DProjector=" + _selectedProjector.Is3DProjector.ToString());
                return false;
            }

            // Every other category is enabled whenever a connected, unlocked projector is
            // selected.
            return true;
        }

    }
}
