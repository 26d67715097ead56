/*
 * Chooses which task pane the control shows for a projector command category and decides whether
 * that pane may be used. SelectTaskView binds the control to a view element and its projector,
 * moving the StatusChanged subscription from the old projector to the new one, then reads the
 * configuration and redisplays the current pane. SelectTaskPane and DisplayTaskPane set
 * panelGroupContainer.SelectedPanel and begin an asynchronous read of the category's settings,
 * with Projector_ReadCategoryAsyncCallback as the completion callback. IsTaskPaneEnabled is the
 * one enable rule used by selection, status updates and the panel-changed handler, all reading the
 * shared _selectedView, _selectedProjector and _selectedcategory fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;
using DRATEREX.Projector;

namespace DRATEREX.Projector.Model.HIGHliteLaser2
{
#region Class TasksControl

    public partial class TasksControl : UserControl, ITasksControl
    {

        #region Public Methods

        /// <summary>
        /// Maps the category to its pane field, with Laser and LightsourceSetting sharing
        /// taskPaneLaser. A category without a case leaves the nominee null, and then nothing is
        /// displayed unless the enable check below swaps in taskPaneHome.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel norminatedTaskPane = null;

            switch(category)
            {
                case CommandCategory.Home:
                    norminatedTaskPane = taskPaneHome;
                    break;

                //input
                case CommandCategory.Input:
                    norminatedTaskPane = taskPaneInput;
                    break;

                //lens
                case CommandCategory.Lens:
                    norminatedTaskPane = taskPaneLens;
                    break;

                //Image
                case CommandCategory.Image:
                    norminatedTaskPane = taskPaneImage;
                    break;

                //Color
                case CommandCategory.Color:
                    norminatedTaskPane = taskPaneColor;
                    break;

                //ColorMax Advanced
                case CommandCategory.ColorMaxAdvanced:
                    norminatedTaskPane = taskPaneColorMax;
                    break;

                //ManualColorMatching
                case CommandCategory.ManualColorMatching:
                    norminatedTaskPane = taskPaneManualColorMatching;
                    break;

                //geometry
                case CommandCategory.Geometry:
                    norminatedTaskPane = taskPaneGeometry;
                    break;

                //size/position
                case CommandCategory.SizePosition:
                    norminatedTaskPane = taskPaneSizePos;
                    break;

                //Blanking
                case CommandCategory.Blanking:
                    norminatedTaskPane = taskPaneBlanking;
                    break;

                //edge blend
                case CommandCategory.EdgeBlend:
                    norminatedTaskPane = taskPaneEB;
                    break;

                //warp
                case CommandCategory.Warp:
                    norminatedTaskPane = taskPaneWarp;
                    break;

                //3D
                case CommandCategory.Settings3D:
                    norminatedTaskPane = taskPane3D;
                    break;

                //Laser
                case CommandCategory.Laser:
                case CommandCategory.LightsourceSetting:
                    norminatedTaskPane = taskPaneLaser;
                    break;

                //Video Filters
                case CommandCategory.VideoFilters:
                    norminatedTaskPane = taskPaneVideoFilters;
                    break;

                //Information
                case CommandCategory.Information:
                    norminatedTaskPane = taskPaneInformation;
                    break;

                //System Information
                case CommandCategory.SystemInformation:
                    norminatedTaskPane = taskPaneSystemInformation;
                    break;

                //Thermal Information
                case CommandCategory.ThermalInformation:
                    norminatedTaskPane = taskPaneThermalInformation;
                    break;

                //Error Information
                case CommandCategory.ErrorInformation:
                    norminatedTaskPane = taskPaneErrorInformation;
                    break;


                //VGA Setup
                case CommandCategory.VGASetup:
                    norminatedTaskPane = taskPaneVGASetup;
                    break;

                //Setup
                case CommandCategory.Setup:
                    norminatedTaskPane = taskPaneSetup;
                    break;

                //Presets
                case CommandCategory.Preset:
                    norminatedTaskPane = taskPanePresets;
                    break;

                //Network Setup
                case CommandCategory.NetworkSetup:
                    norminatedTaskPane = taskPaneNetworkSetup;
                    break;

                //IR
                case CommandCategory.IR:
                    norminatedTaskPane = taskPaneIR;
                    break;

                //PIP
                case CommandCategory.PIP:
                    norminatedTaskPane = taskPanePIP;
                    break;

                //ClockAdjust
                case CommandCategory.ClockAdjust:
                    norminatedTaskPane = taskPaneClockAdjust;
                    break;

                //Power
                case CommandCategory.Power:
                    norminatedTaskPane = taskPanePower;
                    break;

                //MaskSetup
                case CommandCategory.MaskSetup:
                    norminatedTaskPane = taskPaneMaskSetup;
                    break;
            }

            // A disabled category falls back to the home pane. For example, Settings3D on a
            // connected non-3D projector shows taskPaneHome, and so does any category while no
            // view is selected or the view is locked.
            if (!IsTaskPaneEnabled(category)) 
                norminatedTaskPane = taskPaneHome;

            if (norminatedTaskPane != null)
            {
                _previousTaskPane = null;
                DisplayTaskPane(norminatedTaskPane);
            }
        }

        /// <summary>
        /// Acts only for the element currently shown. It re-evaluates the selected panel using
        /// _selectedcategory, which panelGroupContainer_SelectedPanelChanged keeps in step with the
        /// panel.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == this._selectedView)
            {
                panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
            }
        }

        #endregion
                
        #region Internal Methods

        /// <summary>
        /// Rebinds the control to a new view element; a null element or one without a projector
        /// resets the control to a disabled home pane.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // Unsubscribing first stops the previously selected projector from still raising
            // _selectedProjector_StatusChanged here. Removal with a new delegate works because
            // delegates compare equal by target and method.
            if (_selectedProjector != null)
                _selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);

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

                _selectedProjector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);

                // Configuration and pane setup run only for a connected, unlocked projector.
                // PowerStatusViewUpdate runs in either case.
                if ( viewElement.IsProjectorConnected && ! viewElement.Locked )
                {
                    ReadProjectorConfiguration();
                    InitializeTaskPanes(viewElement);

                    // Redisplaying the pane left selected from the previous projector starts a
                    // fresh settings read from the new one. The home pane has nothing to read, so
                    // it is skipped.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
                PowerStatusViewUpdate();
            }

        }

        /// <summary>
        /// Panel Tags hold the CommandCategory. A panel without a Tag keeps the previous
        /// _selectedcategory, so the enable check then judges it by that category.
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
        /// taskPane.Tag must hold a boxed CommandCategory, because the unboxing cast throws on null
        /// or on any other type. For any category other than Home, _selectedProjector must be set.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;

            if (category != CommandCategory.Home)
            {
                AsyncStateData asyncStateData = new AsyncStateData(category, _selectedView, taskPane);

                // A false result leaves the pane disabled with busy text until the callback passed
                // here runs. A true result fills and updates the pane at once and applies the
                // enable rule.
                if (!_selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncStateData))
                {
                    // For example, the Lens category gives "Reading Lens...".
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
        /// Unlike DisplayTaskPane, this always disables the pane and sets busy text before the
        /// call, and leaves re-enabling to the callback with no immediate path. It does nothing
        /// when no projector is selected.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null) return;

            CommandCategory category = (CommandCategory) taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData asyncStateData = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncStateData);
        }

        /// <summary>
        /// Only the 3D pane and its link depend on the projector here, both following
        /// Is3DProjector.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool ThreeDSupported = viewElement.Projector.Is3DProjector;

            // 3D task pane
            taskPane3D.Enabled = ThreeDSupported;
            link3DSettings.Enabled = ThreeDSupported;
        }

        /// <summary>
        /// A panel without a Tag is judged as Home.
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
        /// Checks run in order: no view or projector gives false, then a disconnected or locked
        /// view gives false. After that only Settings3D depends on the projector (Is3DProjector),
        /// and every other category, EdgeBlend included, gives true.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _selectedProjector == null)
                return false;

            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;

            switch (category)
            {
                case CommandCategory.Settings3D:
                    return _selectedProjector.Is3DProjector;

                case CommandCategory.EdgeBlend:
                    return true;
            }

            return true;
        }

        #endregion

    }
    #endregion
}
