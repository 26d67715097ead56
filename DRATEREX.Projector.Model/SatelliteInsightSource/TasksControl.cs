using System;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;
using DRATEREX.Projector;
using System.Net;

namespace DRATEREX.Projector.Model.SatelliteInsightSource
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        // UI Elements
#if false
        private System.ComponentModel.IContainer components = null;
#endif

        // Properties
        private ProjectorViewElement _selectedView = null;
        private CommandCategory _selectedcategory = 0;
        private Projector _selectedProjector = null;
        private IAppSettings _appSettings;
        // Save previous taskpane when navigating to EDID or network
        private Panel _previousTaskPane = null;

        private bool _internalChanging = false;

#if false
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
        private ParameterCheckBox paramPower2;
        private ParameterTextBox paramLaserHours;
        private ParameterHeading headingLamp1;
        private ParameterTextBox paramRouterVersion;
        private ParameterHeading headingSetupFurther;
        private ParameterTextBox paramRouterVersion2;
        private ParameterTextBox paramLanSubnet2;
        private ParameterTextBox paramLanIP2;
        private ParameterCheckBox paramLanDHCP2;
#endif

        public TasksControl()
        {
            InitializeComponent();

            if (!this.DesignMode)
            {
                // Initialize controls bounded to projector parameter
                BindParameterControls(this);
                InitializeControl();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // Completion callbacks arrive on the projector I/O thread, but the handler below
            // touches controls, so it is passed through ThreadSafeCallback instead of being called
            // directly.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;
            Projector projector = (Projector)asyncData.ViewElement.Projector;

            // EndReadCategorySettings is called before the selection check, so every begun read is
            // ended even when the user has already switched to another projector.
            projector.EndReadCategorySettings(asyncResult);

            // Version reads leave ViewElement.Busy and the pane's Enabled state as they are; only
            // other categories clear Busy and re-evaluate Enabled.
            if (asyncData.Category == CommandCategory.Version)
            {
                // A result for a view that is no longer selected is ended but not shown, because
                // the pane's controls now belong to the newly selected projector.
                if (asyncData.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(asyncData.Category);

                    UpdateTaskPaneUI(asyncData.Category);
                }
            }
            else
            {
                asyncData.ViewElement.Busy = false;

                if (asyncData.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(asyncData.Category);
                    UpdateTaskPaneUI(asyncData.Category);
                    // This re-enables a pane that DisplayTaskPane or RefreshTaskPane disabled
                    // while the read was pending, as long as the view is still connected and
                    // unlocked and the read is the one of the pane shown now.
                    if (asyncData.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncData.Category);
                }
            }
        }

        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
        }

        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;
            Projector projector = (Projector)asyncData.ViewElement.Projector;

            projector.EndReadParameter(asyncResult);

            if (asyncData.ViewElement == _selectedView)
                DisplayTaskPaneParameters(asyncData.Category);
        }
        #region "EVENT HANDLERS"
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            // Recording Setup makes SelectPreviousTaskPane return there. linkNetworkSetup_Clicked
            // records nothing, so back from there goes home.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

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

        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            // Recording Color as the previous pane lets the back action return from ColorMax to
            // the color pane.
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }


        private void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
        {
            // Recording Color as the previous pane lets the back action return from manual color
            // matching to the color pane.
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneManualColorMatching);
        }



        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            System.Net.IPAddress tempIP = null;
            // tempIP is used only to validate the text. Both addresses are checked before any
            // property is set, so a rejected entry changes nothing on the projector object.
            if (!IPAddress.TryParse(paramLanIP.Value, out tempIP) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!IPAddress.TryParse(paramLanSubnet.Value, out tempIP) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The values are stored on the projector first because BeginWriteParameter receives
            // only the command ids. IP, subnet and DHCP are sent together in that order.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
            _selectedProjector.BeginWriteParameter(commands);
        }


        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.LanAmxControl, ProjectorCommand.LanPJLinkControl, ProjectorCommand.LanCrestronControl };
            _selectedProjector.BeginWriteParameter(commands);
        }

        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // Indices run G, R, B, W, M, Y, C, with x at even and y at odd positions. For example,
            // index 8 is magenta x and index 9 is magenta y. The command list below must keep the
            // same order.
            _selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            _selectedProjector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _selectedProjector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;
            _selectedProjector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _selectedProjector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;
            _selectedProjector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _selectedProjector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

            // BeginWriteParameter gets only command ids, so the values must be stored in Tcgd1Data
            // before this call.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.UserTCGDGX, ProjectorCommand.UserTCGDGY, ProjectorCommand.UserTCGDRX, ProjectorCommand.UserTCGDRY, ProjectorCommand.UserTCGDBX,
                ProjectorCommand.UserTCGDBY, ProjectorCommand.UserTCGDWX, ProjectorCommand.UserTCGDWY, ProjectorCommand.UserTCGDMX, ProjectorCommand.UserTCGDMY, ProjectorCommand.UserTCGDYX, ProjectorCommand.UserTCGDYY,
                ProjectorCommand.UserTCGDCX, ProjectorCommand.UserTCGDCY);
        }

        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            _selectedProjector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _selectedProjector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            _selectedProjector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            _selectedProjector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            _selectedProjector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            _selectedProjector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            _selectedProjector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            _selectedProjector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;
            _selectedProjector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _selectedProjector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;
            _selectedProjector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _selectedProjector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;
            _selectedProjector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _selectedProjector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;

            _selectedProjector.BeginWriteParameter(ProjectorCommand.UserTCGDGX2, ProjectorCommand.UserTCGDGY2, ProjectorCommand.UserTCGDRX2, ProjectorCommand.UserTCGDRY2, ProjectorCommand.UserTCGDBX2,
                ProjectorCommand.UserTCGDBY2, ProjectorCommand.UserTCGDWX2, ProjectorCommand.UserTCGDWY2, ProjectorCommand.UserTCGDMX2, ProjectorCommand.UserTCGDMY2, ProjectorCommand.UserTCGDYX2, ProjectorCommand.UserTCGDYY2,
                ProjectorCommand.UserTCGDCX2, ProjectorCommand.UserTCGDCY2);
        }

        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Only the MCGD write asks for confirmation; the TCGD sends above go out as soon as
            // the button is clicked.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            // McgdData has only the four points G, R, B, W: eight values in the same x/y order as
            // the TCGD arrays.
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;

            _selectedProjector.BeginWriteParameter(ProjectorCommand.UserMCGDGX, ProjectorCommand.UserMCGDGY, ProjectorCommand.UserMCGDRX, ProjectorCommand.UserMCGDRY, ProjectorCommand.UserMCGDBX, ProjectorCommand.UserMCGDBY, ProjectorCommand.UserMCGDWX, ProjectorCommand.UserMCGDWY);
        }

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // With YesNoCancel, both No and Cancel leave the projector untouched.
            if (MessageBox.Show("Proceed to reset factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                _selectedView.BusyText = "Factory Reset...";
                // While Locked, IsTaskPaneEnabled returns false and UpdateStatus skips the power
                // refresh, so every pane stays disabled during the reset.
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                // TimeStamp marks the start of the LockInterval lock.
                _selectedView.TimeStamp = DateTime.Now;
                // Only the Setup pane, where this button sits, is disabled at once; other panes
                // follow on the next UpdateStatus call through IsTaskPaneEnabled.
                if (_selectedcategory == CommandCategory.Setup) panelGroupContainer.SelectedPanel.Enabled = false;

                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }

        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {

            _selectedProjector.BeginSendCommand(ProjectorCommand.HSGReset);
            // The refresh is started right after the reset command is queued, so the pane shows
            // whatever the projector reports at that point.
            RefreshTaskPane(taskPaneManualColorMatching);
        }


        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // The flag is set while code assigns control values, as in UpdateStatus, so that a
            // programmatic change is not written back to the projector.
            if (_internalChanging) return;
            // Before a projector is selected, edits are ignored and nothing is sent.
            if (_selectedProjector != null)
            {
                bool transmit = true;
                ParameterControl pControl = sender as ParameterControl;
                try
                {
                    switch (pControl.Parameter)
                    {
                        // Laser control
                        case ProjectorCommand.LampMode:
                            // Each unboxing cast needs the boxed value to be exactly that type. A
                            // mismatch throws, the catch shows it, and the edit is
                            // not sent.
                            _selectedProjector.LaserPreset = (LaserPreset)pControl.Value;
                            break;
                        case ProjectorCommand.LaserPower:
                            _selectedProjector.LaserPower = (int)pControl.Value;
                            break;
                        case ProjectorCommand.Shutter:
                            bool newShutterStatus = (bool)pControl.Value;
                            if (newShutterStatus != _selectedProjector.Shutter)
                                _selectedProjector.Shutter = newShutterStatus;
                            break;
                        case ProjectorCommand.Power:
                            bool isMute = (bool)pControl.Value;
                            if (isMute != _selectedProjector.Power)
                                _selectedProjector.Power = isMute;
                            break;

                        // Network
                        case ProjectorCommand.LanDHCP:
                            _selectedProjector.LanDHCP = (bool)pControl.Value;
                            break;
                        case ProjectorCommand.LanIP:
                            _selectedProjector.LanIP = (string)pControl.Value;
                            break;
                        case ProjectorCommand.LanSubnet:
                            _selectedProjector.LanSubnet = (string)pControl.Value;
                            break;

                        // Setup
                        case ProjectorCommand.RouterVersion:
                            _selectedProjector.RouterVersion = (string)pControl.Value;
                            break;
                        case ProjectorCommand.SoftwareVersion:
                            _selectedProjector.SoftwareVersion = (string)pControl.Value;
                            break;
                        // Controls for other parameters change no projector state and send nothing
                        // from here.
                        default:
                            transmit = false;
                            break;
                    }

                    if (transmit)
                    {
                        // Each edit sends exactly one command, the one bound to the control that
                        // changed.
                        _selectedProjector.BeginWriteParameter(pControl.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {

        }
        #endregion "EVENT HANDLERS"


        // Bind all Parameter control in Controls collection in current and children control
        internal void BindParameterControls(Control parent)
        {
            // This walks the tree depth-first, so ParameterControls nested at any depth get the
            // shared parameter list. It only finds controls that InitializeComponent has already
            // created.
            for (int index = 0; index < parent.Controls.Count; index++)
            {
                Control control = parent.Controls[index];
                if ((control) is ParameterControl)
                    ((ParameterControl)(control)).ParametersList = ProjectorParameters.Parameters;
                if (control.Controls.Count > 0)
                    BindParameterControls(control);
            }
        }

        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.Unknown;
            // After Reset, _selectedcategory is Unknown, so Refresh does nothing until another
            // pane is selected.
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        // Public method to force a reload of the status task panel
        public override void Refresh()
        {
            // With no category selected there is nothing to read, so no refresh is started.
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.Unknown)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        // Public method to select Home parameter grouping. Used in classic setup mode
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        public void SelectPreviousTaskPane()
        {
            // The pane goes back to the recorded one unless that pane is already showing. The
            // record is cleared either way, so a second call always ends on the home pane.
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;
            _previousTaskPane = null;
        }

        // Public method to select a parameter grouping. Used in toolbox mode
        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskpane = null;

            // Categories without a case, such as Color, leave taskpane null, so the current pane
            // stays unless the category is disabled.
            switch (category)
            {
                case CommandCategory.Unknown:
                    taskpane = taskPaneHome;
                    break;
                case CommandCategory.Laser:
                    taskpane = taskPaneLaser;
                    break;
                case CommandCategory.Information:
                    taskpane = taskPaneInformation;
                    break;
                case CommandCategory.Setup:
                    taskpane = taskPaneSetup;
                    break;
                case CommandCategory.Network:
                    taskpane = taskPaneNetworkSetup;
                    break;


            }

            // A disabled category, including the color gamut and matching categories that are
            // always off, lands on the home pane instead.
            if (!IsTaskPaneEnabled(category)) taskpane = taskPaneHome;

            if (taskpane != null)
            {
                // A direct toolbox selection clears back-navigation, so SelectPreviousTaskPane
                // then goes home.
                _previousTaskPane = null;
                DisplayTaskPane(taskpane);
            }
        }

        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                // Update user interface
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Setting the flag around this assignment stops Parameter_ValueChanged from
                    // sending Power back to the projector.
                    _internalChanging = true;
                    paramPower2.Value = viewElement.Power;
                    _internalChanging = false;
                }
                // Enabled is re-evaluated on every status update, so the pane follows connection
                // and lock changes without a reload.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }
        // Update properties
        internal void SelectTaskView(ProjectorViewElement viewElement)
        {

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
                // If Projector is not of type Projector, the cast gives null and IsTaskPaneEnabled
                // then reports every category disabled.
                _selectedProjector = viewElement.Projector as Projector;
                // Enable or disable
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // Load current projector's settings into UI components
                    InitializeTaskPanes(viewElement);
                    // The current pane is re-read for the new projector; the home pane has no
                    // category to read.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }
            }
        }

        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // A panel without a Tag keeps the previous _selectedcategory, so Refresh and
            // UpdateStatus keep using that category.
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        internal void DisplayTaskPane(Panel taskPane)
        {
            // The pane's Tag must hold a CommandCategory; a null Tag throws on unboxing. Any
            // category other than Unknown also needs _selectedProjector and _selectedView to be
            // set.
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            if (category != CommandCategory.Unknown && _selectedProjector != null)
            {
                // Courteously ask the projector to send last settings in current category. 
                // Call back is responsible to display parameter if i/o goes fine.
                AsyncStateData asyncData = new AsyncStateData(category, _selectedView, taskPane);

                // A false return leaves the pane disabled with busy text until
                // Projector_ReadCategoryAsyncCallback re-enables it. A true return shows the
                // values the projector object already holds at once.
                if (!_selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncData))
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
                _selectedProjector.DiagnoticsMessage("Taskpane :" + taskPane.Name + "enable=" + taskPane.Enabled.ToString());


            }

        }

        // Show parameter in a specified task pane
        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null) return;
            CommandCategory category = (CommandCategory)taskPane.Tag;
            panelGroupContainer.SelectedPanel = taskPane;

            // Ask projector to refresh parameters in the current category
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData asyncData = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncData);


        }

        // Initialize all task pane parameters
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
        }

        // Check if the panel use a category (like network panel). If not it can't be enabled without a projector's status check
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            // An untagged panel is judged as Unknown, which passes the switch, so it is enabled
            // whenever the projector is connected and unlocked.
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.Unknown);
            }
            else
            {
                CommandCategory taskPaneCategory = (CommandCategory)taskPane.Tag;
                return IsTaskPaneEnabled(taskPaneCategory);
            }
        }

        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            // Without a selected view and projector nothing is enabled. Disconnection or a lock,
            // for example during a factory reset, also disables every category.
            if (_selectedView == null || _selectedProjector == null) return false;
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked) return false;

            switch (category)
            {
                // These categories are always reported disabled, even for a connected and unlocked
                // projector.
                case CommandCategory.ManualColorMatching:
                case CommandCategory.MCGD:
                case CommandCategory.TCGD1:
                case CommandCategory.TCGD2:
                case CommandCategory.TestTimer:

                    return false;
            }

            return true;
        }
    }
}
