/*
 * Drives the task panes of a projector side panel: each pane stands for a CommandCategory, and its
 * values are read from the selected Projector and written back when the user edits a control.
 * Opening a pane calls DisplayTaskPane. That starts BeginReadCategorySettings, and the completion
 * comes back through Projector_ReadCategoryAsyncCallback, which hands it to the UI thread. There
 * DisplayTaskPaneParameters fills the controls with _internalChanging raised, so those changes are
 * not written back. A user edit goes through Parameter_ValueChanged, which copies the typed value
 * onto the Projector and calls BeginWriteParameter for that one command. Enabling follows
 * IsTaskPaneEnabled, which depends on the selected view being connected, not locked and, for 3D,
 * on a 3D-capable projector.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Model;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision68003D
{
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
#if false
        /// <summary>
        /// Carries what a background category read needs on completion: the category read, the view
        /// element it was started for, and the pane that was showing. The callback compares
        /// ViewElement with _selectedView so that a read for a projector the user has since left
        /// does not overwrite the current pane.
        /// </summary>
        private sealed class AsyncStateData
        {
            private ProjectorViewElement _viewElement;
            private CommandCategory _category;
            private Panel _taskPane;

            public AsyncStateData(CommandCategory category, ProjectorViewElement viewElement, Panel taskPane)
            {
                _category = category;
                _viewElement = viewElement;
                _taskPane = taskPane;
            }

            public ProjectorViewElement ViewElement
            {
                get { return _viewElement; }
                set { _viewElement = value; }
            }

            public CommandCategory Category
            {
                get { return _category; }
                set { _category = value; }
            }

            public Panel TaskPane
            {
                get { return _taskPane; }
                set { _taskPane = value; }
            }
        }
#endif

        /// <summary>
        /// The view element whose projector the panes show; null when nothing is selected or after
        /// Reset.
        /// </summary>
        private ProjectorViewElement _selectedView;
        /// <summary>
        /// Category of the pane on screen. It is kept in step with the pane's Tag by
        /// panelGroupContainer_SelectedPanelChanged, and None means the home pane.
        /// </summary>
        private CommandCategory _selectedcategory;
        /// <summary>
        /// Projector that reads and writes target, taken from _selectedView; null whenever
        /// _selectedView is null.
        /// </summary>
        private Projector _selectedProjector;
        private IAppSettings _appSettings;
        /// <summary>
        /// One-step back link for SelectPreviousTaskPane. Only the sub-links set it, and
        /// SelectPreviousTaskPane and SelectTaskPane clear it.
        /// </summary>
        private Panel _previousTaskPane;
        /// <summary>
        /// Raised while DisplayTaskPaneParameters copies projector values into controls, so the
        /// ValueChanged events those assignments raise are not sent back to the projector.
        /// </summary>
        private bool _internalChanging = false;
        private const int WRITE_BUSY_DELAY = 1000;
        private const int EB_WIDTH_OFF = 199;
        private const int EB_BLU_TOP_SCALING = 8;
        private const int EB_BLU_BOTTOM_SCALING = 8;
        private const int EB_BLU_LEFT_SCALING = 4;
        private const int EB_BLU_RIGHT_SCALING = 4;


        public TasksControl()
        {
            // InitializeComponent must run first, because the binding and event wiring below need
            // the designer-created controls.
            InitializeComponent();
            
            // Skipped when DesignMode reports true, so the designer does not bind parameter lists
            // or attach projector handlers.
            if (!DesignMode)
            {
                // Gives every ParameterControl in the tree the shared parameter list before
                // InitializeControl tags the panes and attaches ValueChanged handlers.
                BindParameterControls(this);
                InitializeControl();
            }
        }

        #region Async-Callbacks

        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // Runs on whatever thread the projector completes on, so the work is passed to the UI
            // thread through Invoke. If the control has no handle or is being disposed,
            // OnProjectorReadCategoryCompleted never runs for this read.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData asyncStateData;
            asyncStateData = asyncResult.AsyncState as AsyncStateData;
            // Finishes the asynchronous read before any value is shown, so the projector's
            // properties hold the freshly read settings.
            asyncStateData.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // A SystemConfig read is started by ReadProjectorConfiguration with no pane. It
            // neither clears Busy nor changes the pane's Enabled state; it only refreshes the
            // controls it touches when the view is still selected.
            if (asyncStateData.Category == CommandCategory.SystemConfig)
            {
                if (asyncStateData.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(asyncStateData.Category);
                    UpdateTaskPaneUI(asyncStateData.Category);
                }
            }
            else
            {
                // Busy is cleared even if the user has moved to another projector, because the
                // flag belongs to the view element that started the read.
                asyncStateData.ViewElement.Busy = false;
                // The controls are only refilled for the view still on screen; a stale completion
                // updates its own view's Busy flag and nothing else.
                if (asyncStateData.ViewElement == _selectedView && asyncStateData.Category == _selectedcategory)
                {
                    DisplayTaskPaneParameters(asyncStateData.Category);
                    UpdateTaskPaneUI(asyncStateData.Category);
                    // Re-enables the pane that DisplayTaskPane or RefreshTaskPane disabled while
                    // the read was pending, unless the view has since become locked or
                    // disconnected.
                    panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncStateData.Category);
                }
            }
        }

        #endregion

        #region Task Pane Event Handlers

        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            // Sub-links record the pane they came from, so SelectPreviousTaskPane can return there
            // instead of going to the home pane.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);

        }

        /// <summary>
        /// Top-level links leave _previousTaskPane as it is; each goes straight through
        /// DisplayTaskPane, which starts a read of that pane's category.
        /// </summary>
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInput);
        }

        private void linkLens_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLens);
        }

        private void linkImage_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneImage);
        }

        private void linkColor_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColor);
        }

        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneGeometry);
        }

        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneWarp);
        }

        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneEB);
        }

        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLamps);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }

        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneNetworkSetup);
        }


        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSetup);
        }

        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }

        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPane3D);
        }

        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        private void linkMemoryPresets_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPanePresets);
        }

        #endregion

        #region Button and Link Event Handlers

        /// <summary>
        /// The lens and focus buttons act on MouseDown rather than Click, so ExecuteMouseCommand
        /// can keep repeating the command while the left button is held.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ZoomOut);
        }

        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.FocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.FocusFar);
        }

        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            // Center is a single step, so it is sent once on Click with the synchronous
            // SendCommand instead of the repeating mouse-down loop.
            _selectedProjector.SendCommand(ProjectorCommand.LensCenter);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensUp);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensLeft);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensRight);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensDown);
        }

        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress address;
            // Address and subnet must both parse as IP addresses before anything is written. On
            // the first failure a warning is shown and nothing is sent.
            if (!IPAddress.TryParse(paramLanIP.Value, out address) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!IPAddress.TryParse(paramLanSubnet.Value, out address) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The gateway is optional: a value that is empty or only spaces skips the check, so "
            // " is accepted and sent as entered. DNS is checked the same way.
            if (paramLanGateway.Value.Trim().Length > 0 && (!IPAddress.TryParse(paramLanGateway.Value, out address) || paramLanGateway.Value.Split('.').Length != 4))
            {
                MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (paramLanDNS.Value.Trim().Length > 0 && !IPAddress.TryParse(paramLanDNS.Value, out address))
            {
                MessageBox.Show("Lan DNS is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // All five LAN values are copied onto the projector first and then written as one
            // batch. This lets a consistent set be applied together, since the DHCP box has no
            // immediate-write handler.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanGateway = paramLanGateway.Value;
            _selectedProjector.LanDNS = paramLanDNS.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, 
                    ProjectorCommand.LanGateway,ProjectorCommand.LanDNS, ProjectorCommand.LanDHCP};
            _selectedProjector.BeginWriteParameter(commands);
        }

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // Only Yes goes ahead; No, Cancel and closing the dialog all leave the projector
            // untouched.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // Locks the selected view and stamps the time before the reset is sent, so
                // IsTaskPaneEnabled reports false for it and the panes are disabled while it is
                // locked.
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;

                // The factory reset is started asynchronously. A one-shot timer then waits 3000 ms
                // before turning LAN standby back on and writing it to the projector.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
                Projector projector = _selectedProjector;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 3000;
                timer.Tick += delegate
                {
                    timer.Stop();
                    timer.Dispose();
                    projector.LanStandby = true;
                    projector.BeginWriteParameter(ProjectorCommand.LanStandby);
                };
                timer.Start();
            }
        }

        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            // Resync is a one-shot command, so it goes through ExecuteCommand and its wait cursor
            // rather than the repeating mouse loop.
            ExecuteCommand(ProjectorCommand.Resync);
        }

        #endregion

        #region Parameter Control Event Handlers

        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // Values set by DisplayTaskPaneParameters come through here too. The flag makes them
            // return at once, so reading a pane never writes the same values back.
            if (_internalChanging)
            {
                return;
            }

            if (_selectedProjector != null)
            {
                bool bWrite = true;
                // Every control subscribed here is a ParameterControl; its Parameter picks the
                // projector property, and Value is cast to that property's type.
                ParameterControl ctrl = sender as ParameterControl;
                try
                {
                    // Each case stores the control's value on the matching projector property,
                    // casting enum-backed combo values from their int index. For example, choosing
                    // "Ceiling Front" in Orientation gives index 2, stored as (Orientation)2 and
                    // then written.
                    switch (ctrl.Parameter)
                    {
                        case ProjectorCommand.Input:
                            _selectedProjector.Input = (Input)ctrl.Value;
                            break;
                        case ProjectorCommand.TestPattern:
                            _selectedProjector.TestPattern = (TestPattern)ctrl.Value;
                            break;
                        case ProjectorCommand.ColorTemp:
                            _selectedProjector.ColorTemp = (ColorTemp)ctrl.Value;
                            break;
                        case ProjectorCommand.ColorGamut:
                            _selectedProjector.ColorGamut = (ColorGamut)ctrl.Value;
                            break;
                        case ProjectorCommand.ColorSpace:
                            _selectedProjector.ColorSpace = (ColorSpace)ctrl.Value;
                            break;
                        case ProjectorCommand.RedGain:
                            _selectedProjector.RedGain = (int)ctrl.Value;
                            break;
                        case ProjectorCommand.GreenGain:
                            _selectedProjector.GreenGain = (int)ctrl.Value;
                            break;
                        case ProjectorCommand.BlueGain:
                            _selectedProjector.BlueGain = (int)ctrl.Value;
                            break;
                        case ProjectorCommand.RedLift:
                            _selectedProjector.RedLift = (int)ctrl.Value;
                            break;
                        case ProjectorCommand.GreenLift:
                            _selectedProjector.GreenLift = (int)ctrl.Value;
                            break;
                        case ProjectorCommand.BlueLift:
                            _selectedProjector.BlueLift = (int)ctrl.Value;
                            break;
                        case ProjectorCommand.PictureMode:
                            _selectedProjector.PictureMode = (PictureMode)ctrl.Value;
                            break;
                        case ProjectorCommand.Brightness:
                            _selectedProjector.Brightness = (int)ctrl.Value;
                            break;
                        case ProjectorCommand.Contrast:
                            _selectedProjector.Contrast = (int)ctrl.Value;
                            break;
                        case ProjectorCommand.Gamma:
                            _selectedProjector.Gamma = (int)ctrl.Value;
                            break;
                        case ProjectorCommand.DynamicBlack:
                            _selectedProjector.DynamicBlack = (bool)ctrl.Value;
                            break;
                        case ProjectorCommand.AdaptiveContrast:
                            _selectedProjector.AdaptiveContrast = (bool)ctrl.Value;
                            break;
                        case ProjectorCommand.LampMode:
                            _selectedProjector.LampMode = (LampMode)ctrl.Value;
                            break;
                        case ProjectorCommand.LampPower:
                            _selectedProjector.LampPower = (int)ctrl.Value;
                            break;
                        case ProjectorCommand.PowerMode:
                            _selectedProjector.LampPowerMode = (LampPowerMode)ctrl.Value;
                            break;
                        case ProjectorCommand.HighAltitude:
                            _selectedProjector.HighAltitude = (bool)ctrl.Value;
                            break;
                        case ProjectorCommand.AspectRatio:
                            _selectedProjector.AspectRatio = (AspectRatio)ctrl.Value;
                            break;
                        case ProjectorCommand.Overscan:
                            _selectedProjector.OverScan = (Overscan)ctrl.Value;
                            break;
                        case ProjectorCommand.Sharpness:
                            _selectedProjector.Sharpness = (int)ctrl.Value;
                            break;
                        case ProjectorCommand.NoiseReduction:
                            _selectedProjector.NoiseReduction = (int)ctrl.Value;
                            break;
                        case ProjectorCommand.HKeyStone:
                            _selectedProjector.HorzKeystone = (int)ctrl.Value;
                            break;
                        case ProjectorCommand.VKeyStone:
                            _selectedProjector.VertKeystone = (int)ctrl.Value;
                            break;
                        case ProjectorCommand.Format3D:
                            _selectedProjector.Format3D = (Format3D)ctrl.Value;
                            break;
                        case ProjectorCommand.Dominance3D:
                            _selectedProjector.Dominance3D = (Dominance3D)ctrl.Value;
                            break;
                        case ProjectorCommand.DLPlink3D:
                            _selectedProjector.DLPLink3D = (bool)ctrl.Value;
                            break;
                        case ProjectorCommand.Orientation:
                            _selectedProjector.Orientation = (Orientation)ctrl.Value;
                            break;
                        case ProjectorCommand.StartupLogo:
                            _selectedProjector.StartupLogo = (bool)ctrl.Value;
                            break;
                        case ProjectorCommand.BlankScreen:
                            _selectedProjector.BlankScreen = (BlankScreen)ctrl.Value;
                            break;
                        case ProjectorCommand.Trigger1:
                            _selectedProjector.Trigger1 = (Trigger)ctrl.Value;
                            break;
                        case ProjectorCommand.AutoPowerOn:
                            _selectedProjector.AutoPowerOn = (bool)ctrl.Value;
                            break;
                        case ProjectorCommand.AutoPowerOff:
                            _selectedProjector.AutoPowerOff = (bool)ctrl.Value;
                            break;
                        case ProjectorCommand.AutoSource:
                            _selectedProjector.AutoSource = (bool)ctrl.Value;
                            break;
                        case ProjectorCommand.IREnable:
                            _selectedProjector.IREnable = (bool)ctrl.Value;
                            break;
                        case ProjectorCommand.LanIP:
                            _selectedProjector.LanIP = (string)ctrl.Value;
                            break;
                        case ProjectorCommand.LanSubnet:
                            _selectedProjector.LanSubnet = (string)ctrl.Value;
                            break;
                        case ProjectorCommand.LanGateway:
                            _selectedProjector.LanGateway = (string)ctrl.Value;
                            break;
                        case ProjectorCommand.LanDNS:
                            _selectedProjector.LanDNS = (string)ctrl.Value;
                            break;
                        case ProjectorCommand.LanDHCP:
                            _selectedProjector.LanDHCP = (bool)ctrl.Value;
                            break;
                        case ProjectorCommand.LanStandby:
                            _selectedProjector.LanStandby = (bool)ctrl.Value;
                            break;

                        // Shutter and Power only assign when the value differs from the
                        // projector's current state, but bWrite stays true, so the write is still
                        // issued.
                        case ProjectorCommand.Shutter:
                            {
                                bool blank = (bool)ctrl.Value;
                                if (blank != _selectedProjector.Shutter)
                                {
                                    _selectedProjector.Shutter = blank;
                                }
                            }
                            break;
                        case ProjectorCommand.Power:
                            {
                                bool power = (bool)ctrl.Value;
                                if (power != _selectedProjector.Power)
                                {
                                    _selectedProjector.Power = power;
                                }
                            }
                            break;
                        default:
                            // A command with no case here is neither stored nor written.
                            bWrite = false;
                            break;
                    }

                    // Only the one changed command is sent, so each edit costs a single
                    // asynchronous write.
                    if (bWrite)
                    {
                        // Any exception from a cast, a property setter or the write is caught and
                        // shown by the catch below, and the control keeps the value the user
                        // entered.
                        _selectedProjector.BeginWriteParameter(ctrl.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            // With DHCP on (and the box enabled), the address, subnet, gateway and DNS boxes
            // become read-only; turning DHCP off makes them editable again. This handler only
            // changes the UI and writes nothing.
            bool dhcp = paramLanDHCP.Enabled && paramLanDHCP.Value;
            paramLanIP.ReadOnly = dhcp;
            paramLanSubnet.ReadOnly = dhcp;
            paramLanGateway.ReadOnly = dhcp;
            paramLanDNS.ReadOnly = dhcp;
        }

        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            // Runs before Parameter_ValueChanged for the same edit, because InitializeControl
            // subscribes it first. UpdateTaskPaneUI has no Input case, so this call currently
            // changes nothing.
            UpdateTaskPaneUI(CommandCategory.Input);
        }

        private void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            // Re-applies the 3D rules so that turning the format to Off disables DLP Link and
            // dominance at once.
            UpdateTaskPaneUI(CommandCategory.Settings3D);
        }

        #endregion

        #region Helper Methods

        internal void BindParameterControls(Control parent)
        {
            // Walks the control tree depth first, so parameter controls nested in groups and
            // panels also get the list, for example paramLamp1Hours inside groupLamp1 inside
            // groupLamps.
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control c = parent.Controls[i];
                if (c is ParameterControl)
                {
                    ((ParameterControl)c).ParametersList = ProjectorParameters.Parameters;
                }

                if (c.Controls.Count > 0)
                {
                    BindParameterControls(c);
                }
            }
        }

        // ITasksControl Members

        public void Reset()
        {
            // Drops the current selection and leaves the home pane showing but disabled, as
            // SelectTaskView does for a null view.
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        public override void Refresh()
        {
            // Replaces the base Refresh, which is not called. It re-reads the current pane from
            // the projector, and only when a category pane other than home is showing.
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
            {
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
            }
        }

        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        public void SelectPreviousTaskPane()
        {
            // Returns once to the recorded pane if it differs from the one on screen; otherwise it
            // falls back to home. The panel is switched directly, so no read is started.
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
            {
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            }
            else
            {
                panelGroupContainer.SelectedPanel = taskPaneHome;
            }
            // Cleared every time, so a second call always goes to the home pane.
            _previousTaskPane = null;
        }
        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskPane = null;

            // A category with no case here, such as SystemConfig, leaves taskPane null, and
            // nothing is shown unless the check below replaces it with home.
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

                case CommandCategory.Geometry:
                    taskPane = taskPaneGeometry;
                    break;

                case CommandCategory.SizePosition:
                    taskPane = taskPaneSizePos;
                    break;

                case CommandCategory.Blanking:
                    taskPane = taskPaneBlanking;
                    break;

                case CommandCategory.EdgeBlend:
                    taskPane = taskPaneEB;
                    break;

                case CommandCategory.Warp:
                    taskPane = taskPaneWarp;
                    break;

                case CommandCategory.Settings3D:
                    taskPane = taskPane3D;
                    break;

                case CommandCategory.Lamps:
                    taskPane = taskPaneLamps;
                    break;

                case CommandCategory.VideoFilters:
                    taskPane = taskPaneVideoFilters;
                    break;

                case CommandCategory.Information:
                    taskPane = taskPaneInformation;
                    break;

                case CommandCategory.VGASetup:
                    taskPane = taskPaneVGASetup;
                    break;

                case CommandCategory.Setup:
                    taskPane = taskPaneSetup;
                    break;

                case CommandCategory.Presets:
                    taskPane = taskPanePresets;
                    break;

                case CommandCategory.Network:
                    taskPane = taskPaneNetworkSetup;
                    break;
            }

            // A category that cannot be used now shows the home pane instead. For example,
            // Settings3D on a projector that is not 3D lands on home.
            if (!IsTaskPaneEnabled(category))
            {
                taskPane = taskPaneHome;
            }

            if (taskPane != null)
            {
                // Choosing a pane through the public API starts a fresh navigation, so any back
                // link from an earlier sub-link is dropped.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            // Status changes of other view elements are ignored; only the selected view can change
            // whether the current pane is enabled.
            if (viewElement == _selectedView)
            {
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // No view, or a view without a projector, clears the selection and disables the home
            // pane.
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

                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                // Pane setup and reading only happen while the projector is connected and not
                // locked. Otherwise the pane stays as it was and is disabled by the line above. A
                // pane whose read is queued stays disabled until it completes.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    InitializeTaskPanes(viewElement);

                    // A category pane already showing is re-read for the newly selected projector,
                    // so it does not keep the previous projector's values.
                    if ((panelGroupContainer.SelectedPanel != taskPaneHome) && (_selectedProjector != null))
                    {
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                    }
                }
            }
        }

        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // Keeps _selectedcategory in step with whatever pane is shown, however it was chosen.
            // InitializeControl tags every pane, so the tag is normally present.
            if (panelGroupContainer.SelectedPanel.Tag != null)
            {
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            }

            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        internal void DisplayTaskPane(Panel taskPane)
        {
            // Every pane's Tag must hold a CommandCategory, set in InitializeControl; the home
            // pane is None and only switches panels.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            if (category != CommandCategory.None)
            {
                AsyncStateData asyncStateData = new AsyncStateData(category, _selectedView, taskPane);
                // A false return means the values are not ready: the pane shows a "Reading
                // <category>..." busy text and stays disabled until the callback fills and
                // re-enables it. A true return lets the current values be shown at once.
                if (!_selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncStateData))
                {
                    // The busy text is built from the category name, for example "Reading
                    // Lamps..." for the Lamps pane.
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

        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
            {
                return;
            }
            // Unlike DisplayTaskPane, this always waits for the projector: the pane is disabled
            // and RefreshCategorySettings is used, so the callback is what re-enables it.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false; ;
            AsyncStateData asyncStateData = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncStateData);
        }

        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // The 3D pane and its home link are enabled only for a 3D-capable projector, matching
            // the Settings3D rule in IsTaskPaneEnabled.
            bool bEnable = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = bEnable;
            link3DSettings.Enabled = bEnable;
            int lampCount = viewElement.Projector.LampCount;
            // Layout is suspended around the lamp-group changes and resumed with a forced layout.
            // Lamp Mode is rebound and enabled, and groupLamp2 is shown only for a second lamp.
            groupLamps.SuspendLayout();
            paramLampMode.Parameter = ProjectorCommand.LampMode;
            paramLampMode.Enabled = true;
            groupLamp2.Visible = false;
            groupLamp2.Visible = lampCount > 1;
            groupLamps.ResumeLayout(true);
        }

        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            // A pane without a Tag is judged as the home category, which still needs a connected,
            // unlocked, selected projector.
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            }

            CommandCategory category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // The checks run in order: no selection, then disconnected or locked, then 3D support.
            // Every category other than Settings3D is enabled once the first two pass.
            if (_selectedView == null || _selectedProjector == null)
            {
                return false;
            }
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
            {
                return false;
            }
            if (category == CommandCategory.Settings3D && !_selectedProjector.Is3DProjector)
            {
                return false;
            }
            return true;
        }

        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
            {
                return;
            }
            // Raised for the whole copy so each ValueChanged it causes is ignored by
            // Parameter_ValueChanged, and lowered at the end.
            _internalChanging = true;
            switch (category)
            {
                case CommandCategory.Input:
                    // Enum-backed combos take the enum's int value as the index into their
                    // DisplayNames, so the enum order must match the list order set in the
                    // designer.
                    paramInput.Value = (int)_selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
                case CommandCategory.Color:
                    paramColorSpace.Value = (int)_selectedProjector.ColorSpace;
                    paramColorTemp.Value = (int)_selectedProjector.ColorTemp;
                    paramRedGain.Value = _selectedProjector.RedGain;
                    paramGreenGain.Value = _selectedProjector.GreenGain;
                    paramBlueGain.Value = _selectedProjector.BlueGain;
                    paramRedLift.Value = _selectedProjector.RedLift;
                    paramGreenLift.Value = _selectedProjector.GreenLift;
                    paramBlueLift.Value = _selectedProjector.BlueLift;
                    break;
                case CommandCategory.Image:
                    paramPictureMode.Value = (int)_selectedProjector.PictureMode;
                    paramBrightness.Value = _selectedProjector.Brightness;
                    paramContrast.Value = _selectedProjector.Contrast;
                    paramGamma.Value = _selectedProjector.Gamma;
                    paramDynamicBlack.Value = _selectedProjector.DynamicBlack;
                    paramSharpness.Value = _selectedProjector.Sharpness;
                    paramNoiseReduction.Value = _selectedProjector.NoiseReduction;
                    break;
                case CommandCategory.Lamps:
                    paramLampMode.Value = (int)_selectedProjector.LampMode;
                    paramLampPower.Value = _selectedProjector.LampPower;
                    paramPowerMode.Value = (int)_selectedProjector.LampPowerMode;
                    paramHighAltitude.Value = _selectedProjector.HighAltitude;
                    paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                    paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                    break;
                case CommandCategory.Geometry:
                    paramOverscan.Value = (int)_selectedProjector.OverScan;
                    paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    paramHKeystone.Value = _selectedProjector.HorzKeystone;
                    paramVKeystone.Value = _selectedProjector.VertKeystone;
                    break;

                case CommandCategory.Settings3D:
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DEyeSwap.Value = (int)_selectedProjector.Dominance3D;
                    param3DDLpLink.Value = _selectedProjector.DLPLink3D;
                    break;

                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramStartupLogo.Value = _selectedProjector.StartupLogo;
                    paramBlankScreen.Value = (int)_selectedProjector.BlankScreen;
                    paramTrigger1.Value = (int)_selectedProjector.Trigger1;
                    paramAutoPowerOn.Value = _selectedProjector.AutoPowerOn;
                    paramAutoPowerOff.Value = _selectedProjector.AutoPowerOff;
                    paramAutoSourceInput.Value = _selectedProjector.AutoSource;
                    paramEnableIR.Value = _selectedProjector.IREnable;
                    break;
                case CommandCategory.Network:
                    paramLanIP.Value = _selectedProjector.LanIP;
                    paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    paramLanGateway.Value = _selectedProjector.LanGateway;
                    paramLanDNS.Value = _selectedProjector.LanDNS;
                    paramLanDHCP.Value = _selectedProjector.LanDHCP;
                    paramLanStandby.Value = _selectedProjector.LanStandby;
                    break;
                case CommandCategory.Information:
                    paramSoftwareVer1.Value = _selectedProjector.SoftwareVersion1;
                    paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    paramProjectorModel.Value = _selectedProjector.ModelName;
                    // Active source is shown as the enum's name through ToString, not as a combo
                    // index.
                    paramActiveSource.Value = _selectedProjector.ActiveSource.ToString();
                    paramHRefresh.Value = _selectedProjector.HRefresh;
                    paramVRefresh.Value = _selectedProjector.VRefresh;
                    paramPixelClock.Value = _selectedProjector.PixelClock;
                    break;
                case CommandCategory.SystemConfig:
                    // A configuration read only refreshes the 3D format box, because
                    // UpdateColorTaskPaneUI reads that box even when the 3D pane is not showing.
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    break;
            }
            _internalChanging = false;
        }

        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            // Only Color and Settings3D have extra enable rules; every other category,
            // SystemConfig included, leaves the controls as they are.
            switch (category)
            {
                case CommandCategory.Color:
                    this.UpdateColorTaskPaneUI();
                    break;
                case CommandCategory.Settings3D:
                    this.UpdateSettings3DTaskPaneUI();
                    break;
            }
        }

        internal void UpdateColorTaskPaneUI()
        {
            // Uses the 3D pane's format box as the source, so its value is whatever the last
            // Settings3D or SystemConfig read put there. Color temperature is disabled for any
            // active 3D format: Side by Side disables it, while Off or Auto re-enables it.
            Format3D format = (Format3D)param3DFormat.Value;
            if (format != Format3D.Off && format != Format3D.Auto)
            {
                paramColorTemp.Enabled = false;
            }
            else
            {
                paramColorTemp.Enabled = true;
            }
        }

        internal void UpdateSettings3DTaskPaneUI()
        {
            // Index 0 is the first entry, "Off", in the format list. In that state DLP Link and
            // eye dominance cannot be changed; any other format enables both.
            if (param3DFormat.Value == 0)
            { //off
                param3DDLpLink.Enabled = false;
                param3DEyeSwap.Enabled = false;
            }
            else
            {
                param3DDLpLink.Enabled = true;
                param3DEyeSwap.Enabled = true;
            }
        }

        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
            {
                return;
            }

            // The configuration read has no pane, and the callback's SystemConfig branch accepts
            // that because it never touches a pane.
            AsyncStateData asyncStateData = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            // When the values are ready at once they are shown now. Otherwise the callback shows
            // them later for the view that is still selected.
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncStateData))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                // A wait cursor is shown only while the asynchronous send starts. Exceptions are
                // shown and the cursor is restored in finally either way.
                Cursor.Current = Cursors.WaitCursor;
                _selectedProjector.BeginSendCommand(command);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            // Capturing the mouse keeps button events with this control while the lens command
            // repeats.
            Capture = true;

            // Repeats while the left button is held: each pass sends once, lets pending messages
            // run through DoEvents and waits 100 ms. Holding for one second therefore sends about
            // ten commands. A press with another button finds the left button up and sends
            // nothing.
            try
            {
                while ((Control.MouseButtons & MouseButtons.Left) != 0)
                {
                    _selectedProjector.SendCommand(command);
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            finally
            {
                Capture = false;
            }
        }

        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Calls through only while the control has a live handle and is not being disposed.
            // Invoke waits until the delegate has run on the UI thread.
            if (IsHandleCreated && !IsDisposed && !Disposing)
            {
                Invoke(callBack, args);
            }
        }
        internal void InitializeControl()
        {
            // assign tags to provide relationships with commands
            taskPaneHome.Text = "Select Task";
            // Each pane's Tag holds its CommandCategory, which DisplayTaskPane, RefreshTaskPane,
            // IsTaskPaneEnabled and the selection handler all read.
            taskPaneHome.Tag = CommandCategory.None;
            // Subscribed before selecting home, so later selection changes keep _selectedcategory
            // and the Enabled state in step.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.Settings3D;
            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Geometry;
            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.Image;
            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.Setup;
            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.Network;
            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = CommandCategory.VGASetup;
            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;
            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = CommandCategory.Warp;
            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;
            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = CommandCategory.EdgeBlend;
            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Input;
            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;
            taskPanePresets.Text = "Memory Presets";
            taskPanePresets.Tag = CommandCategory.Presets;
            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Lens;
            taskPaneLamps.Text = "Lamps";
            taskPaneLamps.Tag = CommandCategory.Lamps;
            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = CommandCategory.SizePosition;
            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.Blanking;
            // assign events
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            // The UI-rule handlers are attached before the write handler, so for Input and 3D
            // format the enable state is updated before the value is sent.
            param3DFormat.ValueChanged += new EventHandler(param3DFormat_ValueChanged);
            // create value changed events
            paramInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // Each edited control is routed to the shared handler, which picks the projector
            // property by the control's Parameter.
            paramTestPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPictureMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGamma.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDynamicBlack.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLampMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLampPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPowerMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHighAltitude.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOverscan.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAspectRatio.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DFormat.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DEyeSwap.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DDLpLink.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSharpness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramNoiseReduction.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSetupOrientation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramStartupLogo.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankScreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramTrigger1.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAutoPowerOn.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAutoPowerOff.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAutoSourceInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEnableIR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanIP.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanSubnet.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanDNS.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanGateway.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // The DHCP box only switches the address fields between editable and read-only; its
            // value reaches the projector through Apply Settings.
            paramLanDHCP.ValueChanged += new EventHandler(ParamLanDHCP_ValueChanged);
            paramLanStandby.ValueChanged += new EventHandler(Parameter_ValueChanged);
        }

        #endregion

        #region ITasksControl Members
        /// <summary>
        /// Write-only; the settings object is stored for later use.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { _appSettings = value; }
        }

        [Browsable(false)]
        public Control HostControl
        {
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            // Selecting the same category again does nothing. A new one goes through
            // SelectTaskPane, so the selection handler may replace it with the shown pane's Tag,
            // for example None when the pane was not enabled and home was shown.
            set
            {
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get { return panelGroupContainer.SelectedPanel; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            // Assigning the view already selected does nothing; a different one, or null, is
            // handled by SelectTaskView.
            set
            {
                if (value != _selectedView)
                {
                    SelectTaskView(value);
                }
            }
        }
        #endregion
    }
}
