/*
 * Provides a WinForms panel of projector settings, split into task panes hosted in
 * panelGroupContainer, where each pane's Tag holds the CommandCategory it shows. Showing a pane
 * goes through DisplayTaskPane or RefreshTaskPane, which start an asynchronous category read on
 * the projector. The result returns through Projector_ReadCategoryAsyncCallback and
 * ThreadSafeCallback to OnProjectorReadCategoryCompleted, which fills the pane only if its view
 * element is still selected. User edits flow the other way: Parameter_ValueChanged and the button
 * handlers copy control values into Projector properties, then start asynchronous writes.
 * SelectTaskView must supply a view element before anything is read or written, and Reset clears
 * that shared selection state again.
 */
using System;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;
using System.ComponentModel;
using DRATEREX.Projector.Properties;
using System.Drawing.Text;

namespace DRATEREX.Projector.Model.SatelliteMLS10000
{
    #region TasksControl
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region private fields
        /// <summary>
        /// View element whose projector the panes currently show; async callbacks compare their own
        /// view element against it to drop results for a view that is no longer selected.
        /// </summary>
        private ProjectorViewElement _selectedView = null;
        /// <summary>
        /// Category of the selected pane, copied from the pane's Tag when the selection changes;
        /// None stands for the home pane, and Refresh does nothing while it is None.
        /// </summary>
        private CommandCategory _selectedcategory;
        /// <summary>
        /// Projector of the selected view, or null when none is selected; SelectTaskView and Reset
        /// set it together with _selectedView, so a non-null _projector implies a non-null
        /// _selectedView.
        /// </summary>
        private Projector _projector = null;
        private IAppSettings _appSettings = null;
        /// <summary>
        /// Pane that SelectPreviousTaskPane returns to; the sub-pane links set it, while
        /// SelectTaskPane and SelectPreviousTaskPane clear it.
        /// </summary>
        private Panel _previousTaskPane = null;
        /// <summary>
        /// While true, Parameter_ValueChanged ignores control changes so they are not written back
        /// to the projector; within this code it is only ever set to false, in UpdateStatus.
        /// </summary>
        private bool _internalChanging = false;
        #endregion

        #region designer fields
        /// <summary>
        /// Designer-created controls, built by InitializeComponent; the NumericUpDown fields come
        /// in x and y pairs, one pair per colour point.
        /// </summary>
        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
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
        private Panel taskPaneLaser;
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
        /// <summary>
        /// Grid of x/y inputs for the four MCGD points (R, G, B, W), read by btnSendMCGD_Click.
        /// </summary>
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
        /// <summary>
        /// Inputs for the first TCGD set of seven points (R, G, B, W, M, Y, C), read by
        /// btnSendTCGD1_Click.
        /// </summary>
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
        /// <summary>
        /// Inputs for the second TCGD set, with the same seven points, read by btnSendTCGD2_Click.
        /// </summary>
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
        private ParameterTextBox paramLanMac;
        private ParameterTextBox paramLanDNS;
        private ParameterTextBox paramLanGateway;
        private ParameterTextBox paramSoftVersion;
        private ParameterTextBox paramLaserPowerInfo;
        private ParameterHeading headingLamp1;
        private ParameterCheckBox paramPower;
        private ParameterHeading headingSystem;
        private ParameterGroup groupLaser;
        private ParameterHeading headingLampMode;
        private ParameterComboBox paramLaserMode;
        private ParameterSliderTop paramConstantBrightnessTarget;
        private ParameterTextBox paramConstantBrightnessState;
        private ParameterCheckBox paramConstantBrightness;
        private ParameterSliderTop paramLaserPower;
        private ParameterComboBox paramPicMuteFadeOut;
        private ParameterComboBox paramPicMuteFadeIn;
        private ParameterCheckBox paramPicMute;
        private ParameterHeading headingPicMuteSettings;
        private ParameterComboBox paramOSDLanguage;
        private ParameterHeading headingOSDSetup;
        private ParameterTextBox paramSoftwareVer2;
        private ParameterTextBox paramSoftwareVer1;
        private ParameterTextBox paramAltitudeInfo;
        private ParameterTextBox paramPumpSpeed2;
        private ParameterTextBox paramPumpSpeed1;
        private ParameterTextBox paramLaserTemp;
        private ParameterTextBox paramPowerInTemp;
        private ParameterHeading parameterHeading9;
        private ParameterTextBox paramFansSpeedInfo;
        private ParameterTextBox paramACVoltage;
        private ParameterTextBox paramTotalHours;
        private Panel taskPaneErrorInformation;
        private ParameterButton paramResetErrorInfo;
        private ParameterTextBox paramErrorCode;
        private ParameterTextBox paramErrorStatus;
        private ParameterHeading headingStatus;
        private ParameterLink linkErrorInformation;
        private ParameterHeading parameterHeading10;
        private ParameterTextBox paramLaserHours;
        /// <summary>
        /// Designer component container; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        public TasksControl()
        {            
            // Creates every designer field; the calls below need the control tree to exist.
            InitializeComponent();

            // In the designer the control is only laid out, so parameter binding and
            // initialization are skipped.
            if (!this.DesignMode)
            {
                // Gives every nested parameter control the shared parameter list before
                // InitializeControl runs.
                BindParameterControls(this);
                InitializeControl();
            }
        }

