/*
 * Code-behind for a Windows Forms panel that shows one selected projector's settings as task panes
 * and sends its commands. Link handlers switch panes through DisplayTaskPane; the ones that open a
 * sub-page first record in _previousTaskPane the pane they were opened from. Lens, resync,
 * network, lens memory, colour reset and factory reset handlers turn button presses into projector
 * commands or parameter writes. Completed category reads come back through
 * Projector_ReadCategoryAsyncCallback, pass through ThreadSafeCallback and refresh the pane only
 * if their view is still the selected one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;
using System.Threading;
using System.Net;

namespace DRATEREX.Projector.Model.EVision6900
{
    /// <summary>
    /// The DRATEREX.Projector.Model.EVision6900 Tasks Control
    /// </summary>
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// View element currently shown; read completions compare their own view against it to
        /// decide whether to redraw.
        /// </summary>
        private ProjectorViewElement _selectedView;
        private CommandCategory _selectedcategory;
        private Projector _selectedProjector;
        private IAppSettings _appSettings;
        /// <summary>
        /// Pane a sub-page was opened from, set by the sub-page link handlers just before
        /// DisplayTaskPane; top-level links leave it unchanged.
        /// </summary>
        private Panel _previousTaskPane;

        // Flag to detect whether control is being changed internally
        private bool _internalChanging;

        // Interval in ms to delay before updating task pande after write busy
        private const int WRITE_BUSY_DELAY = 1000;

        // scaling to be used on 199 LCD width
        private const int EB_WIDTH_OFF = 199;
        private const int EB_BLU_TOP_SCALING = 8;
        private const int EB_BLU_BOTTOM_SCALING = 8;
        private const int EB_BLU_LEFT_SCALING = 4;
        private const int EB_BLU_RIGHT_SCALING = 4;

        /// <summary>
        /// Initializes a new <see cref="TasksControl"/> instance.
        /// </summary>
        public TasksControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            if (!DesignMode)
            {
                // Outside the designer, parameter controls are bound across the whole control
                // tree, starting at this control, before InitializeControl runs.
                this.BindParameterControls(this);
                this.InitializeControl();
            }
        }

        /// <summary>
        /// Completion callback for an asynchronous category read; it does no work itself and hands
        /// the result, wrapped as a one-item argument array, to OnProjectorReadCategoryCompleted
        /// through ThreadSafeCallback.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            this.ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The read must have been started with an AsyncStateData state, which carries the view
            // and category it was for; EndReadCategorySettings is called before any UI work so the
            // read is finished first.
            AsyncStateData data = asyncResult.AsyncState as AsyncStateData;
            data.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // Restore task pane if not system config
            if (data.Category != CommandCategory.SystemConfig)
            {
                // Busy is cleared on the view that started the read even if the user has since
                // selected a different one.
                data.ViewElement.Busy = false;

                // If the user switched to another projector during the read, only the Busy flag
                // changes and nothing is redrawn.
                if (data.ViewElement == _selectedView && data.Category == _selectedcategory)
                {
                    DisplayTaskPaneParameters(data.Category);
                    UpdateTaskPaneUI(data.Category);
                    // Pane values are shown and the UI updated before the pane's Enabled state is
                    // set from IsTaskPaneEnabled.
                    panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(data.Category);
                }
                return;
            }

            // UI update only for system config
            if (data.ViewElement == _selectedView)
            {
                // For SystemConfig the view's Busy flag and the pane's Enabled state are left
                // untouched; only values and UI are refreshed, and only for the selected view.
                DisplayTaskPaneParameters(data.Category);
                UpdateTaskPaneUI(data.Category);
            }
        }

        #region Task Pane Links

        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            // The VGA page can be reached from setup, input and image; each link records its own
            // pane as the origin before opening it.
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            this.DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkInput_Clicked(object sender, EventArgs e)
        {
            // Top-level links do not reset _previousTaskPane, so it keeps the value from the last
            // sub-page link.
            this.DisplayTaskPane(taskPaneInput);
        }

        private void linkLens_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneLens);
        }

        private void linkImage_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneImage);
        }

        private void linkColor_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneColor);
        }

        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneGeometry);
        }

        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneSizePos);
        }

        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneWarp);
        }

        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneEB);
        }

        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneLamps);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneInformation);
        }

        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneSetup);
        }

        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            // Warp, size/position and blanking panes opened from geometry all record geometry as
            // their origin.
            _previousTaskPane = taskPaneGeometry;
            this.DisplayTaskPane(taskPaneWarp);
        }

        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPane3D);
        }

        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            this.DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            this.DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            this.DisplayTaskPane(taskPaneSizePos);
        }

        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            this.DisplayTaskPane(taskPaneBlanking);
        }

        private void linkMemoryPresets_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPanePresets);
        }

        private void linkSetupOSD_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneOSD);
        }

        private void linkOSD_Clicked(object sender, EventArgs e)
        {
            // The OSD pane is opened from home here and from setup by linkSetupOSD; only the
            // recorded origin differs.
            _previousTaskPane = taskPaneHome;
            this.DisplayTaskPane(taskPaneOSD);
        }

        private void linkColorHSG_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            this.DisplayTaskPane(taskPaneColorHSG);
        }

        private void linkColorLiftsAndGains_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            this.DisplayTaskPane(taskPaneColorLiftsGains);
        }
        #endregion

        #region Lens Parameter Events

        /// <summary>
        /// Zoom, focus and shift buttons act on MouseDown rather than Click, so the command goes
        /// out through ExecuteMouseCommand as soon as the button is pressed.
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
            // Centring acts on Click and calls BeginSendCommand directly instead of going through
            // ExecuteMouseCommand.
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter, true, false);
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
        #endregion

        #region Network Parameter Events

        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // Validate IP, Subnet and Gateway
            IPAddress address;
            // Checks run in order IP, subnet, gateway; the first failure shows a message and
            // returns before any projector property is changed.
            if (!IPAddress.TryParse(paramLanIP.Value, out address) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!IPAddress.TryParse(paramLanSubnet.Value, out address) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The gateway may be left blank: for example "   " trims to length 0, so parsing is
            // skipped and the value is stored as entered.
            if (paramLanGateway.Value.Trim().Length > 0)
            {
                if (!IPAddress.TryParse(paramLanGateway.Value, out address) || paramLanGateway.Value.Split('.').Length != 4)
                {
                    MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            if (paramLanDNS.Value.Trim().Length > 0)
            {
                if (!IPAddress.TryParse(paramLanDNS.Value, out address))
                {
                    MessageBox.Show("Lan DNS is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // Write IP, Subnet and standby changes
            _selectedProjector.LanIP = paramLanIP.Value;
            // The DHCP flag is copied without a check.
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanGateway = paramLanGateway.Value;
            _selectedProjector.LanDNS = paramLanDNS.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            // All five values are assigned to the projector first, then written with one
            // BeginWriteParameter call listing a command for each property.
            ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanGateway, ProjectorCommand.LanDNS, ProjectorCommand.LanDHCP };
            _selectedProjector.BeginWriteParameter(commands);
        }

        #endregion

        #region Setup

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // Only Yes proceeds; No and Cancel both leave the projector untouched.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // Lock interface
                _selectedView.BusyText = "Factory reset...";
                // The view is locked with busy text, an interval and a timestamp of now before the
                // reset command is sent.
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;

                // Send command
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);

                // Wait a bit
                Projector projector = _selectedProjector;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 3000;
                timer.Tick += delegate
                {
                    timer.Stop();
                    timer.Dispose();

                    // Refresh LAN settings
                    projector.LanStandby = true;
                    // The three-second wait runs on a one-shot timer, so the control stays
                    // responsive; afterwards LanStandby is set true and written on its own.
                    projector.BeginWriteParameter(ProjectorCommand.LanStandby);
                };
                timer.Start();
            }
        }

        #endregion 

        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            // Resync goes through ExecuteCommand rather than a direct BeginSendCommand call.
            ExecuteCommand(ProjectorCommand.Resync);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // Remember displayed is 1 based, protocol 0 based
            int index = (int)nudLensMemory.Value - 1;
            // The displayed slot is converted to the zero-based protocol index, e.g. slot 1 is
            // sent as 0 and slot 3 as 2.
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensSaveShort, index);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            // Remember displayed is 1 based, protocol 0 based
            int index = (int)nudLensMemory.Value - 1;
            // Recall uses the same one-based to zero-based conversion as save, so both address the
            // same memory.
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensRecallShort, index);
        }

        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            // Remember displayed is 1 based, protocol 0 based
            int index = (int)nudLensMemory.Value - 1;
            // Clear also takes the zero-based index.
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensClear, index);
        }

        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.HSGReset);
            // The pane is refreshed straight after the send call returns, not from a completion
            // callback.
            RefreshTaskPane(taskPaneColorHSG);
        }
    }
}
