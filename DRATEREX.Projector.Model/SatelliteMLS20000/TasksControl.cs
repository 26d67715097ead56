/*
 * Hosts the task panes for one projector model. A link or category choice picks a Panel whose Tag
 * holds its CommandCategory, and DisplayTaskPane shows it and starts an asynchronous category
 * read. The completion is passed back through ThreadSafeCallback to fill the controls and
 * re-enable the pane. Edits in bound ParameterControls go through Parameter_ValueChanged, which
 * stores one value on the selected Projector and writes that one command, while the Apply and Send
 * buttons copy groups of values and write several commands at once. SelectTaskView sets the view
 * and projector that every read and write uses, and Reset or a null view clears them, after which
 * changing panes reads nothing.
 */
namespace DRATEREX.Projector.Model.SatelliteMLS20000
{
    using DRATEREX.Controls;
    using DRATEREX.Projector;
    using DRATEREX.Tools;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Net;
    using System.Windows.Forms;

    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        // Fields
        private IContainer components = null;
        /// <summary>
        /// Category of the pane now shown, taken from the selected pane's Tag; CommandCategory.None
        /// means no category pane, and Refresh then does nothing.
        /// </summary>
        private DRATEREX.Tools.CommandCategory _selectedcategory;
        /// <summary>
        /// View element whose projector the panes show; completion callbacks compare their state's
        /// view against it and skip UI updates for any other view.
        /// </summary>
        private ProjectorViewElement _selectedView;
        /// <summary>
        /// Projector of _selectedView; null after Reset or with no view selected, in which case
        /// DisplayTaskPane shows a pane without reading and RefreshTaskPane returns at once.
        /// </summary>
        private Projector _projector;
        private IAppSettings _appSettings;
        /// <summary>
        /// Pane that SelectPreviousTaskPane goes back to; set only by the links that open a
        /// sub-pane of Color or Information, and cleared by each SelectPreviousTaskPane and
        /// SelectTaskPane call.
        /// </summary>
        private Panel _previousTaskPane;
        /// <summary>
        /// While true, Parameter_ValueChanged drops every change without writing; UpdateStatus sets
        /// it false once the selected view is connected and unlocked.
        /// </summary>
        private bool _internalChanging = false;
        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
        private System.Windows.Forms.Panel taskPaneHome;
        private System.Windows.Forms.Panel taskPaneColor;
        private System.Windows.Forms.Panel taskPaneInformation;
        private System.Windows.Forms.Panel taskPaneSetup;
        private DRATEREX.Controls.ParameterGroup groupTasks;
        private DRATEREX.Controls.ParameterLink linkColor;
        private DRATEREX.Controls.ParameterGroup groupColor;
        private DRATEREX.Controls.ParameterHeading headingRGBLifts;
        private DRATEREX.Controls.ParameterSliderTop paramBlueGain;
        private DRATEREX.Controls.ParameterSliderTop paramGreenGain;
        private DRATEREX.Controls.ParameterSliderTop paramRedGain;
        private DRATEREX.Controls.ParameterHeading headingRGBGain;
        private DRATEREX.Controls.ParameterSliderTop paramGreenLift;
        private DRATEREX.Controls.ParameterSliderTop paramRedLift;
        private DRATEREX.Controls.ParameterSliderTop paramBlueLift;
        private DRATEREX.Controls.ParameterLink linkInformation;
        private DRATEREX.Controls.ParameterLink linkLaser;
        private DRATEREX.Controls.ParameterLink linkSysSetup;
        private System.Windows.Forms.Panel taskPaneLaser;
        private DRATEREX.Controls.ParameterGroup groupInformation;
        private DRATEREX.Controls.ParameterTextBox paramProjectorSerial;
        private DRATEREX.Controls.ParameterTextBox paramProjectorModel;
        private DRATEREX.Controls.ParameterHeading headingProjectorInfo;
        private DRATEREX.Controls.ParameterGroup groupSetup;
        private System.Windows.Forms.Panel taskPaneColorMax;
        private DRATEREX.Controls.ParameterGroup groupColorMax;
        private DRATEREX.Controls.ParameterHeading headingMCGD;
        private System.Windows.Forms.Panel panelMCGD;
        private System.Windows.Forms.Button btnSendMCGD;
        private DRATEREX.Controls.ParameterLink linkColorMax;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMCGD;
        private System.Windows.Forms.NumericUpDown nudMCGDWY;
        private System.Windows.Forms.NumericUpDown nudMCGDBY;
        private System.Windows.Forms.NumericUpDown nudMCGDGY;
        private System.Windows.Forms.Label lblMCGDR;
        private System.Windows.Forms.NumericUpDown nudMCGDWX;
        private System.Windows.Forms.Label lblMCGDG;
        private System.Windows.Forms.NumericUpDown nudMCGDBX;
        private System.Windows.Forms.Label lblMCGDW;
        private System.Windows.Forms.NumericUpDown nudMCGDGX;
        private System.Windows.Forms.Label lblMCGDB;
        private System.Windows.Forms.NumericUpDown nudMCGDRX;
        private System.Windows.Forms.NumericUpDown nudMCGDRY;
        private DRATEREX.Controls.ParameterLink linkColorColorMax;
        private DRATEREX.Controls.ParameterButton buttonResetDefaults;
        private DRATEREX.Controls.ParameterHeading headingFactoryDefaults;
        private DRATEREX.Controls.ParameterLink linkNetworkSetup;
        private System.Windows.Forms.Panel taskPaneNetworkSetup;
        private DRATEREX.Controls.ParameterGroup groupNetworkSetup;
        private DRATEREX.Controls.ParameterHeading headingLanInterface;
        private DRATEREX.Controls.ParameterTextBox paramLanIP;
        private DRATEREX.Controls.ParameterTextBox paramLanSubnet;
        private DRATEREX.Controls.ParameterCheckBox paramLanDHCP;
        private DRATEREX.Controls.ParameterButton buttonApplyLan;
        private DRATEREX.Controls.ParameterHeading parameterHeading4;
        private DRATEREX.Controls.ParameterComboBox paramColorMode;
        private DRATEREX.Controls.ParameterComboBox paramColorTemp;
        private DRATEREX.Controls.ParameterComboBox paramColorSpace;
        private DRATEREX.Controls.ParameterLink linkColorManualColorMatching;
        private System.Windows.Forms.Panel taskPaneManualColorMatching;
        private DRATEREX.Controls.ParameterGroup groupManualColorMatching;
        private DRATEREX.Controls.ParameterButton buttonResetManualColorMatch;
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorWB;
        private DRATEREX.Controls.ParameterSliderTop paramColorWBBlue;
        private DRATEREX.Controls.ParameterSliderTop paramColorWBGreen;
        private DRATEREX.Controls.ParameterSliderTop paramColorWBRed;
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorYellow;
        private DRATEREX.Controls.ParameterSliderTop paramColorYellowGain;
        private DRATEREX.Controls.ParameterSliderTop paramColorYellowSaturation;
        private DRATEREX.Controls.ParameterSliderTop paramColorYellowHue;
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorMagenta;
        private DRATEREX.Controls.ParameterSliderTop paramColorMagentaGain;
        private DRATEREX.Controls.ParameterSliderTop paramColorMagentaSaturation;
        private DRATEREX.Controls.ParameterSliderTop paramColorMagentaHue;
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorCyan;
        private DRATEREX.Controls.ParameterSliderTop paramColorCyanGain;
        private DRATEREX.Controls.ParameterSliderTop paramColorCyanSaturation;
        private DRATEREX.Controls.ParameterSliderTop paramColorCyanHue;
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorBlue;
        private DRATEREX.Controls.ParameterSliderTop paramColorBlueGain;
        private DRATEREX.Controls.ParameterSliderTop paramColorBlueSaturation;
        private DRATEREX.Controls.ParameterSliderTop paramColorBlueHue;
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorGreen;
        private DRATEREX.Controls.ParameterSliderTop paramColorGreenGain;
        private DRATEREX.Controls.ParameterSliderTop paramColorGreenSaturation;
        private DRATEREX.Controls.ParameterSliderTop paramColorGreenHue;
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorRed;
        private DRATEREX.Controls.ParameterSliderTop paramColorRedGain;
        private DRATEREX.Controls.ParameterSliderTop paramColorRedSaturation;
        private DRATEREX.Controls.ParameterSliderTop paramColorRedHue;
        private DRATEREX.Controls.ParameterHeading headingManualColorMatching;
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