        #region Protected\Public Mehtods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when disposing explicitly; the base
            // class then disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Does no UI work itself; it hands OnProjectorReadCategoryCompleted to ThreadSafeCallback,
        /// with the result packed in an object array as the handler's single argument.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(
            new AsyncCallback(OnProjectorReadCategoryCompleted),
            new object[] { asyncResult });
        }

        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // AsyncState is the AsyncStateData built by DisplayTaskPane or RefreshTaskPane, which
            // carries the category, the view element and the pane that asked for the read.
            AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector projector = asyncData.ViewElement.Projector;
            // With no projector left on the view, the read is never ended and the pane is left as
            // it is.
            if (projector == null)
                return;

            projector.EndReadCategorySettings(asyncResult);

            // For any category except Error, the view's busy flag is cleared and the pane may be
            // re-enabled; for Error, only the displayed values are refreshed.
            if (asyncData.Category != CommandCategory.Error)
            {
                asyncData.ViewElement.Busy = false;

                // Results for a view the user has since left are discarded. For example, a read
                // started for projector A that completes after projector B was selected updates
                // nothing on screen.
                if (asyncData.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(asyncData.Category);
                    UpdateTaskPaneUI(asyncData.Category);
                    // The user may have switched panes while the read ran. For example, if Laser
                    // was read but Information is now shown, the Laser values are loaded but
                    // Information's enabled state is left alone.
                    if (asyncData.TaskPane == panelGroupContainer.SelectedPanel)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncData.Category);
                }
            }
            else
            {
                if (asyncData.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(asyncData.Category); 
                    UpdateTaskPaneUI(asyncData.Category);
                }
            }
        }

        /// <summary>
        /// Counterpart of Projector_ReadCategoryAsyncCallback for single-parameter reads, routed
        /// through ThreadSafeCallback in the same way.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(
            new AsyncCallback(OnProjectorReadParameterCompleted),
            new object[] { asyncResult });
        }

        /// <summary>
        /// Ends the parameter read and then redisplays the whole category of that parameter,
        /// without checking whether its view is still the selected one.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector projector = asyncData.ViewElement.Projector;
            projector.EndReadParameter(asyncResult);
            DisplayTaskPaneParameters(asyncData.Category);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Each top-level link opens its pane without setting _previousTaskPane, so a later
        /// SelectPreviousTaskPane falls back to the home pane unless a sub-pane link set it first.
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
        /// Opened from within the Color pane, so "previous" is recorded as Color;
        /// SelectPreviousTaskPane will then return there.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Opens the same ColorMax pane as linkColorColorMax_Clicked, but leaves _previousTaskPane
        /// as it was.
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
        /// Error information is a sub-pane of Information, so going back from it returns to
        /// Information.
        /// </summary>
        private void linkErrorInformation_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane(taskPaneErrorInformation);
        }
        #endregion

        #region ParameterLink Event Handlers
        /// <summary>
        /// Validates both addresses before touching the projector, so an invalid entry leaves all
        /// three LAN values unchanged.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress parsed;

            if (!IPAddress.TryParse(paramLanIP.Value, out parsed) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (!IPAddress.TryParse(paramLanSubnet.Value, out parsed) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Set the values                    
            _projector.LanIP = paramLanIP.Value;
            // The properties are set first so that the single write below sends the new IP, subnet
            // and DHCP values together.
            _projector.LanSubnet = paramLanSubnet.Value;            
            _projector.LanDHCP = paramLanDHCP.Value;

            // send it
            ProjectorCommand[] commands = new ProjectorCommand[]
            {
                ProjectorCommand.LanIP,
                ProjectorCommand.LanSubnet,                              
                ProjectorCommand.LanDHCP
            };

            _projector.BeginWriteParameter(commands); ;
        }

        /// <summary>
        /// Sends the three values already held by the projector; nothing is copied from controls
        /// here, so the values come from earlier Parameter_ValueChanged updates.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            ProjectorCommand[] commands = new ProjectorCommand[]
            {
                ProjectorCommand.ControlIP,
                ProjectorCommand.ControlSubnet,
                ProjectorCommand.LanGateway
            };

            _projector.BeginWriteParameter(commands);
        }

        /// <summary>
        /// Each array index must match the command at the same position in the list below; for
        /// example, index 2 holds RX and goes with UserTCGDRX. The order runs G, R, B, W, M, Y, C,
        /// with x before y, giving fourteen values. Decimal values are narrowed to float.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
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

            // send it
            ProjectorCommand[] commands = new ProjectorCommand[]
            {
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

            // One write carries all fourteen commands, so the projector receives the full set of
            // points rather than individual coordinates.
            _projector.BeginWriteParameter(commands);
        }

        /// <summary>
        /// Same layout as btnSendTCGD1_Click, but uses Tcgd2Data and the commands ending in 2; no
        /// confirmation is asked for either set.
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

            // send it
            ProjectorCommand[] commands = new ProjectorCommand[]
            {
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

            _projector.BeginWriteParameter(commands);
        }

        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes, including closing the dialog, cancels before any MCGD
            // value is changed.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                return;

            // build data
            _projector.McgdData[0] = (float)nudMCGDGX.Value;
            // Eight values in the order G, R, B, W, with x before y, matching the command list
            // below index for index.
            _projector.McgdData[1] = (float)nudMCGDGY.Value;
            _projector.McgdData[2] = (float)nudMCGDRX.Value;
            _projector.McgdData[3] = (float)nudMCGDRY.Value;
            _projector.McgdData[4] = (float)nudMCGDBX.Value;
            _projector.McgdData[5] = (float)nudMCGDBY.Value;
            _projector.McgdData[6] = (float)nudMCGDWX.Value;
            _projector.McgdData[7] = (float)nudMCGDWY.Value;

            // send it
            ProjectorCommand[] commands = new ProjectorCommand[]
            {
                ProjectorCommand.UserMCGDGX,
                ProjectorCommand.UserMCGDGY,
                ProjectorCommand.UserMCGDRX,
                ProjectorCommand.UserMCGDRY,
                ProjectorCommand.UserMCGDBX,
                ProjectorCommand.UserMCGDBY,
                ProjectorCommand.UserMCGDWX,
                ProjectorCommand.UserMCGDWY
            };

            _projector.BeginWriteParameter(commands);
        }

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {

            // Only Yes proceeds; No and Cancel both leave the projector untouched.
            if (MessageBox.Show("Proceed to reset factory defaults, are you sure?", "Reset Defaults",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                // The view is marked busy and locked with a time stamp before the reset is sent,
                // so the status UI reflects the reset while it runs.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                // Only a Display pane is disabled explicitly here; other panes keep their enabled
                // state until the next status update.
                if (_selectedcategory == CommandCategory.Display)
                    panelGroupContainer.SelectedPanel.Enabled = false;

                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
                
            }
        }

        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            // The reset is sent first and the pane is read again afterwards, so it is disabled and
            // marked busy until fresh values arrive through OnProjectorReadCategoryCompleted.
            _projector.BeginSendCommand(ProjectorCommand.HSGReset);
            RefreshTaskPane(taskPaneManualColorMatching);
        }

        private void buttonResetErrorInfo_Clicked(object sender, EventArgs e)
        {
            // Same sequence as the manual colour matching reset: send the reset, then read the
            // Error Information pane again.
            _projector.BeginSendCommand(ProjectorCommand.ErrorReset);
            RefreshTaskPane(taskPaneErrorInformation);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Shared change handler for parameter controls; it maps the control's command to one
        /// Projector property and writes that single parameter back.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // Suppresses write-back while the flag is set.
            if (_internalChanging)
                return;

            if (_projector != null)
            {
                bool valid = true;
                // The sender is expected to be a parameter control; anything else leaves ctrl null
                // and fails inside the try block, where the message box catches it.
                DRATEREX.Controls.ParameterControl ctrl = sender as DRATEREX.Controls.ParameterControl;

                try
                {
                    // For example, moving the LaserPower slider to 80 sets _projector.LaserPower
                    // to 80, then calls BeginWriteParameter(LaserPower). A bad cast throws before
                    // the write, so no command is sent.
                    switch (ctrl.Parameter)
                    {
                        // LaserMode and ConstantBrightness also update the Laser pane UI right
                        // after the property is set.
                        case ProjectorCommand.LaserMode: _projector.LaserMode = (DRATEREX.Tools.LaserMode)ctrl.Value;
                            UpdateTaskPaneUI(CommandCategory.Laser); break;
                        case ProjectorCommand.LaserPower: _projector.LaserPower = (int)ctrl.Value; break;
                        case ProjectorCommand.ConstantBrightness: _projector.ConstantBrightness = (bool)ctrl.Value;
                            UpdateTaskPaneUI(CommandCategory.Laser); break;
                        case ProjectorCommand.ConstantBrightnessState: _projector.ConstantBrightnessState = (bool)ctrl.Value; break;
                        case ProjectorCommand.ConstantBrightnessTarget: _projector.ConstantBrightnessTarget = (int)ctrl.Value; break;
                        // OSD language is read from ValueEnum rather than Value and cast to
                        // OSDLanguageUFT.
                        case ProjectorCommand.OSDLanguage: _projector.OSDLanguageUFT = (DRATEREX.Tools.OSDLanguageUFT) ctrl.ValueEnum; break;
                        case ProjectorCommand.LanDHCP: _projector.LanDHCP = (bool)ctrl.Value; break;
                        // LAN addresses edited here are written immediately, without the four-part
                        // check that buttonApplyLan_Clicked applies.
                        case ProjectorCommand.LanIP: _projector.LanIP = (string)ctrl.Value; break;
                        case ProjectorCommand.LanSubnet: _projector.LanSubnet = (string)ctrl.Value; break;
                        case ProjectorCommand.LanGateway: _projector.LanGateway = (string)ctrl.Value; break;
                        case ProjectorCommand.LanDNS: _projector.LanDNS = (string)ctrl.Value; break;
                        case ProjectorCommand.SoftwareVersion: _projector.SoftwareVersion = (string)ctrl.Value; break;
                        // Commands not listed are not written; the change only stays in the
                        // control.
                        default: valid = false; break;
                    }

                    if (valid)
                    {
                        _projector.BeginWriteParameter(ctrl.Parameter);
                    }
                }
                catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            }
        }
        #endregion

        /// <summary>
        /// Walks the control tree depth-first and gives every ParameterControl, at any nesting
        /// depth, the shared ProjectorParameters list. A parameter control that has children is
        /// also searched.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control child = parent.Controls[i];

                if (child is DRATEREX.Controls.ParameterControl)
                    ((DRATEREX.Controls.ParameterControl)child).ParametersList = ProjectorParameters.Parameters;                

                if (child.Controls.Count > 0)
                    BindParameterControls(child);
            }            
        }

        #region ITasksControl Interface Methods
        /// <summary>
        /// Resets the contol when the "Reset" command of the "DRATEREX.EditControls.IEditControl" interface is called.
        /// </summary>
        public void Reset()
        {
            // Clears both references together, preserving the rule that _projector is never set
            // without _selectedView.
            _selectedView = null;
            _projector = null;
            _selectedcategory = CommandCategory.None;
            // The home pane is selected first because the next line disables whichever pane is
            // selected.
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        /// <summary>
        /// Refresh the contol when the "Refresh" command of the "DRATEREX.EditControls.IEditControl" interface is called.
        /// </summary>
        public override void Refresh()
        {
            // Overrides Control.Refresh without calling the base method: instead of only
            // repainting, it reads the selected pane's category from the projector again.
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        /// <summary>
        /// Selects the home taskpane when UI is selected
        /// </summary>
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Selects the previous taskpane when toggling between child taskpanes
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            // For example, after the Color → ColorMax link, the first call returns to Color. The
            // field is then cleared, so a second call goes to home. If the recorded pane is
            // already shown, the call goes to home instead.
            if ((_previousTaskPane != null) && (_previousTaskPane != panelGroupContainer.SelectedPanel))
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;

            _previousTaskPane = null;
        }

        /// <summary>
        /// Selects the taskpane based on the category specified
        /// </summary>
        /// <param name="category">category command</param>
        public void SelectTaskPane(CommandCategory category)
        {
            // Categories not listed in the switch leave taskPane null.
            Panel taskPane = null;

            switch (category)
            {
                case CommandCategory.None: taskPane = taskPaneHome; break;
                case CommandCategory.Laser: taskPane = taskPaneLaser; break;
                case CommandCategory.Information: taskPane = taskPaneInformation; break;
                case CommandCategory.Setup: taskPane = taskPaneSetup; break;
                case CommandCategory.Network: taskPane = taskPaneNetworkSetup; break;
                case CommandCategory.ErrorInformation: taskPane = taskPaneErrorInformation; break;
            }

            // A disabled category is redirected to the home pane, even if it is not in the switch;
            // an unlisted category that is enabled stays null and nothing changes.
            if (!IsTaskPaneEnabled(category))
                taskPane = taskPaneHome;

            if (taskPane != null)
            {
                // A direct selection is not a sub-pane visit, so the back target is cleared.
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

        /// <summary>
        /// Updates the status of taskpanes based on if the projector is locked, connected, etc
        /// </summary>
        /// <param name="viewElement">projector view element</param>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            // Status changes for views that are not shown are ignored.
            if (viewElement == _selectedView)
            {
                if (viewElement.IsProjectorConnected && (!viewElement.Locked))
                {
                    // A connected, unlocked projector accepts edits again, so value changes are no
                    // longer suppressed.
                    _internalChanging = false;
                }

                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }
        #endregion

        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // Without a usable view, the control returns to a disabled home pane, just as Reset
            // does.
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
                // The as cast yields null if the view's projector is of a different Projector
                // type. In that case DisplayTaskPane starts no reads and the edit handlers skip or
                // fail.
                _projector = viewElement.Projector as Projector;

                // The pane's enabled state is recomputed for the new view before any read starts.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                if (viewElement.IsProjectorConnected && (!viewElement.Locked))
                {
                    InitializeTaskPanes(viewElement);

                    // The current non-home pane is reopened so that its values are read from the
                    // newly selected projector.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        private void panelGroupContainer_SelectedPanelChanged(object sender, System.EventArgs e)
        {
            // Panes without a Tag keep the previous category, which then also decides their
            // enabled state.
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        internal void DisplayTaskPane(Panel taskPane)
        {
            // The unboxing cast requires every pane passed here to carry a CommandCategory in its
            // Tag; a null Tag throws.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            // The home pane (category None) and a missing projector select the pane without any
            // read.
            if (category != CommandCategory.None && _projector != null)
            {
                AsyncStateData asyncState = new AsyncStateData(category, _selectedView, taskPane);

                // A false return is treated as a read still pending, whose result arrives through
                // Projector_ReadCategoryAsyncCallback. A true return means the values are shown
                // right away. For example, with a pending Laser read, the view shows "Reading
                // Laser..." and the pane stays disabled.
                if (!_projector.BeginReadCategorySettings(category, 
                    new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncState))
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

                // Logs the pane name and its resulting enabled state through the projector's
                // diagnostics output.
                _projector.DiagnoticsMessage("Taskpane :" + taskPane.Name + "enable=" + taskPane.Enabled);
            }
        }

        internal void RefreshTaskPane(Panel taskPane)
        {
            // Without a projector there is nothing to read, and the pane selection is left
            // unchanged.
            if (_projector == null)
                return;

            // Unlike DisplayTaskPane, this method does not skip the None category, and it always
            // disables the pane and waits for the callback.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData asyncState = new AsyncStateData(category, _selectedView, taskPane);
            // The return value of RefreshCategorySettings is not checked; the pane is re-enabled
            // only in OnProjectorReadCategoryCompleted.
            _projector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncState);
        }

        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
        }
    }
    #endregion
}
