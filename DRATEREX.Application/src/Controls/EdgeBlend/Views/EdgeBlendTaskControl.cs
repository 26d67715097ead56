/*
 * Shows and edits one projector's edge-blend settings in a single task pane, with a home pane that
 * only links back to it. The constructor stores the projector and view, points every parameter
 * control at the projector's IEdgeBlendData parameter table, and then InitializeControl tags the
 * panes, wires the handlers and starts the first category read. User edits go through the
 * per-slider handlers and Parameter_ValueChanged into the IEdgeBlendData properties, then into
 * BeginWriteParameter and a shared change notice. Read results come back through
 * ThreadSafeCallback onto the UI thread, where DisplayTaskPaneParameters fills the controls with
 * _internalChanging raised so those values are not written back. Blend widths use EB_WIDTH_OFF as
 * the slider's "off" position, which stands for 0 on the projector.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using DRATEREX.Projector;
using DRATEREX.Tools;
using DRATEREX.Controls;
using DRATEREX.Application.Controls.EdgeBlend.EventArgs;

namespace DRATEREX.Application.Controls.EdgeBlend.Views
{
    /// <summary>
    /// A Windows Forms User Control for interacting with a EdgeBlend projector.
    /// </summary>
    [ToolboxItem(false)]
    public partial class EdgeBlendTaskControl : UserControl, ITasksControl
    {
        #region Private Members

        /// <summary>
        /// The view element associated with the selected EdgeBlend projector.
        /// </summary>
        private DRATEREX.Projector.ProjectorViewElement _selectedView;

        /// <summary>
        /// The command category associated with the selected task pane.
        /// </summary>
        private CommandCategory _selectedcategory;

        /// <summary>
        /// The EdgeBlend projector being manipulated by the user interface.
        /// </summary>
        private DRATEREX.Projector.Projector _selectedProjector;

        /// <summary>
        /// The application settings associated with the control and project (if and where applicable).
        /// </summary>
        private IAppSettings _appSettings;

        /// <summary>
        /// Task panle used to store previous task panel for easy swap back.
        /// </summary>
        private Panel _previousTaskPane;

        /// <summary>
        /// The flag indicating if the control is currently being modified internally.
        /// </summary>
        private bool _internalChanging;

        #endregion

        #region Public Enumerations

        /// <summary>
        /// Classification returned by GetEdgeBlendMode, based only on which of the four blend-width
        /// sliders are away from EB_WIDTH_OFF.
        /// </summary>
        public enum EdgeBlendMode
        {
            Off = 0,
            TwoSide = 1,
            FourSide = 2,
            BlackLevel = 3,
        }

        #endregion

        #region Constants

        private const int WRITE_BUSY_DELAY = 1000;
        /// <summary>
        /// Slider position that means "blend off" for a side. DisplayTaskPaneParameters turns a
        /// projector width of 0 into this value, and Parameter_ValueChanged turns it back into 0.
        /// For example, EdgeBlendTop 0 shows the top slider at 199 with the caption "Top blend
        /// (Off)". The clamp handlers, the captions and GetEdgeBlendMode all compare against it.
        /// </summary>
        private const int EB_WIDTH_OFF = 199;

        #endregion

        #region Control Life Cycle Methods (Constructor, Dispose)

        /// <summary>
        /// Creates a new control instance.
        /// </summary>
        public EdgeBlendTaskControl(DRATEREX.Projector.ProjectorViewElement selectedProjector)
        {
            //Required for Windows.Forms Class Composition Designer support
            this.InitializeComponent();

            // Projector wiring, binding and the first read happen only outside the designer, where
            // no real projector is passed in.
            if (!DesignMode)
            {
                // Both fields must be set before BindParameterControls, which reads
                // _selectedProjector to find the IEdgeBlendData parameter table. If the projector
                // does not implement that interface, binding returns without touching any control.
                this._selectedProjector = selectedProjector.Projector;
                this._selectedView = selectedProjector;

                // The pane's Tag carries its CommandCategory. DisplayTaskPane, RefreshTaskPane and
                // panelGroupContainer_SelectedPanelChanged all derive the category from it, and
                // Refresh needs _selectedcategory to be non-default.
                this.panelGroupContainer.SelectedPanel = taskPaneEB;
                this.panelGroupContainer.SelectedPanel.Tag = CommandCategory.EDGE_BLEND;
                this._selectedcategory = (CommandCategory)this.panelGroupContainer.SelectedPanel.Tag;
                BindParameterControls(this);

                // Creating the handle now lets ThreadSafeCallback pass its IsHandleCreated check,
                // and lets the BeginInvoke calls in PowerStatusViewUpdate run before the control
                // is first shown. Without a handle, read completions would be dropped.
                this.CreateHandle();
                // InitializeControl issues the first EDGE_BLEND read and attaches the event
                // handlers, so it must run exactly once. A second call would subscribe every
                // handler twice.
                InitializeControl();
            }
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// The setter replaces only the projector reference. It does not move the StatusChanged
        /// subscription or change _selectedView; SelectTaskView does the full switch.
        /// </summary>
        public DRATEREX.Projector.Projector SelectedProjector
        {
            get
            {
                return _selectedProjector;
            }
            set
            {
                _selectedProjector = value;
            }
        }
        /// <summary>
        /// Releases all resources used by this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only on the explicit-dispose path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                // ProjectorReset is a static event, so without this removal it would keep this
                // control reachable and call HandleProjectorReset on a disposed instance. Removing
                // a newly created delegate works because delegates compare equal by target and
                // method.
                EdgeBlendApplicationState.ProjectorReset -= new EventHandler<ProjectorResetEventArgs>(HandleProjectorReset);
                if (_selectedProjector != null)
                {
                    _selectedProjector.StatusChanged -= new System.EventHandler(_selectedProjector_StatusChanged);
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region EdgeBlend Callbacks

        /// <summary>
        /// Callback method called when a projector read category has completed.
        /// </summary>
        /// <param name="asyncResult">The results of the asynchronous read category operation.</param>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // Completes the read on the control's UI thread. If the handle is gone or the control
            // is disposing, the completion is not processed at all.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Runs on the UI thread through ThreadSafeCallback. EndReadCategorySettings is called
        /// first so the asynchronous read is finished before any values are shown.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData asyncState = (AsyncStateData)asyncResult.AsyncState;
            asyncState.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // USER reads come from ReadProjectorConfiguration. They neither clear Busy nor
            // re-enable a pane, because no pane was disabled for them.
            if (asyncState.Category != CommandCategory.USER)
            {
                asyncState.ViewElement.Busy = false;

                // A result for a view that was deselected while the read was pending only clears
                // that view's Busy flag. The controls keep showing the current selection.
                if (asyncState.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(asyncState.Category);
                    UpdateTaskPaneUI(asyncState.Category);

                    // Re-enables the pane that DisplayTaskPane or RefreshTaskPane disabled while
                    // the read was pending. It stays disabled if the view became locked or
                    // disconnected meanwhile.
                    this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncState.Category);

                }
            }
            else
            {
                if (asyncState.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(asyncState.Category);
                    UpdateTaskPaneUI(asyncState.Category);
                }
            }
        }

        /// <summary>
        /// Callback method called when a EdgeBlend read parameter has completed.
        /// </summary>
        /// <param name="asyncResult">The results of the asynchronous read parameter operation.</param>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
        }

        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData asyncState = (AsyncStateData)asyncResult.AsyncState;
            asyncState.ViewElement.Projector.EndReadParameter(asyncResult);
            // A single parameter read redisplays the whole category, because
            // DisplayTaskPaneParameters fills every control of that category at once.
            DisplayTaskPaneParameters(asyncState.Category);
        }

        #endregion

        #region Event Handler Methods

        private void paramMaskLayouts_Clicked(object sender, System.EventArgs e)
        {
            _selectedProjector.DoLaunchMask();
        }

        #endregion

        #region Parameter Events

        /// <summary>
        /// Central write path for every edge-blend control. It copies the control's value into the
        /// matching IEdgeBlendData property, then starts the asynchronous write of that one command
        /// and raises the shared change notice.
        /// </summary>
        private void Parameter_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // Set while DisplayTaskPaneParameters fills the controls, so values just read from the
            // projector are not echoed back as writes.
            if (_internalChanging) return;

            if (_selectedProjector != null)
            {
                bool projectorWrite = true;

                var parameterControl = sender as DRATEREX.Controls.ParameterControl;
                // Projectors without the edge-blend interface are ignored here, and nothing is
                // written for them.
                var edgeBlendProjector = _selectedProjector as DRATEREX.Projector.IEdgeBlendData;
                if (edgeBlendProjector == null)
                    return;

                // Any exception in the mapping or the write is swallowed by the empty catch,
                // including a sender that is not a ParameterControl or a value of the wrong type.
                // In that case nothing further happens for that change.
                try
                {
                    switch (parameterControl.Parameter)
                    {
                        case ProjectorCommand.EDGE_BLENDING_STATUS:
                            // The status combo lists "Disabled" then "Enabled", so index 1 means
                            // on and any other value means off.
                            edgeBlendProjector.EdgeBlendStatus = ((int)parameterControl.Value == 1) ? true : false;
                            break;
                        case ProjectorCommand.EDGE_ALIGN_PATTERN:
                            edgeBlendProjector.EdgeBlendAlignPattern = (bool)parameterControl.Value;
                            break;
                        case ProjectorCommand.EDGE_BLENDING_WIDTH_TOP:
                            // Maps the slider's off position back to a width of 0. A slider at 199
                            // sends EdgeBlendTop 0, and a slider at 40 sends 40. When the top
                            // slider was clamped by paramEBWidthT_ValueChanged, which was
                            // subscribed first, this reads the clamped value.
                            edgeBlendProjector.EdgeBlendTop = ((int)parameterControl.Value == EB_WIDTH_OFF) ? 0 : (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EDGE_BLENDING_WIDTH_BOTTOM:
                            edgeBlendProjector.EdgeBlendBottom = ((int)parameterControl.Value == EB_WIDTH_OFF) ? 0 : (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EDGE_BLENDING_WIDTH_LEFT:
                            edgeBlendProjector.EdgeBlendLeft = ((int)parameterControl.Value == EB_WIDTH_OFF) ? 0 : (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EDGE_BLENDING_WIDTH_RIGHT:
                            edgeBlendProjector.EdgeBlendRight = ((int)parameterControl.Value == EB_WIDTH_OFF) ? 0 : (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.BLACK_LEVEL_UPLIFT_AREA_TOP:
                            // Black level uplift area, color and gamma values are passed through
                            // unchanged; only the four blend widths have an off mapping.
                            edgeBlendProjector.EdgeBlendBluTop = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.BLACK_LEVEL_UPLIFT_AREA_BOTTOM:
                            edgeBlendProjector.EdgeBlendBluBottom = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.BLACK_LEVEL_UPLIFT_AREA_LEFT:
                            edgeBlendProjector.EdgeBlendBluLeft = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.BLACK_LEVEL_UPLIFT_AREA_RIGHT:
                            edgeBlendProjector.EdgeBlendBluRight = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.BLACK_LEVEL_UPLIFT_RED:
                            edgeBlendProjector.EdgeBlendBluRed = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.BLACK_LEVEL_UPLIFT_GREEN:
                            edgeBlendProjector.EdgeBlendBluGreen = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.BLACK_LEVEL_UPLIFT_BLUE:
                            edgeBlendProjector.EdgeBlendBluBlue = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.BLACK_LEVEL_UPLIFT_ALL:
                            edgeBlendProjector.EdgeBlendBluAll = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EDGE_BLENDING_LEFT_START:
                            edgeBlendProjector.EdgeBlendLeftStart = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EDGE_BLENDING_RIGHT_START:
                            edgeBlendProjector.EdgeBlendRightStart = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EDGE_BLENDING_TOP_START:
                            edgeBlendProjector.EdgeBlendTopStart = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EDGE_BLENDING_BOTTOM_START:
                            edgeBlendProjector.EdgeBlendBottomStart = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.EDGE_BLENDING_GAMMA_ADJUST:
                            edgeBlendProjector.EdgeBlendGammaAdjust = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.BLACK_LEVEL_UPLIFT_GAMMA:
                            edgeBlendProjector.EdgeBlendBluGammaAdjust = (int)parameterControl.Value;
                            break;
                        case ProjectorCommand.SHUTTER:
                            {
                                bool shutterState = (bool)parameterControl.Value;
                                // The shutter is assigned only when it differs from the
                                // projector's current state, but the parameter write below still
                                // runs in either case.
                                if (shutterState != _selectedProjector.Shutter)
                                {
                                    _selectedProjector.Shutter = shutterState;
                                }

                                break;
                            }
                        case ProjectorCommand.POWER:
                            {
                                bool powerState = (bool)parameterControl.Value;
                                // Same rule as the shutter: the projector's Power is assigned only
                                // on a real change, and the write follows regardless.
                                if (powerState != _selectedProjector.Power)
                                {
                                    _selectedProjector.Power = powerState;
                                }

                                break;
                            }
                        default:
                            // Commands with no mapping here cause neither a write nor a change
                            // notice.
                            projectorWrite = false;
                            break;
                    }

                    if (projectorWrite)
                    {
                        // Writes only the one command that changed. EdgeBlendValuesChanged then
                        // tells other listeners that the edge-blend data moved.
                        _selectedProjector.BeginWriteParameter(parameterControl.Parameter);
                        EdgeBlendValuesChanged();
                    }
                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Gets called when the laser parameter value is changed.
        /// </summary>
        private void paramLaserMode_ValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.LAMP);
        }

        /// <summary>
        /// Gets called when the input mode parameter value is changed
        /// on this control or on the embedded EdgeBlend control.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.INPUT_SOURCE);
            // Clears the projector's category cache after an input change.
            _selectedProjector.ResetCategoryCache();
        }


        /// <summary>
        /// Gets called when the sub-mode parameter value is changed
        /// on this control or on the embedded EdgeBlend control.
        /// </summary>
        private void paramColorMode_ValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.COLOR);
        }

        /// <summary>
        /// Gets called when the sub-mode parameter value is changed
        /// on this control or on the embedded EdgeBlend control.
        /// </summary>
        private void paramColorMax_ValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.COLOR_MAX);
        }

        /// <summary>
        /// Gets called when the 3d format parameter value is changed.
        /// </summary>
        private void param3DFormat_ValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.SETTINGS_3D);
        }

        /// <summary>
        /// Gets called when the value EdgeBlend status parameter value is changed.
        /// </summary>
        private void paramEBStatus_ValueChanged(object sender, System.EventArgs e)
        {
            // Not gated by _internalChanging, so it runs for every ValueChanged the status combo
            // raises. It refreshes which edge-blend controls are usable after a status change.
            EdgeBlendValuesChanged();
            this.UpdateTaskPaneUI(CommandCategory.EDGE_BLEND);
        }

        /// <summary>
        /// Gets called when the align pattern parameter value is changed.
        /// </summary>
        private void paramEBAlignPatter_ValueChanged(object sender, System.EventArgs e)
        {
            // Announces the change and re-applies the enabled state after the alignment pattern
            // toggles.
            EdgeBlendValuesChanged();
            this.UpdateTaskPaneUI(CommandCategory.EDGE_BLEND);
        }

        /// <summary>
        /// Gets called when the edge width top is changed.
        /// </summary>
        private void paramEBWidthT_ValueChanged(object sender, System.EventArgs e)
        {
            // Top and bottom widths are capped at MaxOffsetHorizontal, but the off position 199 is
            // exempt so it survives even when it exceeds the cap. If the cap were 100, a value of
            // 150 becomes 100 while 199 stays 199. The caption is then refreshed.
            if (this.paramEBWidthT.Value != EB_WIDTH_OFF && this.paramEBWidthT.Value > EdgeBlendApplicationState.MaxOffsetHorizontal)
            {
                this.paramEBWidthT.Value = EdgeBlendApplicationState.MaxOffsetHorizontal;
            }

            this.UpdateTaskPaneUI(CommandCategory.EDGE_BLEND);
        }

        /// <summary>
        /// Gets called when the edge width bottom is changed.
        /// </summary>
        private void paramEBWidthB_ValueChanged(object sender, System.EventArgs e)
        {
            // Bottom width uses the same horizontal cap and the same off-position exemption as the
            // top width.
            if (this.paramEBWidthB.Value != EB_WIDTH_OFF && this.paramEBWidthB.Value > EdgeBlendApplicationState.MaxOffsetHorizontal)
            {
                this.paramEBWidthB.Value = EdgeBlendApplicationState.MaxOffsetHorizontal;
            }

            this.UpdateTaskPaneUI(CommandCategory.EDGE_BLEND);
        }

        /// <summary>
        /// Gets called when the edge width left is changed.
        /// </summary>
        private void paramEBWidthL_ValueChanged(object sender, System.EventArgs e)
        {
            // Left and right widths are capped at MaxOffsetVertical instead, again leaving the off
            // position 199 untouched.
            if (this.paramEBWidthL.Value != EB_WIDTH_OFF && this.paramEBWidthL.Value > EdgeBlendApplicationState.MaxOffsetVertical)
            {
                this.paramEBWidthL.Value = EdgeBlendApplicationState.MaxOffsetVertical;
            }

            this.UpdateTaskPaneUI(CommandCategory.EDGE_BLEND);
        }

        /// <summary>
        /// Gets called when the edge width right is changed.
        /// </summary>
        private void paramEBWidthR_ValueChanged(object sender, System.EventArgs e)
        {
            // Right width follows the same vertical cap and exemption as the left width.
            if (this.paramEBWidthR.Value != EB_WIDTH_OFF && this.paramEBWidthR.Value > EdgeBlendApplicationState.MaxOffsetVertical)
            {
                this.paramEBWidthR.Value = EdgeBlendApplicationState.MaxOffsetVertical;
            }

            this.UpdateTaskPaneUI(CommandCategory.EDGE_BLEND);
        }

        /// <summary>
        /// Gets called when the PIP mode parameter value is changed.
        /// </summary>
        private void paramPIPMode_ValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// Gets called when the zoom parameter value is changed.
        /// </summary>
        private void paramDigitalZoom_ValueChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Gets called when the LAN mode parameter value is changed.
        /// </summary>
        private void ParamLanMode_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (_internalChanging) return;
        }

        /// <summary>
        /// StatusChanged may be raised on a non-UI thread. PowerStatusViewUpdate marshals its UI
        /// changes with BeginInvoke, so it is safe to call from here.
        /// </summary>
        private void _selectedProjector_StatusChanged(object sender, System.EventArgs e)
        {
            PowerStatusViewUpdate();
        }

        #endregion

        #region Button Events

        #region Home task pane

        #endregion

        #region Lens task pane

        #endregion

        #region Image task pane

        #endregion

        #region Color task pane

        private void btnResetMCGD_Click(object sender, System.EventArgs e)
        {
            // Only an explicit Yes sends the MCGD command; No or closing the box leaves the
            // projector untouched.
            if (System.Windows.Forms.MessageBox.Show("Are you sure you want to modify the MCGD for this projector?",
                "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            this.ExecuteCommand(ProjectorCommand.LAMP_CYCLE_COLOR_MATCH_MCGD_GMY);
        }

        private void btnResetTCGD1_Click(object sender, System.EventArgs e)
        {
            this.ExecuteCommand(ProjectorCommand.LAMP_CYCLE_COLOR_MATCH_TCGD_GMY1);
        }

        private void btnResetTCGD2_Click(object sender, System.EventArgs e)
        {
            this.ExecuteCommand(ProjectorCommand.LAMP_CYCLE_COLOR_MATCH_TCGD_GMY2);
        }

        #endregion

        #region Geometry task pane

        #endregion

        #region Edge Blend task pane

        /// <summary>
        /// Gets called when the reset button is clicked for the edge blend task pane.
        /// </summary>
        private void buttonEBReset_Clicked(System.Object sender, System.EventArgs e)
        {
            // Locks the view with a busy text, a lock interval of 6 and a time stamp. While Locked
            // is true, IsTaskPaneEnabled returns false for every category.
            _selectedView.BusyText = "EdgeBlend reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 6;
            _selectedView.TimeStamp = DateTime.Now;

            // Resets the projector and the sliders to their defaults, then announces the change
            // before the UI is re-evaluated.
            ResetEdgeBlendSettings();
            EdgeBlendValuesChanged();

            this.UpdateTaskPaneUI(CommandCategory.EDGE_BLEND);
            // The lock is lifted in the same handler. RefreshTaskPane then disables the pane again
            // until the fresh category read completes and re-enables it.
            _selectedView.Locked = false;
            this.RefreshTaskPane(taskPaneEB);
        }

        #endregion

        #region Settings 3D task pane


        #endregion

        #region System Setup/Status

        /// <summary>
        /// Gets called when the Network Setup "Apply" link is clicked.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, System.EventArgs e)
        {
            // The three LAN settings are written together in a single BeginWriteParameter call.
            List<DRATEREX.Tools.ProjectorCommand> commands =
                new List<DRATEREX.Tools.ProjectorCommand>();
            commands.Add(DRATEREX.Tools.ProjectorCommand.LAN_SETUP_NET_MASK);
            commands.Add(DRATEREX.Tools.ProjectorCommand.LAN_SETUP_DEFAULT_GW);
            commands.Add(DRATEREX.Tools.ProjectorCommand.LAN_SETUP_DHCP);

            this._selectedProjector.BeginWriteParameter(commands.ToArray());
            EdgeBlendValuesChanged();
        }

        private void buttonResetDefaults_Clicked(object sender, System.EventArgs e)
        {
            // Only Yes starts the factory reset; No and Cancel both do nothing. The view is locked
            // with a longer interval of 12 before the command is sent.
            if (System.Windows.Forms.MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
            {
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 12;
                _selectedView.TimeStamp = DateTime.Now;
                _selectedProjector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.FACTORY_RESET, true);
            }
        }

        #endregion

        private void buttonInputReSync_Clicked(object sender, System.EventArgs e)
        {
            this.ExecuteCommand(DRATEREX.Tools.ProjectorCommand.INPUT_RESYNC);
        }


        #region Geometry task pane - Blanking settings

        private void buttonBlankingReset_Clicked(object sender, System.EventArgs e)
        {
            // Locks the view with a busy text and an interval of 5 before the blanking reset.
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5;
            _selectedView.TimeStamp = DateTime.Now;

            ResetBlankingSettings();
        }


        #endregion

        #region Geometry task pane - Warp settings

        /// <summary>
        /// Gets called when the reset button is clicked for the warp task pane.
        /// </summary>
        private void buttonResetWarp_Clicked(object sender, System.EventArgs e)
        {
            // Locks the view with an interval of 7, then resets the warp settings and updates the
            // geometry UI.
            _selectedView.BusyText = "Warp reset...";
            _selectedView.Locked = true;
            _selectedView.TimeStamp = DateTime.Now;
            _selectedView.LockInterval = 7;

            ResetWarpSettings(true);
            UpdateTaskPaneUI(DRATEREX.Tools.CommandCategory.GEOMETRY);
        }

        #endregion


        private void buttonLensCentre_Click(object sender, System.EventArgs e)
        {
            // Re-centres the lens shift with a single command rather than a repeated one.
            _selectedProjector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.SHIFT_RESET, true);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            // Lens, zoom and focus buttons share one pattern: ExecuteMouseCommand keeps resending
            // the command for as long as the left button stays down.
            ExecuteMouseCommand(DRATEREX.Tools.ProjectorCommand.SHIFT_UP);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(DRATEREX.Tools.ProjectorCommand.SHIFT_LEFT);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(DRATEREX.Tools.ProjectorCommand.SHIFT_RIGHT);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(DRATEREX.Tools.ProjectorCommand.SHIFT_DOWN);
        }

        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(DRATEREX.Tools.ProjectorCommand.ZOOM_IN);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(DRATEREX.Tools.ProjectorCommand.ZOOM_OUT);
        }

        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(DRATEREX.Tools.ProjectorCommand.FOCUS_NEAR);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(DRATEREX.Tools.ProjectorCommand.FOCUS_FAR);
        }

        private void buttonLensSave_Click(object sender, System.EventArgs e)
        {

        }
        private void buttonLensRecall_Click(object sender, System.EventArgs e)
        {

        }
        private void buttonLensClear_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Gets called when the EdgeBlend recall button is clicked.
        /// </summary>
        private void buttonRecallPreset_Clicked(object sender, System.EventArgs e)
        {
            // Recall writes the LUT setup parameter and then announces the change like any other
            // edge-blend write.
            _selectedProjector.BeginWriteParameter(DRATEREX.Tools.ProjectorCommand.EDGE_BLENDING_LUT_SETUP);
            EdgeBlendValuesChanged();
        }

        /// <summary>
        /// Gets called when the EdgeBlend save button is clicked.
        /// </summary>
        private void buttonSavePreset_Clicked(object sender, System.EventArgs e)
        {
            // Save writes the LUT save parameter and then announces the change.
            _selectedProjector.BeginWriteParameter(DRATEREX.Tools.ProjectorCommand.EDGE_BLENDING_LUT_SAVE);
            EdgeBlendValuesChanged();
        }

        /// <summary>
        /// Gets called when the reset Digital Zoom is called.
        /// </summary>
        private void buttonResetDigitalZoom_Click(object sender, System.EventArgs e)
        {
	        //Add Geometry Reset digital zoom to projector
            _selectedProjector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.RESET_DIGITAL_ZOOM);
        }


        /// <summary>
        /// Gets called when the reset button for noise reduction is clicked.
        /// </summary>
        private void buttonResetNoiseReduction_Clicked(System.Object sender, System.EventArgs e)
        {
            _selectedProjector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.RESET_NOISE_REDUCTION);
        }

        /// <summary>
        /// Gets called when the reset button for infrared remote is clicked.
        /// </summary>
        private void buttonInfraredReset_Clicked(System.Object sender, System.EventArgs e)
        {
            _selectedProjector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.CONTROL_IR_RESET);
        }

        /// <summary>
        /// Gets called when the swap button for PIP mode is clicked.
        /// </summary>
        private void buttonPIPSwap_Clicked(System.Object sender, System.EventArgs e)
        {
            _selectedProjector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.PIP_SOURCE_SWAP);
        }

        /// <summary>
        /// Gets called when the reset button for manual color matching is clicked.
        /// </summary>
        private void buttonResetManualColorMatch_Clicked(System.Object sender, System.EventArgs e)
        {
            _selectedProjector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.MANUAL_COLOR_MATCHING_RESET);
        }

        private void buttonEdgeBlendBluIncAll_Click(object sender, System.EventArgs e)
        {
            // The send is asynchronous, and the immediate RefreshTaskPane re-reads the EDGE_BLEND
            // category so the uplift sliders show what the projector now holds.
            _selectedProjector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.BLACK_LEVEL_UPLIFT_ALL_INC);
	        //Read back black level up lift so we can update GUI
            this.RefreshTaskPane(taskPaneEB);
        }

        private void buttonEdgeBlendBluDecAll_Click(object sender, System.EventArgs e)
        {
            // Same as the increment button: send the command, then re-read the category so the
            // sliders follow.
            _selectedProjector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.BLACK_LEVEL_UPLIFT_ALL_DEC);
	        //Read back black level up lift so we can refresh GUI
            this.RefreshTaskPane(taskPaneEB);
        }

        /// <summary>
        /// Gets called when the reset button for lift and gains is clicked.
        /// </summary>
        private void buttonLiftsGainsReset_Clicked(System.Object sender, System.EventArgs e)
        {
            _selectedProjector.BeginSendCommand(DRATEREX.Tools.ProjectorCommand.LIFTS_GAINS_RESET);
        }

        #endregion
        

        /// <summary>
        /// Gets called when the selected panel in the panel group container is changed.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, System.EventArgs e)
        {
            // Panes without a Tag keep the previous category, so the enabled state below is judged
            // against that earlier category.
            if (this.panelGroupContainer.SelectedPanel.Tag != null)
            {
                _selectedcategory = (CommandCategory)this.panelGroupContainer.SelectedPanel.Tag;
            }

            this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Sets the Enable property of the containing projector panel based on the connection
        /// status and communication state of the associated embedded projector.
        /// </summary>
        public void PowerStatusViewUpdate()
        {
            // Power is read on the calling thread, but the UI changes are posted with BeginInvoke,
            // which needs the handle created in the constructor. When power is off, both the pane
            // and the whole container are disabled whatever the category.
            if (_selectedProjector.Power)
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    bool isEnabled = IsTaskPaneEnabled(_selectedcategory);
                    // When powered, the same rule decides both the pane and the container. A
                    // locked or disconnected view therefore disables the entire control.
                    this.panelGroupContainer.SelectedPanel.Enabled = isEnabled;
                    panelGroupContainer.Enabled = isEnabled;
                });
            }
            else
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    this.panelGroupContainer.SelectedPanel.Enabled = false;
                    panelGroupContainer.Enabled = false;
                });
            }
        }

        /// <summary>
        /// Walks the control tree depth-first and gives every ParameterControl the projector's
        /// parameter table. If no projector is set, the walk still visits every control but assigns
        /// nothing. If the projector lacks the edge-blend interface, it returns before visiting any
        /// control.
        /// </summary>
        internal void BindParameterControls(System.Windows.Forms.Control parent)
        {
            DRATEREX.Projector.IEdgeBlendData ebProjector = null;
            if (_selectedProjector != null)
            {
                ebProjector = _selectedProjector as DRATEREX.Projector.IEdgeBlendData;
                if (ebProjector == null)
                    return;
            }

            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control control = parent.Controls[i];

                if (control is DRATEREX.Controls.ParameterControl && ebProjector != null)
                {
                    ((DRATEREX.Controls.ParameterControl)control).ParametersList = ebProjector.EdgeBlendProjectorParameterInfoTable;
                }

                if (control.Controls.Count > 0)
                {
                    BindParameterControls(control);
                }
            }
        }

        #region ITasksControl Members

        /// <summary>
        /// Places the control into the uninitialized state.
        /// </summary>
        public void Reset()
        {
            // Unsubscribes first so the released projector can no longer call into this control.
            // Clearing the category to its default makes Refresh a no-op until a category is
            // selected again.
            if (_selectedProjector != null)
            {
                _selectedProjector.StatusChanged -= new System.EventHandler(_selectedProjector_StatusChanged);
            }
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = default(CommandCategory);
            this.panelGroupContainer.SelectedPanel = taskPaneHome;
            this.panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Causes the contained controls to refresh their settings.
        /// </summary>
        public override void Refresh()
        {
            // Re-reads only when both a pane and a real category are selected.
            if ((this.panelGroupContainer.SelectedPanel != null) && (_selectedcategory != default(CommandCategory)))
            {
                RefreshTaskPane(this.panelGroupContainer.SelectedPanel);
            }
        }

        /// <summary>
        /// Selects the home task pane.
        /// </summary>
        public void SelectHomeTaskPane()
        {
            this.panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        public void SelectPreviousTaskPane()
        {
            // Returns to the stored pane unless it is null or already shown; otherwise the home
            // pane is shown. The stored pane is cleared either way, so a second call always lands
            // on home.
            if (_previousTaskPane != null && _previousTaskPane != this.panelGroupContainer.SelectedPanel)
                this.panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                this.panelGroupContainer.SelectedPanel = taskPaneHome;

            _previousTaskPane = null;
        }

        /// <summary>
        /// Only EDGE_BLEND maps to a pane. Any other enabled category leaves taskPane null and
        /// nothing changes, while any disabled category sends the user home. For example,
        /// SETTINGS_3D on a projector that is not 3D shows the home pane.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskPane = null;
            if (category == CommandCategory.EDGE_BLEND) taskPane = taskPaneEB;

            if (!IsTaskPaneEnabled(category))
            {
                taskPane = taskPaneHome;
            }

            if (taskPane != null)
            {
                _previousTaskPane = null;
                this.DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Updates the user interface based on the status of the embedded projector.
        /// </summary>
        /// <param name="viewElement">Associated ProjectorViewElement instance.</param>
        public void UpdateStatus(DRATEREX.Projector.ProjectorViewElement viewElement)
        {
            // Status updates for other views are ignored; only the selected view's pane is
            // re-enabled or disabled.
            if (viewElement == _selectedView)
            {
                this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        
        #endregion

        #region Association methods
        /// <summary>
        /// Sets the projector associated with the control.
        /// </summary>
        internal void SelectTaskView(DRATEREX.Projector.ProjectorViewElement viewElement)
        {
            // The old projector is unsubscribed before the switch so its status events stop
            // reaching this control.
            if (_selectedProjector != null)
            {
                _selectedProjector.StatusChanged -= new System.EventHandler(_selectedProjector_StatusChanged);
            }

            // A missing view or projector clears the selection and leaves only the disabled home
            // pane.
            if ((viewElement == null) || (viewElement.Projector == null))
            {
                _selectedView = null;
                _selectedProjector = null;
                this.panelGroupContainer.SelectedPanel = taskPaneHome;
                this.panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }

            _selectedView = viewElement;
            _selectedProjector = viewElement.Projector;
            _selectedProjector.StatusChanged += new System.EventHandler(_selectedProjector_StatusChanged);

            // Settings are read only from a connected, unlocked projector. PowerStatusViewUpdate
            // below still runs in every case to set the enabled state.
            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                ReadProjectorConfiguration();
                InitializeTaskPanes(viewElement);

                if (this.panelGroupContainer.SelectedPanel != taskPaneHome)
                {
                    DisplayTaskPane(this.panelGroupContainer.SelectedPanel);
                }
            }

            PowerStatusViewUpdate();
        }

        /// <summary>
        /// Selects the specified task pane and reads its category settings.
        /// </summary>
        /// <param name="taskPane">Task pane to display.</param>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // The pane's Tag must hold a CommandCategory, as InitializeControl ensures. The home
            // pane carries the default category, so it is selected but never read.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;

            if (category != default(CommandCategory))
            {
                AsyncStateData asyncState = new AsyncStateData(category, _selectedView, taskPane);
                // A false return means the read is still pending, so the pane shows a busy text
                // and stays disabled until Projector_ReadCategoryAsyncCallback. A true return
                // means the values are displayed and the enabled state is set right here.
                if (!_selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncState))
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
        /// Refreshes the specified task pane.
        /// </summary>
        /// <param name="taskPane">Task pane to refresh.</param>
        internal void RefreshTaskPane(Panel taskPane)
        {
            // Unlike DisplayTaskPane, this always disables the pane and marks it busy, then forces
            // a fresh read. The completion callback re-enables it. It expects _selectedView to be
            // set whenever a projector is.
            if (_selectedProjector == null) return;

            CommandCategory category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;

            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData asyncState = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncState);
        }

        /// <summary>
        /// Initializes to the projector task panels.
        /// </summary>
        private void InitializeTaskPanes(DRATEREX.Projector.ProjectorViewElement viewElement)
        {
            // The 3D link follows the projector's capability, matching the SETTINGS_3D rule in
            // IsTaskPaneEnabled.
            bool is3D = viewElement.Projector.Is3DProjector;

            this.link3DSettings.Enabled = is3D;
        }

        /// <summary>
        /// Determines if the specified task pane is enabled.
        /// </summary>
        /// <param name="taskPane">Task pane to check.</param>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            // An untagged pane is judged as the default category.
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(default(CommandCategory));
            }

            CommandCategory category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        /// <summary>
        /// Determines if the specified task pane is enabled.
        /// </summary>
        /// <param name="category">Command category.</param>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // Rules in order: both view and projector must be set, and the projector must be
            // connected and not locked. SETTINGS_3D additionally needs a 3D projector; every other
            // category, EDGE_BLEND included, is then enabled.
            if ((_selectedView == null) || (_selectedProjector == null))
            {
                return false;
            }

            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
            {
                return false;
            }

            if (category == CommandCategory.EDGE_BLEND) { }
            else if (category == CommandCategory.SETTINGS_3D && !_selectedProjector.Is3DProjector)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region Display methods

        /// <summary>
        /// Displays the parameter values for the specified task pane.
        /// </summary>
        /// <param name="category">Command category.</param>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
                return;

            var edgeBlendProjector = _selectedProjector as DRATEREX.Projector.IEdgeBlendData;
            if (edgeBlendProjector == null)
                return;
            
            // Raised for the whole fill so Parameter_ValueChanged ignores these assignments, and
            // lowered again at the end.
            _internalChanging = true;

            if (category == CommandCategory.EDGE_BLEND)
            {
                // The boolean status becomes the combo index: true gives 1 ("Enabled"), false
                // gives 0.
                paramEBStatus.Value = (edgeBlendProjector.EdgeBlendStatus) ? 1 : 0;
                paramEBAlignPattern.Value = edgeBlendProjector.EdgeBlendAlignPattern;
                // A width of 0 shows as the off position 199; any other width is capped at the
                // app-wide maximum. If MaxOffsetHorizontal were 100, EdgeBlendTop 0 shows 199, 60
                // shows 60, and 150 shows 100. Left and right use MaxOffsetVertical instead.
                paramEBWidthT.Value = (edgeBlendProjector.EdgeBlendTop == 0) ? EB_WIDTH_OFF : Math.Min(edgeBlendProjector.EdgeBlendTop, EdgeBlendApplicationState.MaxOffsetHorizontal);
                paramEBWidthB.Value = (edgeBlendProjector.EdgeBlendBottom == 0) ? EB_WIDTH_OFF : Math.Min(edgeBlendProjector.EdgeBlendBottom, EdgeBlendApplicationState.MaxOffsetHorizontal);
                paramEBWidthL.Value = (edgeBlendProjector.EdgeBlendLeft == 0) ? EB_WIDTH_OFF : Math.Min(edgeBlendProjector.EdgeBlendLeft, EdgeBlendApplicationState.MaxOffsetVertical);
                paramEBWidthR.Value = (edgeBlendProjector.EdgeBlendRight == 0) ? EB_WIDTH_OFF : Math.Min(edgeBlendProjector.EdgeBlendRight, EdgeBlendApplicationState.MaxOffsetVertical);
                // Uplift area and color values are shown as read, with no mapping or cap.
                paramEBBLUT.Value = (edgeBlendProjector.EdgeBlendBluTop);
                paramEBBLUB.Value = (edgeBlendProjector.EdgeBlendBluBottom);
                paramEBBLUL.Value = (edgeBlendProjector.EdgeBlendBluLeft);
                paramEBBLUR.Value = (edgeBlendProjector.EdgeBlendBluRight);
                paramEBBLURed.Value = (edgeBlendProjector.EdgeBlendBluRed);
                paramEBBLUGreen.Value = (edgeBlendProjector.EdgeBlendBluGreen);
                paramEBBLUBlue.Value = (edgeBlendProjector.EdgeBlendBluBlue);
            }

            _internalChanging = false;
        }

        /// <summary>
        /// Displays the task pane user interface based on the specified category.
        /// </summary>
        /// <param name="category">Command category.</param>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            // Only the edge-blend category has UI state to update.
            if (category == CommandCategory.EDGE_BLEND) UpdateEdgeBlendTaskPaneUI();
        }

        internal void UpdateLaserTaskPaneUI()
        {
        }

        internal void UpdateInputTaskPaneUI()
        {
        }

        internal void UpdateColorTaskPaneUI()
        {
        }

        internal void UpdateColorMaxTaskPaneUI()
        {
        }

        internal void UpdateSettings3DTaskPaneUI()
        {
        }

        internal void UpdateBlankingTaskPaneUI()
        {
        }

        internal void UpdateWarpTaskPaneUI()
        {
            _internalChanging = false;
        }


        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Status index 1 means on. When off, the alignment pattern and all three groups are
            // disabled, and the groups are collapsed first so no disabled group stays open.
            var isEdgeBlendStatusOn = paramEBStatus.Value == 1;

            paramEBAlignPattern.Enabled = isEdgeBlendStatusOn;

            if (!isEdgeBlendStatusOn)
            {
                expandableContainerEBWidth.IsExpanded = false;
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
            }

            expandableContainerEBWidth.Enabled = isEdgeBlendStatusOn;
            expandableContainerEBBLU.Enabled = isEdgeBlendStatusOn;
            expandableContainerEBBLURGB.Enabled = isEdgeBlendStatusOn;

            // Repeats the enable or collapse for the two uplift groups, then sets the four area
            // sliders to match the status.
            EnableEdgeBlendBLUMode(isEdgeBlendStatusOn);

            paramEBBLUT.Enabled = isEdgeBlendStatusOn;
            paramEBBLUB.Enabled = isEdgeBlendStatusOn;
            paramEBBLUL.Enabled = isEdgeBlendStatusOn;
            paramEBBLUR.Enabled = isEdgeBlendStatusOn;

            // A side at the off position gets "(Off)" added to its caption; moving it away
            // restores the plain caption.
            bool isTopNeutral = paramEBWidthT.Value == EB_WIDTH_OFF;
            bool isBottomNeutral = paramEBWidthB.Value == EB_WIDTH_OFF;
            bool isLeftNeutral = paramEBWidthL.Value == EB_WIDTH_OFF;
            bool isRightNeutral = paramEBWidthR.Value == EB_WIDTH_OFF;

            if (isTopNeutral)
            {
                this.paramEBWidthT.Caption = "Top blend (Off)";
            }
            else
            {
                this.paramEBWidthT.Caption = "Top blend";
            }

            if (isBottomNeutral)
            {
                this.paramEBWidthB.Caption = "Bottom blend (Off)";
            }
            else
            {
                this.paramEBWidthB.Caption = "Bottom blend";
            }

            if (isLeftNeutral)
            {
                this.paramEBWidthL.Caption = "Left blend (Off)";
            }
            else
            {
                this.paramEBWidthL.Caption = "Left blend";
            }

            if (isRightNeutral)
            {
                this.paramEBWidthR.Caption = "Right blend (Off)";
            }
            else
            {
                this.paramEBWidthR.Caption = "Right blend";
            }
        }


        internal void UpdateSystemConfigTaskPaneUI()
        {
        }

        internal void UpdateErrorInformationTaskPaneUI()
        {
        }

        internal void UpdatePIPTaskPaneUI()
        {
        }

        internal void UpdateNetworkPanelUI()
        {
        }

        #endregion

        #region Reset methods

        internal void EnableWarpSettings(DRATEREX.Controls.ExpandableContainer container, bool forceExpand = true, bool forceClose = true)
        {
        }

        internal void ResetWarpSettings(bool hardReset = false)
        {
        }

        internal void ResetWarpSettingsOld()
        {

        }

        internal void ResetWarpSettingsDirect()
        {
        }

        /// <summary>
        /// Resets in three steps: write each ParameterInfo.Default into the IEdgeBlendData
        /// properties, copy the same defaults into the sliders, then send the blend-defaults
        /// command. Widths are copied raw here, with no 0-to-199 mapping.
        /// </summary>
        internal void ResetEdgeBlendSettings()
        {

            var edgeBlendProjector = _selectedProjector as DRATEREX.Projector.IEdgeBlendData;
            if (edgeBlendProjector == null)
                return;

            //Update device
            edgeBlendProjector.EdgeBlendStatus = Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
            // Convert.ToBoolean turns a non-zero default into true and 0 into false.
            edgeBlendProjector.EdgeBlendAlignPattern = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);
            edgeBlendProjector.EdgeBlendTop = paramEBWidthT.ParameterInfo.Default;
            edgeBlendProjector.EdgeBlendBottom = paramEBWidthB.ParameterInfo.Default;
            edgeBlendProjector.EdgeBlendLeft = paramEBWidthL.ParameterInfo.Default;
            edgeBlendProjector.EdgeBlendRight = paramEBWidthR.ParameterInfo.Default;
            edgeBlendProjector.EdgeBlendBluTop = paramEBBLUT.ParameterInfo.Default;
            edgeBlendProjector.EdgeBlendBluBottom = paramEBBLUB.ParameterInfo.Default;
            edgeBlendProjector.EdgeBlendBluLeft = paramEBBLUL.ParameterInfo.Default;
            edgeBlendProjector.EdgeBlendBluRight = paramEBBLUR.ParameterInfo.Default;
            edgeBlendProjector.EdgeBlendBluRed = paramEBBLURed.ParameterInfo.Default;
            edgeBlendProjector.EdgeBlendBluGreen = paramEBBLUGreen.ParameterInfo.Default;
            edgeBlendProjector.EdgeBlendBluBlue = paramEBBLUBlue.ParameterInfo.Default;

            //Update GUI
            this.paramEBWidthT.Value = paramEBWidthT.ParameterInfo.Default;
            // These assignments run without _internalChanging, so any ValueChanged they raise goes
            // through the width clamps and Parameter_ValueChanged just as a user edit would. The
            // status and alignment controls are not assigned here; both callers re-read the
            // category afterwards with RefreshTaskPane.
            this.paramEBWidthB.Value = paramEBWidthB.ParameterInfo.Default;
            this.paramEBWidthL.Value = paramEBWidthL.ParameterInfo.Default;
            this.paramEBWidthR.Value = paramEBWidthR.ParameterInfo.Default;
            this.paramEBBLUT.Value = paramEBBLUT.ParameterInfo.Default;
            paramEBBLUB.Value = paramEBBLUB.ParameterInfo.Default;
            paramEBBLUL.Value = paramEBBLUL.ParameterInfo.Default;
            paramEBBLUR.Value = paramEBBLUR.ParameterInfo.Default;
            paramEBBLURed.Value = paramEBBLURed.ParameterInfo.Default;
            paramEBBLUGreen.Value = paramEBBLUGreen.ParameterInfo.Default;
            paramEBBLUBlue.Value = paramEBBLUBlue.ParameterInfo.Default;

            //Send blend defaults to projector
            this.ExecuteCommand(DRATEREX.Tools.ProjectorCommand.EDGE_BLENDING_BLEND_DEFAULTS);
        }

        internal void ResetBlankingSettings()
        {
        }
        #endregion

        #region Helper methods

        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
                return;

            // Reads the USER category with no pane attached. If it completes at once, the display
            // and UI updates run here; otherwise the callback handles them without touching Busy
            // or any pane.
            AsyncStateData asyncState = new AsyncStateData(CommandCategory.USER, _selectedView, null);
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.USER, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncState))
            {
                DisplayTaskPaneParameters(CommandCategory.USER);
                UpdateTaskPaneUI(CommandCategory.USER);
            }
        }

        protected void EnableEdgeBlendBLUMode(bool enabled)
        {
            // Enabling only enables the two uplift groups. Disabling collapses them first, then
            // disables them.
            if (enabled)
            {
                expandableContainerEBBLU.Enabled = true;
                expandableContainerEBBLURGB.Enabled = true;
            }
            else
            {
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
                expandableContainerEBBLU.Enabled = false;
                expandableContainerEBBLURGB.Enabled = false;
            }
        }

        public EdgeBlendMode GetEdgeBlendMode()
        {
            // Off when all four sides are at the off position, FourSide when none is. BlackLevel
            // when exactly one side is active, or only top and bottom, or only left and right. Any
            // other mix, such as three sides or one horizontal plus one vertical, is TwoSide. For
            // example, top 50, bottom 199, left 30, right 199 gives TwoSide.
            if (paramEBWidthT.Value == EB_WIDTH_OFF
                && paramEBWidthB.Value == EB_WIDTH_OFF
                && paramEBWidthL.Value == EB_WIDTH_OFF
                && paramEBWidthR.Value == EB_WIDTH_OFF)
            {
                return EdgeBlendMode.Off;
            }
            else if (paramEBWidthT.Value != EB_WIDTH_OFF
                && paramEBWidthB.Value != EB_WIDTH_OFF
                && paramEBWidthL.Value != EB_WIDTH_OFF
                && paramEBWidthR.Value != EB_WIDTH_OFF)
            {
                return EdgeBlendMode.FourSide;
            }
            else if (paramEBWidthT.Value != EB_WIDTH_OFF
                && paramEBWidthB.Value == EB_WIDTH_OFF
                && paramEBWidthL.Value == EB_WIDTH_OFF
                && paramEBWidthR.Value == EB_WIDTH_OFF)
            {
                return EdgeBlendMode.BlackLevel;
            }
            else if (paramEBWidthT.Value == EB_WIDTH_OFF
                && paramEBWidthB.Value != EB_WIDTH_OFF
                && paramEBWidthL.Value == EB_WIDTH_OFF
                && paramEBWidthR.Value == EB_WIDTH_OFF)
            {
                return EdgeBlendMode.BlackLevel;
            }
            else if (paramEBWidthT.Value == EB_WIDTH_OFF
                && paramEBWidthB.Value == EB_WIDTH_OFF
                && paramEBWidthL.Value != EB_WIDTH_OFF
                && paramEBWidthR.Value == EB_WIDTH_OFF)
            {
                return EdgeBlendMode.BlackLevel;
            }
            else if (paramEBWidthT.Value == EB_WIDTH_OFF
                && paramEBWidthB.Value == EB_WIDTH_OFF
                && paramEBWidthL.Value == EB_WIDTH_OFF
                && paramEBWidthR.Value != EB_WIDTH_OFF)
            {
                return EdgeBlendMode.BlackLevel;
            }
            else if (paramEBWidthT.Value != EB_WIDTH_OFF
                && paramEBWidthB.Value != EB_WIDTH_OFF
                && paramEBWidthL.Value == EB_WIDTH_OFF
                && paramEBWidthR.Value == EB_WIDTH_OFF)
            {
                return EdgeBlendMode.BlackLevel;
            }
            else if (paramEBWidthT.Value == EB_WIDTH_OFF
                && paramEBWidthB.Value == EB_WIDTH_OFF
                && paramEBWidthL.Value != EB_WIDTH_OFF
                && paramEBWidthR.Value != EB_WIDTH_OFF)
            {
                return EdgeBlendMode.BlackLevel;
            }
            else
            {
                return EdgeBlendMode.TwoSide;
            }
        }

        /// <summary>
        /// Executes the command specified.
        /// </summary>
        /// <param name="command">Command to execute.</param>
        internal void ExecuteCommand(DRATEREX.Tools.ProjectorCommand command)
        {
            try
            {
                // Shows a wait cursor for the call and restores it in finally even if the send
                // throws. Any exception is swallowed.
                Cursor.Current = Cursors.WaitCursor;
                _selectedProjector.BeginSendCommand(command);
            }
            catch
            {
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Executes the command specified with warning
        /// </summary>
        /// <param name="command">Command to execute.</param>
        /// <param name="timeOut">Timeout to wait for response</param>
        internal void ExecuteCommand(DRATEREX.Tools.ProjectorCommand command, int timeOut)
        {
            try
            {
                // Same wait-cursor and swallow pattern, but uses the projector's timed send with
                // the given timeout.
                Cursor.Current = Cursors.WaitCursor;
                _selectedProjector.SendCommandTimeOut(command, timeOut);
            }
            catch
            {
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        internal void ExecuteMouseCommand(DRATEREX.Tools.ProjectorCommand command)
        {
            // Captures the mouse and resends the command about every 100 ms while the left button
            // is held. DoEvents keeps the UI painting and lets the button state update; it also
            // lets other handlers run on this thread during the loop. Holding the button for one
            // second sends roughly ten commands, fewer if each send is slow.
            this.Capture = true;
            while ((Control.MouseButtons & System.Windows.Forms.MouseButtons.Left) != 0)
            {
                _selectedProjector.SendCommand(command);
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }

            this.Capture = false;
        }

        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Invoke blocks the calling thread until the callback has run on the UI thread.
            // Without a live handle the callback is skipped.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
            {
                this.Invoke(callBack, args);
            }
        }

        internal void InitializeControl()
        {
            // Tags are set before the SelectedPanelChanged handler is attached and before
            // DisplayTaskPane reads the Tag.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = default(CommandCategory);

            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = CommandCategory.EDGE_BLEND;

            this.panelGroupContainer.SelectedPanelChanged += new EventHandler(this.panelGroupContainer_SelectedPanelChanged);
            this.panelGroupContainer.SelectedPanel = taskPaneEB;

            // The first read is issued before any ValueChanged handler is attached. If it
            // completes at once, the initial values are filled in without triggering any write.
            this.DisplayTaskPane(taskPaneEB);
            this.Invalidate();

            paramEBStatus.ValueChanged += new EventHandler(paramEBStatus_ValueChanged);
            paramEBAlignPattern.ValueChanged += new EventHandler(paramEBAlignPatter_ValueChanged);
            // The per-slider clamp handlers are attached before Parameter_ValueChanged, so for the
            // same event the clamp runs first and the write sees the clamped value.
            paramEBWidthT.ValueChanged += new EventHandler(paramEBWidthT_ValueChanged);
            paramEBWidthB.ValueChanged += new EventHandler(paramEBWidthB_ValueChanged);
            paramEBWidthL.ValueChanged += new EventHandler(paramEBWidthL_ValueChanged);
            paramEBWidthR.ValueChanged += new EventHandler(paramEBWidthR_ValueChanged);

            paramEBStatus.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBAlignPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthB.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // The uplift sliders get only the central write handler; they have no clamp or caption
            // logic.
            paramEBBLUT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUB.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLURed.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUGreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUBlue.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // Each group's Expanded handler collapses the other two, so at most one group is open.
            this.expandableContainerEBWidth.Expanded += new EventHandler(expandableContainerEBWidth_Expanded);
            this.expandableContainerEBBLU.Expanded += new EventHandler(expandableContainerEBBLU_Expanded);
            this.expandableContainerEBBLURGB.Expanded += new EventHandler(expandableContainerEBBLURGB_Expanded);

            // Static subscription, removed again in Dispose.
            EdgeBlendApplicationState.ProjectorReset += new EventHandler<ProjectorResetEventArgs>(HandleProjectorReset);
        }

        #endregion

        #region Properties

        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set
            {
                _appSettings = value;
            }
        }

        [Browsable(false)]
        public Control HostControl
        {
            get 
            { 
                return this; 
            }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get
            {
                return _selectedcategory;
            }
            set
            {
                // Only a real change selects a pane. The field is stored even when SelectTaskPane
                // falls back to the home pane.
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    this.SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get 
            { 
                return this.panelGroupContainer.SelectedPanel; 
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DRATEREX.Projector.ProjectorViewElement SelectedView
        {
            get
            {
                return _selectedView;
            }
            set
            {
                // Assigning the current view again does nothing; a different view goes through
                // SelectTaskView's full switch.
                if (value != _selectedView)
                {
                    this.SelectTaskView(value);
                }
            }
        }

        private void EdgeBlendValuesChanged()
        {
            // The direct cast needs the projector to implement IEdgeBlendData; a null projector
            // passes through as null. The command passed is always the default value, not the
            // command that changed.
            EdgeBlendApplicationState.OnEdgeBlendValuesChanged(
                        (DRATEREX.Projector.IEdgeBlendData)_selectedProjector,
                        default(ProjectorCommand));
        }

        void expandableContainerEBWidth_Expanded(object sender, System.EventArgs e)
        {
            // Opening the width group closes both uplift groups; collapsing it leaves the others
            // unchanged.
            if (expandableContainerEBWidth.IsExpanded)
            {
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
            }

            this.Invalidate();
        }

        void expandableContainerEBBLU_Expanded(object sender, System.EventArgs e)
        {
            // Opening the uplift area group closes the width and uplift color groups.
            if (expandableContainerEBBLU.IsExpanded)
            {
                expandableContainerEBWidth.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
            }

            this.Invalidate();
        }

        void expandableContainerEBBLURGB_Expanded(object sender, System.EventArgs e)
        {
            // Opening the uplift color group closes the area and width groups.
            if (expandableContainerEBBLURGB.IsExpanded)
            {
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBWidth.IsExpanded = false;
            }

            this.Invalidate();
        }

        private void HandleProjectorReset(object sender, ProjectorResetEventArgs e)
        {
            // Runs for every live instance, because the event is static. Null arguments, or no
            // selected view, leave this control untouched.
            if (e != null && _selectedView != null)
            {
                _selectedView.BusyText = "EdgeBlend reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 6;
                _selectedView.TimeStamp = DateTime.Now;

                // Same sequence as the reset button, except that no EdgeBlendValuesChanged notice
                // is raised here.
                ResetEdgeBlendSettings();

                this.UpdateTaskPaneUI(CommandCategory.EDGE_BLEND);
                _selectedView.Locked = false;
                this.RefreshTaskPane(taskPaneEB);
            }
        }

        #endregion
    }
}
