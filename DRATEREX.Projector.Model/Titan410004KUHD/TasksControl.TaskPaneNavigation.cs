/*
 * Drives the task-pane side of the projector control. A category, or the Tag stored on a panel,
 * picks which pane is shown. Showing a pane starts a read of that category's settings from the
 * selected projector, and the pane is enabled only when the rules in IsTaskPaneEnabled allow it.
 * The fields _selectedView, _projector, _selectedcategory and _previousTaskPane are shared state.
 * SelectTaskView (or Reset) sets _selectedView and _projector together, and the display, refresh
 * and enable routines depend on that. The warp mode combo handler writes the chosen mode back to
 * the projector.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan410004KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region User Interface Events



        /// <summary>
        /// Runs only once the control's handle exists and while _internalChanging is false, so
        /// index changes made under that flag send nothing to the projector.
        /// </summary>
        void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.IsHandleCreated && !_internalChanging)
            {
                // The combo's SelectedIndex is cast straight to WarpMode, so the item order must
                // match the enum values: index 0 becomes the WarpMode whose value is 0.
                WarpMode mode = (WarpMode)cboWarpMode.SelectedIndex;
                // The custom warp parameter and the reset button are enabled in opposite states:
                // Custom enables the parameter and disables reset, and every other mode does the
                // reverse.
                paramCustomWarp.Enabled         = (mode == WarpMode.Custom);
                buttonResetWarp.Enabled         = (mode != WarpMode.Custom);

                // Each preset mode calls EnableWarpSettings with its own expandable container and
                // then ResetWarpSettings(false). None passes a null container. Custom changes
                // nothing here, so its current values stay.
                switch (mode)
                {
                    case WarpMode.Keystone:
                        EnableWarpSettings(expandableContainerKeystone,     true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Rotation:
                        EnableWarpSettings(expandableContainerRotation,     true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Cornerstone:
                        EnableWarpSettings(expandableContainerCornerstone,  true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Pincushion:
                        EnableWarpSettings(expandableContainerPincushion,   true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Arc:
                        EnableWarpSettings(expandableContainerArc,          true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.None:
                        EnableWarpSettings(null,                            true, true);
                        ResetWarpSettings(false);
                        break;
                    case WarpMode.Custom:
                        break;
                }

                // Every mode, Custom included, is stored on the projector and then written with
                // the ActiveWarp command.
                _projector.ActiveWarp = mode;
                _projector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
            }
        }



        /// <summary>
        /// The StatusChanged handler is removed before the projector reference is dropped, so the
        /// old projector no longer calls into this control. Setting the category to None also makes
        /// Refresh do nothing until a new pane is selected.
        /// </summary>
        public void Reset()
        {
            _selectedView		                = null;
            if (_projector != null)
                _projector.StatusChanged -= _selectedProjector_StatusChanged;
            _projector			                = null;
            _selectedcategory	                = CommandCategory.None;
            // The home pane is shown disabled, which matches what IsTaskPaneEnabled returns with
            // no view selected.
            panelGroupContainer.SelectedPanel	= taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }



        /// <summary>
        /// Re-reads settings only when a pane with a real category is showing; on the home category
        /// (None) it does nothing.
        /// </summary>
        public override void Refresh()
        {
            if ((panelGroupContainer.SelectedPanel != null)
            &&  (_selectedcategory != CommandCategory.None))
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }



        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }



        /// <summary>
        /// Goes back to the remembered pane only if it is set and differs from the one on screen;
        /// otherwise it goes home. The remembered pane is cleared either way, so a second call
        /// always goes home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if ((_previousTaskPane != null) && (_previousTaskPane != panelGroupContainer.SelectedPanel))
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;

            _previousTaskPane = null;
        }



        /// <summary>
        /// Maps a category to its panel. Marker and MarkerValue share the laser pane. A category
        /// with no case leaves taskPane null, and then nothing is displayed unless the category is
        /// also disabled.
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
                case CommandCategory.ManualColorMatching:
                    taskPane = taskPaneManualColorMatching;
                    break;
                case CommandCategory.Geometry:
                    taskPane = taskPaneGeometry;
                    break;
                case CommandCategory.SizePos:
                    taskPane = taskPaneSizePos;
                    break;
                case CommandCategory.Blanking:
                    taskPane = taskPaneBlanking;
                    break;
                case CommandCategory.Edgeblend:
                    taskPane = taskPaneEB;
                    break;
                case CommandCategory.Warp:
                    taskPane = taskPaneWarp;
                    break;
                case CommandCategory.Settings3D:
                    taskPane = taskPane3D;
                    break;
                case CommandCategory.Marker:
                case CommandCategory.MarkerValue:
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
                case CommandCategory.SetupVGA:
                    taskPane = taskPaneVGASetup;
                    break;
                case CommandCategory.Setup:
                    taskPane = taskPaneSetup;
                    break;
                case CommandCategory.Presets:
                    taskPane = taskPanePresets;
                    break;
                case CommandCategory.SetupNetwork:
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
                case CommandCategory.Hotkey:
                    taskPane = taskPaneHotkey;
                    break;
                case CommandCategory.PicMuteSetting:
                    taskPane = taskPanePicMuteSettings;
                    break;
            }

            // A disabled category falls back to home. For example, Settings3D on a projector whose
            // Is3DProjector is false shows taskPaneHome, and with no projector selected every
            // category falls back to home.
            if (!IsTaskPaneEnabled(category))
                taskPane = taskPaneHome;
            
            if (taskPane != null)
            {
                // Choosing a pane directly clears the back target that SelectPreviousTaskPane
                // would use.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        
        #endregion User Interface Events





        #region Public Routines

        /// <summary>
        /// Only the currently selected view affects the pane, for example when its lock or
        /// connection state changes. Status updates for other views are ignored.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }



        /// <summary>
        /// Called when the user selects a projector view. The handler on the previous projector is
        /// removed first, so at most one projector is subscribed at a time.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if (_projector != null)
                _projector.StatusChanged -= _selectedProjector_StatusChanged;

            // A missing view, or a view without a projector, clears both fields together and
            // leaves the home pane shown and disabled.
            if ((viewElement == null) || (viewElement.Projector == null))
            {
                _selectedView                       = null;
                _projector                          = null;
                panelGroupContainer.SelectedPanel   = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                _selectedView                   = viewElement;
                _projector                      = viewElement.Projector as Projector;
                // The handler is added on every selection; the one on the previously selected
                // projector is removed at the start of this method.
                _projector.StatusChanged       += _selectedProjector_StatusChanged;

                // Configuration is read and panes are prepared only for a connected, unlocked
                // view. ReadProjectorConfiguration runs before InitializeTaskPanes.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    ReadProjectorConfiguration();
                    InitializeTaskPanes(viewElement);

                    // If a non-home pane was already open, it is shown again so that its settings
                    // are read from the newly selected projector.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome && _projector != null)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }

                // Runs for any view that has a projector, even if it is disconnected or locked.
                PowerStatusViewUpdate();
            }
        }



        /// <summary>
        /// The panel Tag holds the pane's CommandCategory. A panel with a null Tag keeps the
        /// previous category, and the enabled state is then worked out from that.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }



        /// <summary>
        /// The pane's Tag must be set, because it is cast to CommandCategory. The panel is selected
        /// before any read starts. A None category, or no projector, only switches the panel.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category            = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel   = taskPane;

            if (category != CommandCategory.None && _projector != null)
            {
                AsyncStateData asyncState = new AsyncStateData(category, _selectedView, taskPane);

                // When BeginReadCategorySettings returns false, the read is treated as still
                // running. The view shows busy text and the pane stays disabled for
                // Projector_ReadCategoryAsyncCallback to handle, with the category, view and pane
                // passed in AsyncStateData.
                if (!_projector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncState))
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // When it returns true, the settings are shown at once. Parameters are
                    // displayed before the UI update, and then the pane is enabled according to
                    // the rules.
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }



        /// <summary>
        /// Unlike DisplayTaskPane, this always forces a new read through RefreshCategorySettings
        /// and always disables the pane first, leaving it to the callback to re-enable. It uses
        /// _selectedView unchecked, relying on that field being set whenever _projector is not
        /// null.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_projector == null)
                return;

            CommandCategory category			= (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel   = taskPane;
            _selectedView.BusyText              = "Reading " + category.ToString() + "...";
            taskPane.Enabled                    = false;
            AsyncStateData asyncState           = new AsyncStateData(category, _selectedView, taskPane);

            _projector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, asyncState);
        }



        /// <summary>
        /// Of all the panes, only the 3D pane and its link depend on the projector model; both
        /// follow Is3DProjector.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool enabled                = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled          = enabled;
            link3DSettings.Enabled      = enabled;
        }



        /// <summary>
        /// A panel without a Tag is judged as category None, so it is enabled whenever a connected,
        /// unlocked view is selected.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            }
            else
            {
                CommandCategory taskPaneCateogry = (CommandCategory)taskPane.Tag;
                return IsTaskPaneEnabled(taskPaneCateogry);
            }
        }



        /// <summary>
        /// Returns false when no view or projector is selected, or when the view is disconnected or
        /// locked. Otherwise every category is allowed except Settings3D on a projector that is not
        /// 3D. Example: on a connected, unlocked, non-3D projector, Color gives true and Settings3D
        /// gives false.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _projector == null) return false;
            else if (!_selectedView.IsProjectorConnected || _selectedView.Locked) return false;
            else
            {
                switch (category)
                {
                    case CommandCategory.Settings3D:
                        if (!_projector.Is3DProjector) return false;
                        break;
                    case CommandCategory.Edgeblend:

                        break;
                }
                return true;
            }
        }

        #endregion Public Routines
    }
}
