/*
 * Hosts a side panel of task panes for one selected projector view: a home pane of links plus
 * panes that show and edit that projector's settings. Selecting a view or a pane leads to
 * DisplayTaskPane, which starts a category read on the projector. The read's callback is
 * marshalled onto the UI thread by ThreadSafeCallback, and DisplayTaskPaneParameters then copies
 * projector values into the controls while _internalChanging suppresses their change events. User
 * edits go the other way: handlers copy values onto the Projector object and call
 * BeginWriteParameter or BeginSendCommand. Whether a pane is usable is decided in
 * IsTaskPaneEnabled, from the view's connection and lock state and the pane's category Tag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using DRATEREX.Tools;
using DRATEREX.Controls;
using System.Net;
using DRATEREX.Projector;
using System.Threading;

namespace DRATEREX.Projector.Model.SatelliteInsightSourceV2
{
    /// <summary>
    /// Kept out of the designer toolbox. It is one panel-switching container whose visible pane
    /// carries a CommandCategory in its Tag, and the Tag drives both reads and enabling.
    /// </summary>
    [ToolboxItem(false)]
    public class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// View whose projector the panes currently show. Async replies are compared against it so
        /// that results for a view no longer selected do not overwrite the controls.
        /// </summary>
        private ProjectorViewElement _selectedView;
        /// <summary>
        /// Category of the displayed pane, copied from the pane's Tag by
        /// panelGroupContainer_SelectedPanelChanged and also set through SelectedCategory.
        /// </summary>
        private CommandCategory _selectedcategory;
        /// <summary>
        /// The selected view's projector, cast to the concrete Projector type. Null when no view is
        /// selected, and most methods return early in that case.
        /// </summary>
        private Projector _projector;
        private IAppSettings _appSettings;
        /// <summary>
        /// Pane to return to from a sub-pane opened by a link on the Color pane. It is consumed and
        /// cleared by SelectPreviousTaskPane and cleared by SelectTaskPane.
        /// </summary>
        private Panel _previousTaskPane;
        /// <summary>
        /// Set while code writes projector values into the controls, so that Parameter_ValueChanged
        /// does not send those values back to the projector as user edits.
        /// </summary>
        private bool _internalChanging;

        private PanelGroupContainer panelGroupContainer;
        private Panel taskPaneHome;
        private Panel taskPaneColor;
        private Panel taskPaneInformation;
        private Panel taskPaneSetup;
        private ParameterGroup groupTasks;
        private ParameterLink linkColor;
        private ParameterGroup groupColor;
        private ParameterHeading headingRGBLifts;
        private ParameterSliderTop paramBlueGain;
        private ParameterSliderTop paramGreenGain;
        private ParameterSliderTop paramRedGain;
        private ParameterHeading headingRGBGain;
        private ParameterSliderTop paramGreenLift;
        private ParameterSliderTop paramRedLift;
        private ParameterSliderTop paramBlueLift;
        private ParameterLink linkInformation;
        private ParameterLink linkLaser;
        private ParameterLink linkSysSetup;
        private ParameterHeading headingTasksSetup;
        private Panel taskPaneLaser;
        private ParameterGroup groupLaser;
        private ParameterHeading headingLampMode;
        private ParameterSlider paramLaserPower;
        private ParameterGroup groupInformation;
        private ParameterTextBox paramProjectorSerial;
        private ParameterTextBox paramProjectorModel;
        private ParameterHeading headingProjectorInfo;
        private ParameterGroup groupSetup;
        private Panel taskPaneColorMax;
        private ParameterGroup groupColorMax;
        private ParameterHeading headingMCGD;
        private Panel panelMCGD;
        private Button btnSendMCGD;
        private ParameterLink linkColorMax;
        private TableLayoutPanel tableLayoutMCGD;
        private NumericUpDown nudMCGDWY;
        private NumericUpDown nudMCGDBY;
        private NumericUpDown nudMCGDGY;
        private Label lblMCGDR;
        private NumericUpDown nudMCGDWX;
        private Label lblMCGDG;
        private NumericUpDown nudMCGDBX;
        private Label lblMCGDW;
        private NumericUpDown nudMCGDGX;
        private Label lblMCGDB;
        private NumericUpDown nudMCGDRX;
        private NumericUpDown nudMCGDRY;
        private ParameterLink linkColorColorMax;
        private ParameterButton buttonResetDefaults;
        private ParameterHeading headingFactoryDefaults;
        private ParameterLink linkNetworkSetup;
        private Panel taskPaneNetworkSetup;
        private ParameterGroup groupNetworkSetup;
        private ParameterHeading headingLanInterface;
        private ParameterTextBox paramLanIP;
        private ParameterTextBox paramLanSubnet;
        private ParameterCheckBox paramLanDHCP;
        private ParameterButton buttonApplyLan;
        private ParameterHeading parameterHeading4;
        private ParameterComboBox paramColorMode;
        private ParameterComboBox paramColorTemp;
        private ParameterComboBox paramColorSpace;
        private ParameterLink linkColorManualColorMatching;
        private Panel taskPaneManualColorMatching;
        private ParameterGroup groupManualColorMatching;
        private ParameterButton buttonResetManualColorMatch;
        private ExpandableContainer expandableContainerColorWB;
        private ParameterSliderTop paramColorWBBlue;
        private ParameterSliderTop paramColorWBGreen;
        private ParameterSliderTop paramColorWBRed;
        private ExpandableContainer expandableContainerColorYellow;
        private ParameterSliderTop paramColorYellowGain;
        private ParameterSliderTop paramColorYellowSaturation;
        private ParameterSliderTop paramColorYellowHue;
        private ExpandableContainer expandableContainerColorMagenta;
        private ParameterSliderTop paramColorMagentaGain;
        private ParameterSliderTop paramColorMagentaSaturation;
        private ParameterSliderTop paramColorMagentaHue;
        private ExpandableContainer expandableContainerColorCyan;
        private ParameterSliderTop paramColorCyanGain;
        private ParameterSliderTop paramColorCyanSaturation;
        private ParameterSliderTop paramColorCyanHue;
        private ExpandableContainer expandableContainerColorBlue;
        private ParameterSliderTop paramColorBlueGain;
        private ParameterSliderTop paramColorBlueSaturation;
        private ParameterSliderTop paramColorBlueHue;
        private ExpandableContainer expandableContainerColorGreen;
        private ParameterSliderTop paramColorGreenGain;
        private ParameterSliderTop paramColorGreenSaturation;
        private ParameterSliderTop paramColorGreenHue;
        private ExpandableContainer expandableContainerColorRed;
        private ParameterSliderTop paramColorRedGain;
        private ParameterSliderTop paramColorRedSaturation;
        private ParameterSliderTop paramColorRedHue;
        private ParameterHeading headingManualColorMatching;
        private Panel panelTCGD1;
        private TableLayoutPanel tableLayoutTCGD1;
        private Label lblTCGDR1;
        private NumericUpDown nudTCGDWY1;
        private NumericUpDown nudTCGDRX1;
        private NumericUpDown nudTCGDWX1;
        private NumericUpDown nudTCGDRY1;
        private Label lblTCGDW1;
        private Label lblTCGDG1;
        private NumericUpDown nudTCGDBY1;
        private NumericUpDown nudTCGDGX1;
        private NumericUpDown nudTCGDBX1;
        private NumericUpDown nudTCGDGY1;
        private Label lblTCGDB1;
        private Button btnSendTCGD1;
        private ParameterHeading headingTCGD1;
        private ParameterComboBox paramColorMax;
        private Panel panelTCGD2;
        private Button btnSendTCGD2;
        private TableLayoutPanel tableLayoutTCGD2;
        private Label lblTCGDR2;
        private NumericUpDown nudTCGDWY2;
        private NumericUpDown nudTCGDRX2;
        private NumericUpDown nudTCGDWX2;
        private NumericUpDown nudTCGDRY2;
        private Label lblTCGDW2;
        private Label lblTCGDG2;
        private NumericUpDown nudTCGDBY2;
        private NumericUpDown nudTCGDGX2;
        private NumericUpDown nudTCGDBX2;
        private NumericUpDown nudTCGDGY2;
        private Label lblTCGDB2;
        private Label lblTCGDM2;
        private NumericUpDown nudTCGDMX2;
        private NumericUpDown nudTCGDMY2;
        private Label lblTCGDY2;
        private NumericUpDown nudTCGDYX2;
        private NumericUpDown nudTCGDYY2;
        private Label lblTCGDC2;
        private NumericUpDown nudTCGDCX2;
        private NumericUpDown nudTCGDCY2;
        private ParameterHeading parameterHeading8;
        private NumericUpDown nudTCGDCY1;
        private NumericUpDown nudTCGDCX1;
        private Label lblTCGDC1;
        private NumericUpDown nudTCGDYY1;
        private NumericUpDown nudTCGDYX1;
        private Label lblTCGDY1;
        private NumericUpDown nudTCGDMY1;
        private NumericUpDown nudTCGDMX1;
        private Label lblTCGDM1;
        private ParameterComboBox paramLaserMode;
        private ParameterCheckBox paramLanAmxControl;
        private ParameterTextBox paramLanMac;
        private ParameterTextBox paramLanDNS;
        private ParameterTextBox paramLanGateway;
        private ParameterTextBox paramSoftVersion;
        private ParameterTextBox paramLaserHours;
        private ParameterHeading headingLamp1;
        private ParameterTextBox paramRouterVersion;
        private ParameterHeading headingSetupFurther;
        private ParameterTextBox paramRouterVersion2;
        private ParameterTextBox paramLanSubnet2;
        private ParameterTextBox paramLanIP2;
        private ParameterCheckBox paramLanDHCP2;
        private ParameterCheckBox paramPower;
        private ParameterHeading headingSystem;
        /// <summary>
        /// Designer component container, disposed in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Order matters: the child controls must exist before they are bound to the parameter list
        /// and before InitializeControl sets pane tags and hooks the pane-change event.
        /// </summary>
        public TasksControl()
            : base()
        {
            InitializeComponent();

            if (!DesignMode)
            {
                // Gives every nested ParameterControl the shared projector parameter list.
                BindParameterControls(this);

                InitializeControl();
            }
        }

        /// <summary>
        /// Disposes the designer container. The base call then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region delegate functions

        /// <summary>
        /// Completion callback for BeginReadCategorySettings and RefreshCategorySettings. It may
        /// run off the UI thread, so it only forwards the result to the UI thread.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Runs on the UI thread. It finishes the category read, then shows the values if the reply
        /// belongs to the selected view.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            Projector projector = (Projector)state.ViewElement.Projector;
            // Completes the asynchronous read before DisplayTaskPaneParameters reads the values
            // from the projector object.
            projector.EndReadCategorySettings(asyncResult);

            // SystemInformation replies update the controls but leave the view's Busy flag and the
            // pane's Enabled state as they are.
            if (state.Category == CommandCategory.SystemInformation)
            { 
                if (state.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(state.Category);
                    UpdateTaskPaneUI(state.Category);
                }
            }
            else 
            {
                // Busy is cleared for the view that asked, even when another view has been
                // selected since. Only the display step below depends on the current selection.
                state.ViewElement.Busy = false;
                if (state.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(state.Category);
                    UpdateTaskPaneUI(state.Category);
                    // Re-enables the pane only if the user is still on the category that was read.
                    // The pane was disabled when a read had to go to the projector.
                    if (state.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(state.Category);
                }
                
            }
        }

        /// <summary>
        /// Completion callback for single-parameter reads. Like the category callback, it marshals
        /// the work onto the UI thread.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
        }

        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            Projector projector = (Projector)state.ViewElement.Projector;
            // Finishes the read before any value is displayed.
            projector.EndReadParameter(asyncResult);


            // As with category reads, only a reply from the selected view is shown.
            if (state.ViewElement == _selectedView)
                DisplayTaskPaneParameters(state.Category);

        }

        #endregion

        #region event handlers
        /// <summary>
        /// The home-pane links only switch panes. DisplayTaskPane starts the read for the pane's
        /// category.
        /// </summary>
        private void linkColor_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColor);
        }

        private void linkLaser_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLaser);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }

        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSetup);
        }

        /// <summary>
        /// Remembers the Color pane so SelectPreviousTaskPane can return to it from ColorMax.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Opened from the home pane, so no previous pane is recorded and going back leads home.
        /// </summary>
        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneManualColorMatching);
        }

        /// <summary>
        /// Writes the LAN address, subnet and DHCP flag from the network pane in one request.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress ipaddr;

            // Both addresses are validated before any property is assigned. A bad subnet therefore
            // leaves _projector unchanged rather than half-updated. Each must also have four
            // dotted parts, so a shortened form such as "10.1" is refused.
            if (!IPAddress.TryParse(paramLanIP.Value, out ipaddr) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!IPAddress.TryParse(paramLanSubnet.Value, out ipaddr) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Values are copied onto the projector object first, because BeginWriteParameter is
            // given command ids, not values.
            _projector.LanIP = paramLanIP.Value;
            _projector.LanSubnet = paramLanSubnet.Value;
            _projector.LanDHCP = paramLanDHCP.Value;

            // One write call carries all three settings, so the address and subnet are sent
            // together.
            ProjectorCommand[] parameters = new ProjectorCommand[3] {ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
            _projector.BeginWriteParameter(parameters);
        }
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            
            ProjectorCommand[] parameters = new ProjectorCommand[3] { ProjectorCommand.PJ_CMDRIP_CTRL, ProjectorCommand.PJ_CMDRIP_ADDR, ProjectorCommand.PJ_CMDRIP_PORT };
            _projector.BeginWriteParameter(parameters);
        }
        /// <summary>
        /// Copies the fourteen User 1 spinners into Tcgd1Data and writes them. Index i of the data
        /// array pairs with param[i], in the order green, red, blue, white, magenta, yellow, cyan,
        /// each as x then y. For example, index 2 holds the red x value and is sent with
        /// UserTCGDRX.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // Spinner values are decimals limited to 0 to 1 with three decimal places by their
            // designer settings. Casting to float can change the last digits slightly.
            _projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            _projector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _projector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;
            _projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;
            _projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

            // Keep this list in the same order as the index assignments above. Reordering either
            // one sends values under the wrong command.
            ProjectorCommand[] param = new ProjectorCommand[14] {
                ProjectorCommand.UserTCGDGX,
                ProjectorCommand.UserTCGDGY,
                ProjectorCommand.UserTCGDRX,
                ProjectorCommand.UserTCGDRY,
                ProjectorCommand.UserTCGDBX,
                ProjectorCommand.UserTCGDBY,
                ProjectorCommand.UserTCGDWX,
                ProjectorCommand.UserTCGDWY,
                ProjectorCommand.UserTCGDMX,
                ProjectorCommand.UserTCGDMY,
                ProjectorCommand.UserTCGDYX,
                ProjectorCommand.UserTCGDYY,
                ProjectorCommand.UserTCGDCX,
                ProjectorCommand.UserTCGDCY
            };
            _projector.BeginWriteParameter(param);
        }

        /// <summary>
        /// Same as the User 1 send, but uses Tcgd2Data and the ...2 command ids. It also sends
        /// without a confirmation prompt.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            _projector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _projector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            _projector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            _projector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            _projector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            _projector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            _projector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            _projector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;
            _projector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _projector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;
            _projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;
            _projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;

            ProjectorCommand[] param = new ProjectorCommand[14] {
                ProjectorCommand.UserTCGDGX2,
                ProjectorCommand.UserTCGDGY2,
                ProjectorCommand.UserTCGDRX2,
                ProjectorCommand.UserTCGDRY2,
                ProjectorCommand.UserTCGDBX2,
                ProjectorCommand.UserTCGDBY2,
                ProjectorCommand.UserTCGDWX2,
                ProjectorCommand.UserTCGDWY2,
                ProjectorCommand.UserTCGDMX2,
                ProjectorCommand.UserTCGDMY2,
                ProjectorCommand.UserTCGDYX2,
                ProjectorCommand.UserTCGDYY2,
                ProjectorCommand.UserTCGDCX2,
                ProjectorCommand.UserTCGDCY2
            };
            _projector.BeginWriteParameter(param);
        }

        /// <summary>
        /// Writes the eight MCGD values: x and y for green, red, blue and white, with no magenta,
        /// yellow or cyan. Any answer other than Yes leaves McgdData untouched.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?",
                    "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            _projector.McgdData[0] = (float)nudMCGDGX.Value;
            _projector.McgdData[1] = (float)nudMCGDGY.Value;
            _projector.McgdData[2] = (float)nudMCGDRX.Value;
            _projector.McgdData[3] = (float)nudMCGDRY.Value;
            _projector.McgdData[4] = (float)nudMCGDBX.Value;
            _projector.McgdData[5] = (float)nudMCGDBY.Value;
            _projector.McgdData[6] = (float)nudMCGDWX.Value;
            _projector.McgdData[7] = (float)nudMCGDWY.Value;

            // Order matches the McgdData indexes 0 to 7 above.
            ProjectorCommand[] param = new ProjectorCommand[8] {
                ProjectorCommand.UserMCGDGX,
                ProjectorCommand.UserMCGDGY,
                ProjectorCommand.UserMCGDRX,
                ProjectorCommand.UserMCGDRY,
                ProjectorCommand.UserMCGDBX,
                ProjectorCommand.UserMCGDBY,
                ProjectorCommand.UserMCGDWX,
                ProjectorCommand.UserMCGDWY,
            };
            _projector.BeginWriteParameter(param);

        }


        /// <summary>
        /// Only Yes starts the reset. No and Cancel both do nothing.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset factory defaults, are you sure?", 
                "Reset Defaults", MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // Before the command is sent, the view is marked locked with a busy text, a lock
                // interval and the current time. While Locked is set, IsTaskPaneEnabled returns
                // false for every pane.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;

                // The Setup pane, tagged Status, is disabled right away because it holds the reset
                // button itself.
                if (_selectedcategory == CommandCategory.Status)
                    panelGroupContainer.SelectedPanel.Enabled = false;

                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
                
            }
        }

        /// <summary>
        /// Sends the reset for the manual colour matching values, then forces a fresh read of that
        /// pane's category. The pane stays disabled until the read completes.
        /// </summary>
        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {

            _projector.BeginSendCommand(ProjectorCommand.HSGReset);

            RefreshTaskPane(taskPaneManualColorMatching);
        }
        #endregion

        #region parameters event handlers

        /// <summary>
        /// Shared handler for ParameterControl value changes. In this class it is attached only to
        /// paramPower, in InitInfoSetup.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {

            // Ignores changes made by DisplayTaskPaneParameters, which would otherwise echo every
            // displayed value back as a write.
            if (_internalChanging) return;
            if (_projector != null)
            {
                bool process = true;
                ParameterControl control = sender as ParameterControl;
                try
                {
                    // The control's Parameter id chooses which projector property receives the
                    // value. Ids not listed here are ignored and nothing is written.
                    switch (control.Parameter)
                    {
                        case ProjectorCommand.LaserPreset:
                            _projector.LaserPreset = (LaserPreset)control.Value;
                            break;
                        case ProjectorCommand.LaserPower:  // cue power
                            _projector.LaserPower = (int)control.Value;
                            break;
                        case ProjectorCommand.Shutter:
                            bool shut = (bool)control.Value;
                            // The property is assigned only when the value differs. The write
                            // below still runs whenever process is true.
                            if (shut != _projector.Shutter) _projector.Shutter = shut;
                            break;
                        case ProjectorCommand.Power:
                            bool pow = (bool)control.Value;
                            if (pow != _projector.Power) _projector.Power = pow;
                            break;
                        case ProjectorCommand.SoftwareVersion:
                            _projector.SoftwareVersion = (String)control.Value;
                            break;
                        default:
                            process = false;
                            break;
                    }
                    // A single-parameter write of the value just stored on the projector object.
                    if (process)
                    {
                        _projector.BeginWriteParameter(control.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the casts or the write is shown to the user instead of
                    // propagating out of the event.
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region internal functions
        /// <summary>
        /// Walks the control tree depth first. Each ParameterControl at any depth receives the same
        /// ProjectorParameters.Parameters list, and containers are searched even when they are
        /// ParameterControls themselves.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control control = parent.Controls[i];
                if (control is ParameterControl)
                    ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
                if (control.Controls.Count > 0)
                    BindParameterControls(control);
            }
        }
        #endregion

        #region iprojectorvieweditcontrol implementation

        /// <summary>
        /// Returns the control to its no-projector state. _selectedView is cleared first, so the
        /// pane-change handler computes the home pane as disabled.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            _projector = null;
            _selectedcategory = CommandCategory.None;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Re-reads the visible pane, but only when a pane is shown and the selected category is
        /// not the enum's zero value.
        /// </summary>
        public override void Refresh()
        {
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != 0)
               RefreshTaskPane(panelGroupContainer.SelectedPanel);

        }

        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Returns to the pane stored by a Color-pane link, or home if none is stored or it is
        /// already shown. The stored pane is cleared, so a second call goes home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane; 
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;

            _previousTaskPane = null;
        }
     
        /// <summary>
        /// Only None, Information and Status map to a pane here. For any other enabled category,
        /// taskPane stays null and the display does not change. A category that is not enabled
        /// always falls back to the home pane. Example: with the view disconnected, selecting
        /// Information shows home, and the pane-change handler then resets _selectedcategory to the
        /// home Tag, None.
        /// </summary>
        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskPane = null;
            switch (category)
            {
                case CommandCategory.None: taskPane = taskPaneHome; break;
                case CommandCategory.Information: taskPane = taskPaneInformation; break;
                case CommandCategory.Status: taskPane = taskPaneSetup; break;
            }

            if (!IsTaskPaneEnabled(category))
                taskPane = taskPaneHome;

            if (taskPane != null)
            {
                // A direct selection breaks any back-navigation chain started from the Color pane.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Called on status changes. Only the selected view affects the panes, and the visible pane
        /// is re-enabled or disabled to follow its connection and lock state.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {

                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    _internalChanging = true;
                    _internalChanging = false;
                }
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        #endregion
        
        #region helper functions

        /// <summary>
        /// Switches the panes to another view. A null view or a view without a projector clears the
        /// selection and shows a disabled home pane.
        /// </summary>
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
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
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                // Settings are re-read only from a connected, unlocked projector. Otherwise the
                // pane keeps its old contents and is disabled by the line above. A pane whose read
                // is queued stays disabled until it completes.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    InitializeTaskPanes(viewElement);
                    // The home pane has no category to read, so only other panes are redisplayed.
                    // Redisplaying starts a read for the new projector.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        /// <summary>
        /// Keeps _selectedcategory in step with whichever pane is shown. A pane with no Tag leaves
        /// the previous category in place, but enabling is still recomputed.
        /// </summary>
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Shows a pane and loads its data. The pane's Tag must hold a CommandCategory. Home (None)
        /// or no projector only switches the pane.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;
            if (category != CommandCategory.None && _projector != null)
            {
                AsyncStateData stateData = new AsyncStateData(category, _selectedView, taskPane);
                // A false return means the read went to the projector. The pane is then re-enabled
                // later by OnProjectorReadCategoryCompleted.
                if (!_projector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData))
                {
                    // if not cached settings
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    // if cached settings
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
                // Logs the pane name and its enabled state after the branch above has chosen it.
                _projector.DiagnoticsMessage("Taskpane :" + taskPane.Name + "enable=" + taskPane.Enabled.ToString());
            }
        }

        /// <summary>
        /// Unlike DisplayTaskPane, it does not branch on cached settings. The pane is always
        /// disabled here and re-enabled only by the read callback.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_projector == null) return;
            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData stateData = new AsyncStateData(category, _selectedView, taskPane);
            _projector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData);
        }

        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
        }

        /// <summary>
        /// A pane without a Tag is judged as the home category, None.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {

            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            }
            else
            {
                CommandCategory category = (CommandCategory)taskPane.Tag;
                return IsTaskPaneEnabled(category);
            }
        }
        
        /// <summary>
        /// False when no view or projector is selected, when the projector is disconnected, or when
        /// the view is locked. Otherwise false only for the categories listed below, and true for
        /// every other category, including None. The Setup pane is tagged Status, not Setup, so it
        /// is enabled when connected.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _projector == null)
                return false;
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
                return false;

            switch (category)
            {
                case CommandCategory.LampInformation:
                case CommandCategory.IRISReset:
                case CommandCategory.Lens:
                case CommandCategory.Network:
                case CommandCategory.Setup:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Copies projector values into the controls of one category while _internalChanging is
        /// set. Categories not listed here change no controls.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_projector == null) return; 
            _internalChanging = true;
            switch (category)
            {
                case CommandCategory.Laser:
                    // The combo box takes the preset as an int, and RedrawList refreshes its
                    // displayed entries after the value changes.
                    paramLaserMode.Value = (int)_projector.LaserPreset;
                    paramLaserMode.RedrawList();
                    paramLaserPower.Value = _projector.LaserPower;
                    break;
                case CommandCategory.Information:
                    paramProjectorModel.Value = _projector.ModelName;
                    paramProjectorSerial.Value = _projector.SerialNo;
                    paramSoftVersion.Value = _projector.SoftwareVersion;
                    paramLaserHours.Value = _projector.LaserHours;
                    break;
                case CommandCategory.Status:
                    paramPower.Value = _projector.Power;
                    break;
            }
            _internalChanging = false;
        }

        internal void UpdateTaskPaneUI(CommandCategory category)
        {
        }

        /// <summary>
        /// Runs the delegate on the UI thread through the synchronous Invoke. It is skipped when
        /// the handle is missing or the control is being disposed, so a late reply is then dropped
        /// and its End... call never runs.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (IsHandleCreated && !IsDisposed && !Disposing)
                Invoke(callBack, args);
        }

        /// <summary>
        /// Tags the home, Setup, Color and Information panes with their categories. The home Tag is
        /// set and the change handler is attached before home is selected, so that selection can
        /// update _selectedcategory.
        /// </summary>
        internal void InitializeControl()
        {
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.None;

            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

            taskPaneSetup.Text = "Setup";
            // The Setup pane uses the Status category, which is also the category whose pane is
            // disabled during a factory reset.
            taskPaneSetup.Tag = CommandCategory.Status;

            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;

            InitInfoSetup();
        }

        private void InitInfoSetup()
        {
            paramPower.ValueChanged += new EventHandler(Parameter_ValueChanged);



        }
        #endregion

        #region ITasksControl Members

        /// <summary>
        /// Stored when the host assigns it. No getter exists.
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

        /// <summary>
        /// Setting a new value shows the matching pane through SelectTaskPane. Afterwards the
        /// getter can return a different category, because the pane-change handler replaces it with
        /// the Tag of the pane actually shown.
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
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

        /// <summary>
        /// Hidden from the designer and not serialized. Assigning the current view again does
        /// nothing, so it does not trigger a re-read.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get{ return _selectedView; }
            set
            { 
                if (value != _selectedView)
                    SelectTaskView(value); 
            }
        }

        #endregion

        #region EXECUTE COMMAND

        /// <summary>
        /// Repeats a command for as long as the left mouse button is held. The control captures the
        /// mouse so the release is seen even off the control. Holding for about 350 ms sends about
        /// four commands, one immediately and one after each 100 ms pause.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            Capture = true;
            while ((MouseButtons & MouseButtons.Left) != 0)
            {
                _projector.SendCommand(command);
                // Pumps messages between sends so the UI stays responsive and the button state can
                // change.
                Application.DoEvents();
                Thread.Sleep(100);
            }
            Capture = false;
        }

        /// <summary>
        /// Starts one command with a wait cursor. Failures are shown in a message box, and the
        /// cursor is restored in every case.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                _projector.BeginSendCommand(command);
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

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer-generated layout. All panes are children of panelGroupContainer and fill it,
        /// and the rows inside each group dock to the top, so a control added later appears higher.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));
            panelGroupContainer = new PanelGroupContainer();
            taskPaneSetup = new Panel();
            groupSetup = new ParameterGroup();
            buttonResetDefaults = new ParameterButton();
            headingFactoryDefaults = new ParameterHeading();
            paramPower = new ParameterCheckBox();
            headingSystem = new ParameterHeading();
            taskPaneLaser = new Panel();
            groupLaser = new ParameterGroup();
            paramLaserPower = new ParameterSlider();
            paramLaserMode = new ParameterComboBox();
            headingLampMode = new ParameterHeading();
            taskPaneHome = new Panel();
            groupTasks = new ParameterGroup();
            linkSysSetup = new ParameterLink();
            linkNetworkSetup = new ParameterLink();
            headingTasksSetup = new ParameterHeading();
            linkInformation = new ParameterLink();
            linkLaser = new ParameterLink();
            linkColorMax = new ParameterLink();
            linkColor = new ParameterLink();
            taskPaneManualColorMatching = new Panel();
            groupManualColorMatching = new ParameterGroup();
            buttonResetManualColorMatch = new ParameterButton();
            expandableContainerColorWB = new ExpandableContainer();
            paramColorWBBlue = new ParameterSliderTop();
            paramColorWBGreen = new ParameterSliderTop();
            paramColorWBRed = new ParameterSliderTop();
            expandableContainerColorYellow = new ExpandableContainer();
            paramColorYellowGain = new ParameterSliderTop();
            paramColorYellowSaturation = new ParameterSliderTop();
            paramColorYellowHue = new ParameterSliderTop();
            expandableContainerColorMagenta = new ExpandableContainer();
            paramColorMagentaGain = new ParameterSliderTop();
            paramColorMagentaSaturation = new ParameterSliderTop();
            paramColorMagentaHue = new ParameterSliderTop();
            expandableContainerColorCyan = new ExpandableContainer();
            paramColorCyanGain = new ParameterSliderTop();
            paramColorCyanSaturation = new ParameterSliderTop();
            paramColorCyanHue = new ParameterSliderTop();
            expandableContainerColorBlue = new ExpandableContainer();
            paramColorBlueGain = new ParameterSliderTop();
            paramColorBlueSaturation = new ParameterSliderTop();
            paramColorBlueHue = new ParameterSliderTop();
            expandableContainerColorGreen = new ExpandableContainer();
            paramColorGreenGain = new ParameterSliderTop();
            paramColorGreenSaturation = new ParameterSliderTop();
            paramColorGreenHue = new ParameterSliderTop();
            expandableContainerColorRed = new ExpandableContainer();
            paramColorRedGain = new ParameterSliderTop();
            paramColorRedSaturation = new ParameterSliderTop();
            paramColorRedHue = new ParameterSliderTop();
            headingManualColorMatching = new ParameterHeading();
            taskPaneInformation = new Panel();
            groupInformation = new ParameterGroup();
            paramRouterVersion2 = new ParameterTextBox();
            paramLanSubnet2 = new ParameterTextBox();
            paramLanIP2 = new ParameterTextBox();
            paramLanDHCP2 = new ParameterCheckBox();
            headingSetupFurther = new ParameterHeading();
            paramLaserHours = new ParameterTextBox();
            headingLamp1 = new ParameterHeading();
            paramSoftVersion = new ParameterTextBox();
            paramProjectorSerial = new ParameterTextBox();
            paramProjectorModel = new ParameterTextBox();
            headingProjectorInfo = new ParameterHeading();
            taskPaneNetworkSetup = new Panel();
            groupNetworkSetup = new ParameterGroup();
            buttonApplyLan = new ParameterButton();
            paramLanAmxControl = new ParameterCheckBox();
            paramLanMac = new ParameterTextBox();
            paramLanDNS = new ParameterTextBox();
            paramLanGateway = new ParameterTextBox();
            paramRouterVersion = new ParameterTextBox();
            paramLanSubnet = new ParameterTextBox();
            paramLanIP = new ParameterTextBox();
            paramLanDHCP = new ParameterCheckBox();
            headingLanInterface = new ParameterHeading();
            taskPaneColorMax = new Panel();
            groupColorMax = new ParameterGroup();
            panelTCGD2 = new Panel();
            btnSendTCGD2 = new Button();
            tableLayoutTCGD2 = new TableLayoutPanel();
            lblTCGDR2 = new Label();
            nudTCGDWY2 = new NumericUpDown();
            nudTCGDRX2 = new NumericUpDown();
            nudTCGDWX2 = new NumericUpDown();
            nudTCGDRY2 = new NumericUpDown();
            lblTCGDW2 = new Label();
            lblTCGDG2 = new Label();
            nudTCGDBY2 = new NumericUpDown();
            nudTCGDGX2 = new NumericUpDown();
            nudTCGDBX2 = new NumericUpDown();
            nudTCGDGY2 = new NumericUpDown();
            lblTCGDB2 = new Label();
            lblTCGDM2 = new Label();
            nudTCGDMX2 = new NumericUpDown();
            nudTCGDMY2 = new NumericUpDown();
            lblTCGDY2 = new Label();
            nudTCGDYX2 = new NumericUpDown();
            nudTCGDYY2 = new NumericUpDown();
            lblTCGDC2 = new Label();
            nudTCGDCX2 = new NumericUpDown();
            nudTCGDCY2 = new NumericUpDown();
            parameterHeading8 = new ParameterHeading();
            panelTCGD1 = new Panel();
            tableLayoutTCGD1 = new TableLayoutPanel();
            nudTCGDCY1 = new NumericUpDown();
            nudTCGDCX1 = new NumericUpDown();
            lblTCGDC1 = new Label();
            nudTCGDYY1 = new NumericUpDown();
            nudTCGDYX1 = new NumericUpDown();
            lblTCGDY1 = new Label();
            nudTCGDMY1 = new NumericUpDown();
            nudTCGDMX1 = new NumericUpDown();
            lblTCGDM1 = new Label();
            lblTCGDR1 = new Label();
            nudTCGDWY1 = new NumericUpDown();
            nudTCGDRX1 = new NumericUpDown();
            nudTCGDWX1 = new NumericUpDown();
            nudTCGDRY1 = new NumericUpDown();
            lblTCGDW1 = new Label();
            lblTCGDG1 = new Label();
            nudTCGDBY1 = new NumericUpDown();
            nudTCGDGX1 = new NumericUpDown();
            nudTCGDBX1 = new NumericUpDown();
            nudTCGDGY1 = new NumericUpDown();
            lblTCGDB1 = new Label();
            btnSendTCGD1 = new Button();
            headingTCGD1 = new ParameterHeading();
            panelMCGD = new Panel();
            tableLayoutMCGD = new TableLayoutPanel();
            nudMCGDWY = new NumericUpDown();
            nudMCGDBY = new NumericUpDown();
            nudMCGDGY = new NumericUpDown();
            lblMCGDR = new Label();
            nudMCGDWX = new NumericUpDown();
            lblMCGDG = new Label();
            nudMCGDBX = new NumericUpDown();
            lblMCGDW = new Label();
            nudMCGDGX = new NumericUpDown();
            lblMCGDB = new Label();
            nudMCGDRX = new NumericUpDown();
            nudMCGDRY = new NumericUpDown();
            btnSendMCGD = new Button();
            headingMCGD = new ParameterHeading();
            paramColorMax = new ParameterComboBox();
            taskPaneColor = new Panel();
            groupColor = new ParameterGroup();
            paramBlueGain = new ParameterSliderTop();
            paramGreenGain = new ParameterSliderTop();
            paramRedGain = new ParameterSliderTop();
            headingRGBGain = new ParameterHeading();
            paramBlueLift = new ParameterSliderTop();
            paramGreenLift = new ParameterSliderTop();
            paramRedLift = new ParameterSliderTop();
            headingRGBLifts = new ParameterHeading();
            linkColorManualColorMatching = new ParameterLink();
            linkColorColorMax = new ParameterLink();
            paramColorMode = new ParameterComboBox();
            paramColorTemp = new ParameterComboBox();
            paramColorSpace = new ParameterComboBox();
            parameterHeading4 = new ParameterHeading();
            panelGroupContainer.SuspendLayout();
            taskPaneSetup.SuspendLayout();
            groupSetup.SuspendLayout();
            taskPaneLaser.SuspendLayout();
            groupLaser.SuspendLayout();
            taskPaneHome.SuspendLayout();
            groupTasks.SuspendLayout();
            taskPaneManualColorMatching.SuspendLayout();
            groupManualColorMatching.SuspendLayout();
            ((ISupportInitialize)(expandableContainerColorWB)).BeginInit();
            expandableContainerColorWB.SuspendLayout();
            ((ISupportInitialize)(expandableContainerColorYellow)).BeginInit();
            expandableContainerColorYellow.SuspendLayout();
            ((ISupportInitialize)(expandableContainerColorMagenta)).BeginInit();
            expandableContainerColorMagenta.SuspendLayout();
            ((ISupportInitialize)(expandableContainerColorCyan)).BeginInit();
            expandableContainerColorCyan.SuspendLayout();
            ((ISupportInitialize)(expandableContainerColorBlue)).BeginInit();
            expandableContainerColorBlue.SuspendLayout();
            ((ISupportInitialize)(expandableContainerColorGreen)).BeginInit();
            expandableContainerColorGreen.SuspendLayout();
            ((ISupportInitialize)(expandableContainerColorRed)).BeginInit();
            expandableContainerColorRed.SuspendLayout();
            taskPaneInformation.SuspendLayout();
            groupInformation.SuspendLayout();
            taskPaneNetworkSetup.SuspendLayout();
            groupNetworkSetup.SuspendLayout();
            taskPaneColorMax.SuspendLayout();
            groupColorMax.SuspendLayout();
            panelTCGD2.SuspendLayout();
            tableLayoutTCGD2.SuspendLayout();
            ((ISupportInitialize)(nudTCGDWY2)).BeginInit();
            ((ISupportInitialize)(nudTCGDRX2)).BeginInit();
            ((ISupportInitialize)(nudTCGDWX2)).BeginInit();
            ((ISupportInitialize)(nudTCGDRY2)).BeginInit();
            ((ISupportInitialize)(nudTCGDBY2)).BeginInit();
            ((ISupportInitialize)(nudTCGDGX2)).BeginInit();
            ((ISupportInitialize)(nudTCGDBX2)).BeginInit();
            ((ISupportInitialize)(nudTCGDGY2)).BeginInit();
            ((ISupportInitialize)(nudTCGDMX2)).BeginInit();
            ((ISupportInitialize)(nudTCGDMY2)).BeginInit();
            ((ISupportInitialize)(nudTCGDYX2)).BeginInit();
            ((ISupportInitialize)(nudTCGDYY2)).BeginInit();
            ((ISupportInitialize)(nudTCGDCX2)).BeginInit();
            ((ISupportInitialize)(nudTCGDCY2)).BeginInit();
            panelTCGD1.SuspendLayout();
            tableLayoutTCGD1.SuspendLayout();
            ((ISupportInitialize)(nudTCGDCY1)).BeginInit();
            ((ISupportInitialize)(nudTCGDCX1)).BeginInit();
            ((ISupportInitialize)(nudTCGDYY1)).BeginInit();
            ((ISupportInitialize)(nudTCGDYX1)).BeginInit();
            ((ISupportInitialize)(nudTCGDMY1)).BeginInit();
            ((ISupportInitialize)(nudTCGDMX1)).BeginInit();
            ((ISupportInitialize)(nudTCGDWY1)).BeginInit();
            ((ISupportInitialize)(nudTCGDRX1)).BeginInit();
            ((ISupportInitialize)(nudTCGDWX1)).BeginInit();
            ((ISupportInitialize)(nudTCGDRY1)).BeginInit();
            ((ISupportInitialize)(nudTCGDBY1)).BeginInit();
            ((ISupportInitialize)(nudTCGDGX1)).BeginInit();
            ((ISupportInitialize)(nudTCGDBX1)).BeginInit();
            ((ISupportInitialize)(nudTCGDGY1)).BeginInit();
            panelMCGD.SuspendLayout();
            tableLayoutMCGD.SuspendLayout();
            ((ISupportInitialize)(nudMCGDWY)).BeginInit();
            ((ISupportInitialize)(nudMCGDBY)).BeginInit();
            ((ISupportInitialize)(nudMCGDGY)).BeginInit();
            ((ISupportInitialize)(nudMCGDWX)).BeginInit();
            ((ISupportInitialize)(nudMCGDBX)).BeginInit();
            ((ISupportInitialize)(nudMCGDGX)).BeginInit();
            ((ISupportInitialize)(nudMCGDRX)).BeginInit();
            ((ISupportInitialize)(nudMCGDRY)).BeginInit();
            taskPaneColor.SuspendLayout();
            groupColor.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGroupContainer
            // 
            panelGroupContainer.Controls.Add(taskPaneInformation);
            panelGroupContainer.Controls.Add(taskPaneSetup);
            panelGroupContainer.Controls.Add(taskPaneLaser);
            panelGroupContainer.Controls.Add(taskPaneHome);
            panelGroupContainer.Controls.Add(taskPaneManualColorMatching);
            panelGroupContainer.Controls.Add(taskPaneNetworkSetup);
            panelGroupContainer.Controls.Add(taskPaneColorMax);
            panelGroupContainer.Controls.Add(taskPaneColor);
            panelGroupContainer.Dock = DockStyle.Fill;
            panelGroupContainer.Location = new Point(0, 0);
            panelGroupContainer.Name = "panelGroupContainer";
            panelGroupContainer.SelectedPanel = taskPaneInformation;
            panelGroupContainer.Size = new Size(286, 822);
            panelGroupContainer.TabIndex = 105;
            // 
            // taskPaneSetup
            // 
            taskPaneSetup.Controls.Add(groupSetup);
            taskPaneSetup.Dock = DockStyle.Fill;
            taskPaneSetup.Location = new Point(0, 0);
            taskPaneSetup.Name = "taskPaneSetup";
            taskPaneSetup.Size = new Size(286, 822);
            taskPaneSetup.TabIndex = 10;
            // 
            // groupSetup
            // 
            groupSetup.AutoScroll = true;
            groupSetup.Controls.Add(buttonResetDefaults);
            groupSetup.Controls.Add(headingFactoryDefaults);
            groupSetup.Controls.Add(paramPower);
            groupSetup.Controls.Add(headingSystem);
            groupSetup.Dock = DockStyle.Fill;
            groupSetup.Location = new Point(0, 0);
            groupSetup.Name = "groupSetup";
            groupSetup.Padding = new Padding(2, 9, 2, 2);
            groupSetup.Size = new Size(286, 822);
            groupSetup.TabIndex = 0;
            // 
            // buttonResetDefaults
            // 
            buttonResetDefaults.BackColor = Color.Transparent;
            buttonResetDefaults.ButtonAlignment = HorizontalAlignment.Left;
            buttonResetDefaults.ButtonWidth = 90;
            buttonResetDefaults.Caption = "Reset Defaults";
            buttonResetDefaults.Dock = DockStyle.Top;
            buttonResetDefaults.Indent1 = 17;
            buttonResetDefaults.Indent2 = 0;
            buttonResetDefaults.Location = new Point(2, 106);
            buttonResetDefaults.Name = "buttonResetDefaults";
            buttonResetDefaults.Size = new Size(282, 46);
            buttonResetDefaults.TabIndex = 8;
            buttonResetDefaults.ValueEnum = 0;
            buttonResetDefaults.Clicked += new EventHandler(buttonResetDefaults_Clicked);
            // 
            // headingFactoryDefaults
            // 
            headingFactoryDefaults.BackColor = Color.Transparent;
            headingFactoryDefaults.Caption = "Factory Defaults";
            headingFactoryDefaults.Dock = DockStyle.Top;
            headingFactoryDefaults.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingFactoryDefaults.Image = ((Image)(resources.GetObject("headingFactoryDefaults.Image")));
            headingFactoryDefaults.Indent1 = 3;
            headingFactoryDefaults.Indent2 = 0;
            headingFactoryDefaults.Location = new Point(2, 74);
            headingFactoryDefaults.Name = "headingFactoryDefaults";
            headingFactoryDefaults.Padding = new Padding(0, 0, 0, 8);
            headingFactoryDefaults.SeperatorColor = SystemColors.ControlDark;
            headingFactoryDefaults.Size = new Size(282, 32);
            headingFactoryDefaults.TabIndex = 7;
            headingFactoryDefaults.ValueEnum = 0;
            // 
            // paramPower
            // 
            paramPower.BackColor = Color.Transparent;
            paramPower.Caption = "Power";
            paramPower.Dock = DockStyle.Top;
            paramPower.Indent1 = 17;
            paramPower.Indent2 = 0;
            paramPower.Location = new Point(2, 41);
            paramPower.Name = "paramPower";
            paramPower.Parameter = ProjectorCommand.Power;
            paramPower.Size = new Size(282, 33);
            paramPower.TabIndex = 9;
            paramPower.ValueEnum = 0;
            // 
            // headingSystem
            // 
            headingSystem.BackColor = Color.Transparent;
            headingSystem.Caption = "System";
            headingSystem.Dock = DockStyle.Top;
            headingSystem.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingSystem.Image = ((Image)(resources.GetObject("headingSystem.Image")));
            headingSystem.Indent1 = 3;
            headingSystem.Indent2 = 0;
            headingSystem.Location = new Point(2, 9);
            headingSystem.Name = "headingSystem";
            headingSystem.Padding = new Padding(0, 0, 0, 12);
            headingSystem.SeperatorColor = SystemColors.ControlDark;
            headingSystem.Size = new Size(282, 32);
            headingSystem.TabIndex = 10;
            headingSystem.TabStop = false;
            headingSystem.ValueEnum = 0;
            // 
            // taskPaneLaser
            // 
            taskPaneLaser.Controls.Add(groupLaser);
            taskPaneLaser.Dock = DockStyle.Fill;
            taskPaneLaser.Location = new Point(0, 0);
            taskPaneLaser.Name = "taskPaneLaser";
            taskPaneLaser.Size = new Size(286, 822);
            taskPaneLaser.TabIndex = 13;
            // 
            // groupLaser
            // 
            groupLaser.AutoScroll = true;
            groupLaser.Controls.Add(paramLaserPower);
            groupLaser.Controls.Add(paramLaserMode);
            groupLaser.Controls.Add(headingLampMode);
            groupLaser.Dock = DockStyle.Fill;
            groupLaser.Location = new Point(0, 0);
            groupLaser.Name = "groupLaser";
            groupLaser.Padding = new Padding(2, 9, 2, 2);
            groupLaser.Size = new Size(286, 822);
            groupLaser.TabIndex = 0;
            // 
            // paramLaserPower
            // 
            paramLaserPower.BackColor = Color.Transparent;
            paramLaserPower.Caption = "Level";
            paramLaserPower.Dock = DockStyle.Top;
            paramLaserPower.Indent1 = 12;
            paramLaserPower.Indent2 = 94;
            paramLaserPower.Indent3 = 225;
            paramLaserPower.Location = new Point(2, 88);
            paramLaserPower.Name = "paramLaserPower";
            paramLaserPower.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramLaserPower.Parameter = ProjectorCommand.LaserPower;
            paramLaserPower.Size = new Size(282, 35);
            paramLaserPower.TabIndex = 1;
            paramLaserPower.ValueEnum = 0;
            // 
            // paramLaserMode
            // 
            paramLaserMode.BackColor = Color.Transparent;
            paramLaserMode.Caption = "Mode";
            paramLaserMode.Dock = DockStyle.Top;
            paramLaserMode.Indent1 = 12;
            paramLaserMode.Indent2 = 100;
            paramLaserMode.Indent3 = 248;
            paramLaserMode.Location = new Point(2, 41);
            paramLaserMode.Name = "paramLaserMode";
            paramLaserMode.Parameter = ProjectorCommand.LaserPreset;
            paramLaserMode.Size = new Size(282, 47);
            paramLaserMode.TabIndex = 5;
            paramLaserMode.ValueEnum = 0;
            // 
            // headingLampMode
            // 
            headingLampMode.BackColor = Color.Transparent;
            headingLampMode.Caption = "Laser Settings";
            headingLampMode.Dock = DockStyle.Top;
            headingLampMode.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingLampMode.Image = ((Image)(resources.GetObject("headingLampMode.Image")));
            headingLampMode.Indent1 = 3;
            headingLampMode.Indent2 = 0;
            headingLampMode.Location = new Point(2, 9);
            headingLampMode.Name = "headingLampMode";
            headingLampMode.Padding = new Padding(0, 0, 0, 8);
            headingLampMode.SeperatorColor = SystemColors.ControlDark;
            headingLampMode.Size = new Size(282, 32);
            headingLampMode.TabIndex = 0;
            headingLampMode.TabStop = false;
            headingLampMode.ValueEnum = 0;
            // 
            // taskPaneHome
            // 
            taskPaneHome.Controls.Add(groupTasks);
            taskPaneHome.Dock = DockStyle.Fill;
            taskPaneHome.Location = new Point(0, 0);
            taskPaneHome.Name = "taskPaneHome";
            taskPaneHome.Size = new Size(286, 822);
            taskPaneHome.TabIndex = 0;
            taskPaneHome.TabStop = true;
            // 
            // groupTasks
            // 
            groupTasks.AutoScroll = true;
            groupTasks.Controls.Add(linkSysSetup);
            groupTasks.Controls.Add(linkNetworkSetup);
            groupTasks.Controls.Add(headingTasksSetup);
            groupTasks.Controls.Add(linkInformation);
            groupTasks.Controls.Add(linkLaser);
            groupTasks.Controls.Add(linkColorMax);
            groupTasks.Controls.Add(linkColor);
            groupTasks.Dock = DockStyle.Fill;
            groupTasks.Location = new Point(0, 0);
            groupTasks.Name = "groupTasks";
            groupTasks.Padding = new Padding(2, 12, 2, 2);
            groupTasks.Size = new Size(286, 822);
            groupTasks.TabIndex = 0;
            groupTasks.Tag = "";
            // 
            // linkSysSetup
            // 
            linkSysSetup.BackColor = Color.Transparent;
            linkSysSetup.Caption = "System Setup";
            linkSysSetup.Dock = DockStyle.Top;
            linkSysSetup.Image = ((Image)(resources.GetObject("linkSysSetup.Image")));
            linkSysSetup.Indent1 = 15;
            linkSysSetup.Indent2 = 0;
            linkSysSetup.Location = new Point(2, 161);
            linkSysSetup.Name = "linkSysSetup";
            linkSysSetup.Size = new Size(282, 24);
            linkSysSetup.TabIndex = 19;
            linkSysSetup.ValueEnum = 0;
            linkSysSetup.Clicked += new EventHandler(linkSysSetup_Clicked);
            // 
            // linkNetworkSetup
            // 
            linkNetworkSetup.BackColor = Color.Transparent;
            linkNetworkSetup.Caption = "Network Setup";
            linkNetworkSetup.Dock = DockStyle.Top;
            linkNetworkSetup.Image = ((Image)(resources.GetObject("linkNetworkSetup.Image")));
            linkNetworkSetup.Indent1 = 15;
            linkNetworkSetup.Indent2 = 0;
            linkNetworkSetup.Location = new Point(2, 139);
            linkNetworkSetup.Name = "linkNetworkSetup";
            linkNetworkSetup.Size = new Size(282, 22);
            linkNetworkSetup.TabIndex = 18;
            linkNetworkSetup.ValueEnum = 0;
            linkNetworkSetup.Visible = false;
            linkNetworkSetup.Clicked += new EventHandler(linkNetworkSetup_Clicked);
            // 
            // headingTasksSetup
            // 
            headingTasksSetup.BackColor = Color.Transparent;
            headingTasksSetup.Caption = "Setup";
            headingTasksSetup.Dock = DockStyle.Top;
            headingTasksSetup.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingTasksSetup.Image = ((Image)(resources.GetObject("headingTasksSetup.Image")));
            headingTasksSetup.Indent1 = 3;
            headingTasksSetup.Indent2 = 0;
            headingTasksSetup.Location = new Point(2, 108);
            headingTasksSetup.Name = "headingTasksSetup";
            headingTasksSetup.Padding = new Padding(0, 0, 0, 9);
            headingTasksSetup.SeperatorColor = SystemColors.ControlDark;
            headingTasksSetup.Size = new Size(282, 31);
            headingTasksSetup.TabIndex = 13;
            headingTasksSetup.TabStop = false;
            headingTasksSetup.ValueEnum = 0;
            // 
            // linkInformation
            // 
            linkInformation.BackColor = Color.Transparent;
            linkInformation.Caption = "Information";
            linkInformation.Dock = DockStyle.Top;
            linkInformation.Image = ((Image)(resources.GetObject("linkInformation.Image")));
            linkInformation.Indent1 = 15;
            linkInformation.Indent2 = 0;
            linkInformation.Location = new Point(2, 84);
            linkInformation.Name = "linkInformation";
            linkInformation.Size = new Size(282, 24);
            linkInformation.TabIndex = 15;
            linkInformation.ValueEnum = 0;
            linkInformation.Clicked += new EventHandler(linkInformation_Clicked);
            // 
            // linkLaser
            // 
            linkLaser.BackColor = Color.Transparent;
            linkLaser.Caption = "Laser";
            linkLaser.Dock = DockStyle.Top;
            linkLaser.Image = ((Image)(resources.GetObject("linkLaser.Image")));
            linkLaser.Indent1 = 15;
            linkLaser.Indent2 = 0;
            linkLaser.Location = new Point(2, 60);
            linkLaser.Name = "linkLaser";
            linkLaser.Size = new Size(282, 24);
            linkLaser.TabIndex = 12;
            linkLaser.ValueEnum = 0;
            linkLaser.Visible = false;
            linkLaser.Clicked += new EventHandler(linkLaser_Clicked);
            // 
            // linkColorMax
            // 
            linkColorMax.BackColor = Color.Transparent;
            linkColorMax.Caption = "ColorMax";
            linkColorMax.Dock = DockStyle.Top;
            linkColorMax.Image = ((Image)(resources.GetObject("linkColorMax.Image")));
            linkColorMax.Indent1 = 15;
            linkColorMax.Indent2 = 0;
            linkColorMax.Location = new Point(2, 36);
            linkColorMax.Name = "linkColorMax";
            linkColorMax.Size = new Size(282, 24);
            linkColorMax.TabIndex = 5;
            linkColorMax.ValueEnum = 0;
            linkColorMax.Visible = false;
            linkColorMax.Clicked += new EventHandler(linkColorMax_Clicked);
            // 
            // linkColor
            // 
            linkColor.BackColor = Color.Transparent;
            linkColor.Caption = "Color";
            linkColor.Dock = DockStyle.Top;
            linkColor.Image = ((Image)(resources.GetObject("linkColor.Image")));
            linkColor.Indent1 = 15;
            linkColor.Indent2 = 0;
            linkColor.Location = new Point(2, 12);
            linkColor.Name = "linkColor";
            linkColor.Size = new Size(282, 24);
            linkColor.TabIndex = 4;
            linkColor.ValueEnum = 0;
            linkColor.Visible = false;
            linkColor.Clicked += new EventHandler(linkColor_Clicked);
            // 
            // taskPaneManualColorMatching
            // 
            taskPaneManualColorMatching.Controls.Add(groupManualColorMatching);
            taskPaneManualColorMatching.Dock = DockStyle.Fill;
            taskPaneManualColorMatching.Location = new Point(0, 0);
            taskPaneManualColorMatching.Name = "taskPaneManualColorMatching";
            taskPaneManualColorMatching.Size = new Size(286, 822);
            taskPaneManualColorMatching.TabIndex = 28;
            taskPaneManualColorMatching.Visible = false;
            // 
            // groupManualColorMatching
            // 
            groupManualColorMatching.AutoScroll = true;
            groupManualColorMatching.Controls.Add(buttonResetManualColorMatch);
            groupManualColorMatching.Controls.Add(expandableContainerColorWB);
            groupManualColorMatching.Controls.Add(expandableContainerColorYellow);
            groupManualColorMatching.Controls.Add(expandableContainerColorMagenta);
            groupManualColorMatching.Controls.Add(expandableContainerColorCyan);
            groupManualColorMatching.Controls.Add(expandableContainerColorBlue);
            groupManualColorMatching.Controls.Add(expandableContainerColorGreen);
            groupManualColorMatching.Controls.Add(expandableContainerColorRed);
            groupManualColorMatching.Controls.Add(headingManualColorMatching);
            groupManualColorMatching.Dock = DockStyle.Fill;
            groupManualColorMatching.Location = new Point(0, 0);
            groupManualColorMatching.Name = "groupManualColorMatching";
            groupManualColorMatching.Padding = new Padding(2, 9, 2, 2);
            groupManualColorMatching.Size = new Size(286, 822);
            groupManualColorMatching.TabIndex = 0;
            // 
            // buttonResetManualColorMatch
            // 
            buttonResetManualColorMatch.ButtonAlignment = HorizontalAlignment.Right;
            buttonResetManualColorMatch.ButtonWidth = 78;
            buttonResetManualColorMatch.Caption = "Reset";
            buttonResetManualColorMatch.Dock = DockStyle.Top;
            buttonResetManualColorMatch.Indent1 = 9;
            buttonResetManualColorMatch.Indent2 = 0;
            buttonResetManualColorMatch.Location = new Point(2, 223);
            buttonResetManualColorMatch.Name = "buttonResetManualColorMatch";
            buttonResetManualColorMatch.Size = new Size(282, 30);
            buttonResetManualColorMatch.TabIndex = 114;
            buttonResetManualColorMatch.ValueEnum = 0;
            buttonResetManualColorMatch.Clicked += new EventHandler(buttonResetManualColorMatch_Clicked);
            // 
            // expandableContainerColorWB
            // 
            expandableContainerColorWB.Caption = "White Balance";
            expandableContainerColorWB.CollapseImage = ((Image)(resources.GetObject("expandableContainerColorWB.CollapseImage")));
            expandableContainerColorWB.Controls.Add(paramColorWBBlue);
            expandableContainerColorWB.Controls.Add(paramColorWBGreen);
            expandableContainerColorWB.Controls.Add(paramColorWBRed);
            expandableContainerColorWB.Dock = DockStyle.Top;
            expandableContainerColorWB.ExpandedHeight = 161;
            expandableContainerColorWB.ExpandImage = ((Image)(resources.GetObject("expandableContainerColorWB.ExpandImage")));
            expandableContainerColorWB.IsExpanded = false;
            expandableContainerColorWB.Location = new Point(2, 197);
            expandableContainerColorWB.Name = "expandableContainerColorWB";
            expandableContainerColorWB.Size = new Size(282, 26);
            expandableContainerColorWB.TabIndex = 113;
            // 
            // paramColorWBBlue
            // 
            paramColorWBBlue.Caption = "Blue";
            paramColorWBBlue.Dock = DockStyle.Top;
            paramColorWBBlue.Indent1 = 12;
            paramColorWBBlue.Indent2 = 17;
            paramColorWBBlue.Indent3 = 225;
            paramColorWBBlue.Location = new Point(0, 114);
            paramColorWBBlue.Name = "paramColorWBBlue";
            paramColorWBBlue.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorWBBlue.Parameter = ProjectorCommand.HSGWhiteBalanceBlue;
            paramColorWBBlue.Size = new Size(282, 44);
            paramColorWBBlue.TabIndex = 57;
            paramColorWBBlue.ValueEnum = 0;
            // 
            // paramColorWBGreen
            // 
            paramColorWBGreen.Caption = "Green";
            paramColorWBGreen.Dock = DockStyle.Top;
            paramColorWBGreen.Indent1 = 12;
            paramColorWBGreen.Indent2 = 17;
            paramColorWBGreen.Indent3 = 225;
            paramColorWBGreen.Location = new Point(0, 70);
            paramColorWBGreen.Name = "paramColorWBGreen";
            paramColorWBGreen.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorWBGreen.Parameter = ProjectorCommand.HSGWhiteBalanceGreen;
            paramColorWBGreen.Size = new Size(282, 44);
            paramColorWBGreen.TabIndex = 56;
            paramColorWBGreen.ValueEnum = 0;
            // 
            // paramColorWBRed
            // 
            paramColorWBRed.Caption = "Red";
            paramColorWBRed.Dock = DockStyle.Top;
            paramColorWBRed.Indent1 = 12;
            paramColorWBRed.Indent2 = 17;
            paramColorWBRed.Indent3 = 225;
            paramColorWBRed.Location = new Point(0, 26);
            paramColorWBRed.Name = "paramColorWBRed";
            paramColorWBRed.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorWBRed.Parameter = ProjectorCommand.HSGWhiteBalanceRed;
            paramColorWBRed.Size = new Size(282, 44);
            paramColorWBRed.TabIndex = 55;
            paramColorWBRed.ValueEnum = 0;
            // 
            // expandableContainerColorYellow
            // 
            expandableContainerColorYellow.Caption = "Yellow";
            expandableContainerColorYellow.CollapseImage = ((Image)(resources.GetObject("expandableContainerColorYellow.CollapseImage")));
            expandableContainerColorYellow.Controls.Add(paramColorYellowGain);
            expandableContainerColorYellow.Controls.Add(paramColorYellowSaturation);
            expandableContainerColorYellow.Controls.Add(paramColorYellowHue);
            expandableContainerColorYellow.Dock = DockStyle.Top;
            expandableContainerColorYellow.ExpandedHeight = 161;
            expandableContainerColorYellow.ExpandImage = ((Image)(resources.GetObject("expandableContainerColorYellow.ExpandImage")));
            expandableContainerColorYellow.IsExpanded = false;
            expandableContainerColorYellow.Location = new Point(2, 171);
            expandableContainerColorYellow.Name = "expandableContainerColorYellow";
            expandableContainerColorYellow.Size = new Size(282, 26);
            expandableContainerColorYellow.TabIndex = 112;
            // 
            // paramColorYellowGain
            // 
            paramColorYellowGain.Caption = "Gain";
            paramColorYellowGain.Dock = DockStyle.Top;
            paramColorYellowGain.Indent1 = 12;
            paramColorYellowGain.Indent2 = 17;
            paramColorYellowGain.Indent3 = 225;
            paramColorYellowGain.Location = new Point(0, 114);
            paramColorYellowGain.Name = "paramColorYellowGain";
            paramColorYellowGain.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorYellowGain.Parameter = ProjectorCommand.HSGGainYellow;
            paramColorYellowGain.Size = new Size(282, 44);
            paramColorYellowGain.TabIndex = 57;
            paramColorYellowGain.ValueEnum = 0;
            // 
            // paramColorYellowSaturation
            // 
            paramColorYellowSaturation.Caption = "Saturation";
            paramColorYellowSaturation.Dock = DockStyle.Top;
            paramColorYellowSaturation.Indent1 = 12;
            paramColorYellowSaturation.Indent2 = 17;
            paramColorYellowSaturation.Indent3 = 225;
            paramColorYellowSaturation.Location = new Point(0, 70);
            paramColorYellowSaturation.Name = "paramColorYellowSaturation";
            paramColorYellowSaturation.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorYellowSaturation.Parameter = ProjectorCommand.HSGSaturationYellow;
            paramColorYellowSaturation.Size = new Size(282, 44);
            paramColorYellowSaturation.TabIndex = 56;
            paramColorYellowSaturation.ValueEnum = 0;
            // 
            // paramColorYellowHue
            // 
            paramColorYellowHue.Caption = "Hue";
            paramColorYellowHue.Dock = DockStyle.Top;
            paramColorYellowHue.Indent1 = 12;
            paramColorYellowHue.Indent2 = 17;
            paramColorYellowHue.Indent3 = 225;
            paramColorYellowHue.Location = new Point(0, 26);
            paramColorYellowHue.Name = "paramColorYellowHue";
            paramColorYellowHue.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorYellowHue.Parameter = ProjectorCommand.HSGHueYellow;
            paramColorYellowHue.Size = new Size(282, 44);
            paramColorYellowHue.TabIndex = 55;
            paramColorYellowHue.ValueEnum = 0;
            // 
            // expandableContainerColorMagenta
            // 
            expandableContainerColorMagenta.Caption = "Magenta";
            expandableContainerColorMagenta.CollapseImage = ((Image)(resources.GetObject("expandableContainerColorMagenta.CollapseImage")));
            expandableContainerColorMagenta.Controls.Add(paramColorMagentaGain);
            expandableContainerColorMagenta.Controls.Add(paramColorMagentaSaturation);
            expandableContainerColorMagenta.Controls.Add(paramColorMagentaHue);
            expandableContainerColorMagenta.Dock = DockStyle.Top;
            expandableContainerColorMagenta.ExpandedHeight = 161;
            expandableContainerColorMagenta.ExpandImage = ((Image)(resources.GetObject("expandableContainerColorMagenta.ExpandImage")));
            expandableContainerColorMagenta.IsExpanded = false;
            expandableContainerColorMagenta.Location = new Point(2, 145);
            expandableContainerColorMagenta.Name = "expandableContainerColorMagenta";
            expandableContainerColorMagenta.Size = new Size(282, 26);
            expandableContainerColorMagenta.TabIndex = 111;
            // 
            // paramColorMagentaGain
            // 
            paramColorMagentaGain.Caption = "Gain";
            paramColorMagentaGain.Dock = DockStyle.Top;
            paramColorMagentaGain.Indent1 = 12;
            paramColorMagentaGain.Indent2 = 17;
            paramColorMagentaGain.Indent3 = 225;
            paramColorMagentaGain.Location = new Point(0, 114);
            paramColorMagentaGain.Name = "paramColorMagentaGain";
            paramColorMagentaGain.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorMagentaGain.Parameter = ProjectorCommand.HSGGainMagenta;
            paramColorMagentaGain.Size = new Size(282, 44);
            paramColorMagentaGain.TabIndex = 57;
            paramColorMagentaGain.ValueEnum = 0;
            // 
            // paramColorMagentaSaturation
            // 
            paramColorMagentaSaturation.Caption = "Saturation";
            paramColorMagentaSaturation.Dock = DockStyle.Top;
            paramColorMagentaSaturation.Indent1 = 12;
            paramColorMagentaSaturation.Indent2 = 17;
            paramColorMagentaSaturation.Indent3 = 225;
            paramColorMagentaSaturation.Location = new Point(0, 70);
            paramColorMagentaSaturation.Name = "paramColorMagentaSaturation";
            paramColorMagentaSaturation.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorMagentaSaturation.Parameter = ProjectorCommand.HSGSaturationMagenta;
            paramColorMagentaSaturation.Size = new Size(282, 44);
            paramColorMagentaSaturation.TabIndex = 56;
            paramColorMagentaSaturation.ValueEnum = 0;
            // 
            // paramColorMagentaHue
            // 
            paramColorMagentaHue.Caption = "Hue";
            paramColorMagentaHue.Dock = DockStyle.Top;
            paramColorMagentaHue.Indent1 = 12;
            paramColorMagentaHue.Indent2 = 17;
            paramColorMagentaHue.Indent3 = 225;
            paramColorMagentaHue.Location = new Point(0, 26);
            paramColorMagentaHue.Name = "paramColorMagentaHue";
            paramColorMagentaHue.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorMagentaHue.Parameter = ProjectorCommand.HSGHueMagenta;
            paramColorMagentaHue.Size = new Size(282, 44);
            paramColorMagentaHue.TabIndex = 55;
            paramColorMagentaHue.ValueEnum = 0;
            // 
            // expandableContainerColorCyan
            // 
            expandableContainerColorCyan.Caption = "Cyan";
            expandableContainerColorCyan.CollapseImage = ((Image)(resources.GetObject("expandableContainerColorCyan.CollapseImage")));
            expandableContainerColorCyan.Controls.Add(paramColorCyanGain);
            expandableContainerColorCyan.Controls.Add(paramColorCyanSaturation);
            expandableContainerColorCyan.Controls.Add(paramColorCyanHue);
            expandableContainerColorCyan.Dock = DockStyle.Top;
            expandableContainerColorCyan.ExpandedHeight = 161;
            expandableContainerColorCyan.ExpandImage = ((Image)(resources.GetObject("expandableContainerColorCyan.ExpandImage")));
            expandableContainerColorCyan.IsExpanded = false;
            expandableContainerColorCyan.Location = new Point(2, 119);
            expandableContainerColorCyan.Name = "expandableContainerColorCyan";
            expandableContainerColorCyan.Size = new Size(282, 26);
            expandableContainerColorCyan.TabIndex = 110;
            // 
            // paramColorCyanGain
            // 
            paramColorCyanGain.Caption = "Gain";
            paramColorCyanGain.Dock = DockStyle.Top;
            paramColorCyanGain.Indent1 = 12;
            paramColorCyanGain.Indent2 = 17;
            paramColorCyanGain.Indent3 = 225;
            paramColorCyanGain.Location = new Point(0, 114);
            paramColorCyanGain.Name = "paramColorCyanGain";
            paramColorCyanGain.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorCyanGain.Parameter = ProjectorCommand.HSGGainCyan;
            paramColorCyanGain.Size = new Size(282, 44);
            paramColorCyanGain.TabIndex = 57;
            paramColorCyanGain.ValueEnum = 0;
            // 
            // paramColorCyanSaturation
            // 
            paramColorCyanSaturation.Caption = "Saturation";
            paramColorCyanSaturation.Dock = DockStyle.Top;
            paramColorCyanSaturation.Indent1 = 12;
            paramColorCyanSaturation.Indent2 = 17;
            paramColorCyanSaturation.Indent3 = 225;
            paramColorCyanSaturation.Location = new Point(0, 70);
            paramColorCyanSaturation.Name = "paramColorCyanSaturation";
            paramColorCyanSaturation.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorCyanSaturation.Parameter = ProjectorCommand.HSGSaturationCyan;
            paramColorCyanSaturation.Size = new Size(282, 44);
            paramColorCyanSaturation.TabIndex = 56;
            paramColorCyanSaturation.ValueEnum = 0;
            // 
            // paramColorCyanHue
            // 
            paramColorCyanHue.Caption = "Hue";
            paramColorCyanHue.Dock = DockStyle.Top;
            paramColorCyanHue.Indent1 = 12;
            paramColorCyanHue.Indent2 = 17;
            paramColorCyanHue.Indent3 = 225;
            paramColorCyanHue.Location = new Point(0, 26);
            paramColorCyanHue.Name = "paramColorCyanHue";
            paramColorCyanHue.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorCyanHue.Parameter = ProjectorCommand.HSGHueCyan;
            paramColorCyanHue.Size = new Size(282, 44);
            paramColorCyanHue.TabIndex = 55;
            paramColorCyanHue.ValueEnum = 0;
            // 
            // expandableContainerColorBlue
            // 
            expandableContainerColorBlue.Caption = "Blue";
            expandableContainerColorBlue.CollapseImage = ((Image)(resources.GetObject("expandableContainerColorBlue.CollapseImage")));
            expandableContainerColorBlue.Controls.Add(paramColorBlueGain);
            expandableContainerColorBlue.Controls.Add(paramColorBlueSaturation);
            expandableContainerColorBlue.Controls.Add(paramColorBlueHue);
            expandableContainerColorBlue.Dock = DockStyle.Top;
            expandableContainerColorBlue.ExpandedHeight = 161;
            expandableContainerColorBlue.ExpandImage = ((Image)(resources.GetObject("expandableContainerColorBlue.ExpandImage")));
            expandableContainerColorBlue.IsExpanded = false;
            expandableContainerColorBlue.Location = new Point(2, 93);
            expandableContainerColorBlue.Name = "expandableContainerColorBlue";
            expandableContainerColorBlue.Size = new Size(282, 26);
            expandableContainerColorBlue.TabIndex = 109;
            // 
            // paramColorBlueGain
            // 
            paramColorBlueGain.Caption = "Gain";
            paramColorBlueGain.Dock = DockStyle.Top;
            paramColorBlueGain.Indent1 = 12;
            paramColorBlueGain.Indent2 = 17;
            paramColorBlueGain.Indent3 = 225;
            paramColorBlueGain.Location = new Point(0, 114);
            paramColorBlueGain.Name = "paramColorBlueGain";
            paramColorBlueGain.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorBlueGain.Parameter = ProjectorCommand.HSGGainBlue;
            paramColorBlueGain.Size = new Size(282, 44);
            paramColorBlueGain.TabIndex = 57;
            paramColorBlueGain.ValueEnum = 0;
            // 
            // paramColorBlueSaturation
            // 
            paramColorBlueSaturation.Caption = "Saturation";
            paramColorBlueSaturation.Dock = DockStyle.Top;
            paramColorBlueSaturation.Indent1 = 12;
            paramColorBlueSaturation.Indent2 = 17;
            paramColorBlueSaturation.Indent3 = 225;
            paramColorBlueSaturation.Location = new Point(0, 70);
            paramColorBlueSaturation.Name = "paramColorBlueSaturation";
            paramColorBlueSaturation.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorBlueSaturation.Parameter = ProjectorCommand.HSGSaturationBlue;
            paramColorBlueSaturation.Size = new Size(282, 44);
            paramColorBlueSaturation.TabIndex = 56;
            paramColorBlueSaturation.ValueEnum = 0;
            // 
            // paramColorBlueHue
            // 
            paramColorBlueHue.Caption = "Hue";
            paramColorBlueHue.Dock = DockStyle.Top;
            paramColorBlueHue.Indent1 = 12;
            paramColorBlueHue.Indent2 = 17;
            paramColorBlueHue.Indent3 = 225;
            paramColorBlueHue.Location = new Point(0, 26);
            paramColorBlueHue.Name = "paramColorBlueHue";
            paramColorBlueHue.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorBlueHue.Parameter = ProjectorCommand.HSGHueBlue;
            paramColorBlueHue.Size = new Size(282, 44);
            paramColorBlueHue.TabIndex = 55;
            paramColorBlueHue.ValueEnum = 0;
            // 
            // expandableContainerColorGreen
            // 
            expandableContainerColorGreen.Caption = "Green";
            expandableContainerColorGreen.CollapseImage = ((Image)(resources.GetObject("expandableContainerColorGreen.CollapseImage")));
            expandableContainerColorGreen.Controls.Add(paramColorGreenGain);
            expandableContainerColorGreen.Controls.Add(paramColorGreenSaturation);
            expandableContainerColorGreen.Controls.Add(paramColorGreenHue);
            expandableContainerColorGreen.Dock = DockStyle.Top;
            expandableContainerColorGreen.ExpandedHeight = 161;
            expandableContainerColorGreen.ExpandImage = ((Image)(resources.GetObject("expandableContainerColorGreen.ExpandImage")));
            expandableContainerColorGreen.IsExpanded = false;
            expandableContainerColorGreen.Location = new Point(2, 67);
            expandableContainerColorGreen.Name = "expandableContainerColorGreen";
            expandableContainerColorGreen.Size = new Size(282, 26);
            expandableContainerColorGreen.TabIndex = 108;
            // 
            // paramColorGreenGain
            // 
            paramColorGreenGain.Caption = "Gain";
            paramColorGreenGain.Dock = DockStyle.Top;
            paramColorGreenGain.Indent1 = 12;
            paramColorGreenGain.Indent2 = 17;
            paramColorGreenGain.Indent3 = 225;
            paramColorGreenGain.Location = new Point(0, 114);
            paramColorGreenGain.Name = "paramColorGreenGain";
            paramColorGreenGain.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorGreenGain.Parameter = ProjectorCommand.HSGGainGreen;
            paramColorGreenGain.Size = new Size(282, 44);
            paramColorGreenGain.TabIndex = 57;
            paramColorGreenGain.ValueEnum = 0;
            // 
            // paramColorGreenSaturation
            // 
            paramColorGreenSaturation.Caption = "Saturation";
            paramColorGreenSaturation.Dock = DockStyle.Top;
            paramColorGreenSaturation.Indent1 = 12;
            paramColorGreenSaturation.Indent2 = 17;
            paramColorGreenSaturation.Indent3 = 225;
            paramColorGreenSaturation.Location = new Point(0, 70);
            paramColorGreenSaturation.Name = "paramColorGreenSaturation";
            paramColorGreenSaturation.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorGreenSaturation.Parameter = ProjectorCommand.HSGSaturationGreen;
            paramColorGreenSaturation.Size = new Size(282, 44);
            paramColorGreenSaturation.TabIndex = 56;
            paramColorGreenSaturation.ValueEnum = 0;
            // 
            // paramColorGreenHue
            // 
            paramColorGreenHue.Caption = "Hue";
            paramColorGreenHue.Dock = DockStyle.Top;
            paramColorGreenHue.Indent1 = 12;
            paramColorGreenHue.Indent2 = 17;
            paramColorGreenHue.Indent3 = 225;
            paramColorGreenHue.Location = new Point(0, 26);
            paramColorGreenHue.Name = "paramColorGreenHue";
            paramColorGreenHue.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorGreenHue.Parameter = ProjectorCommand.HSGHueGreen;
            paramColorGreenHue.Size = new Size(282, 44);
            paramColorGreenHue.TabIndex = 55;
            paramColorGreenHue.ValueEnum = 0;
            // 
            // expandableContainerColorRed
            // 
            expandableContainerColorRed.Caption = "Red";
            expandableContainerColorRed.CollapseImage = ((Image)(resources.GetObject("expandableContainerColorRed.CollapseImage")));
            expandableContainerColorRed.Controls.Add(paramColorRedGain);
            expandableContainerColorRed.Controls.Add(paramColorRedSaturation);
            expandableContainerColorRed.Controls.Add(paramColorRedHue);
            expandableContainerColorRed.Dock = DockStyle.Top;
            expandableContainerColorRed.ExpandedHeight = 161;
            expandableContainerColorRed.ExpandImage = ((Image)(resources.GetObject("expandableContainerColorRed.ExpandImage")));
            expandableContainerColorRed.IsExpanded = false;
            expandableContainerColorRed.Location = new Point(2, 41);
            expandableContainerColorRed.Name = "expandableContainerColorRed";
            expandableContainerColorRed.Size = new Size(282, 26);
            expandableContainerColorRed.TabIndex = 107;
            // 
            // paramColorRedGain
            // 
            paramColorRedGain.Caption = "Gain";
            paramColorRedGain.Dock = DockStyle.Top;
            paramColorRedGain.Indent1 = 12;
            paramColorRedGain.Indent2 = 17;
            paramColorRedGain.Indent3 = 225;
            paramColorRedGain.Location = new Point(0, 114);
            paramColorRedGain.Name = "paramColorRedGain";
            paramColorRedGain.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorRedGain.Parameter = ProjectorCommand.HSGGainRed;
            paramColorRedGain.Size = new Size(282, 44);
            paramColorRedGain.TabIndex = 57;
            paramColorRedGain.ValueEnum = 0;
            // 
            // paramColorRedSaturation
            // 
            paramColorRedSaturation.Caption = "Saturation";
            paramColorRedSaturation.Dock = DockStyle.Top;
            paramColorRedSaturation.Indent1 = 12;
            paramColorRedSaturation.Indent2 = 17;
            paramColorRedSaturation.Indent3 = 225;
            paramColorRedSaturation.Location = new Point(0, 70);
            paramColorRedSaturation.Name = "paramColorRedSaturation";
            paramColorRedSaturation.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorRedSaturation.Parameter = ProjectorCommand.HSGSaturationRed;
            paramColorRedSaturation.Size = new Size(282, 44);
            paramColorRedSaturation.TabIndex = 56;
            paramColorRedSaturation.ValueEnum = 0;
            // 
            // paramColorRedHue
            // 
            paramColorRedHue.Caption = "Hue";
            paramColorRedHue.Dock = DockStyle.Top;
            paramColorRedHue.Indent1 = 12;
            paramColorRedHue.Indent2 = 17;
            paramColorRedHue.Indent3 = 225;
            paramColorRedHue.Location = new Point(0, 26);
            paramColorRedHue.Name = "paramColorRedHue";
            paramColorRedHue.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramColorRedHue.Parameter = ProjectorCommand.HSGHueRed;
            paramColorRedHue.Size = new Size(282, 44);
            paramColorRedHue.TabIndex = 55;
            paramColorRedHue.ValueEnum = 0;
            // 
            // headingManualColorMatching
            // 
            headingManualColorMatching.BackColor = Color.Transparent;
            headingManualColorMatching.Caption = "Manual Color Matching";
            headingManualColorMatching.Dock = DockStyle.Top;
            headingManualColorMatching.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingManualColorMatching.Image = ((Image)(resources.GetObject("headingManualColorMatching.Image")));
            headingManualColorMatching.Indent1 = 3;
            headingManualColorMatching.Indent2 = 0;
            headingManualColorMatching.Location = new Point(2, 9);
            headingManualColorMatching.Name = "headingManualColorMatching";
            headingManualColorMatching.Padding = new Padding(0, 0, 0, 8);
            headingManualColorMatching.SeperatorColor = SystemColors.ControlDark;
            headingManualColorMatching.Size = new Size(282, 32);
            headingManualColorMatching.TabIndex = 106;
            headingManualColorMatching.TabStop = false;
            headingManualColorMatching.ValueEnum = 0;
            // 
            // taskPaneInformation
            // 
            taskPaneInformation.Controls.Add(groupInformation);
            taskPaneInformation.Dock = DockStyle.Fill;
            taskPaneInformation.Location = new Point(0, 0);
            taskPaneInformation.Name = "taskPaneInformation";
            taskPaneInformation.Size = new Size(286, 822);
            taskPaneInformation.TabIndex = 11;
            // 
            // groupInformation
            // 
            groupInformation.AutoScroll = true;
            groupInformation.Controls.Add(paramRouterVersion2);
            groupInformation.Controls.Add(paramLanSubnet2);
            groupInformation.Controls.Add(paramLanIP2);
            groupInformation.Controls.Add(paramLanDHCP2);
            groupInformation.Controls.Add(headingSetupFurther);
            groupInformation.Controls.Add(paramLaserHours);
            groupInformation.Controls.Add(headingLamp1);
            groupInformation.Controls.Add(paramSoftVersion);
            groupInformation.Controls.Add(paramProjectorSerial);
            groupInformation.Controls.Add(paramProjectorModel);
            groupInformation.Controls.Add(headingProjectorInfo);
            groupInformation.Dock = DockStyle.Fill;
            groupInformation.Location = new Point(0, 0);
            groupInformation.Name = "groupInformation";
            groupInformation.Padding = new Padding(2, 9, 2, 2);
            groupInformation.Size = new Size(286, 822);
            groupInformation.TabIndex = 0;
            // 
            // paramRouterVersion2
            // 
            paramRouterVersion2.BackColor = Color.Transparent;
            paramRouterVersion2.Caption = "Router version";
            paramRouterVersion2.Dock = DockStyle.Top;
            paramRouterVersion2.Indent1 = 12;
            paramRouterVersion2.Indent2 = 109;
            paramRouterVersion2.Location = new Point(2, 328);
            paramRouterVersion2.Name = "paramRouterVersion2";
            paramRouterVersion2.Parameter = ProjectorCommand.RouterVersion;
            paramRouterVersion2.Size = new Size(282, 28);
            paramRouterVersion2.TabIndex = 39;
            paramRouterVersion2.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            paramRouterVersion2.ValueEnum = 0;
            paramRouterVersion2.Visible = false;
            // 
            // paramLanSubnet2
            // 
            paramLanSubnet2.BackColor = Color.Transparent;
            paramLanSubnet2.Caption = "Subnet";
            paramLanSubnet2.Dock = DockStyle.Top;
            paramLanSubnet2.Indent1 = 12;
            paramLanSubnet2.Indent2 = 109;
            paramLanSubnet2.Location = new Point(2, 290);
            paramLanSubnet2.Name = "paramLanSubnet2";
            paramLanSubnet2.Parameter = ProjectorCommand.LanSubnet;
            paramLanSubnet2.Size = new Size(282, 38);
            paramLanSubnet2.TabIndex = 37;
            paramLanSubnet2.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            paramLanSubnet2.ValueEnum = 0;
            paramLanSubnet2.Visible = false;
            // 
            // paramLanIP2
            // 
            paramLanIP2.BackColor = Color.Transparent;
            paramLanIP2.Caption = "IP Address";
            paramLanIP2.Dock = DockStyle.Top;
            paramLanIP2.Indent1 = 12;
            paramLanIP2.Indent2 = 109;
            paramLanIP2.Location = new Point(2, 262);
            paramLanIP2.Name = "paramLanIP2";
            paramLanIP2.Parameter = ProjectorCommand.LanIP;
            paramLanIP2.Size = new Size(282, 28);
            paramLanIP2.TabIndex = 36;
            paramLanIP2.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            paramLanIP2.ValueEnum = 0;
            paramLanIP2.Visible = false;
            // 
            // paramLanDHCP2
            // 
            paramLanDHCP2.BackColor = Color.Transparent;
            paramLanDHCP2.Caption = "DHCP";
            paramLanDHCP2.Dock = DockStyle.Top;
            paramLanDHCP2.Enabled = false;
            paramLanDHCP2.Indent1 = 15;
            paramLanDHCP2.Indent2 = 0;
            paramLanDHCP2.Location = new Point(2, 236);
            paramLanDHCP2.Name = "paramLanDHCP2";
            paramLanDHCP2.Parameter = ProjectorCommand.LanDHCP;
            paramLanDHCP2.Size = new Size(282, 26);
            paramLanDHCP2.TabIndex = 38;
            paramLanDHCP2.ValueEnum = 0;
            paramLanDHCP2.Visible = false;
            // 
            // headingSetupFurther
            // 
            headingSetupFurther.BackColor = Color.Transparent;
            headingSetupFurther.Caption = "Network Information";
            headingSetupFurther.Dock = DockStyle.Top;
            headingSetupFurther.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingSetupFurther.Image = ((Image)(resources.GetObject("headingSetupFurther.Image")));
            headingSetupFurther.Indent1 = 3;
            headingSetupFurther.Indent2 = 0;
            headingSetupFurther.Location = new Point(2, 204);
            headingSetupFurther.Name = "headingSetupFurther";
            headingSetupFurther.Padding = new Padding(0, 0, 0, 8);
            headingSetupFurther.SeperatorColor = SystemColors.ControlDark;
            headingSetupFurther.Size = new Size(282, 32);
            headingSetupFurther.TabIndex = 35;
            headingSetupFurther.TabStop = false;
            headingSetupFurther.ValueEnum = 0;
            headingSetupFurther.Visible = false;
            // 
            // paramLaserHours
            // 
            paramLaserHours.BackColor = Color.Transparent;
            paramLaserHours.Caption = "Run Time";
            paramLaserHours.Dock = DockStyle.Top;
            paramLaserHours.Indent1 = 14;
            paramLaserHours.Indent2 = 130;
            paramLaserHours.Location = new Point(2, 172);
            paramLaserHours.Name = "paramLaserHours";
            paramLaserHours.Parameter = ProjectorCommand.LaserHours;
            paramLaserHours.Size = new Size(282, 32);
            paramLaserHours.TabIndex = 33;
            paramLaserHours.TabStop = false;
            paramLaserHours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            paramLaserHours.ValueEnum = 0;
            // 
            // headingLamp1
            // 
            headingLamp1.BackColor = Color.Transparent;
            headingLamp1.Caption = "Laser Information";
            headingLamp1.Dock = DockStyle.Top;
            headingLamp1.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingLamp1.Image = ((Image)(resources.GetObject("headingLamp1.Image")));
            headingLamp1.Indent1 = 3;
            headingLamp1.Indent2 = 0;
            headingLamp1.Location = new Point(2, 146);
            headingLamp1.Name = "headingLamp1";
            headingLamp1.Padding = new Padding(0, 0, 0, 8);
            headingLamp1.SeperatorColor = SystemColors.ControlDark;
            headingLamp1.Size = new Size(282, 26);
            headingLamp1.TabIndex = 34;
            headingLamp1.TabStop = false;
            headingLamp1.ValueEnum = 0;
            // 
            // paramSoftVersion
            // 
            paramSoftVersion.Caption = "Control Software";
            paramSoftVersion.Dock = DockStyle.Top;
            paramSoftVersion.Indent1 = 12;
            paramSoftVersion.Indent2 = 109;
            paramSoftVersion.Location = new Point(2, 107);
            paramSoftVersion.Name = "paramSoftVersion";
            paramSoftVersion.Parameter = ProjectorCommand.SoftwareVersion;
            paramSoftVersion.Size = new Size(282, 39);
            paramSoftVersion.TabIndex = 31;
            paramSoftVersion.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            paramSoftVersion.ValueEnum = 0;
            // 
            // paramProjectorSerial
            // 
            paramProjectorSerial.BackColor = Color.Transparent;
            paramProjectorSerial.Caption = "Serial no";
            paramProjectorSerial.Dock = DockStyle.Top;
            paramProjectorSerial.Indent1 = 12;
            paramProjectorSerial.Indent2 = 109;
            paramProjectorSerial.Location = new Point(2, 69);
            paramProjectorSerial.Name = "paramProjectorSerial";
            paramProjectorSerial.Parameter = ProjectorCommand.Serial;
            paramProjectorSerial.Size = new Size(282, 38);
            paramProjectorSerial.TabIndex = 13;
            paramProjectorSerial.TabStop = false;
            paramProjectorSerial.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            paramProjectorSerial.ValueEnum = 0;
            // 
            // paramProjectorModel
            // 
            paramProjectorModel.BackColor = Color.Transparent;
            paramProjectorModel.Caption = "Model";
            paramProjectorModel.Dock = DockStyle.Top;
            paramProjectorModel.Indent1 = 12;
            paramProjectorModel.Indent2 = 109;
            paramProjectorModel.Location = new Point(2, 41);
            paramProjectorModel.Name = "paramProjectorModel";
            paramProjectorModel.Parameter = ProjectorCommand.ModelName;
            paramProjectorModel.Size = new Size(282, 28);
            paramProjectorModel.TabIndex = 12;
            paramProjectorModel.TabStop = false;
            paramProjectorModel.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            paramProjectorModel.ValueEnum = 0;
            // 
            // headingProjectorInfo
            // 
            headingProjectorInfo.BackColor = Color.Transparent;
            headingProjectorInfo.Caption = "Information";
            headingProjectorInfo.Dock = DockStyle.Top;
            headingProjectorInfo.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingProjectorInfo.Image = ((Image)(resources.GetObject("headingProjectorInfo.Image")));
            headingProjectorInfo.Indent1 = 3;
            headingProjectorInfo.Indent2 = 0;
            headingProjectorInfo.Location = new Point(2, 9);
            headingProjectorInfo.Name = "headingProjectorInfo";
            headingProjectorInfo.Padding = new Padding(0, 0, 0, 8);
            headingProjectorInfo.SeperatorColor = SystemColors.ControlDark;
            headingProjectorInfo.Size = new Size(282, 32);
            headingProjectorInfo.TabIndex = 11;
            headingProjectorInfo.TabStop = false;
            headingProjectorInfo.ValueEnum = 0;
            // 
            // taskPaneNetworkSetup
            // 
            taskPaneNetworkSetup.Controls.Add(groupNetworkSetup);
            taskPaneNetworkSetup.Dock = DockStyle.Fill;
            taskPaneNetworkSetup.Location = new Point(0, 0);
            taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
            taskPaneNetworkSetup.Size = new Size(286, 822);
            taskPaneNetworkSetup.TabIndex = 26;
            taskPaneNetworkSetup.Visible = false;
            // 
            // groupNetworkSetup
            // 
            groupNetworkSetup.AutoScroll = true;
            groupNetworkSetup.Controls.Add(buttonApplyLan);
            groupNetworkSetup.Controls.Add(paramLanAmxControl);
            groupNetworkSetup.Controls.Add(paramLanMac);
            groupNetworkSetup.Controls.Add(paramLanDNS);
            groupNetworkSetup.Controls.Add(paramLanGateway);
            groupNetworkSetup.Controls.Add(paramRouterVersion);
            groupNetworkSetup.Controls.Add(paramLanSubnet);
            groupNetworkSetup.Controls.Add(paramLanIP);
            groupNetworkSetup.Controls.Add(paramLanDHCP);
            groupNetworkSetup.Controls.Add(headingLanInterface);
            groupNetworkSetup.Dock = DockStyle.Fill;
            groupNetworkSetup.Location = new Point(0, 0);
            groupNetworkSetup.Name = "groupNetworkSetup";
            groupNetworkSetup.Padding = new Padding(2, 9, 2, 2);
            groupNetworkSetup.Size = new Size(286, 822);
            groupNetworkSetup.TabIndex = 0;
            groupNetworkSetup.Tag = "";
            // 
            // buttonApplyLan
            // 
            buttonApplyLan.BackColor = Color.Transparent;
            buttonApplyLan.ButtonAlignment = HorizontalAlignment.Right;
            buttonApplyLan.ButtonWidth = 98;
            buttonApplyLan.Caption = "Apply Settings";
            buttonApplyLan.Dock = DockStyle.Top;
            buttonApplyLan.Indent1 = 8;
            buttonApplyLan.Indent2 = 0;
            buttonApplyLan.Location = new Point(2, 260);
            buttonApplyLan.Name = "buttonApplyLan";
            buttonApplyLan.Size = new Size(282, 38);
            buttonApplyLan.TabIndex = 3;
            buttonApplyLan.ValueEnum = 0;
            buttonApplyLan.Visible = false;
            buttonApplyLan.Clicked += new EventHandler(buttonApplyLan_Clicked);
            // 
            // paramLanAmxControl
            // 
            paramLanAmxControl.Caption = "AMX control";
            paramLanAmxControl.Dock = DockStyle.Top;
            paramLanAmxControl.Indent1 = 16;
            paramLanAmxControl.Indent2 = 0;
            paramLanAmxControl.Location = new Point(2, 238);
            paramLanAmxControl.Name = "paramLanAmxControl";
            paramLanAmxControl.Parameter = ProjectorCommand.LanAmxControl;
            paramLanAmxControl.Size = new Size(282, 22);
            paramLanAmxControl.TabIndex = 8;
            paramLanAmxControl.ValueEnum = 0;
            paramLanAmxControl.Visible = false;
            // 
            // paramLanMac
            // 
            paramLanMac.BackColor = Color.Transparent;
            paramLanMac.Caption = "Mac";
            paramLanMac.Dock = DockStyle.Top;
            paramLanMac.Indent1 = 12;
            paramLanMac.Indent2 = 109;
            paramLanMac.Location = new Point(2, 210);
            paramLanMac.Name = "paramLanMac";
            paramLanMac.Parameter = ProjectorCommand.LanMac;
            paramLanMac.Size = new Size(282, 28);
            paramLanMac.TabIndex = 14;
            paramLanMac.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            paramLanMac.ValueEnum = 0;
            paramLanMac.Visible = false;
            // 
            // paramLanDNS
            // 
            paramLanDNS.BackColor = Color.Transparent;
            paramLanDNS.Caption = "DNS";
            paramLanDNS.Dock = DockStyle.Top;
            paramLanDNS.Indent1 = 12;
            paramLanDNS.Indent2 = 109;
            paramLanDNS.Location = new Point(2, 182);
            paramLanDNS.Name = "paramLanDNS";
            paramLanDNS.Parameter = ProjectorCommand.LanDNS;
            paramLanDNS.Size = new Size(282, 28);
            paramLanDNS.TabIndex = 13;
            paramLanDNS.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            paramLanDNS.ValueEnum = 0;
            paramLanDNS.Visible = false;
            // 
            // paramLanGateway
            // 
            paramLanGateway.BackColor = Color.Transparent;
            paramLanGateway.Caption = "Gateway";
            paramLanGateway.Dock = DockStyle.Top;
            paramLanGateway.Indent1 = 12;
            paramLanGateway.Indent2 = 109;
            paramLanGateway.Location = new Point(2, 154);
            paramLanGateway.Name = "paramLanGateway";
            paramLanGateway.Parameter = ProjectorCommand.LanGateway;
            paramLanGateway.Size = new Size(282, 28);
            paramLanGateway.TabIndex = 12;
            paramLanGateway.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            paramLanGateway.ValueEnum = 0;
            paramLanGateway.Visible = false;
            // 
            // paramRouterVersion
            // 
            paramRouterVersion.BackColor = Color.Transparent;
            paramRouterVersion.Caption = "Router version";
            paramRouterVersion.Dock = DockStyle.Top;
            paramRouterVersion.Indent1 = 12;
            paramRouterVersion.Indent2 = 109;
            paramRouterVersion.Location = new Point(2, 126);
            paramRouterVersion.Name = "paramRouterVersion";
            paramRouterVersion.Parameter = ProjectorCommand.RouterVersion;
            paramRouterVersion.Size = new Size(282, 28);
            paramRouterVersion.TabIndex = 15;
            paramRouterVersion.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            paramRouterVersion.ValueEnum = 0;
            // 
            // paramLanSubnet
            // 
            paramLanSubnet.BackColor = Color.Transparent;
            paramLanSubnet.Caption = "Subnet";
            paramLanSubnet.Dock = DockStyle.Top;
            paramLanSubnet.Indent1 = 12;
            paramLanSubnet.Indent2 = 109;
            paramLanSubnet.Location = new Point(2, 94);
            paramLanSubnet.Name = "paramLanSubnet";
            paramLanSubnet.Parameter = ProjectorCommand.LanSubnet;
            paramLanSubnet.Size = new Size(282, 32);
            paramLanSubnet.TabIndex = 1;
            paramLanSubnet.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            paramLanSubnet.ValueEnum = 0;
            // 
            // paramLanIP
            // 
            paramLanIP.BackColor = Color.Transparent;
            paramLanIP.Caption = "IP Address";
            paramLanIP.Dock = DockStyle.Top;
            paramLanIP.Indent1 = 12;
            paramLanIP.Indent2 = 109;
            paramLanIP.Location = new Point(2, 67);
            paramLanIP.Name = "paramLanIP";
            paramLanIP.Parameter = ProjectorCommand.LanIP;
            paramLanIP.Size = new Size(282, 27);
            paramLanIP.TabIndex = 0;
            paramLanIP.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            paramLanIP.ValueEnum = 0;
            // 
            // paramLanDHCP
            // 
            paramLanDHCP.BackColor = Color.Transparent;
            paramLanDHCP.Caption = "DHCP";
            paramLanDHCP.Dock = DockStyle.Top;
            paramLanDHCP.Enabled = false;
            paramLanDHCP.Indent1 = 15;
            paramLanDHCP.Indent2 = 0;
            paramLanDHCP.Location = new Point(2, 41);
            paramLanDHCP.Name = "paramLanDHCP";
            paramLanDHCP.Parameter = ProjectorCommand.LanDHCP;
            paramLanDHCP.Size = new Size(282, 26);
            paramLanDHCP.TabIndex = 2;
            paramLanDHCP.ValueEnum = 0;
            // 
            // headingLanInterface
            // 
            headingLanInterface.BackColor = Color.Transparent;
            headingLanInterface.Caption = "Lan Interface";
            headingLanInterface.Dock = DockStyle.Top;
            headingLanInterface.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingLanInterface.Image = ((Image)(resources.GetObject("headingLanInterface.Image")));
            headingLanInterface.Indent1 = 1;
            headingLanInterface.Indent2 = 0;
            headingLanInterface.Location = new Point(2, 9);
            headingLanInterface.Name = "headingLanInterface";
            headingLanInterface.Padding = new Padding(0, 0, 0, 8);
            headingLanInterface.SeperatorColor = SystemColors.ControlDark;
            headingLanInterface.Size = new Size(282, 32);
            headingLanInterface.TabIndex = 1;
            headingLanInterface.TabStop = false;
            headingLanInterface.ValueEnum = 0;
            // 
            // taskPaneColorMax
            // 
            taskPaneColorMax.Controls.Add(groupColorMax);
            taskPaneColorMax.Dock = DockStyle.Fill;
            taskPaneColorMax.Location = new Point(0, 0);
            taskPaneColorMax.Name = "taskPaneColorMax";
            taskPaneColorMax.Size = new Size(286, 822);
            taskPaneColorMax.TabIndex = 22;
            taskPaneColorMax.Visible = false;
            // 
            // groupColorMax
            // 
            groupColorMax.AutoScroll = true;
            groupColorMax.Controls.Add(panelTCGD2);
            groupColorMax.Controls.Add(parameterHeading8);
            groupColorMax.Controls.Add(panelTCGD1);
            groupColorMax.Controls.Add(headingTCGD1);
            groupColorMax.Controls.Add(panelMCGD);
            groupColorMax.Controls.Add(headingMCGD);
            groupColorMax.Controls.Add(paramColorMax);
            groupColorMax.Dock = DockStyle.Fill;
            groupColorMax.Location = new Point(0, 0);
            groupColorMax.Name = "groupColorMax";
            groupColorMax.Padding = new Padding(2, 9, 2, 2);
            groupColorMax.Size = new Size(286, 822);
            groupColorMax.TabIndex = 0;
            // 
            // panelTCGD2
            // 
            panelTCGD2.BackColor = Color.Transparent;
            panelTCGD2.Controls.Add(btnSendTCGD2);
            panelTCGD2.Controls.Add(tableLayoutTCGD2);
            panelTCGD2.Dock = DockStyle.Top;
            panelTCGD2.Location = new Point(2, 510);
            panelTCGD2.Name = "panelTCGD2";
            panelTCGD2.Size = new Size(282, 239);
            panelTCGD2.TabIndex = 37;
            // 
            // btnSendTCGD2
            // 
            btnSendTCGD2.Location = new Point(222, 5);
            btnSendTCGD2.Name = "btnSendTCGD2";
            btnSendTCGD2.Size = new Size(50, 23);
            btnSendTCGD2.TabIndex = 10;
            btnSendTCGD2.Text = "Send";
            btnSendTCGD2.UseVisualStyleBackColor = true;
            btnSendTCGD2.Click += new EventHandler(btnSendTCGD2_Click);
            // 
            // tableLayoutTCGD2
            // 
            tableLayoutTCGD2.BackColor = SystemColors.Window;
            tableLayoutTCGD2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutTCGD2.ColumnCount = 3;
            tableLayoutTCGD2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            tableLayoutTCGD2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutTCGD2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutTCGD2.Controls.Add(lblTCGDR2, 0, 0);
            tableLayoutTCGD2.Controls.Add(nudTCGDWY2, 2, 3);
            tableLayoutTCGD2.Controls.Add(nudTCGDRX2, 1, 0);
            tableLayoutTCGD2.Controls.Add(nudTCGDWX2, 1, 3);
            tableLayoutTCGD2.Controls.Add(nudTCGDRY2, 2, 0);
            tableLayoutTCGD2.Controls.Add(lblTCGDW2, 0, 3);
            tableLayoutTCGD2.Controls.Add(lblTCGDG2, 0, 1);
            tableLayoutTCGD2.Controls.Add(nudTCGDBY2, 2, 2);
            tableLayoutTCGD2.Controls.Add(nudTCGDGX2, 1, 1);
            tableLayoutTCGD2.Controls.Add(nudTCGDBX2, 1, 2);
            tableLayoutTCGD2.Controls.Add(nudTCGDGY2, 2, 1);
            tableLayoutTCGD2.Controls.Add(lblTCGDB2, 0, 2);
            tableLayoutTCGD2.Controls.Add(lblTCGDM2, 0, 4);
            tableLayoutTCGD2.Controls.Add(nudTCGDMX2, 1, 4);
            tableLayoutTCGD2.Controls.Add(nudTCGDMY2, 2, 4);
            tableLayoutTCGD2.Controls.Add(lblTCGDY2, 0, 5);
            tableLayoutTCGD2.Controls.Add(nudTCGDYX2, 1, 5);
            tableLayoutTCGD2.Controls.Add(nudTCGDYY2, 2, 5);
            tableLayoutTCGD2.Controls.Add(lblTCGDC2, 0, 6);
            tableLayoutTCGD2.Controls.Add(nudTCGDCX2, 1, 6);
            tableLayoutTCGD2.Controls.Add(nudTCGDCY2, 2, 6);
            tableLayoutTCGD2.Location = new Point(20, 6);
            tableLayoutTCGD2.Name = "tableLayoutTCGD2";
            tableLayoutTCGD2.RowCount = 7;
            tableLayoutTCGD2.RowStyles.Add(new RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new RowStyle());
            tableLayoutTCGD2.Size = new Size(193, 211);
            tableLayoutTCGD2.TabIndex = 6;
            tableLayoutTCGD2.Tag = "XC";
            // 
            // lblTCGDR2
            // 
            lblTCGDR2.Location = new Point(4, 1);
            lblTCGDR2.Name = "lblTCGDR2";
            lblTCGDR2.Size = new Size(54, 26);
            lblTCGDR2.TabIndex = 0;
            lblTCGDR2.Text = "Red";
            lblTCGDR2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY2
            // 
            nudTCGDWY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDWY2.DecimalPlaces = 3;
            nudTCGDWY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDWY2.Location = new Point(130, 94);
            nudTCGDWY2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDWY2.Name = "nudTCGDWY2";
            nudTCGDWY2.Size = new Size(58, 23);
            nudTCGDWY2.TabIndex = 7;
            // 
            // nudTCGDRX2
            // 
            nudTCGDRX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDRX2.DecimalPlaces = 3;
            nudTCGDRX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDRX2.Location = new Point(65, 4);
            nudTCGDRX2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDRX2.Name = "nudTCGDRX2";
            nudTCGDRX2.Size = new Size(58, 23);
            nudTCGDRX2.TabIndex = 0;
            // 
            // nudTCGDWX2
            // 
            nudTCGDWX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDWX2.DecimalPlaces = 3;
            nudTCGDWX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDWX2.Location = new Point(65, 94);
            nudTCGDWX2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDWX2.Name = "nudTCGDWX2";
            nudTCGDWX2.Size = new Size(58, 23);
            nudTCGDWX2.TabIndex = 6;
            // 
            // nudTCGDRY2
            // 
            nudTCGDRY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDRY2.DecimalPlaces = 3;
            nudTCGDRY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDRY2.Location = new Point(130, 4);
            nudTCGDRY2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDRY2.Name = "nudTCGDRY2";
            nudTCGDRY2.Size = new Size(58, 23);
            nudTCGDRY2.TabIndex = 1;
            // 
            // lblTCGDW2
            // 
            lblTCGDW2.Location = new Point(4, 91);
            lblTCGDW2.Name = "lblTCGDW2";
            lblTCGDW2.Size = new Size(54, 26);
            lblTCGDW2.TabIndex = 29;
            lblTCGDW2.Text = "White";
            lblTCGDW2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTCGDG2
            // 
            lblTCGDG2.Location = new Point(4, 31);
            lblTCGDG2.Name = "lblTCGDG2";
            lblTCGDG2.Size = new Size(54, 26);
            lblTCGDG2.TabIndex = 23;
            lblTCGDG2.Text = "Green";
            lblTCGDG2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY2
            // 
            nudTCGDBY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDBY2.DecimalPlaces = 3;
            nudTCGDBY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDBY2.Location = new Point(130, 64);
            nudTCGDBY2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDBY2.Name = "nudTCGDBY2";
            nudTCGDBY2.Size = new Size(58, 23);
            nudTCGDBY2.TabIndex = 5;
            // 
            // nudTCGDGX2
            // 
            nudTCGDGX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDGX2.DecimalPlaces = 3;
            nudTCGDGX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDGX2.Location = new Point(65, 34);
            nudTCGDGX2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDGX2.Name = "nudTCGDGX2";
            nudTCGDGX2.Size = new Size(58, 23);
            nudTCGDGX2.TabIndex = 2;
            // 
            // nudTCGDBX2
            // 
            nudTCGDBX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDBX2.DecimalPlaces = 3;
            nudTCGDBX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDBX2.Location = new Point(65, 64);
            nudTCGDBX2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDBX2.Name = "nudTCGDBX2";
            nudTCGDBX2.Size = new Size(58, 23);
            nudTCGDBX2.TabIndex = 4;
            // 
            // nudTCGDGY2
            // 
            nudTCGDGY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDGY2.DecimalPlaces = 3;
            nudTCGDGY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDGY2.Location = new Point(130, 34);
            nudTCGDGY2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDGY2.Name = "nudTCGDGY2";
            nudTCGDGY2.Size = new Size(58, 23);
            nudTCGDGY2.TabIndex = 3;
            // 
            // lblTCGDB2
            // 
            lblTCGDB2.Location = new Point(4, 61);
            lblTCGDB2.Name = "lblTCGDB2";
            lblTCGDB2.Size = new Size(54, 26);
            lblTCGDB2.TabIndex = 26;
            lblTCGDB2.Text = "Blue";
            lblTCGDB2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTCGDM2
            // 
            lblTCGDM2.Location = new Point(4, 121);
            lblTCGDM2.Name = "lblTCGDM2";
            lblTCGDM2.Size = new Size(54, 26);
            lblTCGDM2.TabIndex = 29;
            lblTCGDM2.Text = "Magenta";
            lblTCGDM2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudTCGDMX2
            // 
            nudTCGDMX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDMX2.DecimalPlaces = 3;
            nudTCGDMX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDMX2.Location = new Point(65, 124);
            nudTCGDMX2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDMX2.Name = "nudTCGDMX2";
            nudTCGDMX2.Size = new Size(58, 23);
            nudTCGDMX2.TabIndex = 6;
            // 
            // nudTCGDMY2
            // 
            nudTCGDMY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDMY2.DecimalPlaces = 3;
            nudTCGDMY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDMY2.Location = new Point(130, 124);
            nudTCGDMY2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDMY2.Name = "nudTCGDMY2";
            nudTCGDMY2.Size = new Size(58, 23);
            nudTCGDMY2.TabIndex = 7;
            // 
            // lblTCGDY2
            // 
            lblTCGDY2.Location = new Point(4, 151);
            lblTCGDY2.Name = "lblTCGDY2";
            lblTCGDY2.Size = new Size(54, 26);
            lblTCGDY2.TabIndex = 29;
            lblTCGDY2.Text = "Yellow";
            lblTCGDY2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudTCGDYX2
            // 
            nudTCGDYX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDYX2.DecimalPlaces = 3;
            nudTCGDYX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDYX2.Location = new Point(65, 154);
            nudTCGDYX2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDYX2.Name = "nudTCGDYX2";
            nudTCGDYX2.Size = new Size(58, 23);
            nudTCGDYX2.TabIndex = 6;
            // 
            // nudTCGDYY2
            // 
            nudTCGDYY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDYY2.DecimalPlaces = 3;
            nudTCGDYY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDYY2.Location = new Point(130, 154);
            nudTCGDYY2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDYY2.Name = "nudTCGDYY2";
            nudTCGDYY2.Size = new Size(58, 23);
            nudTCGDYY2.TabIndex = 7;
            // 
            // lblTCGDC2
            // 
            lblTCGDC2.Location = new Point(4, 181);
            lblTCGDC2.Name = "lblTCGDC2";
            lblTCGDC2.Size = new Size(54, 26);
            lblTCGDC2.TabIndex = 29;
            lblTCGDC2.Text = "Cyan";
            lblTCGDC2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudTCGDCX2
            // 
            nudTCGDCX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDCX2.DecimalPlaces = 3;
            nudTCGDCX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDCX2.Location = new Point(65, 184);
            nudTCGDCX2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDCX2.Name = "nudTCGDCX2";
            nudTCGDCX2.Size = new Size(58, 23);
            nudTCGDCX2.TabIndex = 6;
            // 
            // nudTCGDCY2
            // 
            nudTCGDCY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDCY2.DecimalPlaces = 3;
            nudTCGDCY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDCY2.Location = new Point(130, 184);
            nudTCGDCY2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDCY2.Name = "nudTCGDCY2";
            nudTCGDCY2.Size = new Size(58, 23);
            nudTCGDCY2.TabIndex = 7;
            // 
            // parameterHeading8
            // 
            parameterHeading8.BackColor = Color.Transparent;
            parameterHeading8.Caption = "TCGD User 2 Data";
            parameterHeading8.Dock = DockStyle.Top;
            parameterHeading8.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            parameterHeading8.Image = ((Image)(resources.GetObject("parameterHeading8.Image")));
            parameterHeading8.Indent1 = 3;
            parameterHeading8.Indent2 = 0;
            parameterHeading8.Location = new Point(2, 482);
            parameterHeading8.Name = "parameterHeading8";
            parameterHeading8.Padding = new Padding(0, 0, 0, 12);
            parameterHeading8.SeperatorColor = SystemColors.ControlDark;
            parameterHeading8.Size = new Size(282, 28);
            parameterHeading8.TabIndex = 36;
            parameterHeading8.TabStop = false;
            parameterHeading8.ValueEnum = 0;
            // 
            // panelTCGD1
            // 
            panelTCGD1.BackColor = Color.Transparent;
            panelTCGD1.Controls.Add(tableLayoutTCGD1);
            panelTCGD1.Controls.Add(btnSendTCGD1);
            panelTCGD1.Dock = DockStyle.Top;
            panelTCGD1.Location = new Point(2, 245);
            panelTCGD1.Name = "panelTCGD1";
            panelTCGD1.Size = new Size(282, 237);
            panelTCGD1.TabIndex = 7;
            // 
            // tableLayoutTCGD1
            // 
            tableLayoutTCGD1.BackColor = SystemColors.Window;
            tableLayoutTCGD1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutTCGD1.ColumnCount = 3;
            tableLayoutTCGD1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            tableLayoutTCGD1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutTCGD1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutTCGD1.Controls.Add(nudTCGDCY1, 2, 6);
            tableLayoutTCGD1.Controls.Add(nudTCGDCX1, 1, 6);
            tableLayoutTCGD1.Controls.Add(lblTCGDC1, 0, 6);
            tableLayoutTCGD1.Controls.Add(nudTCGDYY1, 2, 5);
            tableLayoutTCGD1.Controls.Add(nudTCGDYX1, 1, 5);
            tableLayoutTCGD1.Controls.Add(lblTCGDY1, 0, 5);
            tableLayoutTCGD1.Controls.Add(nudTCGDMY1, 2, 4);
            tableLayoutTCGD1.Controls.Add(nudTCGDMX1, 1, 4);
            tableLayoutTCGD1.Controls.Add(lblTCGDM1, 0, 4);
            tableLayoutTCGD1.Controls.Add(lblTCGDR1, 0, 0);
            tableLayoutTCGD1.Controls.Add(nudTCGDWY1, 2, 3);
            tableLayoutTCGD1.Controls.Add(nudTCGDRX1, 1, 0);
            tableLayoutTCGD1.Controls.Add(nudTCGDWX1, 1, 3);
            tableLayoutTCGD1.Controls.Add(nudTCGDRY1, 2, 0);
            tableLayoutTCGD1.Controls.Add(lblTCGDW1, 0, 3);
            tableLayoutTCGD1.Controls.Add(lblTCGDG1, 0, 1);
            tableLayoutTCGD1.Controls.Add(nudTCGDBY1, 2, 2);
            tableLayoutTCGD1.Controls.Add(nudTCGDGX1, 1, 1);
            tableLayoutTCGD1.Controls.Add(nudTCGDBX1, 1, 2);
            tableLayoutTCGD1.Controls.Add(nudTCGDGY1, 2, 1);
            tableLayoutTCGD1.Controls.Add(lblTCGDB1, 0, 2);
            tableLayoutTCGD1.Location = new Point(20, 6);
            tableLayoutTCGD1.Name = "tableLayoutTCGD1";
            tableLayoutTCGD1.RowCount = 7;
            tableLayoutTCGD1.RowStyles.Add(new RowStyle());
            tableLayoutTCGD1.RowStyles.Add(new RowStyle());
            tableLayoutTCGD1.RowStyles.Add(new RowStyle());
            tableLayoutTCGD1.RowStyles.Add(new RowStyle());
            tableLayoutTCGD1.RowStyles.Add(new RowStyle());
            tableLayoutTCGD1.RowStyles.Add(new RowStyle());
            tableLayoutTCGD1.RowStyles.Add(new RowStyle());
            tableLayoutTCGD1.Size = new Size(193, 211);
            tableLayoutTCGD1.TabIndex = 6;
            tableLayoutTCGD1.Tag = "XC";
            // 
            // nudTCGDCY1
            // 
            nudTCGDCY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDCY1.DecimalPlaces = 3;
            nudTCGDCY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDCY1.Location = new Point(130, 184);
            nudTCGDCY1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDCY1.Name = "nudTCGDCY1";
            nudTCGDCY1.Size = new Size(58, 23);
            nudTCGDCY1.TabIndex = 38;
            // 
            // nudTCGDCX1
            // 
            nudTCGDCX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDCX1.DecimalPlaces = 3;
            nudTCGDCX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDCX1.Location = new Point(65, 184);
            nudTCGDCX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDCX1.Name = "nudTCGDCX1";
            nudTCGDCX1.Size = new Size(58, 23);
            nudTCGDCX1.TabIndex = 37;
            // 
            // lblTCGDC1
            // 
            lblTCGDC1.Location = new Point(4, 181);
            lblTCGDC1.Name = "lblTCGDC1";
            lblTCGDC1.Size = new Size(54, 26);
            lblTCGDC1.TabIndex = 36;
            lblTCGDC1.Text = "Cyan";
            lblTCGDC1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudTCGDYY1
            // 
            nudTCGDYY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDYY1.DecimalPlaces = 3;
            nudTCGDYY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDYY1.Location = new Point(130, 154);
            nudTCGDYY1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDYY1.Name = "nudTCGDYY1";
            nudTCGDYY1.Size = new Size(58, 23);
            nudTCGDYY1.TabIndex = 35;
            // 
            // nudTCGDYX1
            // 
            nudTCGDYX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDYX1.DecimalPlaces = 3;
            nudTCGDYX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDYX1.Location = new Point(65, 154);
            nudTCGDYX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDYX1.Name = "nudTCGDYX1";
            nudTCGDYX1.Size = new Size(58, 23);
            nudTCGDYX1.TabIndex = 34;
            // 
            // lblTCGDY1
            // 
            lblTCGDY1.Location = new Point(4, 151);
            lblTCGDY1.Name = "lblTCGDY1";
            lblTCGDY1.Size = new Size(54, 26);
            lblTCGDY1.TabIndex = 33;
            lblTCGDY1.Text = "Yellow";
            lblTCGDY1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudTCGDMY1
            // 
            nudTCGDMY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDMY1.DecimalPlaces = 3;
            nudTCGDMY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDMY1.Location = new Point(130, 124);
            nudTCGDMY1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDMY1.Name = "nudTCGDMY1";
            nudTCGDMY1.Size = new Size(58, 23);
            nudTCGDMY1.TabIndex = 32;
            // 
            // nudTCGDMX1
            // 
            nudTCGDMX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDMX1.DecimalPlaces = 3;
            nudTCGDMX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDMX1.Location = new Point(65, 124);
            nudTCGDMX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDMX1.Name = "nudTCGDMX1";
            nudTCGDMX1.Size = new Size(58, 23);
            nudTCGDMX1.TabIndex = 31;
            // 
            // lblTCGDM1
            // 
            lblTCGDM1.Location = new Point(4, 121);
            lblTCGDM1.Name = "lblTCGDM1";
            lblTCGDM1.Size = new Size(54, 26);
            lblTCGDM1.TabIndex = 30;
            lblTCGDM1.Text = "Magenta";
            lblTCGDM1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTCGDR1
            // 
            lblTCGDR1.Location = new Point(4, 1);
            lblTCGDR1.Name = "lblTCGDR1";
            lblTCGDR1.Size = new Size(54, 26);
            lblTCGDR1.TabIndex = 0;
            lblTCGDR1.Text = "Red";
            lblTCGDR1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY1
            // 
            nudTCGDWY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDWY1.DecimalPlaces = 3;
            nudTCGDWY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDWY1.Location = new Point(130, 94);
            nudTCGDWY1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDWY1.Name = "nudTCGDWY1";
            nudTCGDWY1.Size = new Size(58, 23);
            nudTCGDWY1.TabIndex = 8;
            // 
            // nudTCGDRX1
            // 
            nudTCGDRX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDRX1.DecimalPlaces = 3;
            nudTCGDRX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDRX1.Location = new Point(65, 4);
            nudTCGDRX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDRX1.Name = "nudTCGDRX1";
            nudTCGDRX1.Size = new Size(58, 23);
            nudTCGDRX1.TabIndex = 0;
            // 
            // nudTCGDWX1
            // 
            nudTCGDWX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDWX1.DecimalPlaces = 3;
            nudTCGDWX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDWX1.Location = new Point(65, 94);
            nudTCGDWX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDWX1.Name = "nudTCGDWX1";
            nudTCGDWX1.Size = new Size(58, 23);
            nudTCGDWX1.TabIndex = 7;
            // 
            // nudTCGDRY1
            // 
            nudTCGDRY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDRY1.DecimalPlaces = 3;
            nudTCGDRY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDRY1.Location = new Point(130, 4);
            nudTCGDRY1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDRY1.Name = "nudTCGDRY1";
            nudTCGDRY1.Size = new Size(58, 23);
            nudTCGDRY1.TabIndex = 1;
            // 
            // lblTCGDW1
            // 
            lblTCGDW1.Location = new Point(4, 91);
            lblTCGDW1.Name = "lblTCGDW1";
            lblTCGDW1.Size = new Size(54, 26);
            lblTCGDW1.TabIndex = 29;
            lblTCGDW1.Text = "White";
            lblTCGDW1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTCGDG1
            // 
            lblTCGDG1.Location = new Point(4, 31);
            lblTCGDG1.Name = "lblTCGDG1";
            lblTCGDG1.Size = new Size(54, 26);
            lblTCGDG1.TabIndex = 23;
            lblTCGDG1.Text = "Green";
            lblTCGDG1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY1
            // 
            nudTCGDBY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDBY1.DecimalPlaces = 3;
            nudTCGDBY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDBY1.Location = new Point(130, 64);
            nudTCGDBY1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDBY1.Name = "nudTCGDBY1";
            nudTCGDBY1.Size = new Size(58, 23);
            nudTCGDBY1.TabIndex = 6;
            // 
            // nudTCGDGX1
            // 
            nudTCGDGX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDGX1.DecimalPlaces = 3;
            nudTCGDGX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDGX1.Location = new Point(65, 34);
            nudTCGDGX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDGX1.Name = "nudTCGDGX1";
            nudTCGDGX1.Size = new Size(58, 23);
            nudTCGDGX1.TabIndex = 3;
            // 
            // nudTCGDBX1
            // 
            nudTCGDBX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDBX1.DecimalPlaces = 3;
            nudTCGDBX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDBX1.Location = new Point(65, 64);
            nudTCGDBX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDBX1.Name = "nudTCGDBX1";
            nudTCGDBX1.Size = new Size(58, 23);
            nudTCGDBX1.TabIndex = 5;
            // 
            // nudTCGDGY1
            // 
            nudTCGDGY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDGY1.DecimalPlaces = 3;
            nudTCGDGY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDGY1.Location = new Point(130, 34);
            nudTCGDGY1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDGY1.Name = "nudTCGDGY1";
            nudTCGDGY1.Size = new Size(58, 23);
            nudTCGDGY1.TabIndex = 4;
            // 
            // lblTCGDB1
            // 
            lblTCGDB1.Location = new Point(4, 61);
            lblTCGDB1.Name = "lblTCGDB1";
            lblTCGDB1.Size = new Size(54, 26);
            lblTCGDB1.TabIndex = 26;
            lblTCGDB1.Text = "Blue";
            lblTCGDB1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnSendTCGD1
            // 
            btnSendTCGD1.Location = new Point(221, 5);
            btnSendTCGD1.Name = "btnSendTCGD1";
            btnSendTCGD1.Size = new Size(50, 23);
            btnSendTCGD1.TabIndex = 9;
            btnSendTCGD1.Text = "Send TCGD";
            btnSendTCGD1.UseVisualStyleBackColor = true;
            btnSendTCGD1.Click += new EventHandler(btnSendTCGD1_Click);
            // 
            // headingTCGD1
            // 
            headingTCGD1.BackColor = Color.Transparent;
            headingTCGD1.Caption = "TCGD User 1 Data";
            headingTCGD1.Dock = DockStyle.Top;
            headingTCGD1.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingTCGD1.Image = ((Image)(resources.GetObject("headingTCGD1.Image")));
            headingTCGD1.Indent1 = 3;
            headingTCGD1.Indent2 = 0;
            headingTCGD1.Location = new Point(2, 217);
            headingTCGD1.Name = "headingTCGD1";
            headingTCGD1.Padding = new Padding(0, 0, 0, 12);
            headingTCGD1.SeperatorColor = SystemColors.ControlDark;
            headingTCGD1.Size = new Size(282, 28);
            headingTCGD1.TabIndex = 6;
            headingTCGD1.TabStop = false;
            headingTCGD1.ValueEnum = 0;
            // 
            // panelMCGD
            // 
            panelMCGD.BackColor = Color.Transparent;
            panelMCGD.Controls.Add(tableLayoutMCGD);
            panelMCGD.Controls.Add(btnSendMCGD);
            panelMCGD.Dock = DockStyle.Top;
            panelMCGD.Location = new Point(2, 66);
            panelMCGD.Name = "panelMCGD";
            panelMCGD.Size = new Size(282, 151);
            panelMCGD.TabIndex = 5;
            // 
            // tableLayoutMCGD
            // 
            tableLayoutMCGD.BackColor = SystemColors.Window;
            tableLayoutMCGD.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutMCGD.ColumnCount = 3;
            tableLayoutMCGD.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            tableLayoutMCGD.ColumnStyles.Add(new ColumnStyle());
            tableLayoutMCGD.ColumnStyles.Add(new ColumnStyle());
            tableLayoutMCGD.Controls.Add(nudMCGDWY, 2, 3);
            tableLayoutMCGD.Controls.Add(nudMCGDBY, 2, 2);
            tableLayoutMCGD.Controls.Add(nudMCGDGY, 2, 1);
            tableLayoutMCGD.Controls.Add(lblMCGDR, 0, 0);
            tableLayoutMCGD.Controls.Add(nudMCGDWX, 1, 3);
            tableLayoutMCGD.Controls.Add(lblMCGDG, 0, 1);
            tableLayoutMCGD.Controls.Add(nudMCGDBX, 1, 2);
            tableLayoutMCGD.Controls.Add(lblMCGDW, 0, 3);
            tableLayoutMCGD.Controls.Add(nudMCGDGX, 1, 1);
            tableLayoutMCGD.Controls.Add(lblMCGDB, 0, 2);
            tableLayoutMCGD.Controls.Add(nudMCGDRX, 1, 0);
            tableLayoutMCGD.Controls.Add(nudMCGDRY, 2, 0);
            tableLayoutMCGD.Location = new Point(20, 8);
            tableLayoutMCGD.Name = "tableLayoutMCGD";
            tableLayoutMCGD.RowCount = 4;
            tableLayoutMCGD.RowStyles.Add(new RowStyle());
            tableLayoutMCGD.RowStyles.Add(new RowStyle());
            tableLayoutMCGD.RowStyles.Add(new RowStyle());
            tableLayoutMCGD.RowStyles.Add(new RowStyle());
            tableLayoutMCGD.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutMCGD.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutMCGD.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutMCGD.Size = new Size(193, 121);
            tableLayoutMCGD.TabIndex = 46;
            tableLayoutMCGD.Tag = "XC";
            // 
            // nudMCGDWY
            // 
            nudMCGDWY.DecimalPlaces = 3;
            nudMCGDWY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDWY.Location = new Point(130, 94);
            nudMCGDWY.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDWY.Name = "nudMCGDWY";
            nudMCGDWY.Size = new Size(58, 23);
            nudMCGDWY.TabIndex = 27;
            // 
            // nudMCGDBY
            // 
            nudMCGDBY.DecimalPlaces = 3;
            nudMCGDBY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDBY.Location = new Point(130, 64);
            nudMCGDBY.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDBY.Name = "nudMCGDBY";
            nudMCGDBY.Size = new Size(58, 23);
            nudMCGDBY.TabIndex = 25;
            // 
            // nudMCGDGY
            // 
            nudMCGDGY.DecimalPlaces = 3;
            nudMCGDGY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDGY.Location = new Point(130, 34);
            nudMCGDGY.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDGY.Name = "nudMCGDGY";
            nudMCGDGY.Size = new Size(58, 23);
            nudMCGDGY.TabIndex = 23;
            // 
            // lblMCGDR
            // 
            lblMCGDR.Dock = DockStyle.Fill;
            lblMCGDR.Location = new Point(4, 1);
            lblMCGDR.Name = "lblMCGDR";
            lblMCGDR.Size = new Size(54, 29);
            lblMCGDR.TabIndex = 33;
            lblMCGDR.Text = "Red";
            lblMCGDR.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudMCGDWX
            // 
            nudMCGDWX.DecimalPlaces = 3;
            nudMCGDWX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDWX.Location = new Point(65, 94);
            nudMCGDWX.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDWX.Name = "nudMCGDWX";
            nudMCGDWX.Size = new Size(58, 23);
            nudMCGDWX.TabIndex = 26;
            // 
            // lblMCGDG
            // 
            lblMCGDG.Dock = DockStyle.Fill;
            lblMCGDG.Location = new Point(4, 31);
            lblMCGDG.Name = "lblMCGDG";
            lblMCGDG.Size = new Size(54, 29);
            lblMCGDG.TabIndex = 36;
            lblMCGDG.Text = "Green";
            lblMCGDG.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudMCGDBX
            // 
            nudMCGDBX.DecimalPlaces = 3;
            nudMCGDBX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDBX.Location = new Point(65, 64);
            nudMCGDBX.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDBX.Name = "nudMCGDBX";
            nudMCGDBX.Size = new Size(58, 23);
            nudMCGDBX.TabIndex = 24;
            // 
            // lblMCGDW
            // 
            lblMCGDW.Dock = DockStyle.Fill;
            lblMCGDW.Location = new Point(4, 91);
            lblMCGDW.Name = "lblMCGDW";
            lblMCGDW.Size = new Size(54, 29);
            lblMCGDW.TabIndex = 42;
            lblMCGDW.Text = "White";
            lblMCGDW.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudMCGDGX
            // 
            nudMCGDGX.DecimalPlaces = 3;
            nudMCGDGX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDGX.Location = new Point(65, 34);
            nudMCGDGX.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDGX.Name = "nudMCGDGX";
            nudMCGDGX.Size = new Size(58, 23);
            nudMCGDGX.TabIndex = 22;
            // 
            // lblMCGDB
            // 
            lblMCGDB.Dock = DockStyle.Fill;
            lblMCGDB.Location = new Point(4, 61);
            lblMCGDB.Name = "lblMCGDB";
            lblMCGDB.Size = new Size(54, 29);
            lblMCGDB.TabIndex = 39;
            lblMCGDB.Text = "Blue";
            lblMCGDB.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudMCGDRX
            // 
            nudMCGDRX.DecimalPlaces = 3;
            nudMCGDRX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDRX.Location = new Point(65, 4);
            nudMCGDRX.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDRX.Name = "nudMCGDRX";
            nudMCGDRX.Size = new Size(58, 23);
            nudMCGDRX.TabIndex = 20;
            // 
            // nudMCGDRY
            // 
            nudMCGDRY.DecimalPlaces = 3;
            nudMCGDRY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDRY.Location = new Point(130, 4);
            nudMCGDRY.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDRY.Name = "nudMCGDRY";
            nudMCGDRY.Size = new Size(58, 23);
            nudMCGDRY.TabIndex = 21;
            // 
            // btnSendMCGD
            // 
            btnSendMCGD.Location = new Point(221, 7);
            btnSendMCGD.Name = "btnSendMCGD";
            btnSendMCGD.Size = new Size(50, 23);
            btnSendMCGD.TabIndex = 28;
            btnSendMCGD.Text = "Send";
            btnSendMCGD.UseVisualStyleBackColor = true;
            btnSendMCGD.Click += new EventHandler(btnSendMCGD_Click);
            // 
            // headingMCGD
            // 
            headingMCGD.BackColor = Color.Transparent;
            headingMCGD.Caption = "MCGD Data";
            headingMCGD.Dock = DockStyle.Top;
            headingMCGD.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingMCGD.Image = ((Image)(resources.GetObject("headingMCGD.Image")));
            headingMCGD.Indent1 = 3;
            headingMCGD.Indent2 = 0;
            headingMCGD.Location = new Point(2, 38);
            headingMCGD.Name = "headingMCGD";
            headingMCGD.Padding = new Padding(0, 0, 0, 12);
            headingMCGD.SeperatorColor = SystemColors.ControlDark;
            headingMCGD.Size = new Size(282, 28);
            headingMCGD.TabIndex = 4;
            headingMCGD.TabStop = false;
            headingMCGD.ValueEnum = 0;
            // 
            // paramColorMax
            // 
            paramColorMax.BackColor = Color.Transparent;
            paramColorMax.Caption = "ColorMax";
            paramColorMax.DisplayNames = new string[] { "REC709", "REC2020", "DCI-P3", "Native", "User1", "User2" };
            paramColorMax.Dock = DockStyle.Top;
            paramColorMax.Indent1 = 12;
            paramColorMax.Indent2 = 130;
            paramColorMax.Indent3 = 248;
            paramColorMax.Location = new Point(2, 9);
            paramColorMax.Name = "paramColorMax";
            paramColorMax.Parameter = ProjectorCommand.ColorMax;
            paramColorMax.Size = new Size(282, 29);
            paramColorMax.TabIndex = 35;
            paramColorMax.ValueEnum = 0;
            // 
            // taskPaneColor
            // 
            taskPaneColor.Controls.Add(groupColor);
            taskPaneColor.Dock = DockStyle.Fill;
            taskPaneColor.Location = new Point(0, 0);
            taskPaneColor.Name = "taskPaneColor";
            taskPaneColor.Size = new Size(286, 822);
            taskPaneColor.TabIndex = 5;
            // 
            // groupColor
            // 
            groupColor.AutoScroll = true;
            groupColor.Controls.Add(paramBlueGain);
            groupColor.Controls.Add(paramGreenGain);
            groupColor.Controls.Add(paramRedGain);
            groupColor.Controls.Add(headingRGBGain);
            groupColor.Controls.Add(paramBlueLift);
            groupColor.Controls.Add(paramGreenLift);
            groupColor.Controls.Add(paramRedLift);
            groupColor.Controls.Add(headingRGBLifts);
            groupColor.Controls.Add(linkColorManualColorMatching);
            groupColor.Controls.Add(linkColorColorMax);
            groupColor.Controls.Add(paramColorMode);
            groupColor.Controls.Add(paramColorTemp);
            groupColor.Controls.Add(paramColorSpace);
            groupColor.Controls.Add(parameterHeading4);
            groupColor.Dock = DockStyle.Fill;
            groupColor.Location = new Point(0, 0);
            groupColor.Name = "groupColor";
            groupColor.Padding = new Padding(2, 9, 2, 2);
            groupColor.Size = new Size(286, 822);
            groupColor.TabIndex = 0;
            // 
            // paramBlueGain
            // 
            paramBlueGain.BackColor = Color.Transparent;
            paramBlueGain.Caption = "Blue";
            paramBlueGain.Dock = DockStyle.Top;
            paramBlueGain.Indent1 = 12;
            paramBlueGain.Indent2 = 17;
            paramBlueGain.Indent3 = 225;
            paramBlueGain.Location = new Point(2, 446);
            paramBlueGain.Name = "paramBlueGain";
            paramBlueGain.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramBlueGain.Parameter = ProjectorCommand.BlueGain;
            paramBlueGain.Size = new Size(282, 47);
            paramBlueGain.TabIndex = 5;
            paramBlueGain.ValueEnum = 0;
            // 
            // paramGreenGain
            // 
            paramGreenGain.BackColor = Color.Transparent;
            paramGreenGain.Caption = "Green";
            paramGreenGain.Dock = DockStyle.Top;
            paramGreenGain.Indent1 = 12;
            paramGreenGain.Indent2 = 17;
            paramGreenGain.Indent3 = 225;
            paramGreenGain.Location = new Point(2, 409);
            paramGreenGain.Name = "paramGreenGain";
            paramGreenGain.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramGreenGain.Parameter = ProjectorCommand.GreenGain;
            paramGreenGain.Size = new Size(282, 37);
            paramGreenGain.TabIndex = 4;
            paramGreenGain.ValueEnum = 0;
            // 
            // paramRedGain
            // 
            paramRedGain.BackColor = Color.Transparent;
            paramRedGain.Caption = "Red";
            paramRedGain.Dock = DockStyle.Top;
            paramRedGain.Indent1 = 12;
            paramRedGain.Indent2 = 17;
            paramRedGain.Indent3 = 225;
            paramRedGain.Location = new Point(2, 372);
            paramRedGain.Name = "paramRedGain";
            paramRedGain.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramRedGain.Parameter = ProjectorCommand.RedGain;
            paramRedGain.Size = new Size(282, 37);
            paramRedGain.TabIndex = 3;
            paramRedGain.ValueEnum = 0;
            // 
            // headingRGBGain
            // 
            headingRGBGain.BackColor = Color.Transparent;
            headingRGBGain.Caption = "RGB Gain";
            headingRGBGain.Dock = DockStyle.Top;
            headingRGBGain.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingRGBGain.Image = ((Image)(resources.GetObject("headingRGBGain.Image")));
            headingRGBGain.Indent1 = 3;
            headingRGBGain.Indent2 = 0;
            headingRGBGain.Location = new Point(2, 340);
            headingRGBGain.Name = "headingRGBGain";
            headingRGBGain.Padding = new Padding(0, 0, 0, 8);
            headingRGBGain.SeperatorColor = SystemColors.ControlDark;
            headingRGBGain.Size = new Size(282, 32);
            headingRGBGain.TabIndex = 6;
            headingRGBGain.TabStop = false;
            headingRGBGain.ValueEnum = 0;
            // 
            // paramBlueLift
            // 
            paramBlueLift.BackColor = Color.Transparent;
            paramBlueLift.Caption = "Blue";
            paramBlueLift.Dock = DockStyle.Top;
            paramBlueLift.Indent1 = 12;
            paramBlueLift.Indent2 = 17;
            paramBlueLift.Indent3 = 225;
            paramBlueLift.Location = new Point(2, 293);
            paramBlueLift.Name = "paramBlueLift";
            paramBlueLift.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramBlueLift.Parameter = ProjectorCommand.BlueLift;
            paramBlueLift.Size = new Size(282, 47);
            paramBlueLift.TabIndex = 2;
            paramBlueLift.ValueEnum = 0;
            // 
            // paramGreenLift
            // 
            paramGreenLift.BackColor = Color.Transparent;
            paramGreenLift.Caption = "Green";
            paramGreenLift.Dock = DockStyle.Top;
            paramGreenLift.Indent1 = 12;
            paramGreenLift.Indent2 = 17;
            paramGreenLift.Indent3 = 225;
            paramGreenLift.Location = new Point(2, 256);
            paramGreenLift.Name = "paramGreenLift";
            paramGreenLift.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramGreenLift.Parameter = ProjectorCommand.GreenLift;
            paramGreenLift.Size = new Size(282, 37);
            paramGreenLift.TabIndex = 1;
            paramGreenLift.ValueEnum = 0;
            // 
            // paramRedLift
            // 
            paramRedLift.BackColor = Color.Transparent;
            paramRedLift.Caption = "Red";
            paramRedLift.Dock = DockStyle.Top;
            paramRedLift.Indent1 = 12;
            paramRedLift.Indent2 = 17;
            paramRedLift.Indent3 = 225;
            paramRedLift.Location = new Point(2, 219);
            paramRedLift.Name = "paramRedLift";
            paramRedLift.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramRedLift.Parameter = ProjectorCommand.RedLift;
            paramRedLift.Size = new Size(282, 37);
            paramRedLift.TabIndex = 0;
            paramRedLift.ValueEnum = 0;
            // 
            // headingRGBLifts
            // 
            headingRGBLifts.BackColor = Color.Transparent;
            headingRGBLifts.Caption = "RGB Lifts";
            headingRGBLifts.Dock = DockStyle.Top;
            headingRGBLifts.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingRGBLifts.Image = ((Image)(resources.GetObject("headingRGBLifts.Image")));
            headingRGBLifts.Indent1 = 3;
            headingRGBLifts.Indent2 = 0;
            headingRGBLifts.Location = new Point(2, 187);
            headingRGBLifts.Name = "headingRGBLifts";
            headingRGBLifts.Padding = new Padding(0, 0, 0, 8);
            headingRGBLifts.SeperatorColor = SystemColors.ControlDark;
            headingRGBLifts.Size = new Size(282, 32);
            headingRGBLifts.TabIndex = 2;
            headingRGBLifts.TabStop = false;
            headingRGBLifts.ValueEnum = 0;
            // 
            // linkColorManualColorMatching
            // 
            linkColorManualColorMatching.BackColor = Color.Transparent;
            linkColorManualColorMatching.Caption = "Manual Color Matching Settings";
            linkColorManualColorMatching.Dock = DockStyle.Top;
            linkColorManualColorMatching.Image = ((Image)(resources.GetObject("linkColorManualColorMatching.Image")));
            linkColorManualColorMatching.Indent1 = 14;
            linkColorManualColorMatching.Indent2 = 0;
            linkColorManualColorMatching.Location = new Point(2, 155);
            linkColorManualColorMatching.Name = "linkColorManualColorMatching";
            linkColorManualColorMatching.Size = new Size(282, 32);
            linkColorManualColorMatching.TabIndex = 28;
            linkColorManualColorMatching.ValueEnum = 0;
            linkColorManualColorMatching.Clicked += new EventHandler(linkColorManualColorMatching_Clicked);
            // 
            // linkColorColorMax
            // 
            linkColorColorMax.BackColor = Color.Transparent;
            linkColorColorMax.Caption = "ColorMax Settings";
            linkColorColorMax.Dock = DockStyle.Top;
            linkColorColorMax.Image = ((Image)(resources.GetObject("linkColorColorMax.Image")));
            linkColorColorMax.Indent1 = 14;
            linkColorColorMax.Indent2 = 0;
            linkColorColorMax.Location = new Point(2, 130);
            linkColorColorMax.Name = "linkColorColorMax";
            linkColorColorMax.Size = new Size(282, 25);
            linkColorColorMax.TabIndex = 10;
            linkColorColorMax.ValueEnum = 0;
            linkColorColorMax.Clicked += new EventHandler(linkColorColorMax_Clicked);
            // 
            // paramColorMode
            // 
            paramColorMode.BackColor = Color.Transparent;
            paramColorMode.Caption = "Color Mode";
            paramColorMode.DisplayNames = new string[] { "ColorMax", "Manual Color Matching" };
            paramColorMode.Dock = DockStyle.Top;
            paramColorMode.Indent1 = 12;
            paramColorMode.Indent2 = 130;
            paramColorMode.Indent3 = 248;
            paramColorMode.Location = new Point(2, 92);
            paramColorMode.Name = "paramColorMode";
            paramColorMode.Parameter = ProjectorCommand.ColorMode;
            paramColorMode.Size = new Size(282, 38);
            paramColorMode.TabIndex = 20;
            paramColorMode.ValueEnum = 0;
            // 
            // paramColorTemp
            // 
            paramColorTemp.BackColor = Color.Transparent;
            paramColorTemp.Caption = "Color temperature";
            paramColorTemp.DisplayNames = new string[] { "3200K", "5400K", "6500K", "7500K", "9300K", "Native" };
            paramColorTemp.Dock = DockStyle.Top;
            paramColorTemp.Indent1 = 12;
            paramColorTemp.Indent2 = 130;
            paramColorTemp.Indent3 = 248;
            paramColorTemp.Location = new Point(2, 63);
            paramColorTemp.Name = "paramColorTemp";
            paramColorTemp.Parameter = ProjectorCommand.ColorTemp;
            paramColorTemp.Size = new Size(282, 29);
            paramColorTemp.TabIndex = 19;
            paramColorTemp.ValueEnum = 0;
            // 
            // paramColorSpace
            // 
            paramColorSpace.BackColor = Color.Transparent;
            paramColorSpace.Caption = "Color Space";
            paramColorSpace.DisplayNames = new string[] { "Auto", "REC 709", "REC 2020" };
            paramColorSpace.Dock = DockStyle.Top;
            paramColorSpace.Indent1 = 12;
            paramColorSpace.Indent2 = 130;
            paramColorSpace.Indent3 = 248;
            paramColorSpace.Location = new Point(2, 36);
            paramColorSpace.Name = "paramColorSpace";
            paramColorSpace.Parameter = ProjectorCommand.ColorSpace;
            paramColorSpace.Size = new Size(282, 27);
            paramColorSpace.TabIndex = 18;
            paramColorSpace.ValueEnum = 0;
            // 
            // parameterHeading4
            // 
            parameterHeading4.BackColor = Color.Transparent;
            parameterHeading4.Caption = "Color Settings";
            parameterHeading4.Dock = DockStyle.Top;
            parameterHeading4.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            parameterHeading4.Image = ((Image)(resources.GetObject("parameterHeading4.Image")));
            parameterHeading4.Indent1 = 3;
            parameterHeading4.Indent2 = 0;
            parameterHeading4.Location = new Point(2, 9);
            parameterHeading4.Name = "parameterHeading4";
            parameterHeading4.Padding = new Padding(0, 0, 0, 8);
            parameterHeading4.SeperatorColor = SystemColors.ControlDark;
            parameterHeading4.Size = new Size(282, 27);
            parameterHeading4.TabIndex = 17;
            parameterHeading4.TabStop = false;
            parameterHeading4.ValueEnum = 0;
            // 
            // TasksControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(panelGroupContainer);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TasksControl";
            this.Size = new Size(286, 822);
            panelGroupContainer.ResumeLayout(false);
            taskPaneSetup.ResumeLayout(false);
            groupSetup.ResumeLayout(false);
            taskPaneLaser.ResumeLayout(false);
            groupLaser.ResumeLayout(false);
            taskPaneHome.ResumeLayout(false);
            groupTasks.ResumeLayout(false);
            taskPaneManualColorMatching.ResumeLayout(false);
            groupManualColorMatching.ResumeLayout(false);
            ((ISupportInitialize)(expandableContainerColorWB)).EndInit();
            expandableContainerColorWB.ResumeLayout(false);
            expandableContainerColorWB.PerformLayout();
            ((ISupportInitialize)(expandableContainerColorYellow)).EndInit();
            expandableContainerColorYellow.ResumeLayout(false);
            expandableContainerColorYellow.PerformLayout();
            ((ISupportInitialize)(expandableContainerColorMagenta)).EndInit();
            expandableContainerColorMagenta.ResumeLayout(false);
            expandableContainerColorMagenta.PerformLayout();
            ((ISupportInitialize)(expandableContainerColorCyan)).EndInit();
            expandableContainerColorCyan.ResumeLayout(false);
            expandableContainerColorCyan.PerformLayout();
            ((ISupportInitialize)(expandableContainerColorBlue)).EndInit();
            expandableContainerColorBlue.ResumeLayout(false);
            expandableContainerColorBlue.PerformLayout();
            ((ISupportInitialize)(expandableContainerColorGreen)).EndInit();
            expandableContainerColorGreen.ResumeLayout(false);
            expandableContainerColorGreen.PerformLayout();
            ((ISupportInitialize)(expandableContainerColorRed)).EndInit();
            expandableContainerColorRed.ResumeLayout(false);
            expandableContainerColorRed.PerformLayout();
            taskPaneInformation.ResumeLayout(false);
            groupInformation.ResumeLayout(false);
            taskPaneNetworkSetup.ResumeLayout(false);
            groupNetworkSetup.ResumeLayout(false);
            taskPaneColorMax.ResumeLayout(false);
            groupColorMax.ResumeLayout(false);
            panelTCGD2.ResumeLayout(false);
            tableLayoutTCGD2.ResumeLayout(false);
            ((ISupportInitialize)(nudTCGDWY2)).EndInit();
            ((ISupportInitialize)(nudTCGDRX2)).EndInit();
            ((ISupportInitialize)(nudTCGDWX2)).EndInit();
            ((ISupportInitialize)(nudTCGDRY2)).EndInit();
            ((ISupportInitialize)(nudTCGDBY2)).EndInit();
            ((ISupportInitialize)(nudTCGDGX2)).EndInit();
            ((ISupportInitialize)(nudTCGDBX2)).EndInit();
            ((ISupportInitialize)(nudTCGDGY2)).EndInit();
            ((ISupportInitialize)(nudTCGDMX2)).EndInit();
            ((ISupportInitialize)(nudTCGDMY2)).EndInit();
            ((ISupportInitialize)(nudTCGDYX2)).EndInit();
            ((ISupportInitialize)(nudTCGDYY2)).EndInit();
            ((ISupportInitialize)(nudTCGDCX2)).EndInit();
            ((ISupportInitialize)(nudTCGDCY2)).EndInit();
            panelTCGD1.ResumeLayout(false);
            tableLayoutTCGD1.ResumeLayout(false);
            ((ISupportInitialize)(nudTCGDCY1)).EndInit();
            ((ISupportInitialize)(nudTCGDCX1)).EndInit();
            ((ISupportInitialize)(nudTCGDYY1)).EndInit();
            ((ISupportInitialize)(nudTCGDYX1)).EndInit();
            ((ISupportInitialize)(nudTCGDMY1)).EndInit();
            ((ISupportInitialize)(nudTCGDMX1)).EndInit();
            ((ISupportInitialize)(nudTCGDWY1)).EndInit();
            ((ISupportInitialize)(nudTCGDRX1)).EndInit();
            ((ISupportInitialize)(nudTCGDWX1)).EndInit();
            ((ISupportInitialize)(nudTCGDRY1)).EndInit();
            ((ISupportInitialize)(nudTCGDBY1)).EndInit();
            ((ISupportInitialize)(nudTCGDGX1)).EndInit();
            ((ISupportInitialize)(nudTCGDBX1)).EndInit();
            ((ISupportInitialize)(nudTCGDGY1)).EndInit();
            panelMCGD.ResumeLayout(false);
            tableLayoutMCGD.ResumeLayout(false);
            ((ISupportInitialize)(nudMCGDWY)).EndInit();
            ((ISupportInitialize)(nudMCGDBY)).EndInit();
            ((ISupportInitialize)(nudMCGDGY)).EndInit();
            ((ISupportInitialize)(nudMCGDWX)).EndInit();
            ((ISupportInitialize)(nudMCGDBX)).EndInit();
            ((ISupportInitialize)(nudMCGDGX)).EndInit();
            ((ISupportInitialize)(nudMCGDRX)).EndInit();
            ((ISupportInitialize)(nudMCGDRY)).EndInit();
            taskPaneColor.ResumeLayout(false);
            groupColor.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
