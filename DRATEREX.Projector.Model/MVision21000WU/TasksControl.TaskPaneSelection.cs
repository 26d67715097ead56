/*
 * Shows the task pane that matches a command category for the selected projector view, and keeps
 * each pane's Enabled state in line with the projector's connection, lock and 3D support.
 * SelectTaskView swaps the StatusChanged subscription to the newly selected projector and primes
 * the panes. SelectTaskPane and the container's SelectedPanelChanged handler both lead to
 * DisplayTaskPane, which either starts a category read or shows settings already read. Every path
 * asks IsTaskPaneEnabled, which reads the shared _selectedView and _selectedProjector. Each pane's
 * Tag holds its CommandCategory.
 */
using System;
using System.Windows.Forms;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision21000WU
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl  
    {

        /// <summary>
        /// Maps a category to its pane field. LaserMode and LaserPower share taskPaneLaser, and a
        /// category with no case leaves taskPane null.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskPane = null;
            switch (category)
            {
                case CommandCategory.Home:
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

                case CommandCategory.ManualColorMatching:
                    taskPane = taskPaneManualColorMatching;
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


                case CommandCategory.EB:
                    taskPane = taskPaneEB;
                    break;

                case CommandCategory.EDID:
                    taskPane = taskPaneEdid;
                    break;

                case CommandCategory.Shutter:
                    taskPane = taskPaneShutter;
                    break;

                case CommandCategory.Warp:
                    taskPane = taskPaneWarp;
                    break;

                case CommandCategory.Settings3D:
                    taskPane = taskPane3D;
                    break;

                case CommandCategory.LaserMode:
                case CommandCategory.LaserPower:
                    taskPane = taskPaneLaser;
                    break;

                case CommandCategory.VideoFilters:
                    taskPane = taskPaneVideoFilters;
                    break;

                case CommandCategory.Information:
                    taskPane = taskPaneInformation;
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

                case CommandCategory.VGASetup:
                    taskPane = taskPaneVGASetup;
                    break;

                case CommandCategory.Setup:
                    taskPane = taskPaneSetup;
                    break;
                case CommandCategory.Preset:
                    taskPane = taskPanePresets;
                    break;
                case CommandCategory.TCPIP:
                    taskPane = taskPaneNetworkSetup;
                    break;
                case CommandCategory.IR:
                    taskPane = taskPaneIR;
                    break;
                case CommandCategory.PIP:
                    taskPane = taskPanePIP;
                    break;
                case CommandCategory.ClockAdjust:
                    taskPane = taskPaneClockAdjust;
                    break;
                case CommandCategory.Power:
                    taskPane = taskPanePower;
                    break;
                case CommandCategory.MaskSetup:
                    taskPane = taskPaneMaskSetup;
                    break;

            }

            // A disabled category always lands on Home, even one with no case above; an enabled
            // category with no case leaves taskPane null, so nothing changes. For example, with no
            // projector selected, any category shows taskPaneHome.
            if (!IsTaskPaneEnabled(category)) taskPane = taskPaneHome;

            if (taskPane != null)
            {
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }


        /// <summary>
        /// Acts only for the view that is currently selected; status changes of other views are
        /// ignored. Re-applies the enabled rule to whichever panel is shown, using the last
        /// category recorded by the panel-changed handler.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                // enable or disable
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                log.Debug("SelectedPanel enable=" + panelGroupContainer.SelectedPanel.Enabled);
            }
        }

        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // Unsubscribing first stops a deselected projector from still calling into this
            // control. A new delegate can remove the old one because delegates with the same
            // target and method compare equal.
            if (_selectedProjector != null)
                _selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);

            // With no view, or a view without a projector, the selection is cleared and Home is
            // shown disabled.
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _selectedProjector = null;

                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                _selectedView = viewElement;
                _selectedProjector = viewElement.Projector as Projector;
                // The handler is added on every selection with a projector; the one on the
                // previously selected projector is removed at the start of this method.
                _selectedProjector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);

                // Configuration is read and panes primed only when the projector is connected and
                // not locked; otherwise the panes keep their previous states.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    ReadProjectorConfiguration();

                    // Initialize task pane enabled states
                    InitializeTaskPanes(viewElement);

                    // Display the current task pane
                    if (panelGroupContainer.SelectedPanel != taskPaneHome)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }

            // Runs for every selection that has a projector, connected or not.
            PowerStatusViewUpdate();
            }
        }

        /// <summary>
        /// A panel whose Tag is null keeps the previous _selectedcategory, and its Enabled state is
        /// then computed from that category.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);


        }


        /// <summary>
        /// The pane's Tag must hold a CommandCategory; unboxing a null Tag to the enum throws.
        /// Home, or no selected projector, only switches the visible panel and starts no read.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            if (category != CommandCategory.Home && _selectedProjector != null)
            {
                // Carries the category, the view and the pane to the read callback.
                AsyncStateData asyncStateData = new AsyncStateData(category, _selectedView, taskPane);

                // A false return is handled as a read still pending: the view shows busy text and
                // the pane stays disabled here. On true, the settings are shown and the pane's
                // Enabled state is set at once.
                if (!_selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncStateData))
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // Category has been read before, just display the parameters and update the UI
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        /// <summary>
        /// Unlike DisplayTaskPane, this always disables the pane and asks the projector to refresh
        /// the category, with no check for Home or for settings read earlier.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null) return;

            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData asyncStateData = new AsyncStateData(category, _selectedView, taskPane);

            _selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncStateData);
        }

        /// <summary>
        /// Only the 3D pane and its link are changed here; every other pane keeps its current
        /// Enabled state.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            //	Enable/disable 3D task pane 
            bool is3D = viewElement.Projector.Is3DProjector;

            taskPane3D.Enabled = is3D;
            link3DSettings.Enabled = is3D;
        }

        /// <summary>
        /// A panel with no Tag follows the Home rule.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.Home);
            }
            else
            {
                CommandCategory category = (CommandCategory)taskPane.Tag;
                return IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// Returns false with no selected view or projector, when the projector is not connected,
        /// or when the view is locked. After that, only Settings3D has a further condition: the
        /// projector must be 3D. For example, a connected, unlocked projector without 3D gives
        /// false for Settings3D and true for Color, EB or Home.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _selectedProjector == null)
            {
                log.Debug("IsTaskPaneEnabled null view or no projector");
                return false;
            }
            else if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
            {
                log.Debug("IsTaskPaneEnabled connected or loacked=" + _selectedView.IsProjectorConnected);
                return false;
            }
            else
            {
                switch (category)
                {
                    case CommandCategory.Settings3D:
                        if (!_selectedProjector.Is3DProjector)
                        {
                            log.Debug("IsTaskPaneEnabled Is3DProjector=" + _selectedProjector.Is3DProjector);
                            return false;
                        }
                        break;

                    // EB falls through to true, like every other category without a case.
                    case CommandCategory.EB:
                        break;
                }
                return true;
            }
        }
    }
}
