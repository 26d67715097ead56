/*
 * Presents a projector's settings as a set of task panes inside a WinForms user control, with
 * links that switch panes and buttons that push edited values or commands to the projector. Link
 * handlers call DisplayTaskPane, and the handlers for sub-panes first record their parent pane in
 * _previousTaskPane. Asynchronous category and parameter reads report back through callbacks that
 * pass the result on to ThreadSafeCallback. The completion handlers then end the read on the
 * projector and refresh the panes only when the read's view element is still the selected one.
 * Button handlers check or confirm input, copy values into projector properties or arrays, and
 * then begin a write or send a command.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Projector;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead8K120
{
    public partial class TasksControl : UserControl , ITasksControl
    {
        /// <summary>
        /// The view element whose read results are shown. Completions for any other element are
        /// still ended, but they do not redraw the panes.
        /// </summary>
        private ProjectorViewElement _selectedView = null;
        /// <summary>
        /// Compared with the category of each finished read. Only a match changes the Enabled state
        /// of the visible pane, and the factory reset handler checks it against Config.
        /// </summary>
        private CommandCategory _selectedcategory;
        /// <summary>
        /// Target of every write and command begun by the button handlers. Those handlers use it
        /// without a null check.
        /// </summary>
        private Projector _projector = null;
        private IAppSettings _appSettings = null;
        /// <summary>
        /// Set to a parent pane just before a sub-pane is opened, such as Color before ColorMax or
        /// Geometry before Blanking. Top-level links leave it unchanged, so it keeps whatever value
        /// was stored last.
        /// </summary>
        private Panel _previousTaskPane = null;
        private bool _internalChanging = false;

        /// <summary>
        /// Hosts the task panes. Its SelectedPanel is the pane whose Enabled flag the
        /// read-completion and factory-reset handlers change.
        /// </summary>
        private PanelGroupContainer panelGroupContainer;
        private Panel taskPaneHome;
        private Panel taskPaneInput;
        private Panel taskPane3D;
        private Panel taskPaneGeometry;
        private Panel taskPaneColor;
        private Panel taskPaneImage;
        private Panel taskPaneLens;
        private Panel taskPaneInformation;
        private Panel taskPaneSetup;
        private ParameterGroup groupInput;
        private ParameterComboBox paramInput;
        private ParameterHeading paramInputCaption;
        private ParameterGroup groupTasks;
        private ParameterLink linkLens;
        private ParameterLink linkInput;
        private ParameterLink linkGeometry;
        private ParameterLink linkColor;
        private ParameterLink linkImage;
        private ParameterGroup groupImage;
        private ParameterHeading headingBrightness;
        private ParameterSliderTop paramContrast;
        private ParameterSliderTop paramBrightness;
        private ParameterGroup groupColor;
        private ParameterSliderTop paramBlueGain;
        private ParameterSliderTop paramGreenGain;
        private ParameterSliderTop paramRedGain;
        private ParameterHeading headingRGBGain;
        private ParameterGroup groupGeometry;
        private ParameterHeading headingGeometryGeneral;
        private ParameterLink linkInformation;
        private ParameterLink linkLaser;
        private ParameterLink linkSysSetup;
        private ParameterHeading headingTasksSetup;
        private Panel taskPaneLaser;
        private ParameterGroup groupLaser;
        private ParameterHeading headingLampMode;
        private ParameterSlider paramLaserPower;
        private ParameterGroup group3D;
        private ParameterComboBox param3DSourceDominance;
        private ParameterHeading heading3DConfig;
        private ParameterGroup groupInformation;
        private ParameterTextBox paramProjectorSerial;
        private ParameterTextBox paramProjectorModel;
        private ParameterHeading headingProjectorInfo;
        private ParameterLink link3DSettings;
        private ParameterGroup groupSetup;
        private ParameterHeading headingSetupConfig;
        private ParameterComboBox paramSetupOrientation;
        private ParameterHeading headingSetupFurther;
        private ParameterCheckBox paramPower;
        private ParameterHeading headingSystem;
        private ParameterGroup groupLens;
        private ParameterHeading headingLensZoom;
        private ParameterHeading headingLensFocus;
        private Panel panelLensZoom;
        private Panel panelLensFocus;
        private Button buttonZoomIn;
        private Button buttonZoomOut;
        private Button buttonFocusFar;
        private Button buttonFocusNear;
        private ParameterComboBox paramTestPattern;
        private Panel taskPaneColorMax;
        private ParameterGroup groupColorMax;
        private ParameterHeading headingMCGD;
        private Panel panelMCGD;
        /// <summary>
        /// Sends the eight MCGD spin-box values below after a confirmation prompt. They are stored
        /// in McgdData as x/y pairs in the order green, red, blue, white.
        /// </summary>
        private Button btnSendMCGD;
        private ParameterLink linkColorMax;
        private TableLayoutPanel tableLayoutMCGD;
        private NumericUpDown nudMCGDWY;
        private NumericUpDown nudMCGDBY;
        private NumericUpDown nudMCGDGY;
        private System.Windows.Forms.Label lblMCGDR;
        private NumericUpDown nudMCGDWX;
        private System.Windows.Forms.Label lblMCGDG;
        private NumericUpDown nudMCGDBX;
        private System.Windows.Forms.Label lblMCGDW;
        private NumericUpDown nudMCGDGX;
        private System.Windows.Forms.Label lblMCGDB;
        private NumericUpDown nudMCGDRX;
        private NumericUpDown nudMCGDRY;
        private ParameterLink linkColorColorMax;
        private ParameterHeading headingInputFutherOptions;
        private Panel taskPaneBlanking;
        private ParameterGroup groupBlanking;
        private ParameterHeading headingBlanking;
        private ParameterLink linkGeometryBlanking;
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
        private ParameterLink linkSetupNetwork;
        private ParameterHeading headingRCUAddress;
        private ParameterHeading parameterHeading3;
        private ParameterHeading parameterHeading4;
        private ParameterSliderTop param3DSyncOffset;
        private ParameterHeading headingImagePicture;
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
        /// Eight of these spin boxes feed Tcgd1Data in the same green, red, blue, white x/y order
        /// that the MCGD table uses.
        /// </summary>
        private Panel panelTCGD1;
        private TableLayoutPanel tableLayoutTCGD1;
        private System.Windows.Forms.Label lblTCGDR1;
        private NumericUpDown nudTCGDWY1;
        private NumericUpDown nudTCGDRX1;
        private NumericUpDown nudTCGDWX1;
        private NumericUpDown nudTCGDRY1;
        private System.Windows.Forms.Label lblTCGDW1;
        private System.Windows.Forms.Label lblTCGDG1;
        private NumericUpDown nudTCGDBY1;
        private NumericUpDown nudTCGDGX1;
        private NumericUpDown nudTCGDBX1;
        private NumericUpDown nudTCGDGY1;
        private System.Windows.Forms.Label lblTCGDB1;
        private Button btnSendTCGD1;
        private ParameterHeading headingTCGD1;
        private ParameterComboBox paramColorMax;
        private Panel panelTCGD2;
        private Button btnSendTCGD2;
        private TableLayoutPanel tableLayoutTCGD2;
        private System.Windows.Forms.Label lblTCGDR2;
        private NumericUpDown nudTCGDWY2;
        private NumericUpDown nudTCGDRX2;
        private NumericUpDown nudTCGDWX2;
        private NumericUpDown nudTCGDRY2;
        private System.Windows.Forms.Label lblTCGDW2;
        private System.Windows.Forms.Label lblTCGDG2;
        private NumericUpDown nudTCGDBY2;
        private NumericUpDown nudTCGDGX2;
        private NumericUpDown nudTCGDBX2;
        private NumericUpDown nudTCGDGY2;
        private System.Windows.Forms.Label lblTCGDB2;
        private System.Windows.Forms.Label lblTCGDM2;
        private NumericUpDown nudTCGDMX2;
        private NumericUpDown nudTCGDMY2;
        private System.Windows.Forms.Label lblTCGDY2;
        private NumericUpDown nudTCGDYX2;
        private NumericUpDown nudTCGDYY2;
        private System.Windows.Forms.Label lblTCGDC2;
        private NumericUpDown nudTCGDCX2;
        private NumericUpDown nudTCGDCY2;
        private ParameterHeading parameterHeading8;
        private ParameterComboBox paramLaserMode;
        private ParameterLink linkSetupOSD;
        private ParameterCheckBox paramInfraredEnable;
        private Panel taskPaneOSD;
        private ParameterGroup paramGroupOSDSettings;
        private ParameterComboBox parameterOSDPos;
        private ParameterComboBox paramOSDLanguage;
        private ParameterHeading headingOSDSetup;
        private ParameterCheckBox paramLanAmxControl;
        private ParameterTextBox paramLanMac;
        private ParameterTextBox paramLanDNS;
        private ParameterTextBox paramLanGateway;
        private ParameterTextBox paramSoftVersion;
        private ParameterTextBox paramStandbyHours;
        private ParameterHeading heading;
        private ParameterTextBox paramPowerCycles;
        private ParameterHeading parameterHeading9;
        private ParameterTextBox paramDMDTemp;
        private ParameterTextBox paramLaserHours;
        private ParameterHeading headingLamp1;
        private Panel panelLensSaveRecall;
        private Button buttonLensRecall;
        private Button buttonLensSave;
        private NumericUpDown nudLensMemory;
        private System.Windows.Forms.Label labelSaveLens;
        private ParameterHeading headingLensSaveRecall;
        private Panel panelLensMove;
        private Button buttonLensCentre2;
        private Button buttonLensDown;
        private Button buttonLensUp;
        private Button buttonLensRight;
        private Button buttonLensLeft;
        private ParameterHeading headingLensMove;
        private Panel panelLensNudge;
        private Button buttonLensCentre;
        private Button buttonNudgeDown;
        private Button buttonNudgeUp;
        private Button buttonNudgeRight;
        private Button buttonNudgeLeft;
        private ParameterHeading headingLensNudge;
        private Button buttonLensMoveStop;
        private Button buttonLensCalibrateFocus;
        private ParameterSliderTop paramGamma;
        private ParameterCheckBox paramControlFreeze;
        private ParameterButton paramButtonMCGDFactoryReset;
        private ParameterComboBox paramGamutTable;
        private ParameterCheckBox paramShutter;
        private ParameterCoords paramBlankingCoords;
        private ParameterSliderTop paramBlankingR;
        private ParameterSliderTop paramBlankingL;
        private ParameterSliderTop paramBlankingB;
        private ParameterSliderTop paramBlankingT;
        private ParameterCoords paramScalerCoords;
        private ParameterCheckBox paramScalerEnabled;
        private ParameterHeading parameterHeading6;
        private ParameterCheckBox param3DEnable;
        private ParameterHeading heading3DEnabled;
        private ParameterComboBox param3DFormat;
        private ParameterComboBox param3DFrameRate;
        private ParameterHeading parameterHeading5;
        private ParameterCheckBox param3DSyncInEnable;
        private ParameterCheckBox param3DSyncOutEnable;
        private ParameterComboBox param3DSyncOutPolarity;
        private ParameterComboBox param3DSyncInPolarity;
        private ParameterSliderTop paramIRAddress;
        private ParameterCheckBox paramHighAltitude;
        private ParameterButton buttonIdentify;
        private ParameterTextBox paramVideoSoftwareVersion;
        private ParameterTextBox paramVideoBoardId;
        private ParameterHeading headingHardwareConfig;
        private ParameterTextBox paramBoardID;
        private ParameterTextBox paramSeqVer;
        private ParameterTextBox paramLensVer;
        private ParameterTextBox paramFactoryROM;
        private ParameterHeading headingSoftwareConfig;
        private ParameterTextBox paramFirmwareVer;
        private ParameterTextBox paramInletTemp;
        private ParameterTextBox paramExhaustTemp;
        private ParameterTextBox paramRouterVer;
        private ParameterTextBox paramInterlockStatus;
        private ParameterButton buttonInputReSync;
        private ParameterTextBox paramProjectorName;
        private ParameterTextBox paramLaserSerial1;
        private ParameterTextBox paramLaserStrike1;
        private Button buttonLensSettings;
        private Panel taskPaneColorCoeff;
        private Panel panelColorSpaceMatrix;
        private System.Windows.Forms.Label labelCSCr;
        private System.Windows.Forms.Label labelCSCb;
        private System.Windows.Forms.Label labelCSy;
        private System.Windows.Forms.Label label1;
        private TableLayoutPanel tableLayoutCSCMatrix;
        private NumericUpDown nudCSCb;
        private NumericUpDown nudCSC7;
        private NumericUpDown nudCSC9;
        private NumericUpDown nudCSC8;
        private NumericUpDown nudCSC1;
        private NumericUpDown nudCSC4;
        private NumericUpDown nudCSC6;
        private NumericUpDown nudCSC2;
        private NumericUpDown nudCSC3;
        private NumericUpDown nudCSy;
        private NumericUpDown nudCSCr;
        private NumericUpDown nudCSC5;
        private Button buttonApplyCSC;
        private ParameterComboBox paramCSPresets;
        private ParameterHeading headingColor;
        private ParameterLink linkColorCoeff;
        private ParameterComboBox paramColorSamplingFormat;
        private ParameterComboBox param3DDarktime;
        private Button buttonInputPrev;
        private Button buttonInputNext;
        private Button buttonLensCalibZoom;
        private ParameterCheckBox parameterOSDEnable;
        private ParameterCheckBox parameterOSDNotification;
        private ParameterSliderTop parameterOSDTimeout;
        private ParameterCheckBox parameterOSDInputSource;
        private ParameterCheckBox parameterOSDZoom;
        private ParameterTextBox parameterOSDVersion;
        private ParameterTextBox paramICPTemp;
        private ParameterSliderTop paramSliderTopMLSCount;
        private ParameterHeading parameterHeading1;


        /// <summary>
        /// Designer container that is disposed together with the control when Dispose is called
        /// with disposing set to true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TasksControl()
            : base()
        {
            // Creates the child controls first, because both the binding and the initialization
            // below work on controls that must already exist.
            this.InitializeComponent();

            // Inside the forms designer, parameter binding and control setup are skipped, so the
            // control is shown only with its designer layout.
            if (this.DesignMode == false)
            {
                this.BindParameterControls(this);

                this.InitializeControl();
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


        /// <summary>
        /// Callback handed to the projector's asynchronous category read. It wraps the result in a
        /// one-element argument array and passes it to ThreadSafeCallback together with the real
        /// completion handler.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            this.ThreadSafeCallback(new AsyncCallback(this.OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Finishes a category read. The state is expected to be AsyncStateData, because the as
        /// cast gives null for any other type and the next line would then throw.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            log.Debug("OnProjector ReadCategoryCompleted");

            AsyncStateData asyncState = asyncResult.AsyncState as AsyncStateData;
            ProjectorViewElement viewElement = asyncState.ViewElement;
            Projector projector = (Projector)viewElement.Projector;
            
            // The read is ended before the selection is checked, so every read that was begun is
            // also ended, even for a view the user has since left.
            projector.EndReadCategorySettings(asyncResult);

            // A ReadAll completion refreshes the selected view and then returns early. It does not
            // clear Busy and does not change the pane's Enabled state, unlike the single-category
            // path below.
            if (asyncState.Category == CommandCategory.ReadAll)
            {
                if (viewElement == _selectedView)
                {
                    this.DisplayTaskPaneParameters(asyncState.Category);
                    this.UpdateTaskPaneUI(asyncState.Category);
                }

                return;
            }

            // For single-category reads, Busy is cleared on the view element whether or not that
            // element is still selected.
            viewElement.Busy = false;

            if (viewElement == _selectedView)
            {
                this.DisplayTaskPaneParameters(asyncState.Category);
                this.UpdateTaskPaneUI(asyncState.Category);                

                // The Enabled flag is applied only when the finished category is the one on
                // screen. For example, a Config read that ends while the Image pane is shown
                // refreshes the data but leaves the Image pane's Enabled state alone.
                if (asyncState.Category == _selectedcategory)
                    this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncState.Category);                
            }
        }
        
        /// <summary>
        /// Callback for a single-parameter read, forwarded through ThreadSafeCallback in the same
        /// way as the category callback.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            this.ThreadSafeCallback(new AsyncCallback(this.OnProjectorReadParameterCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Ends a single-parameter read. Unlike a category read, it changes neither Busy nor the
        /// pane's Enabled state and does not call UpdateTaskPaneUI. It only redisplays the
        /// parameters, and only for the selected view.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            log.Debug("OnProjector ReadParameter Completed");

            AsyncStateData asyncState = asyncResult.AsyncState as AsyncStateData;
            ProjectorViewElement viewElement = asyncState.ViewElement;
            Projector projector = (Projector)viewElement.Projector;

            projector.EndReadParameter(asyncResult);

            if (viewElement == _selectedView)
                this.DisplayTaskPaneParameters(asyncState.Category);
        }


        #region Link Events

        /// <summary>
        /// Opens network settings from the Setup pane and records Setup as the pane to return to.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneSetup;
            this.DisplayTaskPane(this.taskPaneNetworkSetup);
        }

        private void linkInput_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneInput);
        }

        private void linkLens_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneLens);
        }

        private void linkImage_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneImage);
        }

        private void linkColor_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneColor);
        }        
        
        private void linkGeometry_Clicked(object sender, EventArgs e)
        {            
            this.DisplayTaskPane(this.taskPaneGeometry);
        }

        private void linkLaser_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneLaser);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneInformation);
        }
        /// <summary>
        /// Unlike linkSetupNetwork_Clicked, this link opens the same network pane without recording
        /// a previous pane.
        /// </summary>
        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneNetworkSetup);
        }

        /// <summary>
        /// Opens the OSD pane as a sub-pane of Setup.
        /// </summary>
        private void linkSetupOSD_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneSetup;
            this.DisplayTaskPane(this.taskPaneOSD);            
        }

        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneSetup);                    
        }
        
        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPane3D);
        }

        /// <summary>
        /// Opens ColorMax from the Color pane and records Color as its parent. linkColorMax_Clicked
        /// below opens the same pane but leaves _previousTaskPane unchanged.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneColor;
            this.DisplayTaskPane(this.taskPaneColorMax);
        }

        /// <summary>
        /// Opens the colour-space coefficient pane as a sub-pane of Color.
        /// </summary>
        private void linkColorCoeff_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneColor;
            this.DisplayTaskPane(this.taskPaneColorCoeff);            
        }

        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneColorMax);
        }

        /// <summary>
        /// Opens manual colour matching as a sub-pane of Color.
        /// </summary>
        private void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneColor;
            this.DisplayTaskPane(this.taskPaneManualColorMatching);            
        }

        /// <summary>
        /// Opens blanking as a sub-pane of Geometry.
        /// </summary>
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneGeometry;
            this.DisplayTaskPane(this.taskPaneBlanking);            
        }
        #endregion        


        /// <summary>
        /// Checks both the address and the subnet before anything is stored. If either check fails,
        /// a message box appears and no projector property is changed.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress ipAddress;
            // TryParse on its own also accepts shortened forms and IPv6, so the value must also
            // split into exactly four dot-separated parts. For example, "192.168.1" parses but
            // gives only 3 parts and is rejected, and "::1" gives 1 part and is rejected.
            if (IPAddress.TryParse(this.paramLanIP.Value, out ipAddress) == false || this.paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error",
                                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            
            // The subnet goes through the same two checks. The parsed IPAddress is thrown away,
            // and only the original text is stored on the projector.
            if (IPAddress.TryParse(this.paramLanSubnet.Value, out ipAddress) == false || this.paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error",
                                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // All three properties are set before BeginWriteParameter is called, and the command
            // array lists them in the same order. The DHCP flag is a checkbox value and is written
            // without any check.
            _projector.LanIP = this.paramLanIP.Value;
            _projector.LanSubnet = this.paramLanSubnet.Value;
            _projector.LanDHCP = this.paramLanDHCP.Value;

            ProjectorCommand[] commands = { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
            _projector.BeginWriteParameter(commands);
        }



        /// <summary>
        /// Copies the eight TCGD1 spin-box values into Tcgd1Data and then begins a single write of
        /// that array. Each decimal value is cast to float, so digits beyond float precision are
        /// dropped.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // The index order is fixed: 0 and 1 are green x and y, 2 and 3 red, 4 and 5 blue, 6
            // and 7 white. So index 0 holds green, not red.
            _projector.Tcgd1Data[0] = (float)this.nudTCGDGX1.Value;
            _projector.Tcgd1Data[1] = (float)this.nudTCGDGY1.Value;
            _projector.Tcgd1Data[2] = (float)this.nudTCGDRX1.Value;
            _projector.Tcgd1Data[3] = (float)this.nudTCGDRY1.Value;
            _projector.Tcgd1Data[4] = (float)this.nudTCGDBX1.Value;
            _projector.Tcgd1Data[5] = (float)this.nudTCGDBY1.Value;
            _projector.Tcgd1Data[6] = (float)this.nudTCGDWX1.Value;
            _projector.Tcgd1Data[7] = (float)this.nudTCGDWY1.Value;

            _projector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only a Yes answer continues. Any other result returns before McgdData is changed or a
        /// write is begun.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", 
                                    "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;

            // Same index layout as Tcgd1Data: green, red, blue, white, each as an x then y pair at
            // indices 0 to 7.
            _projector.McgdData[0] = (float)this.nudMCGDGX.Value;
            _projector.McgdData[1] = (float)this.nudMCGDGY.Value;
            _projector.McgdData[2] = (float)this.nudMCGDRX.Value;
            _projector.McgdData[3] = (float)this.nudMCGDRY.Value;
            _projector.McgdData[4] = (float)this.nudMCGDBX.Value;
            _projector.McgdData[5] = (float)this.nudMCGDBY.Value;
            _projector.McgdData[6] = (float)this.nudMCGDWX.Value;
            _projector.McgdData[7] = (float)this.nudMCGDWY.Value;

            _projector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }

        /// <summary>
        /// The dialog offers Yes, No and Cancel, but only Yes does anything. No and Cancel both
        /// leave the projector and the view untouched.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
                     MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // The selected view is marked busy and locked, with LockInterval set to 300 and
                // TimeStamp set to the current time, before the reset command is sent.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;

                // The visible pane is disabled only when the Config category is the one selected.
                // Other panes stay enabled during the reset.
                if (_selectedcategory == CommandCategory.Config)
                    panelGroupContainer.SelectedPanel.Enabled = false;

                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }

        /// <summary>
        /// Sends the identify command, using the command name as it stands, straight away without a
        /// confirmation prompt.
        /// </summary>
        private void buttonIdentify_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.Indentify, true, false);
        }

        /// <summary>
        /// Sends the MCGDFactory command and then redraws the manual colour matching pane.
        /// RefreshTaskPane is called as soon as BeginSendCommand returns; this method does not wait
        /// for the command to complete.
        /// </summary>
        private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.MCGDFactory);

            this.RefreshTaskPane(this.taskPaneManualColorMatching);
        }
    }
}
