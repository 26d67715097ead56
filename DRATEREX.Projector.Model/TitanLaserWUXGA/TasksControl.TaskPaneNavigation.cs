/*
 * Connects a projector-control pane's task screens to the selected projector view. SelectTaskView
 * attaches the control to a view's projector, and Reset detaches it. SelectTaskPane,
 * SelectPreviousTaskPane and SelectHomeTaskPane pick a panel. DisplayTaskPane and RefreshTaskPane
 * start category reads through the projector. IsTaskPaneEnabled gates every panel on connection,
 * lock state and 3D capability. The shared fields _selectedView, _projector, _selectedcategory and
 * _previousTaskPane carry state between these calls, and the warp combo handler writes the chosen
 * warp mode to the projector.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaserWUXGA
{
    /// <summary>
    ///   Groups together a number of tasks performed by a
    ///   <see cref="T:Projector"/>.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Event Handlers

        private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler does nothing before the window handle exists or while _internalChanging
            // is set, so filling the combo from code does not send a write to the projector.
            if (this.IsHandleCreated && !_internalChanging)
            {
                // The cast assumes the combo items are in the same order as the WarpMode values.
                WarpMode mode = (WarpMode)cboWarpMode.SelectedIndex;
                _selectedWarp = mode;

                // Only Custom mode enables the custom warp parameter, and the reset button is
                // enabled for every mode except Custom.
                paramCustomWarp.Enabled = (mode == WarpMode.Custom);
                buttonResetWarp.Enabled = (mode != WarpMode.Custom);

                // Each built-in mode passes its own expandable container to EnableWarpSettings and
                // then calls ResetWarpSettings(false). None passes null instead of a container.
                // Custom changes neither the containers nor the settings.
                switch (mode)
                {
                    case WarpMode.Keystone:
                        EnableWarpSettings(expandableContainerKeystone, true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Rotation:
                        EnableWarpSettings(expandableContainerRotation, true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Cornerstone:
                        EnableWarpSettings(expandableContainerCornerstone, true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Pincushion:
                        EnableWarpSettings(expandableContainerPincushion, true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Arc:
                        EnableWarpSettings(expandableContainerArc, true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.None:
                        EnableWarpSettings(null, true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Custom:
                        break;
                }
                // ActiveWarp is stored before BeginWriteParameter is started, so the write begins
                // after the projector already holds the new mode.
                _projector.ActiveWarp = mode;
                _projector.BeginWriteParameter(ProjectorCommand.SET_WARP_MODE);
            }
        }
        #endregion
        #region Initialization and Reset

        /// <summary>
        ///   Resets this control.
        /// </summary>
        /// <remarks>
        ///   Intended to be used when a selected view is deselected.
        /// </remarks>
        public void Reset()
        {
            _selectedView = null;
            if (_projector != null)
            {
                // The handler is removed before _projector is cleared, because once the reference
                // is gone the subscription can no longer be removed. Removing a newly created
                // delegate works because delegates compare equal by target and method.
                _projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
            }
            _projector = null;
            // Reset leaves the control on the Home category, and the Home pane is explicitly
            // disabled because no view is selected.
            _selectedcategory = CommandCategory.Home;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        ///   Refreshes the currently selected task pane
        /// </summary>
        public override void Refresh()
        {
            // Nothing is refreshed when no panel is selected or the current category is Null.
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.Null)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }
        #endregion
        #region ITasksControl Members

        /// <summary>
        ///   Deselects the currently selected task pane and selects the
        ///   'Home' task pane.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        ///   Selects the previously selected task pane.
        /// </summary>
        /// <remarks>
        ///   Selects the 'Home' task pane if there is no previously
        ///   selected task pane or it is already selected.
        /// </remarks>
        public void SelectPreviousTaskPane()
        {
            // Falls back to Home when there is no stored pane or the stored pane is already shown.
            // The stored pane is then cleared, so a second call always goes to Home.
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;
            _previousTaskPane = null;
        }

        /// <summary>
        ///   Selects the task pane for the specified category.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            // Categories with no case here leave taskPane null. For an enabled category the method
            // then does nothing.
            Panel taskPane = null;
            switch (category)
            {
                case CommandCategory.Home:
                    taskPane = taskPaneHome; break;
                case CommandCategory.Input:
                    taskPane = taskPaneInput; break;
                case CommandCategory.Lens:
                    taskPane = taskPaneLens; break;
                case CommandCategory.Image:
                    taskPane = taskPaneImage; break;
                case CommandCategory.Color:
                    taskPane = taskPaneColor; break;
                case CommandCategory.WideColorGamut:
                    taskPane = taskPaneColorMax; break;
                case CommandCategory.ManualColorMatching:
                    taskPane = taskPaneManualColorMatching; break;
                case CommandCategory.Geometry:
                    taskPane = taskPaneGeometry; break;
                case CommandCategory.SizePos:
                    taskPane = taskPaneSizePos; break;
                case CommandCategory.Blanking:
                    taskPane = taskPaneBlanking; break;
                case CommandCategory.EB:
                    taskPane = taskPaneEB; break;
                case CommandCategory.Warp:
                    taskPane = taskPaneWarp; break;
                case CommandCategory._3D:
                    taskPane = taskPane3D; break;
                // Laser and LaserAdjustment share one pane.
                case CommandCategory.Laser:
                case CommandCategory.LaserAdjustment:
                    taskPane = taskPaneLaser; break;
                case CommandCategory.VideoFilters:
                    taskPane = taskPaneVideoFilters; break;
                case CommandCategory.Information:
                    taskPane = taskPaneInformation; break;
                case CommandCategory.SystemInformation:
                    taskPane = taskPaneSystemInformation; break;
                case CommandCategory.ThermalInformation:
                    taskPane = taskPaneThermalInformation; break;
                case CommandCategory.ErrorInformation:
                    taskPane = taskPaneErrorInformation; break;
                case CommandCategory.VGASetup:
                    taskPane = taskPaneVGASetup; break;
                case CommandCategory.Setup:
                    taskPane = taskPaneSetup; break;
                case CommandCategory.Presets:
                    taskPane = taskPanePresets; break;
                case CommandCategory.NetworkSetup:
                    taskPane = taskPaneNetworkSetup; break;
                case CommandCategory.IR:
                    taskPane = taskPaneIR; break;
                case CommandCategory.PIP:
                    taskPane = taskPanePIP; break;
                case CommandCategory.ClockAdjust:
                    taskPane = taskPaneClockAdjust; break;
                case CommandCategory.Power:
                    taskPane = taskPanePower; break;
                case CommandCategory.HotkeySettings:
                    taskPane = taskPaneHotkey; break;
                case CommandCategory.PicMuteSettings:
                    taskPane = taskPanePicMuteSettings; break;
            }
            // A category that is not enabled is redirected to the Home pane. With no view
            // selected, or a disconnected or locked projector, every category is disabled, so Home
            // is displayed.
            if (IsTaskPaneEnabled(category) == false)
                taskPane = taskPaneHome;
            if (taskPane != null)
            {
                // An explicit selection discards the stored previous pane.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        ///   Updates the UI to reflect the status of the specified
        ///   <see cref="T:ProjectorViewElement"/>.
        /// </summary>
        /// <param name="viewElement"> Specifies a
        ///   <see cref="T:ProjectorViewElement"/>.
        /// </param>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            // Status changes for views other than the selected one are ignored.
            if (viewElement == _selectedView)
            {
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }
        #endregion
        #region Internal methods

        /// <summary>
        ///   Selects the task pane corresponding to the specified
        ///   <see cref="T:ProjectorViewElement"/>.
        /// </summary>
        /// <param name="viewElement"> Specifies a
        ///   <see cref="T:ProjectorViewElement"/>.
        /// </param>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // Detaching first keeps the control from staying subscribed to a projector it no
            // longer shows.
            if (_projector != null)
                _projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);

            // With no view or no projector, the control falls back to a disabled Home pane, the
            // same state Reset leaves.
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _projector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
		_selectedView = viewElement;
                _projector = viewElement.Projector as Projector;
                // The previous projector's handler was detached above, so only one remains.
                _projector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);
                // Configuration is read and panes are set up only for a connected, unlocked
                // projector. A pane other than Home stays selected and is displayed again, so its
                // settings are read from the new projector.
                if (viewElement.IsProjectorConnected && viewElement.Locked == false)
                {
                    ReadProjectorConfiguration();
                    InitializeTaskPanes(viewElement);

                    if (panelGroupContainer.SelectedPanel != taskPaneHome && _projector != null)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
                // Runs whether or not the projector is connected.
                PowerStatusViewUpdate();

            }


        }

        #endregion
        #region Private methods
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // A panel without a Tag keeps the previous category. For example, after the Lens pane,
            // an untagged panel is still enabled or disabled by the Lens rules.
            if (panelGroupContainer.SelectedPanel.Tag != null)
            _selectedcategory =
                (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(
                _selectedcategory);
        }

        /// <summary>
        ///   Displays the specified <see cref="T:System.Windows.Forms.Panel"/>
        ///   and updates it's UI to reflect the properties of the associated
        ///   <see cref="T:Projector"/>.
        /// </summary>
        /// <param name="taskPane"> Specifies a
        ///   <see cref="T:System.Windows.Forms.Panel"/>.
        /// </param>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // Precondition: the panel's Tag must hold a CommandCategory, because unboxing a null
            // Tag throws.
            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;
            if (category != CommandCategory.Null)
            {
                // The state object captures the category, the view current at the time of the
                // request, and the panel, so the callback can tell which request it is handling.
                AsyncStateData asyncStateData = new AsyncStateData(category, _selectedView, taskPane);
                // When the call returns false, the read is treated as pending: the view shows busy
                // text and the pane is disabled. When it returns true, the parameters and UI are
                // filled in immediately and the pane's enabled state is recomputed.
                if (!_projector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncStateData))
                {
                    // Update Busy Text to say "Reading <category_name>..."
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
        ///   Refreshes the statuses of parameters of the specified
        ///   task pane.
        /// </summary>
        /// <param name="taskPane"> Specifies the task pane.</param>
        internal void RefreshTaskPane(Panel taskPane)
        {
            // Unlike DisplayTaskPane, this method returns early when no projector is attached.
            if (_projector == null)
                return;
            CommandCategory category =
                (CommandCategory)taskPane.Tag;
            // A refresh always disables the pane and shows busy text, then asks the projector to
            // re-read the category through the same callback DisplayTaskPane uses.
            panelGroupContainer.SelectedPanel = taskPane;
            // Update Busy Text to say "Reading <category_name>..."
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData asyncStateData = new AsyncStateData(category, _selectedView, taskPane);
            _projector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncStateData);
        }

        /// <summary>
        /// Only the 3D pane and its link depend on the projector here; both follow Is3DProjector.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool is3DProjector = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = is3DProjector;
            link3DSettings.Enabled = is3DProjector;
        }

        /// <summary>
        ///   Gets whether the specified <see cref="T:System.Windows.Forms.Panel"/>
        ///   should be enabled.
        /// </summary>
        /// <param name="taskPane"> Specifies a
        ///   <see cref="T:System.Windows.Forms.Panel"/>.
        /// </param>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            // An untagged panel is judged as category Null, which passes the general checks and is
            // enabled whenever a connected, unlocked projector is selected.
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.Null);
            }
            else
            {
                CommandCategory category = (CommandCategory)taskPane.Tag;
                return IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        ///   Gets whether the task pane corresponding to the specified
        ///   category should be enabled.
        /// </summary>
        /// <param name="category"> Specifies a
        ///   <see cref="T:CommandCategory"/>.
        /// </param>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // Every category is disabled without a selected view and projector, or when the
            // projector is disconnected or the view is locked.
            if (_selectedView == null || _projector == null)
                return false;
            if (_selectedView.IsProjectorConnected == false || _selectedView.Locked == true)
                return false;

            // Threed is the only category with an extra rule. For example, on a connected,
            // unlocked projector without 3D, Threed returns false while Lens returns true.
            switch (category)
            {
                case CommandCategory.Threed:
                    if (_projector.Is3DProjector == false)
                        return false;
                    break;
            }
            return true;
        }
        #endregion
    }
}