        // Methods
        public TasksControl()
        {
            // The designer-built controls must exist before BindParameterControls walks the
            // control tree, so this call comes first.
            this.InitializeComponent();
            if (!base.DesignMode)
            {
                // Enumerate instantiated contols and bind related parameter commands
                BindParameterControls(this);

                // Initialze this task panel container
                InitializeControl();

            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components that are not child controls; it is
            // disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (this.components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // Forwards the result through ThreadSafeCallback to OnProjectorReadCategoryCompleted,
            // which touches controls; the IAsyncResult is wrapped as the single argument of that
            // call.
            this.ThreadSafeCallback(
                new AsyncCallback(this.OnProjectorReadCategoryCompleted),
                new object[] { asyncResult });
        }

        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The state is the AsyncStateData built by DisplayTaskPane or RefreshTaskPane, holding
            // the category read, the view it was read for and the pane that asked.
            AsyncStateData m_readState = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector m_projector = m_readState.ViewElement.Projector;
            // If that view no longer has a projector, the method leaves before
            // EndReadCategorySettings, so Busy is not cleared for it.
            if (m_projector == null)
            {
                return;
            }

            // The read is ended before any control is filled, so the displayed values come from
            // the completed read.
            m_projector.EndReadCategorySettings(asyncResult);

            //
            // Update UI and release busy
            //
            if (m_readState.Category != CommandCategory.Color)
            {
                // Every read clears Busy and resets the pane's Enabled state.
                m_readState.ViewElement.Busy = false;
                // Results for a view that is no longer selected only clear its Busy flag; the
                // panes now show another projector and are left alone.
                if (m_readState.ViewElement == this._selectedView)
                {
                    this.DisplayTaskPaneParameters(m_readState.Category);
                    this.UpdateTaskPaneUI(m_readState.Category);
                    // Enabled is restored only if the pane that started the read is still the one
                    // shown, so a pane the user has left is not re-enabled behind another.
                    if (m_readState.TaskPane == this.panelGroupContainer.SelectedPanel)
                        this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(m_readState.Category);
                }
            }
            else
            {
                // Color reads take the same steps as the branch above: clear Busy, then refill and
                // re-enable only for the selected view and pane.
                m_readState.ViewElement.Busy = false;
                if (m_readState.ViewElement == this._selectedView)
                {
                    this.DisplayTaskPaneParameters(m_readState.Category);
                    this.UpdateTaskPaneUI(m_readState.Category);
                    if (m_readState.TaskPane == this.panelGroupContainer.SelectedPanel)
                        this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(m_readState.Category);
                }
            }
        }

        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            // Same hand-off as the category callback, but to OnProjectorReadParameterCompleted.
            this.ThreadSafeCallback(
                new AsyncCallback(this.OnProjectorReadParameterCompleted),
                new object[] { asyncResult });
        }

        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData m_readState = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector m_projector = m_readState.ViewElement.Projector;

            // Ends the single-parameter read and redisplays its category's values, without
            // touching Busy or Enabled and without comparing the view to _selectedView.
            m_projector.EndReadParameter(asyncResult);

            //
            // Update UI
            //
            this.DisplayTaskPaneParameters(m_readState.Category);
        }



        private void linkColor_Clicked(object sender, EventArgs e)
        {
            // Top-level links open their pane directly and leave _previousTaskPane as it is.
            DisplayTaskPane(this.taskPaneColor);
        }

        private void linkLaser_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneLaser);
        }
        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneInformation);
        }

        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneNetworkSetup);
        }

        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneSetup);
        }

        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            // Recording Color as the previous pane lets SelectPreviousTaskPane return there from
            // Color Max.
            _previousTaskPane = this.taskPaneColor;
            DisplayTaskPane(this.taskPaneColorMax);
        }

        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            // This link records no previous pane, so SelectPreviousTaskPane falls back to any
            // value already stored, or to Home.
            DisplayTaskPane(this.taskPaneColorMax);
        }

        private void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
        {
            // As with Color Max, Color is recorded so the manual color matching pane can step back
            // to it.
            _previousTaskPane = this.taskPaneColor;
            DisplayTaskPane(this.taskPaneManualColorMatching);
        }

        private void linkErrorInformation_Clicked(object sender, EventArgs e)
        {
            // Error information is reached from Information, which SelectPreviousTaskPane then
            // returns to.
            _previousTaskPane = this.taskPaneInformation;
            DisplayTaskPane(this.taskPaneErrorInformation);
        }

        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // _addr is only a TryParse target; the parsed address is discarded and the raw text is
            // what gets stored and written.
            System.Net.IPAddress _addr;

            // Test Invalid values first before writing to the projector
            if (!IPAddress.TryParse(paramLanIP.Value, out _addr) || paramLanIP.Value.Split('.').Length != 4)
            {
                // Reached when TryParse fails or the text is not four dotted parts: "192.168.1"
                // parses as an IPv4 address but splits into three parts, and an IPv6 text has no
                // dots, so both land here; a null value fails TryParse before Split is reached.
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The subnet passes through the same two tests, and nothing is stored or written
            // unless both fields pass.
            if (!IPAddress.TryParse(paramLanSubnet.Value, out _addr) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Update projector Lan values
            _projector.LanIP = paramLanIP.Value;
            // Values are stored on the projector before the write is started, the same order
            // Parameter_ValueChanged uses; LanGateway and LanDNS are not part of this batch.
            _projector.LanSubnet = paramLanSubnet.Value;
            _projector.LanDHCP = paramLanDHCP.Value;

            // Write Lan settings to the projector
            ProjectorCommand[] _commands = 
                new ProjectorCommand[] {  ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, 
                                          ProjectorCommand.LanDHCP };
            // One call covers all three commands; no callback is passed, so nothing here reacts to
            // its completion.
            _projector.BeginWriteParameter(_commands);
        }

        private void buttonApplyControl_Clicked(object sender, EventArgs e)
        {
            // Write RS232, USB and USB device control commands to the projector
            ProjectorCommand[] _commands =
                new ProjectorCommand[] { ProjectorCommand.RS232Control, 
                                         ProjectorCommand.USBControl, ProjectorCommand.USBDevControl };
            // Writes the three control commands with whatever values the projector already holds;
            // unlike the LAN button, nothing is copied from the controls first.
            _projector.BeginWriteParameter(_commands);
        }


        #region TCGD1 and TCGD2

        // Send TCGD to projector
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // Update Projector working Set
            _projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            // Slots 0 to 13 take x then y for G, R, B, W, M, Y and C in that order; each decimal
            // from a NumericUpDown is narrowed to float, so digits past about seven significant
            // places are lost.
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

            // Write TCGD 1 parameters to projector
            ProjectorCommand[] _commands =
              new ProjectorCommand[]
              { 
                  ProjectorCommand.Tcgd1Data3,
                  ProjectorCommand.Tcgd1Data4,
                  ProjectorCommand.Tcgd1Data1,
                  ProjectorCommand.Tcgd1Data2,
                  ProjectorCommand.Tcgd1Data5,
                  ProjectorCommand.Tcgd1Data6,
                  ProjectorCommand.Tcgd1Data13,
                  ProjectorCommand.Tcgd1Data14,
                  ProjectorCommand.Tcgd1Data9,
                  ProjectorCommand.Tcgd1Data10,
                  ProjectorCommand.Tcgd1Data11,
                  ProjectorCommand.Tcgd1Data12,
                  ProjectorCommand.Tcgd1Data7,
                  ProjectorCommand.Tcgd1Data8,
              };

            // The command list runs in pairs Data3-4, Data1-2, Data5-6, Data13-14, Data9-10,
            // Data11-12, Data7-8, not in slot order, so when editing keep this list and the slot
            // assignments above in the same relative order.
            _projector.BeginWriteParameter(_commands);
        }

        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            // Update Projector working Set
            _projector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            // Same layout as TCGD1: slots 0 to 13 hold x then y for G, R, B, W, M, Y and C.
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

            // Write TCGD 2 parameters to projector
            ProjectorCommand[] _commands =
              new ProjectorCommand[]
              { 
                  ProjectorCommand.Tcgd2Data3,
                  ProjectorCommand.Tcgd2Data4,
                  ProjectorCommand.Tcgd2Data1,
                  ProjectorCommand.Tcgd2Data2,
                  ProjectorCommand.Tcgd2Data5,
                  ProjectorCommand.Tcgd2Data6,
                  ProjectorCommand.Tcgd2Data13,
                  ProjectorCommand.Tcgd2Data14,
                  ProjectorCommand.Tcgd2Data9,
                  ProjectorCommand.Tcgd2Data10,
                  ProjectorCommand.Tcgd2Data11,
                  ProjectorCommand.Tcgd2Data12,
                  ProjectorCommand.Tcgd2Data7,
                  ProjectorCommand.Tcgd2Data8,
              };

            // The command order matches btnSendTCGD1_Click pair for pair, using the Tcgd2
            // commands.
            _projector.BeginWriteParameter(_commands);
        }

        #endregion

        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Any answer but Yes, including closing the box, returns before any projector value is
            // changed.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", 
                                "Modify MCGD",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                return;

            // Update Projector working Set
            _projector.McgdData[0] = (float)nudMCGDGX.Value;
            // Only eight slots are filled here, x then y for G, R, B and W, with the same float
            // narrowing as the TCGD buttons.
            _projector.McgdData[1] = (float)nudMCGDGY.Value;
            _projector.McgdData[2] = (float)nudMCGDRX.Value;
            _projector.McgdData[3] = (float)nudMCGDRY.Value;
            _projector.McgdData[4] = (float)nudMCGDBX.Value;
            _projector.McgdData[5] = (float)nudMCGDBY.Value;
            _projector.McgdData[6] = (float)nudMCGDWX.Value;
            _projector.McgdData[7] = (float)nudMCGDWY.Value;

            // Write MCGD parameters to projector
            ProjectorCommand[] _commands =
                  new ProjectorCommand[]
                  { 
                      ProjectorCommand.McgdData3,
                      ProjectorCommand.McgdData4,
                      ProjectorCommand.McgdData1,
                      ProjectorCommand.McgdData2,
                      ProjectorCommand.McgdData5,
                      ProjectorCommand.McgdData6,
                      ProjectorCommand.McgdData7,
                      ProjectorCommand.McgdData8,
                  };

            // The order Data3, Data4, Data1, Data2, then Data5 to Data8 repeats the first pairs of
            // the TCGD lists.
            _projector.BeginWriteParameter(_commands);
        }

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // With YesNoCancel, both No and Cancel skip the reset.
            if (MessageBox.Show("Proceed to reset factory defaults, are you sure?",
                                "Reset Defaults",
                                MessageBoxButtons.YesNoCancel, 
                                MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // Busy text, lock and timestamp are all set before the reset command is sent; the
                // shown pane is disabled only when its category is State, so other panes keep
                // their Enabled state until the next UpdateStatus or pane change.
                _selectedView.BusyText = "Factory Reset...";
                // A locked view makes UpdateStatus keep _internalChanging as it is and makes
                // SelectTaskView skip reloading the panes; LockInterval and TimeStamp are set
                // alongside but not read by this control.
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;

                // Force disable of the current panel
                if (_selectedcategory == CommandCategory.State)
                    panelGroupContainer.SelectedPanel.Enabled = false;

                // Attempt communication with the projector and restore defaults
                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }

        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            // The refresh is requested right after the reset command, and RefreshTaskPane always
            // starts a read and disables the pane until its completion callback.
            _projector.BeginSendCommand(ProjectorCommand.HSGReset);
            RefreshTaskPane(this.taskPaneManualColorMatching);
        }

        #region Error Information

        private void buttonResetErrorInfo_Clicked(object sender, EventArgs e)
        {
            // Same pattern as the color reset: send ErrorReset, then force a fresh read of the
            // error pane, which also makes it the shown pane.
            _projector.BeginSendCommand(ProjectorCommand.ErrorReset);
            RefreshTaskPane(this.taskPaneErrorInformation);
        }

        #endregion

        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // Changes made while _internalChanging is true are dropped, not queued for later.
            if (_internalChanging)
                return;

            // With no projector selected, an edit only changes the control.
            if (_projector != null)
            {
                // Starts true and is cleared by the default case, so only the commands listed in
                // the switch are written.
                bool _targetValue = true;
                ParameterControl m_parameterControl = sender as ParameterControl;

                // Set for communication
                try
                {
                    // A sender that is not a ParameterControl leaves m_parameterControl null, and
                    // the switch then throws. That exception, and any failed cast below, is
                    // shown in a message box by the catch, and nothing is written.
                    switch (m_parameterControl.Parameter)
                    {
                        // Assign values for communication
                        case ProjectorCommand.LaserMode:
                            // Laser mode, and constant brightness below, also rerun
                            // UpdateTaskPaneUI for the Video category after storing the value.
                            _projector.LaserMode = (LaserMode)m_parameterControl.Value;
                            UpdateTaskPaneUI(CommandCategory.Video);
                            break;
                        case ProjectorCommand.LampPower:
                            // The LampPower command stores into the projector's LaserPower
                            // property; the boxed value must be an int or the cast throws and the
                            // catch shows the message.
                            _projector.LaserPower = (int)m_parameterControl.Value;
                            break;
                        case ProjectorCommand.ConstantBrightness:
                            _projector.ConstantBrightness = (bool)m_parameterControl.Value;
                            UpdateTaskPaneUI(CommandCategory.Video);
                            break;
                        case ProjectorCommand.ConstantBrightnessState:
                            _projector.ConstantBrightnessState = (bool)m_parameterControl.Value;
                            break;
                        case ProjectorCommand.ConstantBrightnessTarget:
                            _projector.ConstantBrightnessTarget = (int)m_parameterControl.Value;
                            break;
                        case ProjectorCommand.OSDLanguage:
                            // OSD language is taken from ValueEnum rather than Value and cast to
                            // OSDLanguageUFT.
                            _projector.OSDLanguageUFT = (OSDLanguageUFT)m_parameterControl.ValueEnum;
                            break;
                        case ProjectorCommand.LanDHCP:
                            // LAN fields edited here are written one at a time, without the
                            // address checks that buttonApplyLan_Clicked makes.
                            _projector.LanDHCP = (bool)m_parameterControl.Value;
                            break;
                        case ProjectorCommand.LanIP:
                            _projector.LanIP = (string)m_parameterControl.Value;
                            break;
                        case ProjectorCommand.LanSubnet:
                            _projector.LanSubnet = (string)m_parameterControl.Value;
                            break;
                        case ProjectorCommand.LanGateway:
                            _projector.LanGateway = (string)m_parameterControl.Value;
                            break;
                        case ProjectorCommand.LanDNS:
                            _projector.LanDNS = (string)m_parameterControl.Value;
                            break;
                        case ProjectorCommand.SoftwareVersion:
                            _projector.SoftwareVersion = (string)m_parameterControl.Value;
                            break;

                        default:
                            _targetValue = false; // parameter is not written from this task panel
                            break;
                    }

                    // Update projector parameter
                    // Only if the target parameter has been assigned (see above switch)
                    if (_targetValue)
                    {
                        // Writes only the command of the control that changed, after the matching
                        // projector property has been set.
                        _projector.BeginWriteParameter(m_parameterControl.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    // A failed cast throws before the property is set; a throw from
                    // BeginWriteParameter comes after it, so the property may already hold the new
                    // value.
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        #region Parameter Binding


        // Recursivley Enumerate Controls Of Type (ParameterControl).
        // Assign the ParamtersList control for each isntantiated ParameterControl.
        internal void BindParameterControls(System.Windows.Forms.Control parent)
        {
            // Walks the tree depth first; a ParameterControl with children is searched too, so
            // parameter controls at any depth get the shared ProjectorParameters.Parameters list.
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                System.Windows.Forms.Control _control = parent.Controls[i];

                //Assign the Paramater List to all intantiated ParameterControls
                if (_control is ParameterControl)
                    ((ParameterControl)_control).ParametersList = ProjectorParameters.Parameters; 

                //Recurse into each node in this hierarchy
                if (_control.Controls.Count > 0)
                    BindParameterControls(_control);
            }
        }

        #endregion

        #region ITasksControl Implementation

        /// <summary>
        /// Clears the selected projector and returns to the home task pane
        /// </summary>
        public void Reset()
        {
            // Clears view, projector and category together, so Refresh and DisplayTaskPane stop
            // reading; Home is then shown and disabled.
            this._selectedView = null;
            this._projector = null;
            this._selectedcategory = CommandCategory.None;
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            this.panelGroupContainer.SelectedPanel.Enabled = false;
        }

        public override void Refresh()
        {
            // With no pane or a None category there is nothing to read; otherwise the shown pane
            // is re-read through RefreshTaskPane, which itself returns when no projector is set.
            if (this.panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
                this.RefreshTaskPane(this.panelGroupContainer.SelectedPanel);
        }

        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        public void SelectPreviousTaskPane()
        {
            // Example: opening Manual Color Matching from Color stores taskPaneColor, so the first
            // call returns to Color and clears the field, and a second call goes Home; if the
            // stored pane is already shown, Home is chosen instead.
            if (this._previousTaskPane != null && this._previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = this._previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = this.taskPaneHome;

            // Clear previous
            this._previousTaskPane = null;
        }

        public void SelectTaskPane(CommandCategory category)
        {
            System.Windows.Forms.Panel m_taskPane = null;
            // Categories not listed here, such as Color, leave m_taskPane null.
            switch (category)
            {
                case CommandCategory.None:
                    m_taskPane = this.taskPaneHome;
                    break;
                case CommandCategory.Laser:
                    m_taskPane = this.taskPaneLaser;
                    break;
              
               
                case CommandCategory.Information:
                    m_taskPane = this.taskPaneInformation;
                    break;
             
                case CommandCategory.Setup:
                    m_taskPane = this.taskPaneSetup;
                    break;
               
                case CommandCategory.LanSetup:
                    m_taskPane = taskPaneNetworkSetup;
                    break;
              
                case CommandCategory.ErrorInformation:
                    m_taskPane = this.taskPaneErrorInformation;
                    break;
            }

            // A disabled category sends the user Home; for a category missing from the switch this
            // is the only way the pane changes, since a null pane is otherwise ignored.
            if (!IsTaskPaneEnabled(category))
                m_taskPane = this.taskPaneHome;

            if (m_taskPane != null)
            {
                // Choosing a pane by category starts a fresh path, so no back target is kept.
                _previousTaskPane = null;
                DisplayTaskPane(m_taskPane);
            }
        }

        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            // Status changes for any view other than the selected one are ignored.
            if (viewElement == _selectedView)
            {
                //check communication with the projector
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    // communication valid
                    _internalChanging = false;
                }

                // update taskpane status
                this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // Both the view and its projector must be present; otherwise the else branch clears
            // the selection and shows a disabled Home pane.
            if ((viewElement != null) && (viewElement.Projector != null))
            {
                _selectedView = viewElement;
                // The as-cast leaves _projector null when the view's projector is another type,
                // and panes are then shown without reading.
                _projector = viewElement.Projector as Projector;

                // Update taskpane status
                this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
                // Pane contents are reloaded only for a connected, unlocked view; a locked view,
                // as during a factory reset, keeps the pane's old values.
                if (viewElement.IsProjectorConnected && (!viewElement.Locked))
                {
                    // Initialize taskpane parameters
                    InitializeTaskPanes(viewElement);
                    // Home has no category to read, so only a category pane is redisplayed, which
                    // starts a new read for the newly selected projector.
                    if (this.panelGroupContainer.SelectedPanel != taskPaneHome)
                    {
                        // Refresh the current taskpane display
                        this.DisplayTaskPane(this.panelGroupContainer.SelectedPanel);
                    }
                }
            }
            else
            {
                _selectedView = null;
                _projector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
        }

        #endregion



        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // A pane without a Tag keeps the previous category, so Enabled is then worked out for
            // that older category.
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

            // Update taskpane status
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        /// <summary>
        /// Display Selected Panel with parameters and values
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            // Every pane passed here must carry a CommandCategory in its Tag; unboxing a null Tag
            // throws.
            CommandCategory _category = (CommandCategory)taskPane.Tag;

            // Show Panel 
            panelGroupContainer.SelectedPanel = taskPane;

            // Execute load command
            if (_category != CommandCategory.None && _projector != null)
            {
                // The state records which view and pane started the read, so the completion can
                // tell whether they are still selected.
                AsyncStateData m_state = new AsyncStateData(_category, _selectedView, taskPane);
                // On false the pane is disabled with a busy text and waits for
                // OnProjectorReadCategoryCompleted to fill and re-enable it; on true the controls
                // are filled and enabled right away.
                if (!_projector.BeginReadCategorySettings(_category,
                        new AsyncCallback(Projector_ReadCategoryAsyncCallback), m_state))
                {
                    _selectedView.BusyText = "Reading " + _category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    this.DisplayTaskPaneParameters(_category);
                    this.UpdateTaskPaneUI(_category);
                    taskPane.Enabled = IsTaskPaneEnabled(_category);
                }

                // Logs the pane name and Enabled state with no separator between them, as in
                // "Taskpane :<name>enable=False".
                _projector.DiagnoticsMessage("Taskpane :" + taskPane.Name + "enable=" + taskPane.Enabled.ToString());
            }
        }

        /// <summary>
        /// Refresh Selected Panel with parameters and values
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            // Without a projector the pane is not even selected.
            if (_projector == null)
                return;

            // Same Tag rule as DisplayTaskPane: a null Tag throws here.
            CommandCategory _category = (CommandCategory)taskPane.Tag;

            // Show Panel 
            panelGroupContainer.SelectedPanel = taskPane;

            // Volatile categories always Force a communcation read
            _selectedView.BusyText = "Reading " + _category.ToString() + "...";
            // The pane stays disabled until the read completes, and the completion re-enables it.
            taskPane.Enabled = false;
            // Unlike DisplayTaskPane there is no shortcut: the result of RefreshCategorySettings
            // is not checked, so the pane is filled and re-enabled only in the completion
            // callback.
            AsyncStateData m_state = new AsyncStateData(_category, _selectedView, taskPane);

            _projector.RefreshCategorySettings(_category,
                           new AsyncCallback(Projector_ReadCategoryAsyncCallback), m_state);
        }


        /// <summary>
        /// Init Taskpane on Tasknav collapse/expand
        /// </summary>
        /// <param name="viewElement"></param>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {

        }
    }
}
